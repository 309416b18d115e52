using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using ImwebsSubarea.Input.DBModel.Model;
namespace ImwebsSubarea.Input.DBModel.Model.Utility
{
    /// <summary>
    ///    Model and table name input files for utility database 
    /// </summary>
    public class AggregationType : TypeItem
    {
    }
}
