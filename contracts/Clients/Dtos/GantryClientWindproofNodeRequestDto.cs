/*
 * Paged windproof node query; a null ClientId lists every client's nodes.
 */
namespace Zalvotia.Ics.Gantry.Clients.Dtos;

public class GantryClientWindproofNodeRequestDto : PagedAndSortedResultRequestDto
{
    public Guid? ClientId { get; set; }
}
