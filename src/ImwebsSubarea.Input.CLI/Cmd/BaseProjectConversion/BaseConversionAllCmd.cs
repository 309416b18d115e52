/*
 * Runs the full base-project conversion as one command. It prints the configured database paths
 * and creates the output database through the unit of work when its file is missing. It then calls
 * five project data service methods in a fixed sequence, each writing into the output database
 * from a source database. Every path comes from Program's static _Inputs and _Outputs, so those
 * must already be bound when OnExecute runs. One stopwatch times each step and is restarted after
 * each report, while a second times the whole run. Any exception stops the remaining steps and
 * yields exit code 1.
 */
using ImwebsSubarea.Input.BLL.Services;
using ImwebsSubarea.Input.CLI.Utils;
using ImwebsSubarea.Input.DBL.Interface;
using McMaster.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;
using System.Diagnostics;
using System.Globalization;

namespace ImwebsSubarea.Input.CLI.Cmd.BaseProjectConversion;

[Command("base-conversion-all", Description = "Convert landuse, soil, climate, and spatial data (no BMP data) to output database")]
class BaseConversionAllCmd : ImwebsSubareaInputCmdBase
{
    protected IProjectDataService _projectds;
    protected IUnitOfWork _uow;

    public BaseConversionAllCmd(ILogger<BaseConversionAllCmd> logger,
        IConsole console,
        IProjectDataService projectDataService,
        IUnitOfWork unitOfWork)
    {
        _logger = logger;
        _console = console;
        _projectds = projectDataService;
        _uow = unitOfWork;
        // ReadArgs is empty here, so construction only stores the injected services; _logger and
        // _console must be assigned because OnException and every report use them.
        ReadArgs();
    }

    public override void ReadArgs()
    {
    }

    protected async override Task<int> OnExecute(CommandLineApplication app)
    {
        try
        {
            _console.WriteLine($"{Tags.ProgramName}>\n" +
                $"\tOutputDbPath: {Program._Outputs.OutputDbPath}\n" +
                $"\tBmpDbPath: {Program._Inputs.BmpDbPath}\n" +
                $"\tHydroClimateDbPath: {Program._Inputs.HydroClimateDbPath}\n" +
                $"\tParameterDbPath: {Program._Inputs.ParameterDbPath}\n");

            _console.WriteLine($"{Tags.ProgramName}> " +
                $"Start time: {DateTime.Now.ToLocalTime()}");

            Stopwatch sw = Stopwatch.StartNew();
            Stopwatch sw1 = Stopwatch.StartNew();

            // Only a missing file triggers UpdateDatabase; an existing file at the path is used as
            // is, with no database update from this command.
            if (!File.Exists(Program._Outputs.OutputDbPath))
            {
                // Update database
                _uow.UpdateDatabase();

                _console.WriteLine($"{Tags.ProgramName}> " +
                    $"Created output database. {sw1.Elapsed.TotalSeconds.ToString("F2", CultureInfo.InvariantCulture)} sec");

                // Restarting here keeps database creation out of the step 1 figure; when the file
                // already exists sw1 is not restarted, so step 1's time also includes the file
                // check.
                sw1.Restart();
            }

            _console.WriteLine(Tags.ProgramName + $"> (1/5) Spatial data conversion started ...");

            // Convert spatial data
            _projectds.ConvertSpatialData(Program._Outputs.OutputDbPath, Program._Inputs.BmpDbPath);

            // Elapsed seconds use F2 with the invariant culture, so 3.456 seconds prints as 3.46
            // with a dot on any locale.
            _console.WriteLine($"{Tags.ProgramName}> " +
                $"(1/5) Spatial data conversion finished. {sw1.Elapsed.TotalSeconds.ToString("F2", CultureInfo.InvariantCulture)} sec");

            sw1.Restart();

            _console.WriteLine(Tags.ProgramName + $"> (2/5) Soil data conversion started ...");

            // Convert soil data
            _projectds.ConvertSoilData(Program._Outputs.OutputDbPath, Program._Inputs.ParameterDbPath);

            _console.WriteLine($"{Tags.ProgramName}> " +
                $"(2/5) Soil data conversion finished. {sw1.Elapsed.TotalSeconds.ToString("F2", CultureInfo.InvariantCulture)} sec");

            sw1.Restart();

            _console.WriteLine(Tags.ProgramName + $"> (3/5) Landuse data conversion started ...");

            // Convert landuse data
            _projectds.ConvertLanduseData(Program._Outputs.OutputDbPath, Program._Inputs.ParameterDbPath);

            _console.WriteLine($"{Tags.ProgramName}> " +
                $"(3/5) Landuse data conversion finished. {sw1.Elapsed.TotalSeconds.ToString("F2", CultureInfo.InvariantCulture)} sec");

            sw1.Restart();

            _console.WriteLine(Tags.ProgramName + $"> (4/5) Climate data conversion started ...");

            _projectds.ConvertClimateData(Program._Outputs.OutputDbPath, Program._Inputs.HydroClimateDbPath);

            _console.WriteLine($"{Tags.ProgramName}> " + $"(4/5) Climate data conversion finished. {sw1.Elapsed.TotalSeconds.ToString("F2", CultureInfo.InvariantCulture)} sec");

            sw1.Restart();

            // The fifth step is the only one given both the hydro-climate and BMP databases
            // together with the configured weight input list.
            _console.WriteLine(Tags.ProgramName + $"> (5/5) Other data conversion started ...");

            // Convert subarea, landuse, soil, and climate data
            _projectds.ConvertSubareaLanduseSoilClimateWeightData(
                Program._Outputs.OutputDbPath, Program._Inputs.HydroClimateDbPath, Program._Inputs.BmpDbPath, Program._Inputs.WeightInputs);

            _console.WriteLine($"{Tags.ProgramName}> " +
                $"(5/5) Other data conversion finished. {sw1.Elapsed.TotalSeconds.ToString("F2", CultureInfo.InvariantCulture)} sec");
            
            sw1.Stop();

            _console.WriteLine($"{Tags.ProgramName}> " +
                $"Finish time: {DateTime.Now.ToLocalTime()}");

            sw.Stop();

            // TotalMinutes with F2 gives fractional minutes, so a 90 second run prints as 1.50.
            _console.WriteLine($"{Tags.ProgramName}> " +
                $"Execution timespan {sw.Elapsed.TotalMinutes.ToString("F2", CultureInfo.InvariantCulture)} min");

            return 0;
        }
        catch (Exception ex)
        {
            // Steps that already finished are not undone here; the exception goes through the base
            // class reporting and the command returns 1.
            OnException(ex);
            return 1;
        }
    }
}
