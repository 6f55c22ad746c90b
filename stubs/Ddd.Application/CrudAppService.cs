// Stand-in for Volo.Abp.Ddd.Application.
namespace Volo.Abp.Application.Services;

public abstract class CrudAppService<TEntity, TEntityDto, TKey, TGetListInput, TCreateUpdateInput> : ReadOnlyAppService<TEntity, TEntityDto, TKey, TGetListInput>, ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateUpdateInput>
    where TEntity : Entity<TKey>
    where TGetListInput : PagedAndSortedResultRequestDto
{
    protected CrudAppService(IRepository<TEntity, TKey> repository) : base(repository)
    {
    }

    public virtual async Task<TEntityDto> CreateAsync(TCreateUpdateInput input)
    {
        return MapToGetOutputDto(await Repository.InsertAsync(MapToEntity(input)));
    }

    public virtual async Task<TEntityDto> UpdateAsync(TKey id, TCreateUpdateInput input)
    {
        var entity = ObjectMapper.Map(input, await Repository.GetAsync(id));
        return MapToGetOutputDto(await Repository.UpdateAsync(entity));
    }

    public virtual Task DeleteAsync(TKey id)
    {
        return Repository.DeleteAsync(id);
    }

    protected virtual TEntity MapToEntity(TCreateUpdateInput input)
    {
        // No Id is assigned here, unlike ABP, which gives Guid-keyed entities a new Guid before
        // insert.
        return ObjectMapper.Map<TCreateUpdateInput, TEntity>(input);
    }
}
