/*
 * Ties a location id to a BMP type and a scenario.
 */
namespace ImwebsSubarea.Input.BLL.Models.Bmp
{
    public class BmpLocationDto
    {
        public int LocationId { get; set; }
        public int BmpTypeId { get; set; }
        public int ScenarioId { get; set; }
    }
}
