// Stand-in for the product's server, which is not in the repo: it hosts the client and answers the RPC calls
// through the first commit's invokers, with in-memory APIs seeded from seed.json.
using IxvoRa.Configurator.Server;

var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("http://localhost:5000");
builder.WebHost.UseStaticWebAssets(); // the client's files, also when not in Development
ConfiguratorServer.AddServices(builder.Services, Path.Combine(AppContext.BaseDirectory, "seed.json"));

var app = builder.Build();
ConfiguratorServer.Map(app);
app.Run();
