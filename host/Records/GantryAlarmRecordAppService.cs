/*
 * Read-only alarm records; the paged list narrows to one device when DeviceNo is given.
 */
namespace Zalvotia.Ics.Gantry.Records;

public class GantryAlarmRecordAppService : ReadOnlyAppService<GantryAlarmRecord, GantryAlarmRecordDto, Guid, GantryAlarmRecordRequestDto>, IGantryAlarmRecordAppService
{
    public GantryAlarmRecordAppService(IRepository<GantryAlarmRecord, Guid> repository) : base(repository)
    {
    }

    protected override async Task<IQueryable<GantryAlarmRecord>> CreateFilteredQueryAsync(GantryAlarmRecordRequestDto input)
    {
        // Null, empty or whitespace DeviceNo skips the filter, listing alarms of every device.
        return (await Repository.GetQueryableAsync()).WhereIf(!input.DeviceNo.IsNullOrWhiteSpace(), r => r.DeviceNo == input.DeviceNo);
    }
}
