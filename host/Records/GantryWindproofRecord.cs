/*
 * Stored windproof record with an integer status and creation time.
 */
namespace Zalvotia.Ics.Gantry.Records;

public class GantryWindproofRecord : Entity<Guid>
{
    public string DeviceNo { get; set; }

    public int Status { get; set; }

    public DateTime CreationTime { get; set; }
}
