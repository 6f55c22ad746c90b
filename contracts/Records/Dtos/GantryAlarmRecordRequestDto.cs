/*
 * Paged alarm query; a blank DeviceNo lists alarms of every device.
 */
namespace Zalvotia.Ics.Gantry.Records.Dtos;

public class GantryAlarmRecordRequestDto : PagedAndSortedResultRequestDto
{
    public string DeviceNo { get; set; }
}
