/*
 * Body for a rail clamp node; ClientId is stored as given.
 */
namespace Zalvotia.Ics.Gantry.Clients.Dtos;

public class CreateUpdateGantryClientRailClampNodeDto
{
    public Guid ClientId { get; set; }

    public string Name { get; set; }
}
