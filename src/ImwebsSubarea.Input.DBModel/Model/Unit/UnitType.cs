using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
namespace ImwebsSubarea.Input.DBModel.Model.Unit
{
    /// <summary>
    ///    Model and table name input files for unit database 
    /// </summary>
    public class UnitType : TypeItem
    {
        /// <summary>
        /// Short symbol for the unit, kept beside the inherited Name and Description.
        /// </summary>
        public string UnitSymbol { get; set; }


    }
}
