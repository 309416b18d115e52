/*
 * Fraction of a subarea that belongs to a structure location.
 */
namespace ImwebsSubarea.Input.BLL.Models.Bmp
{
    public class StructureBmpSubareaFractionDto
    {
        public int LocationId { get; set; }
        public int SubareaId { get; set; }
        public double Fraction { get; set; }
    }
}
