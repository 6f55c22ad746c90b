// Stand-in for Volo.Abp.Ddd.Domain.
namespace Volo.Abp.Domain.Entities;

public class EntityNotFoundException : AbpException
{
    /// <summary>
    /// Keeps no EntityType or Id properties, which ABP's exception exposes.
    /// </summary>
    public EntityNotFoundException(Type entityType, object id)
        : base($"There is no {entityType.Name} with id {id}.")
    {
    }
}
