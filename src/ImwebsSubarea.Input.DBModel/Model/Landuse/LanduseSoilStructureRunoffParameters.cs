/*
 * Value of a landuse parameter per landuse type and soil texture type. It mirrors
 * LanduseHydrologicSoilGroupCurveNumber but is keyed by texture instead of hydrologic soil group.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.Landuse;
namespace ImwebsSubarea.Input.DBModel.Model.Landuse
{
    /// <summary>
    ///    Model and table name input files for landuse database 
    /// </summary>
    public class LanduseSoilStructureRunoffParameters : BaseItem
    {
        public double Value { get; set; }
        [ForeignKey("LanduseType")]
        public int LanduseTypeId { get; set; }
        [ForeignKey("LanduseParameterType")]
        public int LanduseParameterTypeId { get; set; }
        /// <summary>
        /// Replaces the hydrologic soil group key of the curve-number rows, so a lookup uses
        /// landuse, parameter and texture ids.
        /// </summary>
        [ForeignKey("SoilTextureType")]
        public int SoilTextureTypeId { get; set; }

    }
}
