// Stand-in for Volo.Abp.Ddd.Domain.
namespace Volo.Abp.Domain.Entities;

public abstract class Entity<TKey>
{
    public TKey Id { get; protected set; }
}
