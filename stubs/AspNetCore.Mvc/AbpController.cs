// Stand-in for Volo.Abp.AspNetCore.Mvc: a missing entity answers 404.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace Volo.Abp.AspNetCore.Mvc;

public abstract class AbpController : Controller
{
    public Type LocalizationResource { get; set; }

    public override void OnActionExecuted(ActionExecutedContext context)
    {
        if (context.Exception is EntityNotFoundException)
        {
            // The 404 here has no body, while ABP answers with a JSON error body.
            context.Result = NotFound();
            context.ExceptionHandled = true;
        }
    }
}
