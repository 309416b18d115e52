/*
 * Creates a new output database, the step that base-conversion-other needs before it can run. It
 * prints the configured paths and a start time. It deletes any file already at
 * Program._Outputs.OutputDbPath, then has the unit of work build the database. It reports how long
 * this took in minutes, and returns 0 on success or 1 after handing any exception to OnException.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using McMaster.Extensions.CommandLineUtils;
using Microsoft.EntityFrameworkCore;
using ImwebsSubarea.Input.DBL.Interface;
using ImwebsSubarea.Input.CLI.Utils;
using ImwebsSubarea.Input.BLL.Exceptions;

namespace ImwebsSubarea.Input.CLI.Cmd.BaseProjectConversion;

[Command(Name = "create-output-database", Description = "Create output database")]
class CreateDatabaseCmd : ImwebsSubareaInputCmdBase
{
    #region Members
    /// <summary>
    /// Unit of work whose UpdateDatabase call builds the database schema.
    /// </summary>
    protected IUnitOfWork _uow = null!;
    #endregion

    #region Constructors
    public CreateDatabaseCmd(
        ILogger<CreateDatabaseCmd> logger,
        IConsole console,
        IUnitOfWork uow
    )
    {
        _logger = logger;
        _console = console;
        _uow = uow;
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

            var timer1 = Stopwatch.StartNew();

            // Create database, replacing any existing one
            if (File.Exists(Program._Outputs.OutputDbPath))
            {
                // Any data converted into the old file is lost, so the conversion commands must be
                // run again afterwards. A locked or read-only file makes Delete throw, which leads
                // to exit code 1.
                File.Delete(Program._Outputs.OutputDbPath);
            }

            _uow.UpdateDatabase();

            #region Finalization
            _console.WriteLine($"{Tags.ProgramName}> " +
                                     $"Finish time: {DateTime.Now.ToLocalTime()}");

            timer1.Stop();

            // Display execution timespan
            _console.WriteLine($"{Tags.ProgramName}> " +
                               $"Execution timespan (min): {timer1.Elapsed.TotalMinutes}");
            #endregion

            return 0;
        }
        catch (Exception ex)
        {
            // Failures from the delete or the database update end the command with exit code 1.
            OnException(ex);
            return 1;
        }
    }
    #endregion
}
