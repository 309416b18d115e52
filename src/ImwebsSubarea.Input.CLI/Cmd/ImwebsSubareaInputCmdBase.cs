/*
 * Shared base for the commands that holds the logger and console, which derived constructors must
 * assign. It declares --help and gives uniform error and message output, prefixed with the program
 * name.
 */
using ImwebsSubarea.Input.CLI.Utils;
using McMaster.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;

namespace ImwebsSubarea.Input.CLI.Cmd;

[HelpOption("--help")]
abstract class ImwebsSubareaInputCmdBase
{
    protected ILogger _logger;
    protected IConsole _console;

    protected virtual Task<int> OnExecute(CommandLineApplication app) => Task.FromResult(0);

    protected string ProfileFolder => Environment.GetFolderPath(Environment.SpecialFolder.UserProfile, Environment.SpecialFolderOption.Create) + "\\.esat\\";

    /// <summary>
    /// Writes the message and stack trace to the error stream, logs them at Error, then logs again
    /// at Debug with the exception object attached.
    /// </summary>
    protected void OnException(Exception ex)
    {
        OutputError("Message: " + ex.Message + "\nDetail: " + ex.StackTrace);
        _logger.LogError("Message: " + ex.Message + "\nDetail: " + ex.StackTrace);
        _logger.LogDebug(ex, "Message: " + ex.Message + "\nDetail: " + ex.StackTrace);
    }

    protected void OutputError(string message)
    {
        _console.BackgroundColor = ConsoleColor.Red;
        _console.ForegroundColor = ConsoleColor.White;

        _console.Error.WriteLine(Tags.ProgramName + "> " + message);
        // Resetting colors keeps later output from showing white on red.
        _console.ResetColor();
    }

    protected void OutputConsole(string message)
    {
        _console.Out.WriteLine(Tags.ProgramName + "> " + message);
    }

    public virtual void ReadArgs()
    {
    }
}
