// Stand-in for Volo.Abp.Ddd.Application.Contracts.
namespace Volo.Abp.Application.Services;

public interface IReadOnlyAppService<TEntityDto, TKey, TGetListInput> : IApplicationService
{
    Task<TEntityDto> GetAsync(TKey id);

    Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input);
}
