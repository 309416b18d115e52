/*
 * Weight linking a station id to a cell index.
 */
namespace ImwebsSubarea.Input.BLL.Models.Climate
{
    public class WeightDataDto
    {
        public double Weight { get; set; }
        public int StationId { get; set; }
        public int CellIndex { get; set; }
    }
}
