/*
 * Entity Framework Core context with a table set for each of the nine stored types. The host
 * registers it as the base DbContext, which the generic repository and the test seeding resolve,
 * and its schema is built from these sets at startup.
 */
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

    public DbSet<GantryRecord> GantryRecords { get; set; }

    public DbSet<GantryAlarmRecord> GantryAlarmRecords { get; set; }

    public DbSet<GantryRailClampRecord> GantryRailClampRecords { get; set; }

    public DbSet<GantryWindproofRecord> GantryWindproofRecords { get; set; }
}
