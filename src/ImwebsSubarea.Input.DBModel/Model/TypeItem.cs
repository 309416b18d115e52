using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ImwebsSubarea.Input.DBModel.Model
{
	/// <summary>
	///    Model and table name input files for parameter database
	/// </summary>
	public class TypeItem : BaseItem
	{
        /// <summary>
        /// Common columns for lookup tables. SortOrder is a plain int with no uniqueness rule.
        /// </summary>
        public string Name { get; set; }
        public string Description { get; set; }
        public int SortOrder { get; set; }
    }
}
