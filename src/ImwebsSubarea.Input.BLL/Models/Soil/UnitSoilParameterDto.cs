/*
 * One double value keyed by soil type, soil layer type and soil layer parameter type ids.
 */
namespace ImwebsSubarea.Input.BLL.Models.Soil
{
    public class UnitSoilParameterDto
    {
        public double Value { get; set; }
        public int SoilTypeId { get; set; }
        public int SoilLayerTypeId { get; set; }
        public int SoilLayerParameterTypeId { get; set; }
    }
}
