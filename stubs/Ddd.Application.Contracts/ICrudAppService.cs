// Stand-in for Volo.Abp.Ddd.Application.Contracts.
namespace Volo.Abp.Application.Services;

public interface ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateUpdateInput> : IReadOnlyAppService<TEntityDto, TKey, TGetListInput>
{
    Task<TEntityDto> CreateAsync(TCreateUpdateInput input);

    Task<TEntityDto> UpdateAsync(TKey id, TCreateUpdateInput input);

    Task DeleteAsync(TKey id);
}
