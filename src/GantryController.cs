/*
 * Base class for the gantry controllers that sets GantryResource as the resource their L localizer
 * reads.
 */
using Zalvotia.Ics.Gantry.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.Gantry;

public abstract class GantryController : AbpController
{
    protected GantryController()
    {
        LocalizationResource = typeof(GantryResource);
    }
}
