// Stand-in for Volo.Abp.EntityFrameworkCore: saves each change at once.
using Microsoft.EntityFrameworkCore;

namespace Volo.Abp.EntityFrameworkCore;

public class EfCoreRepository<TEntity, TKey> : IRepository<TEntity, TKey> where TEntity : Entity<TKey>
{
    private readonly DbContext _dbContext;

    public EfCoreRepository(DbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public Task<IQueryable<TEntity>> GetQueryableAsync()
    {
        return Task.FromResult<IQueryable<TEntity>>(_dbContext.Set<TEntity>());
    }

    public async Task<TEntity> GetAsync(TKey id)
    {
        return await _dbContext.FindAsync<TEntity>(id) ?? throw new EntityNotFoundException(typeof(TEntity), id);
    }

    public async Task<TEntity> InsertAsync(TEntity entity)
    {
        _dbContext.Add(entity);
        await _dbContext.SaveChangesAsync();
        return entity;
    }

    public async Task<TEntity> UpdateAsync(TEntity entity)
    {
        _dbContext.Update(entity);
        await _dbContext.SaveChangesAsync();
        return entity;
    }

    public async Task DeleteAsync(TKey id)
    {
        var entity = await _dbContext.FindAsync<TEntity>(id);
        if (entity != null)
        {
            _dbContext.Remove(entity);
            await _dbContext.SaveChangesAsync();
        }
    }
}
