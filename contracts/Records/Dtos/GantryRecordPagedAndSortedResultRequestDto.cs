/*
 * Paged record query; a blank DeviceNo lists records of every device.
 */
namespace Zalvotia.Ics.Gantry.Records.Dtos;

public class GantryRecordPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
{
    public string DeviceNo { get; set; }
}
