// Stand-in for Volo.Abp.AspNetCore.Mvc.
using System.Reflection;
using Microsoft.AspNetCore.Mvc.ApplicationParts;

namespace Microsoft.Extensions.DependencyInjection;

public static class AbpMvcBuilderExtensions
{
    public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
    {
        if (builder.PartManager.ApplicationParts.OfType<AssemblyPart>().All(part => part.Assembly != assembly))
        {
            builder.AddApplicationPart(assembly);
        }
    }
}
