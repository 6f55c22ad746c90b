/*
 * A windproof record as returned: device, integer status, creation time.
 */
namespace Zalvotia.Ics.Gantry.Records.Dtos;

public class GantryWindproofRecordDto : EntityDto<Guid>
{
    public string DeviceNo { get; set; }

    public int Status { get; set; }

    public DateTime CreationTime { get; set; }
}
