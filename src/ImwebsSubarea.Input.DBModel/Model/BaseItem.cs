using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ImwebsSubarea.Input.DBModel.Model
{
    /// <summary>
    ///    Model and table name input files for parameter database
    /// </summary>
    public class BaseItem
	{
        /// <summary>
        /// Shared key for every model. The database assigns it on insert.
        /// </summary>
        [Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Column("Id", Order = 1)]
        public int Id { get; set; }
    }
}
