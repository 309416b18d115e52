/*
 * One double value keyed by landuse type, soil texture type and landuse parameter type ids.
 */
namespace ImwebsSubarea.Input.BLL.Models.Landuse
{
    public class LanduseSoilStructureRunoffParametersDto
    {
        public double Value { get; set; }
        public int LanduseTypeId { get; set; }
        public int SoilTextureTypeId { get; set; }
        public int LanduseParameterTypeId { get; set; }
    }
}
