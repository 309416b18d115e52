/*
 * Value of one subarea parameter kind for one subarea, keyed by the Subarea id and the
 * SubareaParameterType id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.Watershed;
namespace ImwebsSubarea.Input.DBModel.Model.Watershed
{
    /// <summary>
    ///    Model and table name input files for watershed database 
    /// </summary>
    public class UnitSubareaParameter : BaseItem
    {
        [ForeignKey("Subarea")]
        public int SubareaId { get; set; }
        [ForeignKey("SubareaParameterType")]
        public int SubareaParameterTypeId { get; set; }
        /// <summary>
        /// A plain double; its unit comes from the UnitTypeId of the referenced
        /// SubareaParameterType.
        /// </summary>
        public double Value { get; set; }


    }
}
