/*
 * Named kind of soil layer parameter. It adds unit and aggregation type ids to the Name,
 * Description and SortOrder from TypeItem, matching LanduseParameterType.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.Unit;
using ImwebsSubarea.Input.DBModel.Model.Utility;
namespace ImwebsSubarea.Input.DBModel.Model.Soil
{
    /// <summary>
    ///    Model and table name input files for soil database 
    /// </summary>
    public class SoilLayerParameterType : TypeItem
    {
        [ForeignKey("UnitType")]
        public int UnitTypeId { get; set; }
        /// <summary>
        /// Points to AggregationType, the same type table that landuse parameter kinds use.
        /// </summary>
        [ForeignKey("AggregationType")]
        public int AggregationTypeId { get; set; }


    }
}
