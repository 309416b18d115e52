using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
using ImwebsSubarea.Input.DBModel.Model.Watershed;
namespace ImwebsSubarea.Input.DBModel.Model.Soil
{
    /// <summary>
    ///    Model and table name input files for soil database 
    /// </summary>
    public class SubareaSoilTypes : BaseItem
    {
        /// <summary>
        /// Area of one soil type inside one subarea. Areas are not checked against the subarea
        /// total.
        /// </summary>
        public double Area { get; set; }
        [ForeignKey("SoilType")]
        public int SoilTypeId { get; set; }
        [ForeignKey("Subarea")]
        public int SubareaId { get; set; }


    }
}
