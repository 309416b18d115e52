/*
 * Fraction of a subarea linked to a BMP location, keyed by BmpLocationId.
 */
namespace ImwebsSubarea.Input.BLL.Models.Bmp
{
    public class UnitBmpSubareaFractionDto
    {
        public int SubareaId { get; set; }
        public int BmpLocationId { get; set; }
        public double Fraction { get; set; }
    }
}
