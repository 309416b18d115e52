/*
 * Area of one landuse type inside one subarea. Nothing here limits a subarea to one row per
 * landuse type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.Landuse;
using ImwebsSubarea.Input.DBModel.Model.Watershed;
namespace ImwebsSubarea.Input.DBModel.Model.Landuse
{
    /// <summary>
    ///    Model and table name input files for landuse database 
    /// </summary>
    public class SubareaLanduseTypes : BaseItem
    {
        /// <summary>
        /// An absolute area held as a double, unlike the Fraction fields of the BMP rows.
        /// </summary>
        public double Area { get; set; }
        [ForeignKey("LanduseType")]
        public int LanduseTypeId { get; set; }
        [ForeignKey("Subarea")]
        public int SubareaId { get; set; }

    }
}
