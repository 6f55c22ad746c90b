/*
 * Report range with StartTime inclusive and EndTime exclusive; blank DeviceNo covers all devices.
 */
namespace Zalvotia.Ics.Gantry.Records.Dtos;

public class GantryRecordReportRequestDto
{
    public string DeviceNo { get; set; }

    public DateTime StartTime { get; set; }

    public DateTime EndTime { get; set; }
}
