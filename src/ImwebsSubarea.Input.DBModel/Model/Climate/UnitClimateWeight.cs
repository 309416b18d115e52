/*
 * Weight with which one climate station supplies one data type to one subarea. Rows are keyed by
 * their own Id, while the station, type and subarea ids are foreign keys.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.Climate;
using ImwebsSubarea.Input.DBModel.Model.Watershed;
namespace ImwebsSubarea.Input.DBModel.Model.Climate
{
    /// <summary>
    ///    Model and table name input files for climate database 
    /// </summary>
    public class UnitClimateWeight : BaseItem
    {
        [ForeignKey("ClimateStation")]
        public int ClimateStationId { get; set; }
        [ForeignKey("ClimateDataType")]
        public int ClimateDataTypeId { get; set; }
        [ForeignKey("Subarea")]
        public int SubareaId { get; set; }
        /// <summary>
        /// Stored as given; nothing here checks that the weights for a subarea and type sum to one.
        /// </summary>
        public double Weight { get; set; }


    }
}
