/*
 * Holds one integer scenario identifier, IdOriginal, and nothing else.
 */
namespace ImwebsSubarea.Input.BLL.Models.Bmp
{
    public class ScenarioDto
    {
        public int IdOriginal { get; set; }
    }
}
