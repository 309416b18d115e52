using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.Unit;
namespace ImwebsSubarea.Input.DBModel.Model.Watershed
{
    /// <summary>
    ///    Model and table name input files for watershed database 
    /// </summary>
    public class ReachParameterType : TypeItem
    {
        /// <summary>
        /// Unit in which values of this reach parameter type are expressed.
        /// </summary>
        [ForeignKey("UnitType")]
        public int UnitTypeId { get; set; }


    }
}
