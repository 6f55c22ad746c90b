/*
 * Module that makes this assembly's controllers visible to MVC and links the gantry texts to the
 * shared UI texts. DependsOn loads the contracts and MVC modules first.
 */
using Zalvotia.Ics.Gantry.Localization;
using Localization.Resources.AbpUi;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gantry;

[DependsOn(
    typeof(GantryApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule)
)]
public class GantryHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // Registered in the pre-configure phase so it applies when the MVC builder is created, and
        // an assembly that is already added is not added again.
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            mvcBuilder.AddApplicationPartIfNotExists(typeof(GantryHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            // Any key missing from GantryResource falls back to AbpUiResource.
            options.Resources
                .Get<GantryResource>()
                .AddBaseTypes(
                    typeof(AbpUiResource)
                );
        });
    }
}
