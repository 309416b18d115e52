using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
namespace ImwebsSubarea.Input.DBModel.Model.Landuse
{
    /// <summary>
    ///    Model and table name input files for landuse database 
    /// </summary>
    public class LanduseType : TypeItem
    {
        /// <summary>
        /// Flags are kept as int, and nothing here limits them to 0 or 1.
        /// </summary>
        public int IsAgricultural { get; set; }
        public int IsTameGrass { get; set; }


    }
}
