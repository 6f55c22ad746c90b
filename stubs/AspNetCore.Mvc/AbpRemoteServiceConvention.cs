// Stand-in for Volo.Abp.AspNetCore.Mvc: remote service actions but GET and DELETE bind classes from the body.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace Volo.Abp.AspNetCore.Mvc;

public class AbpRemoteServiceConvention : IActionModelConvention
{
    /// <summary>
    /// This stub only sets body binding; ABP's convention also generates routes and HTTP verbs.
    /// </summary>
    public void Apply(ActionModel action)
    {
        if (!typeof(IRemoteService).IsAssignableFrom(action.Controller.ControllerType)
            || action.Attributes.Any(attribute => attribute is HttpGetAttribute or HttpDeleteAttribute))
        {
            return;
        }
        foreach (var parameter in action.Parameters.Where(p => p.BindingInfo == null && p.ParameterType.IsClass && p.ParameterType != typeof(string)))
        {
            parameter.BindingInfo = BindingInfo.GetBindingInfo(new[] { new FromBodyAttribute() });
        }
    }
}
