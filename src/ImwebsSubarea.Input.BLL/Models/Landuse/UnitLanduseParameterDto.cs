/*
 * One double value for a landuse type id and a landuse parameter type id.
 */
namespace ImwebsSubarea.Input.BLL.Models.Landuse
{
    public class UnitLanduseParameterDto
    {
        public double Value { get; set; }
        public int LanduseTypeId { get; set; }
        public int LanduseParameterTypeId { get; set; }
    }
}
