/*
 * Weight that a climate station has for one subarea and climate data type.
 */
namespace ImwebsSubarea.Input.BLL.Models.Climate
{
    public class UnitClimateWeightDto
    {
        public double Weight { get; set; }
        public int ClimateStationId { get; set; }
        public int ClimateDataTypeId { get; set; }
        public int SubareaId { get; set; }
    }
}
