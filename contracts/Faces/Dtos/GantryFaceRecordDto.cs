/*
 * A face record as returned, with the time it was created.
 */
namespace Zalvotia.Ics.Gantry.Faces.Dtos;

public class GantryFaceRecordDto : EntityDto<Guid>
{
    public string DeviceNo { get; set; }

    public string Name { get; set; }

    public DateTime CreationTime { get; set; }
}
