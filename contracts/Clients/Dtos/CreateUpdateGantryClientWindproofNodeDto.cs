/*
 * Body for a windproof node; ClientId is stored as given.
 */
namespace Zalvotia.Ics.Gantry.Clients.Dtos;

public class CreateUpdateGantryClientWindproofNodeDto
{
    public Guid ClientId { get; set; }

    public string Name { get; set; }
}
