using Zalvotia.Ics.Gantry.Clients;
using Zalvotia.Ics.Gantry.Faces;
using Zalvotia.Ics.Gantry.Records;

namespace Zalvotia.Ics.Gantry;

public class GantryDbContext : DbContext
{
    public GantryDbContext(DbContextOptions<GantryDbContext> options) : base(options)
    {
    }

    public DbSet<GantryClient> GantryClients { get; set; }

    public DbSet<GantryClientRailClampNode> GantryClientRailClampNodes { get; set; }

    public DbSet<GantryClientWindproofNode> GantryClientWindproofNodes { get; set; }

    public DbSet<GantryFaceRecord> GantryFaceRecords { get; set; }

    public DbSet<GantryCurrentRecord> GantryCurrentRecords { get; set; }
}
