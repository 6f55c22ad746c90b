/*
 * Read-only alarm records: get by id and a paged list filtered by device.
 */
namespace Zalvotia.Ics.Gantry.Records;

public interface IGantryAlarmRecordAppService : IReadOnlyAppService<GantryAlarmRecordDto, Guid, GantryAlarmRecordRequestDto>
{
}
