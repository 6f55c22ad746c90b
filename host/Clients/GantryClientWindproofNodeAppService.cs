/*
 * Windproof node CRUD in which the paged list and the unpaged list share one optional ClientId
 * filter.
 */
namespace Zalvotia.Ics.Gantry.Clients;

public class GantryClientWindproofNodeAppService : CrudAppService<GantryClientWindproofNode, GantryClientWindproofNodeDto, Guid, GantryClientWindproofNodeRequestDto, CreateUpdateGantryClientWindproofNodeDto>, IGantryClientWindproofNodeAppService
{
    public GantryClientWindproofNodeAppService(IRepository<GantryClientWindproofNode, Guid> repository) : base(repository)
    {
    }

    public async Task<ListResultDto<GantryClientWindproofNodeDto>> GetAllListAsync(Guid? clientId)
    {
        // Wraps the id in a request DTO to reuse the filter; its paging fields are never applied
        // here, so all matching nodes come back, and a null id returns every node.
        var nodes = await (await CreateFilteredQueryAsync(new GantryClientWindproofNodeRequestDto { ClientId = clientId })).ToListAsync();
        return new ListResultDto<GantryClientWindproofNodeDto> { Items = MapToGetListOutputDtos(nodes) };
    }

    protected override async Task<IQueryable<GantryClientWindproofNode>> CreateFilteredQueryAsync(GantryClientWindproofNodeRequestDto input)
    {
        return (await Repository.GetQueryableAsync()).WhereIf(input.ClientId.HasValue, n => n.ClientId == input.ClientId);
    }
}
