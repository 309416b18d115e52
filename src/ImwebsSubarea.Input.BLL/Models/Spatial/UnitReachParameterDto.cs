/*
 * Holds one reach parameter value as a subbasin, type id and value.
 */
namespace ImwebsSubarea.Input.BLL.Models.Spatial
{
    public class UnitReachParameterDto
    {
        public int SubbasinId { get; set; }
        public int ReachParameterTypeId { get; set; }
        public double Value { get; set; }
    }
}
