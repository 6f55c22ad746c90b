/*
 * Stored face record; CreationTime defaults to local time at construction.
 */
namespace Zalvotia.Ics.Gantry.Faces;

public class GantryFaceRecord : Entity<Guid>
{
    public string DeviceNo { get; set; }

    public string Name { get; set; }

    public DateTime CreationTime { get; set; } = DateTime.Now;
}
