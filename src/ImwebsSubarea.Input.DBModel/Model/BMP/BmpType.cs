using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.BMP;
namespace ImwebsSubarea.Input.DBModel.Model.BMP
{
    /// <summary>
    ///    Model and table name input files for bmp database 
    /// </summary>
    public class BmpType : TypeItem
    {
        /// <summary>
        /// Each BMP type belongs to exactly one BmpCategoryType, referenced by this id.
        /// </summary>
        [ForeignKey("BmpCategoryType")]
        public int BmpCategoryTypeId { get; set; }


    }
}
