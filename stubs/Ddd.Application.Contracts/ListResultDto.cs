// Stand-in for Volo.Abp.Ddd.Application.Contracts.
namespace Volo.Abp.Application.Dtos;

public class ListResultDto<T>
{
    /// <summary>
    /// Unset Items stays null here, while ABP's getter returns an empty list.
    /// </summary>
    public IReadOnlyList<T> Items { get; set; }
}
