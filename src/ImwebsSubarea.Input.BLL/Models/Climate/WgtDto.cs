/*
 * One monthly row holding three double values, PCPD, PCPMM and RAINHHMX.
 */
namespace ImwebsSubarea.Input.BLL.Models.Climate
{
    public class WgtDto
    {
        public int Month { get; set; }
        public double PCPD { get; set; }
        public double PCPMM { get; set; }
        public double RAINHHMX { get; set; }
    }
}
