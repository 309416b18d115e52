/*
 * Value of one soil parameter for one soil type and one layer. A lookup needs the soil type, layer
 * type and parameter type ids.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.Soil;
namespace ImwebsSubarea.Input.DBModel.Model.Soil
{
    /// <summary>
    ///    Model and table name input files for soil database 
    /// </summary>
    public class UnitSoilParameter : BaseItem
    {
        public double Value { get; set; }
        [ForeignKey("SoilType")]
        public int SoilTypeId { get; set; }
        [ForeignKey("SoilLayerType")]
        public int SoilLayerTypeId { get; set; }
        /// <summary>
        /// Third key. Together with SoilTypeId and SoilLayerTypeId it selects the value, though no
        /// uniqueness is declared here.
        /// </summary>
        [ForeignKey("SoilLayerParameterType")]
        public int SoilLayerParameterTypeId { get; set; }


    }
}
