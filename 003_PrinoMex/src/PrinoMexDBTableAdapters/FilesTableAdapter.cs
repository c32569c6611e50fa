/*
 * Moves rows of the Files table between SQL Server and a PrinoMexDB.FilesDataTable. The
 * SqlDataAdapter and SqlConnection are both created on first use. Fill and Update go through the
 * Adapter property. Assigning Connection after the adapter exists repoints the select, insert and
 * delete commands it already holds.
 */
#pragma warning disable 1591

namespace PrinoMex.PrinoMexDBTableAdapters {

    public partial class FilesTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;

        public bool ClearBeforeFill { get; set; } = true;

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if (this._adapter == null) {
                    // ID is read here but not sent on insert; only FileName, CustomName and Base64
                    // are written. Each parameter is bound by source column name, so its value
                    // comes from the row being saved.
                    this._adapter = new global::System.Data.SqlClient.SqlDataAdapter("SELECT ID, FileName, CustomName, Base64 FROM Files", this.Connection);
                    var insert = new global::System.Data.SqlClient.SqlCommand("INSERT INTO Files (FileName, CustomName, Base64) VALUES (@FileName, @CustomName, @Base64)", this.Connection);
                    insert.Parameters.Add("@FileName", global::System.Data.SqlDbType.NVarChar, 0, "FileName");
                    insert.Parameters.Add("@CustomName", global::System.Data.SqlDbType.NVarChar, 0, "CustomName");
                    insert.Parameters.Add("@Base64", global::System.Data.SqlDbType.NVarChar, 0, "Base64");
                    this._adapter.InsertCommand = insert;
                    var delete = new global::System.Data.SqlClient.SqlCommand("DELETE FROM Files WHERE ID = @Original_ID", this.Connection);
                    // The Original row version is used, so a row whose ID was edited in memory
                    // still deletes the database row it was loaded from.
                    delete.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, false, 0, 0, "ID", global::System.Data.DataRowVersion.Original, null));
                    this._adapter.DeleteCommand = delete;
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if (this._connection == null)
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                return this._connection;
            }
            set {
                this._connection = value;
                if (this._adapter != null)
                    foreach (var cmd in new[] { this._adapter.SelectCommand, this._adapter.InsertCommand, this._adapter.DeleteCommand })
                        cmd.Connection = value;
            }
        }

        public virtual int Fill(PrinoMexDB.FilesDataTable dataTable) {
            this.Adapter.SelectCommand.Connection = this.Connection;
            // ClearBeforeFill starts as true, so by default each Fill replaces the table's rows
            // instead of adding to them.
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int Update(PrinoMexDB.FilesDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }
}
