/*
 * Read-only gantry records, plus the newest record of a device and per-day count and weight-sum
 * reports over a time range.
 */
namespace Zalvotia.Ics.Gantry.Records;

public interface IGantryRecordAppService : IReadOnlyAppService<GantryRecordDto, Guid, GantryRecordPagedAndSortedResultRequestDto>
{
    Task<GantryRecordDto> GetCurrentAsync(string deviceNo);

    Task<List<GantryRecordReportDto>> GetReportListAsync(GantryRecordReportRequestDto input);

    Task<List<GantryRecordWeightReportDto>> GetWeightReportListAsync(GantryRecordReportRequestDto input);
}
