/*
 * One climate value: station id, data type id, date and value. A series is the set of rows that
 * share a station and a type.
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
    public class UnitClimateData : BaseItem
    {
        [ForeignKey("ClimateStation")]
        public int ClimateStationId { get; set; }
        [ForeignKey("ClimateDataType")]
        public int ClimateDataTypeId { get; set; }
        /// <summary>
        /// Held as text, not DateTime, so ordering and filtering on it follow string comparison.
        /// </summary>
        public string Date { get; set; }
        public double Value { get; set; }


    }
}
