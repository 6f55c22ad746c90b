/*
 * Read-only gantry records with a device filter, the newest record of a device, and two daily
 * reports built on GetDaysAsync, which loads a device's rows in the time range and groups them by
 * calendar day; one report counts each group and the other sums its weights.
 */
namespace Zalvotia.Ics.Gantry.Records;

public class GantryRecordAppService : ReadOnlyAppService<GantryRecord, GantryRecordDto, Guid, GantryRecordPagedAndSortedResultRequestDto>, IGantryRecordAppService
{
    public GantryRecordAppService(IRepository<GantryRecord, Guid> repository) : base(repository)
    {
    }

    public async Task<GantryRecordDto> GetCurrentAsync(string deviceNo)
    {
        var record = await (await Repository.GetQueryableAsync()).Where(r => r.DeviceNo == deviceNo).OrderByDescending(r => r.CreationTime).FirstOrDefaultAsync();
        return MapToGetOutputDto(record);
    }

    public async Task<List<GantryRecordReportDto>> GetReportListAsync(GantryRecordReportRequestDto input)
    {
        return (await GetDaysAsync(input)).Select(day => new GantryRecordReportDto { Date = day.Key, Count = day.Count() }).ToList();
    }

    public async Task<List<GantryRecordWeightReportDto>> GetWeightReportListAsync(GantryRecordReportRequestDto input)
    {
        return (await GetDaysAsync(input)).Select(day => new GantryRecordWeightReportDto { Date = day.Key, Weight = day.Sum(r => r.Weight) }).ToList();
    }

    protected override async Task<IQueryable<GantryRecord>> CreateFilteredQueryAsync(GantryRecordPagedAndSortedResultRequestDto input)
    {
        return (await Repository.GetQueryableAsync()).WhereIf(!input.DeviceNo.IsNullOrWhiteSpace(), r => r.DeviceNo == input.DeviceNo);
    }

    private async Task<IEnumerable<IGrouping<DateTime, GantryRecord>>> GetDaysAsync(GantryRecordReportRequestDto input)
    {
        var query = await CreateFilteredQueryAsync(new GantryRecordPagedAndSortedResultRequestDto { DeviceNo = input.DeviceNo });
        // StartTime is inclusive and EndTime exclusive, so an EndTime at midnight leaves that
        // whole day out.
        var records = await query.Where(r => r.CreationTime >= input.StartTime && r.CreationTime < input.EndTime).ToListAsync();
        // Grouping runs in memory on CreationTime.Date, oldest day first, and days without rows
        // get no entry; for example, weights 2 and 1.5 on day one and 4 on day two give counts 2,1
        // and sums 3.5,4.
        return records.GroupBy(r => r.CreationTime.Date).OrderBy(day => day.Key);
    }
}
