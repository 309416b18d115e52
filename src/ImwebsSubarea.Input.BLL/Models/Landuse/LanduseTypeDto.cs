/*
 * Landuse type with id, name, description and two boolean flags, IsAgricultural and IsTameGrass.
 */
namespace ImwebsSubarea.Input.BLL.Models.Landuse
{
    public class LanduseTypeDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsAgricultural { get; set; }
        public bool IsTameGrass { get; set; }
    }
}
