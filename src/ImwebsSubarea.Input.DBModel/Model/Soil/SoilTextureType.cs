using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
namespace ImwebsSubarea.Input.DBModel.Model.Soil
{
    /// <summary>
    ///    Model and table name input files for soil database 
    /// </summary>
    public class SoilTextureType : TypeItem
    {
    }
}
