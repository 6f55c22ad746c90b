/*
 * Builds the web app from GantryHttpApiHostModule, initializes its modules, maps controllers and
 * runs it.
 */
using Zalvotia.Ics.Gantry;

var builder = WebApplication.CreateBuilder(args);
var application = await builder.Services.AddApplicationAsync<GantryHttpApiHostModule>();
var app = builder.Build();
await application.InitializeAsync(app.Services);
app.MapControllers();
await app.RunAsync();
