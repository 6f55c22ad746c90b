/*
 * A gantry record as returned: device, weight and creation time.
 */
namespace Zalvotia.Ics.Gantry.Records.Dtos;

public class GantryRecordDto : EntityDto<Guid>
{
    public string DeviceNo { get; set; }

    public double Weight { get; set; }

    public DateTime CreationTime { get; set; }
}
