/*
 * Body for creating or updating a client; it carries no limits.
 */
namespace Zalvotia.Ics.Gantry.Clients.Dtos;

public class CreateUpdateGantryClientDto
{
    public string DeviceNo { get; set; }

    public string Name { get; set; }
}
