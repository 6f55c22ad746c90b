/*
 * Rail clamp node CRUD, plus an unpaged list of the nodes belonging to one client id.
 */
namespace Zalvotia.Ics.Gantry.Clients;

public interface IGantryClientRailClampNodeAppService : ICrudAppService<GantryClientRailClampNodeDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateGantryClientRailClampNodeDto>
{
    Task<ListResultDto<GantryClientRailClampNodeDto>> GetAllListAsync(Guid clientId);
}
