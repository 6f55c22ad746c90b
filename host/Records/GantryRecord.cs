/*
 * Stored gantry record: device number, weight and creation time.
 */
namespace Zalvotia.Ics.Gantry.Records;

public class GantryRecord : Entity<Guid>
{
    public string DeviceNo { get; set; }

    public double Weight { get; set; }

    public DateTime CreationTime { get; set; }
}
