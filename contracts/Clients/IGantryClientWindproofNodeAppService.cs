/*
 * Windproof node CRUD whose paged list filters by client; the unpaged list takes an optional
 * client id.
 */
namespace Zalvotia.Ics.Gantry.Clients;

public interface IGantryClientWindproofNodeAppService : ICrudAppService<GantryClientWindproofNodeDto, Guid, GantryClientWindproofNodeRequestDto, CreateUpdateGantryClientWindproofNodeDto>
{
    Task<ListResultDto<GantryClientWindproofNodeDto>> GetAllListAsync(Guid? clientId);
}
