using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Gantry.Clients;

namespace Zalvotia.Ics.Gantry;

public class GantryDbContext : DbContext
{
    public GantryDbContext(DbContextOptions<GantryDbContext> options) : base(options)
    {
    }

    public DbSet<GantryClient> GantryClients { get; set; }
}
