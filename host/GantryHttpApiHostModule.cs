/*
 * Adds a SQLite GantryDbContext using the "Default" connection string and the generic repository,
 * then creates the schema at startup.
 */
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gantry;

[DependsOn(typeof(GantryHttpApiModule))]
public class GantryHttpApiHostModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var configuration = context.Services.GetConfiguration();
        // Registered under the base DbContext type, which EfCoreRepository asks for.
        context.Services.AddDbContext<DbContext, GantryDbContext>(options => options.UseSqlite(configuration.GetConnectionString("Default")));
        context.Services.AddTransient(typeof(IRepository<,>), typeof(EfCoreRepository<,>));
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        using var scope = context.ServiceProvider.CreateScope();
        // EnsureCreated does nothing when the database already has tables and runs no migrations.
        scope.ServiceProvider.GetRequiredService<DbContext>().Database.EnsureCreated();
    }
}
