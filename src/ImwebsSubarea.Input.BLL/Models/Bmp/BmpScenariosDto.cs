/*
 * One named scenario entry, with integer BMP, Id and string Distribution and Parameter fields.
 */
namespace ImwebsSubarea.Input.BLL.Models.Bmp
{
    public class BmpScenariosDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int BMP { get; set; }
        public string Distribution { get; set; }
        public string Parameter { get; set; }
    }
}
