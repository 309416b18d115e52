/*
 * Holds the output database path bound from the Outputs configuration section.
 */
namespace ImwebsSubarea.Input.CLI.Models;

public class Outputs
{
    public string OutputDbPath { get; set; }
}
