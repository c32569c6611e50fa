#pragma warning disable 1591

namespace PrinoMex {

    /// <summary>
    /// Typed DataSet of the tools database, cut down to what the contracts module uses: the tables and views offered
    /// for contract generation (ViewsAndTables) and the stored contract templates (Files).
    /// </summary>
    public partial class PrinoMexDB : global::System.Data.DataSet {

        private ViewsAndTablesDataTable tableViewsAndTables;
        private FilesDataTable tableFiles;

        public PrinoMexDB() {
            this.DataSetName = "PrinoMexDB";
            this.tableViewsAndTables = new ViewsAndTablesDataTable();
            base.Tables.Add(this.tableViewsAndTables);
            this.tableFiles = new FilesDataTable();
            base.Tables.Add(this.tableFiles);
        }

        public ViewsAndTablesDataTable ViewsAndTables => this.tableViewsAndTables;
        public FilesDataTable Files => this.tableFiles;

        public partial class ViewsAndTablesDataTable : global::System.Data.TypedTableBase<ViewsAndTablesRow> {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnNaziv;
            private global::System.Data.DataColumn columnNazivZaPregled;
            private global::System.Data.DataColumn columnMasterTablica;
            private global::System.Data.DataColumn columnNazivIDPolja;
            private global::System.Data.DataColumn columnPoljeIDZaChildTablicu;
            private global::System.Data.DataColumn columnChildTablicaNaziv;
            private global::System.Data.DataColumn columnDodatakNazivuDatoteke;

            public ViewsAndTablesDataTable() {
                this.TableName = "ViewsAndTables";
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int)) { AutoIncrement = true, AutoIncrementSeed = -1, AutoIncrementStep = -1, AllowDBNull = false };
                this.columnNaziv = new global::System.Data.DataColumn("Naziv", typeof(string)) { AllowDBNull = false };
                this.columnNazivZaPregled = new global::System.Data.DataColumn("NazivZaPregled", typeof(string));
                this.columnMasterTablica = new global::System.Data.DataColumn("MasterTablica", typeof(bool)) { AllowDBNull = false };
                this.columnNazivIDPolja = new global::System.Data.DataColumn("NazivIDPolja", typeof(string));
                this.columnPoljeIDZaChildTablicu = new global::System.Data.DataColumn("PoljeIDZaChildTablicu", typeof(string));
                this.columnChildTablicaNaziv = new global::System.Data.DataColumn("ChildTablicaNaziv", typeof(string));
                this.columnDodatakNazivuDatoteke = new global::System.Data.DataColumn("DodatakNazivuDatoteke", typeof(string));
                this.Columns.AddRange(new global::System.Data.DataColumn[] { this.columnID, this.columnNaziv, this.columnNazivZaPregled, this.columnMasterTablica, this.columnNazivIDPolja, this.columnPoljeIDZaChildTablicu, this.columnChildTablicaNaziv, this.columnDodatakNazivuDatoteke });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;
            public global::System.Data.DataColumn NazivColumn => this.columnNaziv;
            public global::System.Data.DataColumn NazivZaPregledColumn => this.columnNazivZaPregled;
            public global::System.Data.DataColumn MasterTablicaColumn => this.columnMasterTablica;
            public global::System.Data.DataColumn NazivIDPoljaColumn => this.columnNazivIDPolja;
            public global::System.Data.DataColumn PoljeIDZaChildTablicuColumn => this.columnPoljeIDZaChildTablicu;
            public global::System.Data.DataColumn ChildTablicaNazivColumn => this.columnChildTablicaNaziv;
            public global::System.Data.DataColumn DodatakNazivuDatotekeColumn => this.columnDodatakNazivuDatoteke;
            public ViewsAndTablesRow this[int index] => (ViewsAndTablesRow)this.Rows[index];

