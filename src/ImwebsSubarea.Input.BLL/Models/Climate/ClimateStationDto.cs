/*
 * Describes one climate station: integer id, name and description, latitude, longitude, elevation
 * and a sort order for arranging stations.
 */
namespace ImwebsSubarea.Input.BLL.Models.Climate
{
    public class ClimateStationDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public double Lat { get; set; }
        public double Long { get; set; }
        public double Elevation { get; set; }
        public int SortOrder { get; set; }
    }
}
