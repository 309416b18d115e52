/*
 * Holds one subarea parameter value as a subarea, type id and value.
 */
namespace ImwebsSubarea.Input.BLL.Models.Spatial
{
    public class UnitSubareaParameterDto
    {
        public int SubareaId { get; set; }
        public int SubareaParameterTypeId { get; set; }
        public double Value { get; set; }
    }
}
