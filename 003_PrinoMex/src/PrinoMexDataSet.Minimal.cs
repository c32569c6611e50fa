/*
 * Declares table classes that each carry only a fixed table name and no column schema. Every class
 * has the same three members. A public constructor names the table and adds no columns. An
 * internal constructor takes just the name from another DataTable. InitVars has an empty body. The
 * classes share no state, so a table built either way starts with whatever empty column and row
 * collections the base DataTable gives it.
 */
namespace PrinoMex {

    public partial class PrinoMexDataSet {
        public partial class AVEAPLDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Sets only TableName, the key a DataSet uses to hold and find this table; a second
            /// table with the same name and namespace cannot be added to the same DataSet's Tables
            /// collection.
            /// </summary>
            public AVEAPLDataTable() {
                this.TableName = "AVEAPL";
            }

            /// <summary>
            /// Copies just the TableName of the given table. Its Namespace, Prefix,
            /// MinimumCapacity, columns and rows are not carried over, so the new instance is an
            /// empty table under the same name. Passing null fails on the property read.
            /// </summary>
            internal AVEAPLDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            /// <summary>
            /// Has an empty body, so calling it changes nothing; this class keeps no cached column
            /// fields for it to rebind.
            /// </summary>
            internal void InitVars() {
            }
        }

        public partial class AVEPOD1DataTable : global::System.Data.DataTable {
            public AVEPOD1DataTable() {
                this.TableName = "AVEPOD1";
            }

            internal AVEPOD1DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class GODINEDataTable : global::System.Data.DataTable {
            public GODINEDataTable() {
                this.TableName = "GODINE";
            }

            internal GODINEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class AVESKLDataTable : global::System.Data.DataTable {
            public AVESKLDataTable() {
                this.TableName = "AVESKL";
            }

            internal AVESKLDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class AvezagTerminalDataTable : global::System.Data.DataTable {
            /// <summary>
            /// The literal set here is the exact name the table answers to in a DataSet; changing
            /// it changes which name lookups find this table under.
            /// </summary>
            public AvezagTerminalDataTable() {
                this.TableName = "AvezagTerminal";
            }

            internal AvezagTerminalDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class Avezag_StavkeTerminalDataTable : global::System.Data.DataTable {
            public Avezag_StavkeTerminalDataTable() {
                this.TableName = "Avezag_StavkeTerminal";
            }

            /// <summary>
            /// Like the other name-only copy constructors, this takes the source table's name and
            /// nothing else, so the source's columns and data stay with the source.
            /// </summary>
            internal Avezag_StavkeTerminalDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class TerminalOtvKalkStavkeDataTable : global::System.Data.DataTable {
            public TerminalOtvKalkStavkeDataTable() {
                this.TableName = "TerminalOtvKalkStavke";
            }

            internal TerminalOtvKalkStavkeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class TerminalRadniNalogDataTable : global::System.Data.DataTable {
            public TerminalRadniNalogDataTable() {
                this.TableName = "TerminalRadniNalog";
            }

            internal TerminalRadniNalogDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class PR_RADNLGSTAVDataTable : global::System.Data.DataTable {
            /// <summary>
            /// The name keeps its underscore and upper case exactly as written, and that spelling
            /// is what ends up in TableName.
            /// </summary>
            public PR_RADNLGSTAVDataTable() {
                this.TableName = "PR_RADNLGSTAV";
            }

            internal PR_RADNLGSTAVDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class DokumentStavkeDataTable : global::System.Data.DataTable {
            public DokumentStavkeDataTable() {
                this.TableName = "DokumentStavke";
            }

            internal DokumentStavkeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class DokumentZaglavlje2DataTable : global::System.Data.DataTable {
            public DokumentZaglavlje2DataTable() {
                this.TableName = "DokumentZaglavlje2";
            }

            /// <summary>
            /// Only the name comes across from the source table, so a copy made here holds none of
            /// the source's rows or columns.
            /// </summary>
            internal DokumentZaglavlje2DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class DokumentZaglavljeDataTable : global::System.Data.DataTable {
            public DokumentZaglavljeDataTable() {
                this.TableName = "DokumentZaglavlje";
            }

            internal DokumentZaglavljeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class PR_RADSTAVKADataTable : global::System.Data.DataTable {
            public PR_RADSTAVKADataTable() {
                this.TableName = "PR_RADSTAVKA";
            }

            internal PR_RADSTAVKADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class PR_NORMSTVDataTable : global::System.Data.DataTable {
            public PR_NORMSTVDataTable() {
                this.TableName = "PR_NORMSTV";
            }

            internal PR_NORMSTVDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class LicenceDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Same pattern: the public constructor fixes the name to "Licence" and leaves the
            /// column collection as the base DataTable creates it.
            /// </summary>
            public LicenceDataTable() {
                this.TableName = "Licence";
            }

            internal LicenceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class KibisFaktureDataTable : global::System.Data.DataTable {
            public KibisFaktureDataTable() {
                this.TableName = "KibisFakture";
            }

            internal KibisFaktureDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class StavkeDataTable : global::System.Data.DataTable {
            public StavkeDataTable() {
                this.TableName = "Stavke";
            }

            internal StavkeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class SoftwareDataTable : global::System.Data.DataTable {
            public SoftwareDataTable() {
                this.TableName = "Software";
            }

            internal SoftwareDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            internal void InitVars() {
            }
        }

        public partial class BitsDataTable : global::System.Data.DataTable {
            /// <summary>
            /// The last of the name-only tables; its public constructor sets "Bits" as TableName
            /// and does nothing else.
            /// </summary>
            public BitsDataTable() {
                this.TableName = "Bits";
            }

            internal BitsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }

            /// <summary>
            /// Empty like every other InitVars in this group, so calling it after the internal
            /// constructor leaves the table unchanged.
            /// </summary>
            internal void InitVars() {
            }
        }
    }
}
