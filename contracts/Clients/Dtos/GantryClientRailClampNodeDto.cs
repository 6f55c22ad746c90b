/*
 * A rail clamp node as returned, with its owning client's id.
 */
namespace Zalvotia.Ics.Gantry.Clients.Dtos;

public class GantryClientRailClampNodeDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }

    public string Name { get; set; }
}
