/*
 * Value of one reach parameter kind, keyed by subbasin id and ReachParameterType id.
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
    public class UnitReachParameter : BaseItem
    {
        /// <summary>
        /// Reach rows are keyed by subbasin. ReachLookup uses the same Subbasin ids for its
        /// upstream and downstream links.
        /// </summary>
        [ForeignKey("Subbasin")]
        public int SubbasinId { get; set; }
        [ForeignKey("ReachParameterType")]
        public int ReachParameterTypeId { get; set; }
        public double Value { get; set; }


    }
}
