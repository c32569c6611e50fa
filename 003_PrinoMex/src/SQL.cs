/*
 * Wraps ADO.NET access to SQL Server in static one-shot helpers. Each method opens a SqlConnection
 * from the given connection string, runs one command, and disposes the connection before
 * returning. Select, SelectAsync and SelectScalar fill a DataTable or read a single value, and
 * they return null on any exception. The Insert, Update and Delete overloads bind their arguments
 * to fixed names (@param1…@paramN or @id) or to names carried by CustomSqlParam items, and report
 * the outcome as a bool. No state is shared between calls, so calls can come in any order, and no
 * two calls ever run in the same transaction.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace PrinoMex
{
    /// <summary>
    /// A stateless static class. Because every method creates and disposes its own connection, a
    /// caller that needs several statements to succeed or fail together must put them in one query
    /// string. Insert and Update overloads with the same parameter list behave the same way. The
    /// SQL text passed in decides whether rows are inserted, changed or removed.
    /// </summary>
    public class SQL
    {
        public static DataTable Select(string conn, string query, string param1, string param2, string param3)
        {
            try
            {
                DataTable dt = new DataTable();
                // The connection is scoped to this call. When the using block ends, the connection
                // is disposed, so the returned table is the only thing that outlives the method.
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        // In SqlClient, a parameter whose Value is null (rather than DBNull.Value)
                        // counts as not supplied. The command then throws, and this method returns
                        // null. Callers must pass DBNull-free empty strings or real values here.
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar).Value = param1;
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar).Value = param2;
                        sqlCmd.Parameters.Add("@param3", SqlDbType.NVarChar).Value = param3;
                        SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
                        try { dt.Rows.Clear(); dt.Columns.Clear(); } catch { }
                        // Fill builds the columns from the result schema and appends one row per
                        // record. If the query returns no rows, the table still has its columns
                        // and has zero rows. If the query returns several result sets, only the
                        // first one lands in dt.
                        da.Fill(dt);
                        da.Dispose();
                    }
                    con.Close();
                }
                // An empty table is a successful query that returned no rows. This differs from
                // the null returned below. Callers should check for null before touching Rows.
                return dt;
            }
            catch (Exception)
            {
                // Every failure maps to null with no message: a bad connection string, an
                // unreachable server, SQL errors, timeouts, or a missing parameter value.
                return null;
            }
        }
        /// <summary>
        /// Returns the first column of the first row produced by the query. It takes no parameters,
        /// so any values must already be in the query text. No CommandTimeout is set, so the
        /// SqlCommand default of 30 seconds applies.
        /// </summary>
        public static object SelectScalar(string conn, string query)
        {
            try
            {
                object value = null;
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        // The adapter only holds the command. ExecuteScalar on da.SelectCommand
                        // runs directly on sqlCmd over the already open connection, and no
                        // DataTable is involved.
                        SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
                        value = da.SelectCommand.ExecuteScalar();
                    }
                    con.Close();
                }
                // ExecuteScalar yields null when the query returns no rows, and DBNull.Value when
                // the first cell is SQL NULL. Callers must test for both.
                return value;
            }
            catch (Exception)
            {
                // This null looks exactly like the no-rows case above. A caller cannot tell an
                // empty result from a failed query by the return value alone.
                return null;
            }
        }
        /// <summary>
        /// Runs an unparameterised query with a command timeout given in seconds. The default of
        /// 600 allows ten minutes before SqlClient aborts the command. The result contract matches
        /// the three-parameter Select: a filled table, an empty table with columns for zero rows,
        /// or null on failure.
        /// </summary>
        public static DataTable Select(string conn, string query, bool isSilent = false, int timeout = 600)
        {
            try
            {
                DataTable dt = new DataTable();
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        // A timeout of 0 lets the command wait without limit. A negative value
                        // makes the setter throw ArgumentException, which the catch turns into a
                        // null result.
                        sqlCmd.CommandTimeout = timeout;
                        SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
                        try { dt.Rows.Clear(); dt.Columns.Clear(); } catch { }
                        // A query that runs past the timeout throws a SqlException from Fill, so a
                        // slow query also ends as null rather than as a partial table.
                        da.Fill(dt);
                        da.Dispose();
                    }
                    con.Close();
                }
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The asynchronous form of the bool/int Select. The connection is opened synchronously on
        /// the caller's thread, and only Fill is moved to a thread-pool thread. The returned task
        /// completes with a table or with null; it does not fault for database errors.
        /// </summary>
        public static async Task<DataTable> SelectAsync(string conn, string query, bool isSilent = false, int timeout = 600)
        {
            try
            {
                DataTable dt = new DataTable();
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.CommandTimeout = timeout;
                        SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
                        try { dt.Rows.Clear(); dt.Columns.Clear(); } catch { }
                        // The await sits inside both using blocks, so the command and connection
                        // stay undisposed until Fill on the pool thread has finished. If this were
                        // not awaited, the connection could be closed while Fill is still reading.
                        await Task.Run(() =>
                        {
                            // dt is captured by the lambda and filled on the pool thread. It is
                            // returned only after the await completes, so the caller never sees a
                            // half-filled table.
                            da.Fill(dt);
                            da.Dispose();
                        });
                    }
                    con.Close();
                }
                return dt;
            }
            catch (Exception)
            {
                // Exceptions thrown inside Task.Run come back through the await and are caught
                // here. A failed fill therefore yields a completed task whose result is null.
                return null;
            }
        }
        /// <summary>
        /// Runs a non-query with parameters described by CustomSqlParam items (name, SqlDbType,
        /// value). On failure it reports the exception text through the ref string error. If the
        /// call succeeds, error is left exactly as the caller passed it, so callers should reset it
        /// before reuse.
        /// </summary>
        public static bool Update(string conn, string query, CustomSqlParam[] arr, ref string error)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        // A null array is accepted here and means "no parameters": the query runs
                        // as plain text. The Insert overload with the same signature has no such
                        // check.
                        if (arr != null)
                        {
                            // A null ParameterValue is replaced by DBNull.Value, so it reaches SQL
                            // Server as NULL. It is not treated as a missing parameter, which a
                            // raw null would be. Each item's Name must match a placeholder in the
                            // query, for example @price.
                            foreach (var item in arr)
                                sqlCmd.Parameters.Add(item.Name, item.ParameterType).Value = item.ParameterValue ?? DBNull.Value;
                        }
                        // The affected-row count from ExecuteNonQuery is discarded. An UPDATE
                        // whose WHERE clause matches nothing still reports true.
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    // Returning inside the using still disposes the command and the connection on
                    // the way out.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The message always ends with a line break, followed by the inner exception's
                // message if there is one. For example, an exception with Message "Timeout
                // expired." and no inner exception gives "Timeout expired.\r\n".
                error = ex.Message + "\r\n" + ((ex.InnerException == null) ? "" : ex.InnerException.Message);
                return false;
            }
        }
        /// <summary>
        /// Same as the overload above, but failures are reported only as false. Here a null arr
        /// makes the foreach throw NullReferenceException, which the catch turns into false without
        /// running the query.
        /// </summary>
        public static bool Update(string conn, string query, CustomSqlParam[] arr)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        // Items are added in array order. That order does not matter to SQL
                        // Server, because the placeholders are matched by name.
                        foreach (var item in arr)
                            sqlCmd.Parameters.Add(item.Name, item.ParameterType).Value = item.ParameterValue ?? DBNull.Value;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Identical in mechanism to Update(conn, query, arr, ref error): it binds CustomSqlParam
        /// items and executes once. Unlike that overload, a null arr is not checked. It throws
        /// inside the try, so the method returns false and error receives the
        /// NullReferenceException message.
        /// </summary>
        public static bool Insert(string conn, string query, CustomSqlParam[] arr, ref string error)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        // A null ParameterValue becomes DBNull.Value, so optional columns can be
                        // inserted as NULL by leaving the item's value null.
                        foreach (var item in arr)
                            sqlCmd.Parameters.Add(item.Name, item.ParameterType).Value = item.ParameterValue ?? DBNull.Value;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Same format as in Update. The text is the outer message, a line break, and the
                // inner message or nothing.
                error = ex.Message + "\r\n" + ((ex.InnerException == null) ? "" : ex.InnerException.Message);
                return false;
            }
        }
        /// <summary>
        /// The same parameter binding as the error-reporting Insert, without the message. Any
        /// failure, including a null arr, comes back as false.
        /// </summary>
        public static bool Insert(string conn, string query, CustomSqlParam[] arr)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        foreach (var item in arr)
                            sqlCmd.Parameters.Add(item.Name, item.ParameterType).Value = item.ParameterValue ?? DBNull.Value;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Update(string conn, string query, string param1)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        // The parameter's size is not set, so SqlClient derives it from the
                        // string's length on each call.
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar).Value = param1;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Update(string conn, string query, string param1, string param2, string param3, byte[] param4)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar).Value = param1;
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar).Value = param2;
                        sqlCmd.Parameters.Add("@param3", SqlDbType.NVarChar).Value = param3;
                        // A null byte[] here leaves @param4 without a value, and the command fails
                        // with false. To write NULL into the binary column, use the DBNull
                        // overload.
                        sqlCmd.Parameters.Add("@param4", SqlDbType.VarBinary).Value = param4;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Update(string conn, string query, string param1, string param2)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar).Value = param1;
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar).Value = param2;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Update(string conn, string query, string param1, string param2, string param3, DBNull param4)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar).Value = param1;
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar).Value = param2;
                        sqlCmd.Parameters.Add("@param3", SqlDbType.NVarChar).Value = param3;
                        // Typing @param4 as VarBinary, even though its value is NULL, keeps the
                        // parameter type compatible with a binary column in the query.
                        sqlCmd.Parameters.Add("@param4", SqlDbType.VarBinary).Value = param4;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Update(string conn, string query, string param1, string param2, string param3, string param4)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar).Value = param1;
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar).Value = param2;
                        sqlCmd.Parameters.Add("@param3", SqlDbType.NVarChar).Value = param3;
                        sqlCmd.Parameters.Add("@param4", SqlDbType.NVarChar).Value = param4;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Binds a string, two DateTime values, a string and an int. The two dates go out as
        /// SqlDbType.DateTime, which covers only years 1753 through 9999. An unset DateTime
        /// (DateTime.MinValue) therefore makes the command throw, and the method returns false.
        /// </summary>
        public static bool Update(string conn, string query, string param1, DateTime param2, DateTime param3, string param4, int param5)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar).Value = param1;
                        // SqlDbType.DateTime stores time in steps of about 3 milliseconds. For
                        // example, 12:00:00.001 is saved as 12:00:00.000, so round-trip
                        // comparisons on these values can differ in the last digits.
                        sqlCmd.Parameters.Add("@param2", SqlDbType.DateTime).Value = param2;
                        sqlCmd.Parameters.Add("@param3", SqlDbType.DateTime).Value = param3;
                        sqlCmd.Parameters.Add("@param4", SqlDbType.NVarChar).Value = param4;
                        // param5 is a non-nullable int, so this overload cannot write NULL into
                        // that column.
                        sqlCmd.Parameters.Add("@param5", SqlDbType.Int).Value = param5;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Update(string conn, string query, string param1, string param2, string param3, string param4, string param5, string param6, string param7)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar).Value = param1;
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar).Value = param2;
                        sqlCmd.Parameters.Add("@param3", SqlDbType.NVarChar).Value = param3;
                        sqlCmd.Parameters.Add("@param4", SqlDbType.NVarChar).Value = param4;
                        sqlCmd.Parameters.Add("@param5", SqlDbType.NVarChar).Value = param5;
                        sqlCmd.Parameters.Add("@param6", SqlDbType.NVarChar).Value = param6;
                        sqlCmd.Parameters.Add("@param7", SqlDbType.NVarChar).Value = param7;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool Update(string conn, string query, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar).Value = param1;
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar).Value = param2;
                        sqlCmd.Parameters.Add("@param3", SqlDbType.NVarChar).Value = param3;
                        sqlCmd.Parameters.Add("@param4", SqlDbType.NVarChar).Value = param4;
                        sqlCmd.Parameters.Add("@param5", SqlDbType.NVarChar).Value = param5;
                        sqlCmd.Parameters.Add("@param6", SqlDbType.NVarChar).Value = param6;
                        sqlCmd.Parameters.Add("@param7", SqlDbType.NVarChar).Value = param7;
                        sqlCmd.Parameters.Add("@param8", SqlDbType.NVarChar).Value = param8;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool Update(string conn, string query, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10, string param11,
            string param12, string param13, string param14, decimal param15, string param16, string param17, string param18, string param19, string param20, string param21, string param22,
            string param23, string param24, string param25, string param26, string param27, string param28, string param29, string param30, decimal param31, string param32, string param33,
            string param34, string param35, string param36)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar).Value = param1;
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar).Value = param2;
                        sqlCmd.Parameters.Add("@param3", SqlDbType.NVarChar).Value = param3;
                        sqlCmd.Parameters.Add("@param4", SqlDbType.NVarChar).Value = param4;
                        sqlCmd.Parameters.Add("@param5", SqlDbType.NVarChar).Value = param5;
                        sqlCmd.Parameters.Add("@param6", SqlDbType.NVarChar).Value = param6;
                        sqlCmd.Parameters.Add("@param7", SqlDbType.NVarChar).Value = param7;
                        sqlCmd.Parameters.Add("@param8", SqlDbType.NVarChar).Value = param8;
                        sqlCmd.Parameters.Add("@param9", SqlDbType.NVarChar).Value = param9;
                        sqlCmd.Parameters.Add("@param10", SqlDbType.NVarChar).Value = param10;
                        sqlCmd.Parameters.Add("@param11", SqlDbType.NVarChar).Value = param11;
                        sqlCmd.Parameters.Add("@param12", SqlDbType.NVarChar).Value = param12;
                        sqlCmd.Parameters.Add("@param13", SqlDbType.NVarChar).Value = param13;
                        sqlCmd.Parameters.Add("@param14", SqlDbType.NVarChar).Value = param14;
                        // No precision or scale is set on the Decimal parameters, so SqlClient
                        // takes them from the decimal value itself. For example, 12.50m goes out
                        // with scale 2.
                        sqlCmd.Parameters.Add("@param15", SqlDbType.Decimal).Value = param15;
                        sqlCmd.Parameters.Add("@param16", SqlDbType.NVarChar).Value = param16;
                        sqlCmd.Parameters.Add("@param17", SqlDbType.NVarChar).Value = param17;
                        sqlCmd.Parameters.Add("@param18", SqlDbType.NVarChar).Value = param18;
                        sqlCmd.Parameters.Add("@param19", SqlDbType.NVarChar).Value = param19;
                        sqlCmd.Parameters.Add("@param20", SqlDbType.NVarChar).Value = param20;
                        sqlCmd.Parameters.Add("@param21", SqlDbType.NVarChar).Value = param21;
                        sqlCmd.Parameters.Add("@param22", SqlDbType.NVarChar).Value = param22;
                        sqlCmd.Parameters.Add("@param23", SqlDbType.NVarChar).Value = param23;
                        sqlCmd.Parameters.Add("@param24", SqlDbType.NVarChar).Value = param24;
                        sqlCmd.Parameters.Add("@param25", SqlDbType.NVarChar).Value = param25;
                        sqlCmd.Parameters.Add("@param26", SqlDbType.NVarChar).Value = param26;
                        sqlCmd.Parameters.Add("@param27", SqlDbType.NVarChar).Value = param27;
                        sqlCmd.Parameters.Add("@param28", SqlDbType.NVarChar).Value = param28;
                        sqlCmd.Parameters.Add("@param29", SqlDbType.NVarChar).Value = param29;
                        sqlCmd.Parameters.Add("@param30", SqlDbType.NVarChar).Value = param30;
                        sqlCmd.Parameters.Add("@param31", SqlDbType.Decimal).Value = param31;
                        sqlCmd.Parameters.Add("@param32", SqlDbType.NVarChar).Value = param32;
                        sqlCmd.Parameters.Add("@param33", SqlDbType.NVarChar).Value = param33;
                        sqlCmd.Parameters.Add("@param34", SqlDbType.NVarChar).Value = param34;
                        sqlCmd.Parameters.Add("@param35", SqlDbType.NVarChar).Value = param35;
                        sqlCmd.Parameters.Add("@param36", SqlDbType.NVarChar).Value = param36;
                        // If any one of the 36 string arguments is null, the whole update fails
                        // and returns false. No partial update is sent.
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool Insert(string conn, string query, string param1, string param2)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar);
                        // The indexer looks names up in the collection. A name that was never
                        // added would throw IndexOutOfRangeException, which the catch turns into
                        // false.
                        sqlCmd.Parameters["@param1"].Value = param1;
                        sqlCmd.Parameters["@param2"].Value = param2;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Insert(string conn, string query, string param1, string param2, string param3, DBNull param4)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param3", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param4", SqlDbType.VarBinary);
                        sqlCmd.Parameters["@param1"].Value = param1;
                        sqlCmd.Parameters["@param2"].Value = param2;
                        sqlCmd.Parameters["@param3"].Value = param3;
                        sqlCmd.Parameters["@param4"].Value = param4;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Four NVarChar values. A null in any of them leaves that parameter unsupplied, and the
        /// insert reports false.
        /// </summary>
        public static bool Insert(string conn, string query, string param1, string param2, string param3, string param4)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param3", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param4", SqlDbType.NVarChar);
                        sqlCmd.Parameters["@param1"].Value = param1;
                        sqlCmd.Parameters["@param2"].Value = param2;
                        sqlCmd.Parameters["@param3"].Value = param3;
                        sqlCmd.Parameters["@param4"].Value = param4;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// The DateTime rules are the same as in the matching Update overload: values before 1753
        /// make the insert fail, and it returns false.
        /// </summary>
        public static bool Insert(string conn, string query, string param1, DateTime param2, DateTime param3, string param4, int param5)
        {
            // The parameter types match Update(conn, query, string, DateTime, DateTime, string,
            // int). The DateTime values are sent as SqlDbType.DateTime, with its 3-millisecond
            // rounding.
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param2", SqlDbType.DateTime);
                        sqlCmd.Parameters.Add("@param3", SqlDbType.DateTime);
                        sqlCmd.Parameters.Add("@param4", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param5", SqlDbType.Int);
                        sqlCmd.Parameters["@param1"].Value = param1;
                        sqlCmd.Parameters["@param2"].Value = param2;
                        sqlCmd.Parameters["@param3"].Value = param3;
                        sqlCmd.Parameters["@param4"].Value = param4;
                        // param5 is sent as Int. Since it is a C# int, any value fits and no
                        // overflow can occur at binding.
                        sqlCmd.Parameters["@param5"].Value = param5;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Insert(string conn, string query, string param1, string param2, string param3, string param4, string param5, string param6, string param7)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param3", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param4", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param5", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param6", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param7", SqlDbType.NVarChar);
                        sqlCmd.Parameters["@param1"].Value = param1;
                        sqlCmd.Parameters["@param2"].Value = param2;
                        sqlCmd.Parameters["@param3"].Value = param3;
                        sqlCmd.Parameters["@param4"].Value = param4;
                        sqlCmd.Parameters["@param5"].Value = param5;
                        sqlCmd.Parameters["@param6"].Value = param6;
                        sqlCmd.Parameters["@param7"].Value = param7;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Insert(string conn, string query, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param3", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param4", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param5", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param6", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param7", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param8", SqlDbType.NVarChar);
                        sqlCmd.Parameters["@param1"].Value = param1;
                        sqlCmd.Parameters["@param2"].Value = param2;
                        sqlCmd.Parameters["@param3"].Value = param3;
                        sqlCmd.Parameters["@param4"].Value = param4;
                        sqlCmd.Parameters["@param5"].Value = param5;
                        sqlCmd.Parameters["@param6"].Value = param6;
                        sqlCmd.Parameters["@param7"].Value = param7;
                        sqlCmd.Parameters["@param8"].Value = param8;
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// The insert counterpart of the 36-value Update. It uses the same types by position, with
        /// decimals at 15 and 31, and the same positional name mapping. It differs only in
        /// declaring all parameters before assigning their values.
        /// </summary>
        public static bool Insert(string conn, string query, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10, string param11,
            string param12, string param13, string param14, decimal param15, string param16, string param17, string param18, string param19, string param20, string param21, string param22,
            string param23, string param24, string param25, string param26, string param27, string param28, string param29, string param30, decimal param31, string param32, string param33,
            string param34, string param35, string param36)
        {
            try
            {
                using (var con = new SqlConnection(conn))
                {
                    con.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, con))
                    {
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param3", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param4", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param5", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param6", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param7", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param8", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param9", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param10", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param11", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param12", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param13", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param14", SqlDbType.NVarChar);
                        // The Decimal parameters are declared here without precision or scale.
                        // Their shape comes from the values assigned further down.
                        sqlCmd.Parameters.Add("@param15", SqlDbType.Decimal);
                        sqlCmd.Parameters.Add("@param16", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param17", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param18", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param19", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param20", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param21", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param22", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param23", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param24", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param25", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param26", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param27", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param28", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param29", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param30", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param31", SqlDbType.Decimal);
                        sqlCmd.Parameters.Add("@param32", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param33", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param34", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param35", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param36", SqlDbType.NVarChar);
                        sqlCmd.Parameters["@param1"].Value = param1;
                        sqlCmd.Parameters["@param2"].Value = param2;
                        sqlCmd.Parameters["@param3"].Value = param3;
                        sqlCmd.Parameters["@param4"].Value = param4;
                        sqlCmd.Parameters["@param5"].Value = param5;
                        sqlCmd.Parameters["@param6"].Value = param6;
                        sqlCmd.Parameters["@param7"].Value = param7;
                        sqlCmd.Parameters["@param8"].Value = param8;
                        sqlCmd.Parameters["@param9"].Value = param9;
                        sqlCmd.Parameters["@param10"].Value = param10;
                        sqlCmd.Parameters["@param11"].Value = param11;
                        sqlCmd.Parameters["@param12"].Value = param12;
                        sqlCmd.Parameters["@param13"].Value = param13;
                        sqlCmd.Parameters["@param14"].Value = param14;
                        sqlCmd.Parameters["@param15"].Value = param15;
                        sqlCmd.Parameters["@param16"].Value = param16;
                        sqlCmd.Parameters["@param17"].Value = param17;
                        sqlCmd.Parameters["@param18"].Value = param18;
                        sqlCmd.Parameters["@param19"].Value = param19;
                        sqlCmd.Parameters["@param20"].Value = param20;
                        sqlCmd.Parameters["@param21"].Value = param21;
                        sqlCmd.Parameters["@param22"].Value = param22;
                        sqlCmd.Parameters["@param23"].Value = param23;
                        sqlCmd.Parameters["@param24"].Value = param24;
                        sqlCmd.Parameters["@param25"].Value = param25;
                        sqlCmd.Parameters["@param26"].Value = param26;
                        sqlCmd.Parameters["@param27"].Value = param27;
                        sqlCmd.Parameters["@param28"].Value = param28;
                        sqlCmd.Parameters["@param29"].Value = param29;
                        sqlCmd.Parameters["@param30"].Value = param30;
                        sqlCmd.Parameters["@param31"].Value = param31;
                        sqlCmd.Parameters["@param32"].Value = param32;
                        sqlCmd.Parameters["@param33"].Value = param33;
                        sqlCmd.Parameters["@param34"].Value = param34;
                        sqlCmd.Parameters["@param35"].Value = param35;
                        sqlCmd.Parameters["@param36"].Value = param36;
                        // A single ExecuteNonQuery sends all 36 values. If the query text contains
                        // several statements, they run in that one batch.
                        sqlCmd.ExecuteNonQuery();
                    }
                    con.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Delete(string conn, string query, int id)
        {
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(conn))
                {
                    sqlCon.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, sqlCon))
                    {
                        sqlCmd.CommandText = query;
                        // The query must refer to the key as @id. A differently named placeholder
                        // leaves @id unused and the command fails.
                        sqlCmd.Parameters.Add("@id", SqlDbType.Int);
                        sqlCmd.Parameters["@id"].Value = id;
                        sqlCmd.ExecuteNonQuery();
                        // Returning from inside both using blocks still disposes the command and
                        // the connection.
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// The del argument only makes this overload different from Delete(conn, query, id). It is not
        /// read. Returns true once ExecuteNonQuery completes, even when no row matched.
        /// </summary>
        public static bool Delete(string conn, string query, int id,string del="")
        {
            // C# prefers a candidate that needs no optional arguments, so Delete(conn, query, 5)
            // binds to the overload above. This body runs only when a caller passes the fourth
            // argument explicitly.
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(conn))
                {
                    sqlCon.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, sqlCon))
                    {
                        sqlCmd.CommandText = query;
                        sqlCmd.Parameters.Add("@id", SqlDbType.Int);
                        sqlCmd.Parameters["@id"].Value = id;
                        sqlCmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Delete(string conn, string query, string id)
        {
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(conn))
                {
                    sqlCon.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, sqlCon))
                    {
                        sqlCmd.CommandText = query;
                        sqlCmd.Parameters.Add("@id", SqlDbType.NVarChar);
                        // A null id leaves @id without a value, the command throws, and the method
                        // returns false instead of deleting nothing.
                        sqlCmd.Parameters["@id"].Value = id;
                        sqlCmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Delete(string conn, string query, string param1, string param2)
        {
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(conn))
                {
                    sqlCon.Open();
                    using (SqlCommand sqlCmd = new SqlCommand(query, sqlCon))
                    {
                        sqlCmd.CommandText = query;
                        sqlCmd.Parameters.Add("@param1", SqlDbType.NVarChar);
                        sqlCmd.Parameters.Add("@param2", SqlDbType.NVarChar);
                        sqlCmd.Parameters["@param1"].Value = param1;
                        sqlCmd.Parameters["@param2"].Value = param2;
                        // The affected-row count is discarded, so callers that need to know
                        // whether something was removed must check separately.
                        sqlCmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
