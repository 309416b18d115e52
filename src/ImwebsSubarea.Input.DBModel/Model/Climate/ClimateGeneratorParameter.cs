/*
 * One monthly value of a climate generator parameter. Each row pairs a month and a value with the
 * id of its ClimateGeneratorParameterType.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.Climate;
namespace ImwebsSubarea.Input.DBModel.Model.Climate
{
    /// <summary>
    ///    Model and table name input files for climate database 
    /// </summary>
    public class ClimateGeneratorParameter : BaseItem
    {
        /// <summary>
        /// A plain int with no range check, so any number is stored as given.
        /// </summary>
        public int Month { get; set; }
        public double Value { get; set; }
        [ForeignKey("ClimateGeneratorParameterType")]
        public int ClimateGeneratorParameterTypeId { get; set; }

    }
}
