/*
 * Client operations: standard CRUD plus an unpaged list, lookup by device number, and reading or
 * saving a client's limits.
 */
namespace Zalvotia.Ics.Gantry.Clients;

public interface IGantryClientAppService : ICrudAppService<GantryClientDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateGantryClientDto>
{
    Task<List<GantryClientDto>> GetAllListAsync();

    Task<GantryClientDto> GetByDeviceNoAsync(string deviceNo);

    Task<ClientSettingDto> GetSettingAsync(Guid id);

    Task<ClientSettingDto> SaveSettingAsync(EditClientSettingDto input);
}
