/*
 * Entry point that loads configuration, sets up Serilog and registers the database context,
 * repository, unit of work and data services for dependency injection. It then hands the arguments
 * to the root command. The ConfigureServices callback also fills the static _Inputs and _Outputs
 * that commands read directly, so both stay null until RunCommandLineApplicationAsync builds the
 * host.
 */
using ImwebsSubarea.Input.BLL.Services;
using ImwebsSubarea.Input.CLI.Cmd;
using ImwebsSubarea.Input.CLI.Models;
using ImwebsSubarea.Input.CLI.Utils;
using ImwebsSubarea.Input.DBL;
using ImwebsSubarea.Input.DBL.Interface;
using ImwebsSubarea.Input.DBModel;
using McMaster.Extensions.CommandLineUtils;
using McMaster.Extensions.Hosting.CommandLine;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Serilog;
using Serilog.Settings.Configuration;

namespace ImwebsSubarea.Input.CLI;

internal class Program
{
    async static Task<int> Main(string[] args)
    {
        #region IMWEBs configuration

        // Deployment
        Configuration = new ConfigurationBuilder()
                .SetBasePath(Directory.GetCurrentDirectory())
                .AddJsonFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "appsettings.json"))
                .AddEnvironmentVariables()
                .Build();

        // The configuration above reads appsettings.json from the executable's folder rather than
        // the working directory, and environment variables added after it override matching keys;
        // Serilog takes its settings from that same configuration.
        Log.Logger = new LoggerConfiguration()
            .ReadFrom.Configuration(Configuration)
            .Enrich.FromLogContext()
            .CreateLogger();

        // Build the host
        var hostBuilder = new HostBuilder()
            .ConfigureServices((hostContext, services) =>
            {
                // Add logging
                services.AddLogging(config =>
                {
                    // Clearing providers leaves Serilog as the only logging provider; passing
                    // false means the provider does not dispose the global logger.
                    config.ClearProviders();
                    config.AddProvider(new Serilog.Extensions.Logging.SerilogLoggerProvider(Log.Logger, false));
                });

                // Outputs
                var outputsSection = Configuration.GetSection("Outputs");
                services.Configure<Outputs>(outputsSection);
                // _Outputs must be set before the context is first resolved, because the UseSqlite
                // callback reads OutputDbPath when the context options are built.
                _Outputs = outputsSection.Get<Outputs>();

                // Inputs
                _Inputs = Configuration.GetSection("Inputs").Get<Inputs>();

                // Output Context
                services.AddDbContext<ImwebsSubareaContext>(options => options.UseSqlite("Filename=" + _Outputs.OutputDbPath),
                    ServiceLifetime.Scoped, // Context lifetime, which is also the default lifetime
                    ServiceLifetime.Scoped // Optionally a separate lifetime for when Microsoft.Extensions.DependencyInjection.ServiceProviderOptions.ValidateScopes, which defaults to false, and ensures all services are resolved from the correct scope, is enabed
                );

                // Repository container
                services.AddScoped<IRepository<DBModel.Model.BaseItem>, ImwebsSubareaRepository<DBModel.Model.BaseItem>>();
                // Scoped registrations give one instance per scope, the same lifetime as the
                // database context.
                services.AddScoped<IUnitOfWork, ImwebsSubareaUnitOfWork>();

                // Data services
                services.AddScoped<IUtilityService, UtilityService>();
                services.AddScoped<IClimateDataService, ClimateDataService>();
                services.AddScoped<ILanduseDataService, LanduseDataService>();
                services.AddScoped<ISoilDataService, SoilDataService>();
                services.AddScoped<ISpatialDataService, SpatialDataService>();
                services.AddScoped<IBmpDataService, BmpDataService>();
                services.AddScoped<IProjectDataService, ProjectDataService>();

            });
        #endregion

        try
        {
            return await hostBuilder.RunCommandLineApplicationAsync<ImwebsSubareaInputCmd>(args);
        }
        catch (Exception ex)
        {
            // Failures outside a command's own handling, such as configuration or startup errors,
            // print only the message and return exit code 1.
            Console.WriteLine(ex.Message);
            return 1;
        }
    }

    public static IConfiguration Configuration { get; set; }
    public static Models.Inputs _Inputs { get; set; }
    public static Models.Outputs _Outputs { get; set; }
}
