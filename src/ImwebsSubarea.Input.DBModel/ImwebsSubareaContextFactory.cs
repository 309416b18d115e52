/*
 * Builds SQLite-backed ImwebsSubareaContext instances. The interface method, which EF Core
 * design-time tooling calls, ignores args and always opens one fixed database file. The static
 * overload takes a connection string from the caller.
 */
using ImwebsSubarea.Input.DBModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;


namespace ImwebsSubarea.Input.DBModel
{
    public class ImwebsSubareaContextFactory : IDesignTimeDbContextFactory<ImwebsSubareaContext>
    {
        public ImwebsSubareaContext CreateDbContext(string[] args)
        {
            var optionsBuilder = new DbContextOptionsBuilder<ImwebsSubareaContext>();

            optionsBuilder.UseSqlite(@"Filename=C:/Users/developer/Documents/Projects/TestProject/database/Parameter_subarea.db3");
            return new ImwebsSubareaContext(optionsBuilder.Options);
        }
        /// <summary>
        /// Static, so runtime code needs no factory instance; the string goes to UseSqlite
        /// unchanged.
        /// </summary>
        public static ImwebsSubareaContext CreateDbContext(string connectionString)
        {
            var optionsBuilder = new DbContextOptionsBuilder<ImwebsSubareaContext>();
            optionsBuilder.UseSqlite(connectionString);
            return new ImwebsSubareaContext(optionsBuilder.Options);
        }

    }
}
