/*
 * Defines the root command, which dispatches the four listed subcommands by name and answers
 * --version from the assembly's informational version. Run without a subcommand, it prints help
 * and the current output database path, then exits with 0.
 */
using ImwebsSubarea.Input.CLI.Cmd.BaseProjectConversion;
using ImwebsSubarea.Input.CLI.Cmd.BmpConversion;
using ImwebsSubarea.Input.CLI.Utils;
using McMaster.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;
using System.Reflection;

namespace ImwebsSubarea.Input.CLI.Cmd;

/// <summary>
/// Option names are compared case-insensitively under the invariant culture, so --VERSION matches
/// --version.
/// </summary>
[Command("imwebs-subarea-input",
    OptionsComparison = StringComparison.InvariantCultureIgnoreCase)]
[VersionOptionFromMember("--version", MemberName = nameof(GetVersion))]

[Subcommand(typeof(BaseConversionAllCmd),
typeof(BaseConversionOtherCmd),
typeof(CreateDatabaseCmd),
typeof(BmpConversionAllCmd))]

class ImwebsSubareaInputCmd : ImwebsSubareaInputCmdBase
{
    public ImwebsSubareaInputCmd(ILogger<ImwebsSubareaInputCmd> logger, IConsole console)
    {
        _logger = logger;
        _console = console;
        ReadArgs();
    }

    protected override Task<int> OnExecute(CommandLineApplication app)
    {
        app.ShowHelp();
        _console.WriteLine(Tags.ProgramName + "> Current working DB file: " + Program._Outputs.OutputDbPath);

        return Task.FromResult(0);
    }

    static string GetVersion() => typeof(ImwebsSubareaInputCmd).Assembly
        .GetCustomAttribute<AssemblyInformationalVersionAttribute>()
        .InformationalVersion;
}
