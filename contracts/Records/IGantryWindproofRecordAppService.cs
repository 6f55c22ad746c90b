/*
 * Read-only windproof records: get by id and a paged list filtered by device.
 */
namespace Zalvotia.Ics.Gantry.Records;

public interface IGantryWindproofRecordAppService : IReadOnlyAppService<GantryWindproofRecordDto, Guid, GantryWindproofRecordRequestDto>
{
}
