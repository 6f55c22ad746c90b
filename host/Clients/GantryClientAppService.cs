using Zalvotia.Ics.Gantry.Clients.Dtos;

namespace Zalvotia.Ics.Gantry.Clients;

public class GantryClientAppService : CrudAppService<GantryClient, GantryClientDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateGantryClientDto>, IGantryClientAppService
{
    public GantryClientAppService(IRepository<GantryClient, Guid> repository) : base(repository)
    {
    }

    public async Task<List<GantryClientDto>> GetAllListAsync()
    {
        var clients = await (await Repository.GetQueryableAsync()).ToListAsync();
        return MapToGetListOutputDtos(clients);
    }

    public async Task<GantryClientDto> GetByDeviceNoAsync(string deviceNo)
    {
        if (deviceNo == null)
        {
            return null;
        }
        var client = await (await Repository.GetQueryableAsync()).FirstOrDefaultAsync(c => c.DeviceNo == deviceNo);
        return MapToGetOutputDto(client);
    }

    public async Task<ClientSettingDto> GetSettingAsync(Guid id)
    {
        return ObjectMapper.Map<GantryClient, ClientSettingDto>(await Repository.GetAsync(id));
    }

    public async Task<ClientSettingDto> SaveSettingAsync(EditClientSettingDto input)
    {
        var client = ObjectMapper.Map(input, await Repository.GetAsync(input.Id));
        return ObjectMapper.Map<GantryClient, ClientSettingDto>(await Repository.UpdateAsync(client));
    }
}
