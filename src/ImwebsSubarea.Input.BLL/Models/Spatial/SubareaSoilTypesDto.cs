/*
 * Holds the summed area of one soil type within one subarea.
 */
namespace ImwebsSubarea.Input.BLL.Models.Spatial
{
    public class SubareaSoilTypesDto
    {
        public int SubareaId { get; set; }
        public int SoilTypeId { get; set; }
        public double Area { get; set; }
    }
}
