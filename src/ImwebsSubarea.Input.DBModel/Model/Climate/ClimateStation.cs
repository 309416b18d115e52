using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
namespace ImwebsSubarea.Input.DBModel.Model.Climate
{
    /// <summary>
    ///    Model and table name input files for climate database 
    /// </summary>
    public class ClimateStation : TypeItem
    {
        /// <summary>
        /// Station position. The model does not fix units or ranges for these three values.
        /// </summary>
        public double Lat { get; set; }
        public double Long { get; set; }
        public double Elevation { get; set; }


    }
}
