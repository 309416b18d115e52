/*
 * Holds one link between reaches as an upstream id and a downstream id.
 */
namespace ImwebsSubarea.Input.BLL.Models.Spatial
{
    public class ReachLookupDto
    {
        public int UpStream { get; set; }
        public int DownStream { get; set; }
    }
}
