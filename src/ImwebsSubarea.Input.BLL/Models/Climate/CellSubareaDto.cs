/*
 * Pairs a cell index with the subarea id it maps to.
 */
namespace ImwebsSubarea.Input.BLL.Models.Climate
{
    public class CellSubareaDto
    {
        public int CellIndex { get; set; }
        public int SubareaId { get; set; }
    }
}
