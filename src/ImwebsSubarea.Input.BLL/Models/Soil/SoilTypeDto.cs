/*
 * Soil type with id, name, description, and the ids of its soil texture type and hydrologic soil
 * group type.
 */
namespace ImwebsSubarea.Input.BLL.Models.Soil
{
    public class SoilTypeDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int SoilTextureTypeId { get; set; }
        public int HydrologicSoilGroupTypeId { get; set; }
    }
}
