/*
 * Holds the summed area of one land-use type within one subarea.
 */
namespace ImwebsSubarea.Input.BLL.Models.Spatial
{
    public class SubareaLanduseTypesDto
    {
        public int SubareaId { get; set; }
        public int LanduseTypeId { get; set; }
        public double Area { get; set; }
    }
}
