/*
 * Client CRUD on the generic base; the setting calls map ClientSettingDto to and from the same
 * GantryClient row.
 */
namespace Zalvotia.Ics.Gantry.Clients;

public class GantryClientAppService : CrudAppService<GantryClient, GantryClientDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateGantryClientDto>, IGantryClientAppService
{
    public GantryClientAppService(IRepository<GantryClient, Guid> repository) : base(repository)
    {
    }

    public async Task<List<GantryClientDto>> GetAllListAsync()
    {
        return MapToGetListOutputDtos(await (await Repository.GetQueryableAsync()).ToListAsync());
    }

    public async Task<GantryClientDto> GetByDeviceNoAsync(string deviceNo)
    {
        // Without the null check, EF would compare a null deviceNo as IS NULL and match a client
        // that has no device number; with it, nothing matches and the null result reaches the
        // caller.
        var client = await (await Repository.GetQueryableAsync()).FirstOrDefaultAsync(c => deviceNo != null && c.DeviceNo == deviceNo);
        return MapToGetOutputDto(client);
    }

    public async Task<ClientSettingDto> GetSettingAsync(Guid id)
    {
        return ObjectMapper.Map<GantryClient, ClientSettingDto>(await Repository.GetAsync(id));
    }

    public async Task<ClientSettingDto> SaveSettingAsync(EditClientSettingDto input)
    {
        // Mapster copies the limits onto the loaded client; DeviceNo and Name, not in the input,
        // keep their values, and an unknown Id throws EntityNotFoundException from GetAsync.
        var client = ObjectMapper.Map(input, await Repository.GetAsync(input.Id));
        return ObjectMapper.Map<GantryClient, ClientSettingDto>(await Repository.UpdateAsync(client));
    }
}
