/*
 * Read-only rail clamp records; with no filter override, the paged list spans all devices.
 */
namespace Zalvotia.Ics.Gantry.Records;

public class GantryRailClampRecordAppService : ReadOnlyAppService<GantryRailClampRecord, GantryRailClampRecordDto, Guid, PagedAndSortedResultRequestDto>, IGantryRailClampRecordAppService
{
    public GantryRailClampRecordAppService(IRepository<GantryRailClampRecord, Guid> repository) : base(repository)
    {
    }
}
