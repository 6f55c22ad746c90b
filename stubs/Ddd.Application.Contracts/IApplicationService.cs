// Stand-in for Volo.Abp.Ddd.Application.Contracts.
namespace Volo.Abp.Application.Services;

public interface IApplicationService : IRemoteService
{
}
