/*
 * Runs the second stage of building the output database: it fills an existing output database with
 * landuse, soil, climate and weight data, but not BMP data. Every path comes from the static
 * Program._Outputs and Program._Inputs settings, which this command only reads. OnExecute first
 * prints those paths, then checks that the output database file exists and stops if it does not.
 * Only then does it hand the databases and weight inputs to the project data service. It reports
 * the conversion time in seconds and the whole run in minutes. Success and failure become exit
 * codes 0 and 1.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using McMaster.Extensions.CommandLineUtils;
using Microsoft.EntityFrameworkCore;
using ImwebsSubarea.Input.DBL.Interface;
using ImwebsSubarea.Input.BLL.Services;
using ImwebsSubarea.Input.CLI.Utils;
using ImwebsSubarea.Input.BLL.Exceptions;

namespace ImwebsSubarea.Input.CLI.Cmd.BaseProjectConversion;

[Command(Name = "base-conversion-other", Description = "Convert landuse, soil, climate, and spatial data (no BMP data) to output database")]
class BaseConversionOtherCmd : ImwebsSubareaInputCmdBase
{
    #region Members
    /// <summary>
    /// Service that does the actual landuse, soil, climate and weight conversion; OnExecute makes
    /// one call to it.
    /// </summary>
    protected IProjectDataService _projectds = null!;
    protected IUnitOfWork _uow = null!;
    #endregion

    #region Constructors
    public BaseConversionOtherCmd(
        ILogger<BaseConversionOtherCmd> logger,
        IConsole console,
        IProjectDataService projectDataService,
        IUnitOfWork unitOfWork
    )
    {
        _logger = logger;
        _console = console;
        _projectds = projectDataService;
        _uow = unitOfWork;
        // ReadArgs is empty here, so constructing the command reads no arguments of its own and
        // relies on the shared Program settings.
        ReadArgs();
    }
    #endregion

    #region Override Methods
    public override void ReadArgs()
    {
    }
    #endregion

    #region Methods
    protected override async Task<int> OnExecute(CommandLineApplication app)
    {
        try
        {
            // print info
            _console.WriteLine($"{Tags.ProgramName}>\n" +
                               $"\tOutputDbPath: {Program._Outputs.OutputDbPath}\n" +
                               $"\tBmpDbPath: {Program._Inputs.BmpDbPath}\n" +
                               $"\tHydroClimateDbPath: {Program._Inputs.HydroClimateDbPath}\n" +
                               $"\tParameterDbPath: {Program._Inputs.ParameterDbPath}\n");

            _console.WriteLine($"{Tags.ProgramName}> " +
                               $"Start time: {DateTime.Now.ToLocalTime()}");

            // There are two stopwatches: timer measures the whole run in minutes, and timer1
            // measures only the conversion block in seconds.
            var timer = Stopwatch.StartNew();

            var timer1 = Stopwatch.StartNew();

            // The file must already exist, typically produced by create-output-database. Without
            // this check the conversion would run against a missing database.
            if (!File.Exists(Program._Outputs.OutputDbPath))
            {
                throw new MainException(
                    new Exception(),
                    System.Reflection.MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    System.Reflection.MethodBase.GetCurrentMethod()!.Name,
                    $"Database not found!\n{Program._Outputs.OutputDbPath}");
            }

            #region Convert Outputs (please make sure all required data are imported before other data conversion)

            _console.WriteLine($"{Tags.ProgramName}> *** Other data conversion *** started ...");

            // The arguments run in this order: output database, hydro-climate database, BMP
            // database, then weight inputs. ParameterDbPath is printed above but not passed here.
            _projectds.ConvertSubareaLanduseSoilClimateWeightData(
                Program._Outputs.OutputDbPath,
                Program._Inputs.HydroClimateDbPath,
                Program._Inputs.BmpDbPath,
                Program._Inputs.WeightInputs);

            // Elapsed is read while timer1 is still running. The invariant culture keeps the
            // decimal point as '.', so 3.14159 s prints as "3.14".
            _console.WriteLine($"{Tags.ProgramName}> " +
                               $"*** Other data conversion *** finished. {timer1.Elapsed.TotalSeconds.ToString("F2", System.Globalization.CultureInfo.InvariantCulture)} sec");
            #endregion

            #region Finalization
            timer1.Stop();

            _console.WriteLine($"{Tags.ProgramName}> " +
                               $"Finish time: {DateTime.Now.ToLocalTime()}");

            timer.Stop();

            // Display execution timespan
            _console.WriteLine($"{Tags.ProgramName}> " +
                               $"Execution timespan {timer.Elapsed.TotalMinutes.ToString("F2", System.Globalization.CultureInfo.InvariantCulture)} min");
            #endregion

            return 0;
        }
        catch (Exception ex)
        {
            // Any exception, including the MainException for a missing database, is handed to
            // OnException and ends the command with exit code 1.
            OnException(ex);
            return 1;
        }
    }

    #endregion

}
