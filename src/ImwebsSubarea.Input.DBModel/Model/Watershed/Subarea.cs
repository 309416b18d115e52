using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.Watershed;
namespace ImwebsSubarea.Input.DBModel.Model.Watershed
{
    /// <summary>
    ///    Model and table name input files for watershed database 
    /// </summary>
    public class Subarea : BaseItem
    {
        /// <summary>
        /// Each subarea lies in exactly one subbasin and one field, both held as required ids.
        /// </summary>
        [ForeignKey("Subbasin")]
        public int SubbasinId { get; set; }
        [ForeignKey("Field")]
        public int FieldId { get; set; }


    }
}
