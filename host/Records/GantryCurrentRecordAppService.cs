/*
 * CRUD for current records, one row per device number.
 */
namespace Zalvotia.Ics.Gantry.Records;

public class GantryCurrentRecordAppService : CrudAppService<GantryCurrentRecord, GantryCurrentRecordDto, string, PagedAndSortedResultRequestDto, CreateUpdateGantryCurrentRecordDto>, IGantryCurrentRecordAppService
{
    public GantryCurrentRecordAppService(IRepository<GantryCurrentRecord, string> repository) : base(repository)
    {
    }

    protected override GantryCurrentRecord MapToEntity(CreateUpdateGantryCurrentRecordDto input)
    {
        // Id has a protected setter, so the constructor sets it from DeviceNo before Mapster
        // copies Weight and WindSpeed.
        return ObjectMapper.Map(input, new GantryCurrentRecord(input.DeviceNo));
    }
}
