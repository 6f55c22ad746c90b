/*
 * Registers GantryResource in the localization options with "en" as its default culture name; no
 * texts or base resources are attached.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Gantry.Localization;

namespace Zalvotia.Ics.Gantry;

public class GantryApplicationContractsModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options => options.Resources.Add<GantryResource>("en"));
    }
}
