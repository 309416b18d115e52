/*
 * Database and text-file helpers that work on a path given per call. They return typed query rows,
 * an affected-row count, or text-file contents.
 */
namespace ImwebsSubarea.Input.BLL.Services
{
    public interface IUtilityService
    {
        List<T> ExecuteProcedure<T>(string dbPath, string sqlQuery);

        int ExecuteNonQuery(string dbPath, string nonQuery);

        void EmptyTable(string dbPath, string tableName);

        /// <summary>
        /// Splits a text file with the given separator and returns the pieces as a jagged array.
        /// </summary>
        string[][] GetTokens(string textFile, string seperator);

        /// <summary>
        /// Returns a StreamReader for the file rather than its contents.
        /// </summary>
        StreamReader GetStreamReader(string textFile);
    }
}
