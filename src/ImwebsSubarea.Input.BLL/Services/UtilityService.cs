/*
 * Runs SQL against a SQLite file and reads text files for the other services. ExecuteProcedure
 * maps each result row onto a new T by matching column names to public properties with case
 * ignored. It turns SQLite integers into int or bool when the property's current value has that
 * type. ExecuteNonQuery and EmptyTable run statements that return no rows. Each database method
 * opens its own connection from the path and wraps failures in MainException together with the
 * class and method name; the text helpers split a file into tokens per line or open a reader on
 * it.
 */
using ImwebsSubarea.Input.BLL.Exceptions;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using DataTable = System.Data.DataTable;

namespace ImwebsSubarea.Input.BLL.Services
{
    public class UtilityService : IUtilityService
    {
        /// <summary>
        /// T needs a public parameterless constructor for Activator.CreateInstance. For example,
        /// the column subbasin_id fills the property subbasin_id, and a column named ID fills Id.
        /// </summary>
        public List<T> ExecuteProcedure<T>(string dbPath, string sqlQuery)
        {
            var result = new List<T>();
            using (var connection = new SqliteConnection("Data Source=" + dbPath))
            {
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = sqlQuery;
                connection.Open();
                try
                {
                    using (var reader = command.ExecuteReader())
                    {
                        // Schema row i describes result column i; its first field is the column
                        // name, which is used as the property name.
                        DataTable schema = reader.GetSchemaTable();
                        while (reader.Read())
                        {
                            T obj = (T)Activator.CreateInstance(typeof(T));
                            for (int i = 0; i < schema.Rows.Count; i++)
                            {
                                string propName = schema.Rows[i][0].ToString();
                                PropertyInfo prop = obj.GetType().GetProperty(propName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
                                // NULL columns are skipped, so the property keeps its default
                                // value.
                                if (prop != null && prop.CanWrite && !(reader[i] is DBNull))
                                {
                                    // The type test looks at the property's current value, so it
                                    // recognises a non-nullable int property by its default 0; a
                                    // property whose current value is null goes to the plain set.
                                    if (prop.GetValue(obj, null) != null && prop.GetValue(obj, null).GetType() == typeof(int)
                                        && reader[i].GetType() == typeof(long))
                                    {
                                        // Convert long to int.
                                        prop.SetValue(obj, (int)(long)reader[i], null);
                                    }
                                    else if (prop.GetValue(obj, null) != null && prop.GetValue(obj, null).GetType() == typeof(bool))
                                    {
                                        // Convert long to bool.
                                        prop.SetValue(obj, (int)(long)reader[i] == 1, null);
                                    }
                                    else
                                    {
                                        // Plain set: the boxed reader value must already match the
                                        // property type, for example a double from a REAL column
                                        // going into a double property.
                                        prop.SetValue(obj, reader[i], null);
                                    }
                                }
                            }
                            result.Add(obj);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only errors raised after Open are wrapped here; an exception from Open
                    // itself propagates unchanged.
                    throw new MainException(ex, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name,
                        ex.Message ?? "");
                }
                finally
                {
                    connection.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the number of rows that SQLite reports as affected.
        /// </summary>
        public int ExecuteNonQuery(string dbPath, string nonQuery)
        {
            using (var connection = new SqliteConnection("Data Source=" + dbPath))
            {
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = nonQuery;
                connection.Open();
                try
                {
                    return command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new MainException(ex, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name,
                        ex.Message ?? "");
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Returns one string array per line, and a missing file gives an empty array rather than
        /// an error. For example, the line "a,b" with "," gives ["a", "b"].
        /// </summary>
        public string[][] GetTokens(string textFile, string seperator)
        {
            var lines = GetLines(textFile);
            string[][] tokens = new string[lines.Length][];
            for (int i = 0; i < lines.Length; i++)
            {
                tokens[i] = lines[i].Split(seperator);
            }
            return tokens;
        }

        private string[] GetLines(string textFile)
        {
            if (File.Exists(textFile))
            {
                return File.ReadAllLines(textFile);
            }
            else
            {
                return Array.Empty<string>();
            }
        }
        
        /// <summary>
        /// Deletes every row of the table and removes its entry in sqlite_sequence, so the
        /// numbering of AUTOINCREMENT columns starts over.
        /// </summary>
        public void EmptyTable(string dbPath, string tableName)
        {
            using (var connection = new SqliteConnection("Data Source=" + dbPath)) 
            {
                        
                SqliteCommand command = connection.CreateCommand();
                // The table name is put inside a quoted identifier with any double quote in it
                // doubled, while the sqlite_sequence lookup receives the name as a bound
                // parameter.
                command.CommandText = string.Format("delete from \"{0}\";delete from sqlite_sequence where name=$name;", (tableName ?? "").Replace("\"", "\"\""));
                command.Parameters.AddWithValue("$name", (object)tableName ?? DBNull.Value);
                connection.Open();
                    try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new MainException(ex, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name,
                        ex.Message ?? "");
                }
                finally
                {
                        connection.Close();
                }
            }
        }

        /// <summary>
        /// The caller owns the returned reader and must dispose it; a missing file throws
        /// MainException with the path in its message.
        /// </summary>
        public StreamReader GetStreamReader(string textFile)
        {
            if (File.Exists(textFile))
            {
                return new StreamReader(textFile);
            }
            else
            {
                throw new MainException(new Exception(), MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name,
                    "File not found!\n" + textFile);
            }
        }
    }
}
