/*
 * Holds the input database paths and weight inputs bound from the Inputs configuration section.
 */
using ImwebsSubarea.Input.BLL.Models.Climate;

namespace ImwebsSubarea.Input.CLI.Models;

public class Inputs
{
    public string BmpDbPath { get; set; }
    public string HydroClimateDbPath { get; set; }
    public string ParameterDbPath { get; set; }
    public List<WeightInputDto> WeightInputs { get; set; }
}
