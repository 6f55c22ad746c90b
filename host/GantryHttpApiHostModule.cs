using Volo.Abp;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gantry;

[DependsOn(typeof(GantryHttpApiModule))]
public class GantryHttpApiHostModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var connectionString = context.Services.GetConfiguration().GetConnectionString("Default");
        context.Services.AddDbContext<DbContext, GantryDbContext>(options => options.UseSqlite(connectionString));
        context.Services.AddTransient(typeof(IRepository<,>), typeof(EfCoreRepository<,>));
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        using var scope = context.ServiceProvider.CreateScope();
        scope.ServiceProvider.GetRequiredService<DbContext>().Database.EnsureCreated();
    }
}
