using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
namespace ImwebsSubarea.Input.DBModel.Model.Soil
{
    /// <summary>
    ///    Model and table name input files for soil database 
    /// </summary>
    public class SoilType : TypeItem
    {
        /// <summary>
        /// Every soil type points to one hydrologic soil group and one soil texture type.
        /// </summary>
        [ForeignKey("HydrologicSoilGroupType")]
        public int HydrologicSoilGroupTypeId { get; set; }
        [ForeignKey("SoilTextureType")]
        public int SoilTextureTypeId { get; set; }

    }
}
