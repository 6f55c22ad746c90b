/*
 * Body for posting a face record: a device number and a name.
 */
namespace Zalvotia.Ics.Gantry.Faces.Dtos;

public class CreateUpdateGantryFaceRecordDto
{
    public string DeviceNo { get; set; }

    public string Name { get; set; }
}
