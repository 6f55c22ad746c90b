// Stand-in for Volo.Abp.Ddd.Application.Contracts.
namespace Volo.Abp.Application.Dtos;

public class PagedResultDto<T> : ListResultDto<T>
{
    public long TotalCount { get; set; }
}
