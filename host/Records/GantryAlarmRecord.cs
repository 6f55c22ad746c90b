/*
 * Stored alarm record: device number, alarm content and creation time.
 */
namespace Zalvotia.Ics.Gantry.Records;

public class GantryAlarmRecord : Entity<Guid>
{
    public string DeviceNo { get; set; }

    public string Content { get; set; }

    public DateTime CreationTime { get; set; }
}
