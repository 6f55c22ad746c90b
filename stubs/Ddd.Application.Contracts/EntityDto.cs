// Stand-in for Volo.Abp.Ddd.Application.Contracts.
namespace Volo.Abp.Application.Dtos;

public class EntityDto<TKey>
{
    public TKey Id { get; set; }
}
