/*
 * An alarm record as returned: device, alarm content and creation time.
 */
namespace Zalvotia.Ics.Gantry.Records.Dtos;

public class GantryAlarmRecordDto : EntityDto<Guid>
{
    public string DeviceNo { get; set; }

    public string Content { get; set; }

    public DateTime CreationTime { get; set; }
}
