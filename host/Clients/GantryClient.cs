/*
 * Stored client row; its two limits are read and written by the setting calls.
 */
namespace Zalvotia.Ics.Gantry.Clients;

public class GantryClient : Entity<Guid>
{
    public string DeviceNo { get; set; }

    public string Name { get; set; }

    public double WeightLimit { get; set; }

    public double WindSpeedLimit { get; set; }
}
