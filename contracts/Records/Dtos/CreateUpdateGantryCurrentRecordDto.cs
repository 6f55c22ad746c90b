/*
 * Body for a current record; DeviceNo becomes the record's id on create.
 */
namespace Zalvotia.Ics.Gantry.Records.Dtos;

public class CreateUpdateGantryCurrentRecordDto
{
    public string DeviceNo { get; set; }

    public double Weight { get; set; }

    public double WindSpeed { get; set; }
}
