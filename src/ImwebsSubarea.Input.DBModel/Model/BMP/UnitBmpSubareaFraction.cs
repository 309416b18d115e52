/*
 * Same shape as UnitBmpDrainageSubareaFraction: a fraction per subarea and BMP location. It is a
 * separate entity type, so its rows are distinct from the drainage ones.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.BMP;
using ImwebsSubarea.Input.DBModel.Model.Watershed;
namespace ImwebsSubarea.Input.DBModel.Model.BMP
{
    /// <summary>
    ///    Model and table name input files for bmp database 
    /// </summary>
    public class UnitBmpSubareaFraction : BaseItem
    {
        /// <summary>
        /// A plain double with no range check in this class.
        /// </summary>
        public double Fraction { get; set; }
        [ForeignKey("Subarea")]
        public int SubareaId { get; set; }
        [ForeignKey("BmpLocation")]
        public int BmpLocationId { get; set; }

    }
}
