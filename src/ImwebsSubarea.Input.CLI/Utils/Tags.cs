/*
 * Static labels; ProgramName prefixes every console line the commands write.
 */
namespace ImwebsSubarea.Input.CLI.Utils;

public class Tags
{
    public Tags()
    {

    }

    public static string ProgramName { get; } = "IMWEBs-Subarea-Input";
    public static string Error { get; } = "Error";
}
