// Stand-in for Volo.Abp.Ddd.Application.
using System.Linq.Dynamic.Core;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.Application.Services;

public abstract class ReadOnlyAppService<TEntity, TEntityDto, TKey, TGetListInput> : IReadOnlyAppService<TEntityDto, TKey, TGetListInput>, ITransientDependency
    where TEntity : Entity<TKey>
    where TGetListInput : PagedAndSortedResultRequestDto
{
    protected ReadOnlyAppService(IRepository<TEntity, TKey> repository)
    {
        Repository = repository;
    }

    protected IRepository<TEntity, TKey> Repository { get; }

    /// <summary>
    /// Created directly here, whereas ABP resolves its object mapper from the service provider.
    /// </summary>
    protected ObjectMapper ObjectMapper { get; } = new();

    public virtual async Task<TEntityDto> GetAsync(TKey id)
    {
        return MapToGetOutputDto(await Repository.GetAsync(id));
    }

    public virtual async Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input)
    {
        var query = await CreateFilteredQueryAsync(input);
        var totalCount = await query.CountAsync();
        query = input.Sorting.IsNullOrWhiteSpace() ? query.OrderBy(e => e.Id) : query.OrderBy(input.Sorting);
        var entities = await query.PageBy(input.SkipCount, input.MaxResultCount).ToListAsync();
        return new PagedResultDto<TEntityDto> { TotalCount = totalCount, Items = MapToGetListOutputDtos(entities) };
    }

    protected virtual async Task<IQueryable<TEntity>> CreateFilteredQueryAsync(TGetListInput input)
    {
        return await Repository.GetQueryableAsync();
    }

    protected virtual TEntityDto MapToGetOutputDto(TEntity entity)
    {
        return ObjectMapper.Map<TEntity, TEntityDto>(entity);
    }

    protected virtual List<TEntityDto> MapToGetListOutputDtos(List<TEntity> entities)
    {
        return ObjectMapper.Map<List<TEntity>, List<TEntityDto>>(entities);
    }
}
