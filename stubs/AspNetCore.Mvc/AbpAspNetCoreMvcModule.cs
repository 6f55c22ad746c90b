// Stand-in for Volo.Abp.AspNetCore.Mvc: adds MVC and runs the pre-configured IMvcBuilder actions.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc;

public class AbpAspNetCoreMvcModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var mvcBuilder = context.Services.AddControllers(options => options.Conventions.Add(new AbpRemoteServiceConvention()));
        context.Services.ExecutePreConfiguredActions(mvcBuilder);
    }
}
