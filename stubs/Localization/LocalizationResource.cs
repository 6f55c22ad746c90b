// Stand-in for Volo.Abp.Localization.
namespace Volo.Abp.Localization;

public class LocalizationResource
{
    public string DefaultCultureName { get; init; }

    public List<Type> BaseResourceTypes { get; } = new();

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }
}
