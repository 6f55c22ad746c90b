// Stand-in for Volo.Abp.UI.
namespace Localization.Resources.AbpUi;

public class AbpUiResource
{
}
