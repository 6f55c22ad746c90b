/*
 * Latest values per device, stored under the device number as key.
 */
namespace Zalvotia.Ics.Gantry.Records;

public class GantryCurrentRecord : Entity<string>
{
    public GantryCurrentRecord(string id)
    {
        Id = id;
    }

    public double Weight { get; set; }

    public double WindSpeed { get; set; }
}
