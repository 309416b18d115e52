/*
 * Named kind of landuse parameter. It inherits Name, Description and SortOrder from TypeItem and
 * adds the ids of its unit and of an aggregation type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.Unit;
using ImwebsSubarea.Input.DBModel.Model.Utility;
namespace ImwebsSubarea.Input.DBModel.Model.Landuse
{
    /// <summary>
    ///    Model and table name input files for landuse database 
    /// </summary>
    public class LanduseParameterType : TypeItem
    {
        [ForeignKey("UnitType")]
        public int UnitTypeId { get; set; }
        /// <summary>
        /// Points to AggregationType, a TypeItem with no extra fields.
        /// </summary>
        [ForeignKey("AggregationType")]
        public int AggregationTypeId { get; set; }


    }
}
