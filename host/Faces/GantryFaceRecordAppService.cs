/*
 * Face record CRUD plus the newest record of one device, picked by creation time.
 */
namespace Zalvotia.Ics.Gantry.Faces;

public class GantryFaceRecordAppService : CrudAppService<GantryFaceRecord, GantryFaceRecordDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateGantryFaceRecordDto>, IGantryFaceRecordAppService
{
    public GantryFaceRecordAppService(IRepository<GantryFaceRecord, Guid> repository) : base(repository)
    {
    }

    public async Task<GantryFaceRecordDto> GetCurrentAsync(string deviceNo)
    {
        // With no rows for the device the result is null, which the test sees as 204 No Content.
        var record = await (await Repository.GetQueryableAsync()).Where(r => r.DeviceNo == deviceNo).OrderByDescending(r => r.CreationTime).FirstOrDefaultAsync();
        return MapToGetOutputDto(record);
    }
}
