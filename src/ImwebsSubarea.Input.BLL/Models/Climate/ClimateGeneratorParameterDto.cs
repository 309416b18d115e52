/*
 * One double value for a given month and climate generator parameter type id.
 */
namespace ImwebsSubarea.Input.BLL.Models.Climate
{
    public class ClimateGeneratorParameterDto
    {
        public double Value { get; set; }
        public int Month { get; set; }
        public int ClimateGeneratorParameterTypeId { get; set; }
    }
}
