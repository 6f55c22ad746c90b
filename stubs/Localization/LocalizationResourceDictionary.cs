// Stand-in for Volo.Abp.Localization.
namespace Volo.Abp.Localization;

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName = null)
    {
        // A second Add overwrites here, while ABP throws.
        return this[typeof(TResource)] = new LocalizationResource { DefaultCultureName = defaultCultureName };
    }

    public LocalizationResource Get<TResource>()
    {
        return this[typeof(TResource)];
    }
}
