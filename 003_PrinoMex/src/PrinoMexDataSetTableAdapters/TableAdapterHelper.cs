namespace PrinoMex.PrinoMexDataSetTableAdapters {


    /// <summary>
    /// Builds and runs the commands of the table adapters in this namespace.
    /// </summary>
    internal static class TableAdapterHelper {

        /// <summary>
        /// Creates a text command with one parameter per name in <paramref name="parameters"/>
        /// (separated by spaces). @X takes column X of the current row version; @Original_X takes the
        /// original version, and a name written ?Original_X is preceded by an @IsNull_X flag that is 1
        /// when the original value is null.
        /// </summary>
        internal static global::System.Data.SqlClient.SqlCommand Command(global::System.Data.SqlClient.SqlConnection connection, string text, string parameters) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand(text, connection);
            if ((parameters == null)) {
                return command;
            }
            foreach (string name in parameters.Split(new char[] { ' ' }, global::System.StringSplitOptions.RemoveEmptyEntries)) {
                string column = name.TrimStart('?');
                global::System.Data.DataRowVersion version = global::System.Data.DataRowVersion.Current;
                if (column.StartsWith("Original_")) {
                    column = column.Substring(9);
                    version = global::System.Data.DataRowVersion.Original;
                }
                if (name.StartsWith("?")) {
                    global::System.Data.SqlClient.SqlParameter isNull = new global::System.Data.SqlClient.SqlParameter("@IsNull_" + column, global::System.Data.SqlDbType.Int, 0, column);
                    isNull.SourceVersion = version;
                    isNull.SourceColumnNullMapping = true;
                    command.Parameters.Add(isNull);
                }
                global::System.Data.SqlClient.SqlParameter parameter = new global::System.Data.SqlClient.SqlParameter();
                parameter.ParameterName = "@" + name.TrimStart('?');
                parameter.SourceColumn = column;
                parameter.SourceVersion = version;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Puts the values into the command's parameters in order (filling the @IsNull_ flags on the
        /// way) and executes it.
        /// </summary>
        internal static int Execute(global::System.Data.SqlClient.SqlCommand command, params object[] values) {
            int i = 0;
            foreach (object value in values) {
                if (command.Parameters[i].SourceColumnNullMapping) {
                    command.Parameters[i++].Value = ((value == null) ? 1 : 0);
                }
                command.Parameters[i++].Value = (value ?? global::System.DBNull.Value);
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
    }
}