            protected override global::System.Data.DataTable CreateInstance() => new ViewsAndTablesDataTable();
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) => new ViewsAndTablesRow(builder);
            protected override global::System.Type GetRowType() => typeof(ViewsAndTablesRow);
        }

        public partial class FilesDataTable : global::System.Data.TypedTableBase<FilesRow> {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnFileName;
            private global::System.Data.DataColumn columnCustomName;
            private global::System.Data.DataColumn columnBase64;

            public FilesDataTable() {
                this.TableName = "Files";
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int)) { AutoIncrement = true, AutoIncrementSeed = -1, AutoIncrementStep = -1, AllowDBNull = false };
                this.columnFileName = new global::System.Data.DataColumn("FileName", typeof(string));
                this.columnCustomName = new global::System.Data.DataColumn("CustomName", typeof(string));
                this.columnBase64 = new global::System.Data.DataColumn("Base64", typeof(string));
                this.Columns.AddRange(new global::System.Data.DataColumn[] { this.columnID, this.columnFileName, this.columnCustomName, this.columnBase64 });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;
            public global::System.Data.DataColumn FileNameColumn => this.columnFileName;
            public global::System.Data.DataColumn CustomNameColumn => this.columnCustomName;
            public global::System.Data.DataColumn Base64Column => this.columnBase64;
            public FilesRow this[int index] => (FilesRow)this.Rows[index];

            public FilesRow AddFilesRow(string FileName, string CustomName, string Base64) {
                FilesRow row = (FilesRow)this.NewRow();
                row.ItemArray = new object[] { null, FileName, CustomName, Base64 };
                this.Rows.Add(row);
                return row;
            }

            protected override global::System.Data.DataTable CreateInstance() => new FilesDataTable();
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) => new FilesRow(builder);
            protected override global::System.Type GetRowType() => typeof(FilesRow);
        }

        public partial class ViewsAndTablesRow : global::System.Data.DataRow {
            private readonly ViewsAndTablesDataTable tableViewsAndTables;
            internal ViewsAndTablesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableViewsAndTables = (ViewsAndTablesDataTable)this.Table;
            }
            public int ID => (int)this[this.tableViewsAndTables.IDColumn];
            public string Naziv => (string)this[this.tableViewsAndTables.NazivColumn];
            public string NazivZaPregled => (string)this.Typed(this.tableViewsAndTables.NazivZaPregledColumn);
            public bool MasterTablica => (bool)this[this.tableViewsAndTables.MasterTablicaColumn];
            public string NazivIDPolja => (string)this.Typed(this.tableViewsAndTables.NazivIDPoljaColumn);
            public string PoljeIDZaChildTablicu => (string)this.Typed(this.tableViewsAndTables.PoljeIDZaChildTablicuColumn);
            public string ChildTablicaNaziv => (string)this.Typed(this.tableViewsAndTables.ChildTablicaNazivColumn);
            public string DodatakNazivuDatoteke => (string)this.Typed(this.tableViewsAndTables.DodatakNazivuDatotekeColumn);
            public bool IsNazivIDPoljaNull() => this.IsNull(this.tableViewsAndTables.NazivIDPoljaColumn);
            public bool IsPoljeIDZaChildTablicuNull() => this.IsNull(this.tableViewsAndTables.PoljeIDZaChildTablicuColumn);
            public bool IsChildTablicaNazivNull() => this.IsNull(this.tableViewsAndTables.ChildTablicaNazivColumn);
            public bool IsDodatakNazivuDatotekeNull() => this.IsNull(this.tableViewsAndTables.DodatakNazivuDatotekeColumn);

            private object Typed(global::System.Data.DataColumn column) {
                if (this.IsNull(column))
                    throw new global::System.Data.StrongTypingException("The value for column '" + column.ColumnName + "' in table 'ViewsAndTables' is DBNull.", null);
                return this[column];
            }
        }

        public partial class FilesRow : global::System.Data.DataRow {
            private readonly FilesDataTable tableFiles;
            internal FilesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableFiles = (FilesDataTable)this.Table;
            }
            public string FileName => (string)this.Typed(this.tableFiles.FileNameColumn);
            public string CustomName => (string)this.Typed(this.tableFiles.CustomNameColumn);
            public string Base64 => (string)this.Typed(this.tableFiles.Base64Column);
            public bool IsFileNameNull() => this.IsNull(this.tableFiles.FileNameColumn);
            public bool IsCustomNameNull() => this.IsNull(this.tableFiles.CustomNameColumn);

            private object Typed(global::System.Data.DataColumn column) {
                if (this.IsNull(column))
                    throw new global::System.Data.StrongTypingException("The value for column '" + column.ColumnName + "' in table 'Files' is DBNull.", null);
                return this[column];
            }
        }
    }
}
