/*
 * One double value keyed by three ids: landuse type, hydrologic soil group type and landuse
 * parameter type.
 */
namespace ImwebsSubarea.Input.BLL.Models.Landuse
{
    public class LanduseHydrologicSoilGroupCurveNumberDto
    {
        public double Value { get; set; }
        public int LanduseTypeId { get; set; }
        public int HydrologicSoilGroupTypeId { get; set; }
        public int LanduseParameterTypeId { get; set; }
    }
}
