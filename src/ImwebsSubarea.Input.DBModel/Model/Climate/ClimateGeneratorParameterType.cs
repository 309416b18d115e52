using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.Unit;
namespace ImwebsSubarea.Input.DBModel.Model.Climate
{
    /// <summary>
    ///    Model and table name input files for climate database 
    /// </summary>
    public class ClimateGeneratorParameterType : TypeItem
    {
        /// <summary>
        /// Unit in which values of this generator parameter type are expressed.
        /// </summary>
        [ForeignKey("UnitType")]
        public int UnitTypeId { get; set; }


    }
}
