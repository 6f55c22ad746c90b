/*
 * CRUD over current records, whose ids are device number strings.
 */
namespace Zalvotia.Ics.Gantry.Records;

public interface IGantryCurrentRecordAppService : ICrudAppService<GantryCurrentRecordDto, string, PagedAndSortedResultRequestDto, CreateUpdateGantryCurrentRecordDto>
{
}
