/*
 * Read-only rail clamp records: get by id and an unfiltered paged list.
 */
namespace Zalvotia.Ics.Gantry.Records;

public interface IGantryRailClampRecordAppService : IReadOnlyAppService<GantryRailClampRecordDto, Guid, PagedAndSortedResultRequestDto>
{
}
