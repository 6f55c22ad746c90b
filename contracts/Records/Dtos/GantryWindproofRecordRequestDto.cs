/*
 * Paged windproof query; a blank DeviceNo lists records of every device.
 */
namespace Zalvotia.Ics.Gantry.Records.Dtos;

public class GantryWindproofRecordRequestDto : PagedAndSortedResultRequestDto
{
    public string DeviceNo { get; set; }
}
