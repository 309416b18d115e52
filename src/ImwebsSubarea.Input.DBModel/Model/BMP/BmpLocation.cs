using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.BMP;
namespace ImwebsSubarea.Input.DBModel.Model.BMP
{
    /// <summary>
    ///    Model and table name input files for bmp database 
    /// </summary>
    public class BmpLocation : BaseItem
    {

        public int LocationId { get; set; }
        /// <summary>
        /// LocationId is the location's id from the input tables, such as field 10, and has no
        /// foreign key.
        /// </summary>
        [ForeignKey("BmpType")]
        public int BmpTypeId { get; set; }
        [ForeignKey("Scenario")]
        public int ScenarioId { get; set; }


    }
}
