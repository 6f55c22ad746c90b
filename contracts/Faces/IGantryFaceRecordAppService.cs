/*
 * Face record CRUD plus the most recently created record of one device.
 */
namespace Zalvotia.Ics.Gantry.Faces;

public interface IGantryFaceRecordAppService : ICrudAppService<GantryFaceRecordDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateGantryFaceRecordDto>
{
    Task<GantryFaceRecordDto> GetCurrentAsync(string deviceNo);
}
