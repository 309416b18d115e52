/*
 * Holds one integer Id, read from either the field or the subbasin table.
 */
namespace ImwebsSubarea.Input.BLL.Models.Spatial
{
    public class FieldSubbasinDto
    {
        public int Id { get; set; }
    }
}
