/*
 * Empty marker type that names the gantry localization resource.
 */
namespace Zalvotia.Ics.Gantry.Localization;

public class GantryResource
{
}
