/*
 * Stored rail clamp node, tied to a client only by its ClientId value.
 */
namespace Zalvotia.Ics.Gantry.Clients;

public class GantryClientRailClampNode : Entity<Guid>
{
    public Guid ClientId { get; set; }

    public string Name { get; set; }
}
