/*
 * Converts only the BMP data into the output database. It prints the configured paths, creates the
 * output database through the unit of work if its file is missing, then makes a single
 * ConvertBmpData call that reads from the BMP database. Flow, timing and error handling follow the
 * base conversion command, with paths taken from Program's static _Inputs and _Outputs.
 */
using ImwebsSubarea.Input.BLL;
using ImwebsSubarea.Input.BLL.Services;
using ImwebsSubarea.Input.CLI.Utils;
using ImwebsSubarea.Input.DBL;
using ImwebsSubarea.Input.DBL.Interface;
using McMaster.Extensions.CommandLineUtils;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Diagnostics;
using System.Globalization;

namespace ImwebsSubarea.Input.CLI.Cmd.BmpConversion;

[Command("bmp-conversion-all", Description = "Convert BMP data to output database")]
class BmpConversionAllCmd : ImwebsSubareaInputCmdBase
{
    protected IProjectDataService _projectds;
    protected IUnitOfWork _uow;

    public BmpConversionAllCmd(ILogger<BmpConversionAllCmd> logger,
        IConsole console,
        IProjectDataService projectDataService,
        IUnitOfWork unitOfWork)
    {
        _logger = logger;
        _console = console;
        _projectds = projectDataService;
        _uow = unitOfWork;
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

            // An existing file is reused unchanged, so the BMP data is written into whatever
            // database already sits at that path.
            if (!File.Exists(Program._Outputs.OutputDbPath))
            {
                // Update database
                _uow.UpdateDatabase();

                _console.WriteLine($"{Tags.ProgramName}> " +
                    $"Created output database. {sw1.Elapsed.TotalSeconds.ToString("F2", CultureInfo.InvariantCulture)} sec");

                // Restarting sw1 keeps the creation time out of the BMP step figure.
                sw1.Restart();
            }

            _console.WriteLine(Tags.ProgramName + $"> (1/1) BMP data conversion started ...");

            // Convert bmp data
            _projectds.ConvertBmpData(Program._Outputs.OutputDbPath, Program._Inputs.BmpDbPath);

            _console.WriteLine($"{Tags.ProgramName}> " +
                $"(1/1) BMP data conversion finished. {sw1.Elapsed.TotalSeconds.ToString("F2", CultureInfo.InvariantCulture)} sec");

            // sw1 stops after its only step, while sw keeps running to cover the whole run for the
            // final minutes line.
            sw1.Stop();

            _console.WriteLine($"{Tags.ProgramName}> " +
                $"Finish time: {DateTime.Now.ToLocalTime()}");

            sw.Stop();

            _console.WriteLine($"{Tags.ProgramName}> " +
                $"Execution timespan {sw.Elapsed.TotalMinutes.ToString("F2", CultureInfo.InvariantCulture)} min");

            return 0;
        }
        catch (Exception ex)
        {
            // OnException writes to the error stream and the log; exit code 1 tells the caller the
            // conversion failed.
            OnException(ex);
            return 1;
        }
    }
}
