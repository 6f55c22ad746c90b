/*
 * Rail clamp node CRUD, where the paged list spans every client, plus an unpaged list of one
 * client's nodes.
 */
namespace Zalvotia.Ics.Gantry.Clients;

public class GantryClientRailClampNodeAppService : CrudAppService<GantryClientRailClampNode, GantryClientRailClampNodeDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateGantryClientRailClampNodeDto>, IGantryClientRailClampNodeAppService
{
    public GantryClientRailClampNodeAppService(IRepository<GantryClientRailClampNode, Guid> repository) : base(repository)
    {
    }

    public async Task<ListResultDto<GantryClientRailClampNodeDto>> GetAllListAsync(Guid clientId)
    {
        // Unpaged and unsorted; an unknown client id gives an empty list rather than an error.
        var nodes = await (await Repository.GetQueryableAsync()).Where(n => n.ClientId == clientId).ToListAsync();
        return new ListResultDto<GantryClientRailClampNodeDto> { Items = MapToGetListOutputDtos(nodes) };
    }
}
