/*
 * Latest weight and wind speed, keyed by the device number as id.
 */
namespace Zalvotia.Ics.Gantry.Records.Dtos;

public class GantryCurrentRecordDto : EntityDto<string>
{
    public double Weight { get; set; }

    public double WindSpeed { get; set; }
}
