/*
 * Read-only windproof records; the paged list narrows to one device when DeviceNo is given.
 */
namespace Zalvotia.Ics.Gantry.Records;

public class GantryWindproofRecordAppService : ReadOnlyAppService<GantryWindproofRecord, GantryWindproofRecordDto, Guid, GantryWindproofRecordRequestDto>, IGantryWindproofRecordAppService
{
    public GantryWindproofRecordAppService(IRepository<GantryWindproofRecord, Guid> repository) : base(repository)
    {
    }

    protected override async Task<IQueryable<GantryWindproofRecord>> CreateFilteredQueryAsync(GantryWindproofRecordRequestDto input)
    {
        // Null, empty or whitespace DeviceNo skips the filter, listing records of every device.
        return (await Repository.GetQueryableAsync()).WhereIf(!input.DeviceNo.IsNullOrWhiteSpace(), r => r.DeviceNo == input.DeviceNo);
    }
}
