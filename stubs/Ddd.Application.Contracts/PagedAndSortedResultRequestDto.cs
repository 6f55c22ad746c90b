// Stand-in for Volo.Abp.Ddd.Application.Contracts.
namespace Volo.Abp.Application.Dtos;

public class PagedAndSortedResultRequestDto
{
    public int SkipCount { get; set; }

    /// <summary>
    /// No range check here, while ABP rejects counts above its maximum.
    /// </summary>
    public int MaxResultCount { get; set; } = 10;

    public string Sorting { get; set; }
}
