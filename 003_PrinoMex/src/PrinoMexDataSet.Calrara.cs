/*
 * Defines five typed in-memory tables, OVS_EAN, OVS_ARTIKLI, OVS_PL, OVS_MER and OVS_GRUPE, each
 * paired with a row class that gives named, typed access to its cells. A table's public
 * constructor names it and builds its columns in InitClass. DataTable then calls NewRowFromBuilder
 * for every row it creates, so each row is the typed class and caches its owning table for column
 * lookups. The internal constructor copies only table metadata and leaves the column fields unset
 * until InitVars binds them by name. Nearly all columns hold strings, and the bool flag columns
 * default to false.
 */
namespace PrinoMex {

    public partial class PrinoMexDataSet {
        public partial class OVS_EANDataTable : global::System.Data.TypedTableBase<OVS_EANRow> {
            /// <summary>
            /// The column fields are set in one of two ways: by InitClass when the public
            /// constructor builds the schema, or by InitVars, which looks each one up by name. The
            /// Column properties below return them, and every OVS_EANRow accessor indexes its cell
            /// through them.
            /// </summary>
            private global::System.Data.DataColumn columnPROCEDURE;
            private global::System.Data.DataColumn columnACTION;
            private global::System.Data.DataColumn columnITEM_NUMBER;
            private global::System.Data.DataColumn columnSKU_NUMBER;
            private global::System.Data.DataColumn columnEAN_NUMBER;
            private global::System.Data.DataColumn columnSIZE;
            private global::System.Data.DataColumn columnSIZE_DESCR;
            private global::System.Data.DataColumn columnDuplikat;

            /// <summary>
            /// Builds a fresh OVS_EAN table with eight columns: seven strings and the bool
            /// Duplikat. BeginInit and EndInit bracket InitClass, using the ISupportInitialize
            /// pattern DataTable supports, so the column setup is applied as one initialization.
            /// </summary>
            public OVS_EANDataTable() {
                this.TableName = "OVS_EAN";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the name, namespace, prefix and MinimumCapacity from another table but adds
            /// no columns, so every column field stays null here. InitVars must run once columns
            /// with matching names exist, before any typed property or Column accessor is used.
            /// </summary>
            internal OVS_EANDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Each accessor just returns its field and does no lookup of its own. It yields null
            /// when the table came through the internal constructor and InitVars has not bound that
            /// column.
            /// </summary>
            public global::System.Data.DataColumn PROCEDUREColumn { get { return this.columnPROCEDURE; } }
            public global::System.Data.DataColumn ACTIONColumn { get { return this.columnACTION; } }
            public global::System.Data.DataColumn ITEM_NUMBERColumn { get { return this.columnITEM_NUMBER; } }
            public global::System.Data.DataColumn SKU_NUMBERColumn { get { return this.columnSKU_NUMBER; } }
            public global::System.Data.DataColumn EAN_NUMBERColumn { get { return this.columnEAN_NUMBER; } }
            public global::System.Data.DataColumn SIZEColumn { get { return this.columnSIZE; } }
            public global::System.Data.DataColumn SIZE_DESCRColumn { get { return this.columnSIZE_DESCR; } }
            public global::System.Data.DataColumn DuplikatColumn { get { return this.columnDuplikat; } }

            /// <summary>
            /// Rows.Count includes rows marked Deleted until changes are accepted. With 3 loaded
            /// rows and one Delete call, Count stays 3 until AcceptChanges, then drops to 2. A row
            /// that was added and then deleted before any accept leaves Rows at once, so it is
            /// never counted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Casts the row at that position in Rows. Valid indexes run from 0 to Count - 1, so
            /// with Count 3, this[3] throws IndexOutOfRangeException. The cast cannot fail, because
            /// every row in this table is built by NewRowFromBuilder.
            /// </summary>
            public OVS_EANRow this[int index] { get { return ((OVS_EANRow)(this.Rows[index])); } }

            /// <summary>
            /// The row must be a detached row of this table, normally one from NewOVS_EANRow.
            /// Adding a row that already belongs to a table throws ArgumentException. Once added,
            /// the row's RowState is Added.
            /// </summary>
            public void AddOVS_EANRow(OVS_EANRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rebinds each field by column name with a plain lookup. A name missing from Columns
            /// leaves that field null instead of throwing. The names must match those InitClass
            /// uses. Calling this after the public constructor just rebinds the same column
            /// objects.
            /// </summary>
            internal void InitVars() {
                this.columnPROCEDURE = base.Columns["PROCEDURE"];
                this.columnACTION = base.Columns["ACTION"];
                this.columnITEM_NUMBER = base.Columns["ITEM_NUMBER"];
                this.columnSKU_NUMBER = base.Columns["SKU_NUMBER"];
                this.columnEAN_NUMBER = base.Columns["EAN_NUMBER"];
                this.columnSIZE = base.Columns["SIZE"];
                this.columnSIZE_DESCR = base.Columns["SIZE_DESCR"];
                this.columnDuplikat = base.Columns["Duplikat"];
            }

            private void InitClass() {
                // Columns are added in this order, which fixes their ordinals: PROCEDURE is 0 and
                // Duplikat is 7. Each new column is stored in its field within the same
                // expression, so the public constructor needs no InitVars call afterwards.
                base.Columns.Add(this.columnPROCEDURE = new global::System.Data.DataColumn("PROCEDURE", typeof(string)));
                base.Columns.Add(this.columnACTION = new global::System.Data.DataColumn("ACTION", typeof(string)));
                base.Columns.Add(this.columnITEM_NUMBER = new global::System.Data.DataColumn("ITEM_NUMBER", typeof(string)));
                base.Columns.Add(this.columnSKU_NUMBER = new global::System.Data.DataColumn("SKU_NUMBER", typeof(string)));
                // EAN_NUMBER is held as text, which keeps the leading zeros a numeric column would
                // drop.
                base.Columns.Add(this.columnEAN_NUMBER = new global::System.Data.DataColumn("EAN_NUMBER", typeof(string)));
                base.Columns.Add(this.columnSIZE = new global::System.Data.DataColumn("SIZE", typeof(string)));
                base.Columns.Add(this.columnSIZE_DESCR = new global::System.Data.DataColumn("SIZE_DESCR", typeof(string)));
                base.Columns.Add(this.columnDuplikat = new global::System.Data.DataColumn("Duplikat", typeof(bool)));
                // Without this default, a new row would hold DBNull in Duplikat. With it, rows
                // from NewOVS_EANRow hold false before anything is assigned.
                this.columnDuplikat.DefaultValue = ((object)(false));
            }

            /// <summary>
            /// NewRow routes through NewRowFromBuilder below, so the cast always succeeds. The row
            /// comes back detached and carrying the column defaults, and it is not in Rows until
            /// AddOVS_EANRow is called.
            /// </summary>
            public OVS_EANRow NewOVS_EANRow() {
                return ((OVS_EANRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this for every row it creates, including rows made while filling,
            /// loading or importing, so every row in this table is an OVS_EANRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OVS_EANRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row class this table uses, so the row arrays it builds for the
            /// table, such as the results of Select, are typed to OVS_EANRow.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(OVS_EANRow);
            }
        }

        public partial class OVS_EANRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached once in the constructor, so the accessors do not cast Table on every call. It
            /// stays tied to the table the builder came from.
            /// </summary>
            private OVS_EANDataTable tableOVS_EAN;

            /// <summary>
            /// The builder has already attached the row to its table, so this.Table is set when the
            /// cast runs. The cast matches because OVS_EANDataTable.NewRowFromBuilder is where this
            /// row is created.
            /// </summary>
            internal OVS_EANRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableOVS_EAN = ((OVS_EANDataTable)(this.Table));
            }

            /// <summary>
            /// Every getter in these row classes reads through Value&lt;T&gt;, so how a DBNull cell
            /// comes back is decided there, not here. Setters write straight to the row indexer,
            /// which raises the table's ColumnChanging and ColumnChanged events and turns an
            /// Unchanged row into Modified. Writing to a row in Deleted state throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            public string PROCEDURE {
                get { return Value<string>(this, this.tableOVS_EAN.PROCEDUREColumn); }
                set { this[this.tableOVS_EAN.PROCEDUREColumn] = value; }
            }

            public string ACTION {
                get { return Value<string>(this, this.tableOVS_EAN.ACTIONColumn); }
                set { this[this.tableOVS_EAN.ACTIONColumn] = value; }
            }

            public string ITEM_NUMBER {
                get { return Value<string>(this, this.tableOVS_EAN.ITEM_NUMBERColumn); }
                set { this[this.tableOVS_EAN.ITEM_NUMBERColumn] = value; }
            }

            /// <summary>
            /// SKU_NUMBER, like every string cell here, compares as text, so a DataView sort on it
            /// puts "10" before "9".
            /// </summary>
            public string SKU_NUMBER {
                get { return Value<string>(this, this.tableOVS_EAN.SKU_NUMBERColumn); }
                set { this[this.tableOVS_EAN.SKU_NUMBERColumn] = value; }
            }

            public string EAN_NUMBER {
                get { return Value<string>(this, this.tableOVS_EAN.EAN_NUMBERColumn); }
                set { this[this.tableOVS_EAN.EAN_NUMBERColumn] = value; }
            }

            public string SIZE {
                get { return Value<string>(this, this.tableOVS_EAN.SIZEColumn); }
                set { this[this.tableOVS_EAN.SIZEColumn] = value; }
            }

            public string SIZE_DESCR {
                get { return Value<string>(this, this.tableOVS_EAN.SIZE_DESCRColumn); }
                set { this[this.tableOVS_EAN.SIZE_DESCRColumn] = value; }
            }

            /// <summary>
            /// The cell behind this property defaults to false, so a row from NewOVS_EANRow holds
            /// false here, not DBNull, until it is assigned.
            /// </summary>
            public bool Duplikat {
                get { return Value<bool>(this, this.tableOVS_EAN.DuplikatColumn); }
                set { this[this.tableOVS_EAN.DuplikatColumn] = value; }
            }
        }

        public partial class OVS_ARTIKLIDataTable : global::System.Data.TypedTableBase<OVS_ARTIKLIRow> {
            /// <summary>
            /// Fifty column fields: forty-seven strings followed by the bools Duplikat,
            /// PromijenjenaGrupa and Oznacen. Each is set by InitClass or InitVars and read by the
            /// matching Column property and by every OVS_ARTIKLIRow accessor.
            /// </summary>
            private global::System.Data.DataColumn columnPROCEDURE;
            private global::System.Data.DataColumn columnACTION;
            private global::System.Data.DataColumn columnITEM_NUMBER;
            private global::System.Data.DataColumn columnITEM_DESCRIPTION;
            private global::System.Data.DataColumn columnGOODS_TYPE;
            private global::System.Data.DataColumn columnCOLOUR;
            private global::System.Data.DataColumn columnCOMPOSITION;
            private global::System.Data.DataColumn columnVAT_CODE;
            private global::System.Data.DataColumn columnFUNCTION_DESCRIPTION;
            private global::System.Data.DataColumn columnSUBDEPARTMENT_CODE;
            private global::System.Data.DataColumn columnSUBDEPARTMENT_DESCRIPTION;
            private global::System.Data.DataColumn columnDEPARTMENT_CODE;
            private global::System.Data.DataColumn columnDEPARTMENT_DESCRIPTION;
            private global::System.Data.DataColumn columnSEASON_CODE;
            private global::System.Data.DataColumn columnSEASON_DESCRIPTION;
            private global::System.Data.DataColumn columnGENDER;
            private global::System.Data.DataColumn columnGENDER_DESCRIPTION;
            private global::System.Data.DataColumn columnCOUNTRY;
            private global::System.Data.DataColumn columnPRICE_START;
            private global::System.Data.DataColumn columnCURRENCY_CODE_1;
            private global::System.Data.DataColumn columnRETAIL_PRICE_1;
            private global::System.Data.DataColumn columnCURRENCY_CODE_2;
            private global::System.Data.DataColumn columnRETAIL_PRICE_2;
            private global::System.Data.DataColumn columnVAT;
            private global::System.Data.DataColumn columnCUSTDESC;
            private global::System.Data.DataColumn columnCOMPOS_CODE_OLD;
            private global::System.Data.DataColumn columnYEAR;
            private global::System.Data.DataColumn columnCATEGORY_CODE;
            private global::System.Data.DataColumn columnCATEGORY_DESCRIPTION;
            private global::System.Data.DataColumn columnCOLOURSTORY;
            private global::System.Data.DataColumn columnCOMMERCIAL_REFERENCE;
            private global::System.Data.DataColumn columnFUNCTION_CODE;
            private global::System.Data.DataColumn columnSIZE_GROUP_CODE1;
            private global::System.Data.DataColumn columnSIZE_GROUP_CODE2;
            private global::System.Data.DataColumn columnITALIAN_CC;
            private global::System.Data.DataColumn columnNET_WEIGHT;
            private global::System.Data.DataColumn columnGROSS_WEIGHT;
            private global::System.Data.DataColumn columnKNITTED_WOVEN;
            private global::System.Data.DataColumn columnKIT;
            private global::System.Data.DataColumn columnLOCAL_MONTH;
            private global::System.Data.DataColumn columnCOMPOSITION_CODE;
            private global::System.Data.DataColumn columnITEM_MASTER;
            private global::System.Data.DataColumn columnDATE_RELEASE;
            private global::System.Data.DataColumn columnPERIOD;
            private global::System.Data.DataColumn columnBRAND_CODE;
            private global::System.Data.DataColumn columnBRAND_DESCRIPTION;
            private global::System.Data.DataColumn columnUNIT_COST_PRICE;
            private global::System.Data.DataColumn columnDuplikat;
            private global::System.Data.DataColumn columnPromijenjenaGrupa;
            private global::System.Data.DataColumn columnOznacen;

            /// <summary>
            /// Creates the OVS_ARTIKLI schema from scratch. The name set here is the key a DataSet
            /// uses to find the table in its Tables collection. InitClass runs between BeginInit
            /// and EndInit.
            /// </summary>
            public OVS_ARTIKLIDataTable() {
                this.TableName = "OVS_ARTIKLI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Takes only metadata from the source table. Columns are neither copied nor created,
            /// so InitVars has to bind all fifty fields to columns added elsewhere before the typed
            /// members are usable.
            /// </summary>
            internal OVS_ARTIKLIDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// These accessors return the cached fields and do no lookup. A column renamed in
            /// InitClass must be renamed in InitVars too, or the accessor returns null after a
            /// rebind.
            /// </summary>
            public global::System.Data.DataColumn PROCEDUREColumn { get { return this.columnPROCEDURE; } }
            public global::System.Data.DataColumn ACTIONColumn { get { return this.columnACTION; } }
            public global::System.Data.DataColumn ITEM_NUMBERColumn { get { return this.columnITEM_NUMBER; } }
            public global::System.Data.DataColumn ITEM_DESCRIPTIONColumn { get { return this.columnITEM_DESCRIPTION; } }
            public global::System.Data.DataColumn GOODS_TYPEColumn { get { return this.columnGOODS_TYPE; } }
            public global::System.Data.DataColumn COLOURColumn { get { return this.columnCOLOUR; } }
            public global::System.Data.DataColumn COMPOSITIONColumn { get { return this.columnCOMPOSITION; } }
            public global::System.Data.DataColumn VAT_CODEColumn { get { return this.columnVAT_CODE; } }
            public global::System.Data.DataColumn FUNCTION_DESCRIPTIONColumn { get { return this.columnFUNCTION_DESCRIPTION; } }
            public global::System.Data.DataColumn SUBDEPARTMENT_CODEColumn { get { return this.columnSUBDEPARTMENT_CODE; } }
            public global::System.Data.DataColumn SUBDEPARTMENT_DESCRIPTIONColumn { get { return this.columnSUBDEPARTMENT_DESCRIPTION; } }
            public global::System.Data.DataColumn DEPARTMENT_CODEColumn { get { return this.columnDEPARTMENT_CODE; } }
            public global::System.Data.DataColumn DEPARTMENT_DESCRIPTIONColumn { get { return this.columnDEPARTMENT_DESCRIPTION; } }
            public global::System.Data.DataColumn SEASON_CODEColumn { get { return this.columnSEASON_CODE; } }
            public global::System.Data.DataColumn SEASON_DESCRIPTIONColumn { get { return this.columnSEASON_DESCRIPTION; } }
            public global::System.Data.DataColumn GENDERColumn { get { return this.columnGENDER; } }
            public global::System.Data.DataColumn GENDER_DESCRIPTIONColumn { get { return this.columnGENDER_DESCRIPTION; } }
            public global::System.Data.DataColumn COUNTRYColumn { get { return this.columnCOUNTRY; } }
            public global::System.Data.DataColumn PRICE_STARTColumn { get { return this.columnPRICE_START; } }
            public global::System.Data.DataColumn CURRENCY_CODE_1Column { get { return this.columnCURRENCY_CODE_1; } }
            public global::System.Data.DataColumn RETAIL_PRICE_1Column { get { return this.columnRETAIL_PRICE_1; } }
            public global::System.Data.DataColumn CURRENCY_CODE_2Column { get { return this.columnCURRENCY_CODE_2; } }
            public global::System.Data.DataColumn RETAIL_PRICE_2Column { get { return this.columnRETAIL_PRICE_2; } }
            public global::System.Data.DataColumn VATColumn { get { return this.columnVAT; } }
            public global::System.Data.DataColumn CUSTDESCColumn { get { return this.columnCUSTDESC; } }
            public global::System.Data.DataColumn COMPOS_CODE_OLDColumn { get { return this.columnCOMPOS_CODE_OLD; } }
            public global::System.Data.DataColumn YEARColumn { get { return this.columnYEAR; } }
            public global::System.Data.DataColumn CATEGORY_CODEColumn { get { return this.columnCATEGORY_CODE; } }
            public global::System.Data.DataColumn CATEGORY_DESCRIPTIONColumn { get { return this.columnCATEGORY_DESCRIPTION; } }
            public global::System.Data.DataColumn COLOURSTORYColumn { get { return this.columnCOLOURSTORY; } }
            public global::System.Data.DataColumn COMMERCIAL_REFERENCEColumn { get { return this.columnCOMMERCIAL_REFERENCE; } }
            public global::System.Data.DataColumn FUNCTION_CODEColumn { get { return this.columnFUNCTION_CODE; } }
            public global::System.Data.DataColumn SIZE_GROUP_CODE1Column { get { return this.columnSIZE_GROUP_CODE1; } }
            public global::System.Data.DataColumn SIZE_GROUP_CODE2Column { get { return this.columnSIZE_GROUP_CODE2; } }
            public global::System.Data.DataColumn ITALIAN_CCColumn { get { return this.columnITALIAN_CC; } }
            public global::System.Data.DataColumn NET_WEIGHTColumn { get { return this.columnNET_WEIGHT; } }
            public global::System.Data.DataColumn GROSS_WEIGHTColumn { get { return this.columnGROSS_WEIGHT; } }
            public global::System.Data.DataColumn KNITTED_WOVENColumn { get { return this.columnKNITTED_WOVEN; } }
            public global::System.Data.DataColumn KITColumn { get { return this.columnKIT; } }
            public global::System.Data.DataColumn LOCAL_MONTHColumn { get { return this.columnLOCAL_MONTH; } }
            public global::System.Data.DataColumn COMPOSITION_CODEColumn { get { return this.columnCOMPOSITION_CODE; } }
            public global::System.Data.DataColumn ITEM_MASTERColumn { get { return this.columnITEM_MASTER; } }
            public global::System.Data.DataColumn DATE_RELEASEColumn { get { return this.columnDATE_RELEASE; } }
            public global::System.Data.DataColumn PERIODColumn { get { return this.columnPERIOD; } }
            public global::System.Data.DataColumn BRAND_CODEColumn { get { return this.columnBRAND_CODE; } }
            public global::System.Data.DataColumn BRAND_DESCRIPTIONColumn { get { return this.columnBRAND_DESCRIPTION; } }
            public global::System.Data.DataColumn UNIT_COST_PRICEColumn { get { return this.columnUNIT_COST_PRICE; } }
            public global::System.Data.DataColumn DuplikatColumn { get { return this.columnDuplikat; } }
            public global::System.Data.DataColumn PromijenjenaGrupaColumn { get { return this.columnPromijenjenaGrupa; } }
            public global::System.Data.DataColumn OznacenColumn { get { return this.columnOznacen; } }

            /// <summary>
            /// Counts entries in Rows, which still include rows marked Deleted until AcceptChanges
            /// removes them. A loop from 0 to Count - 1 can therefore reach deleted rows, so check
            /// RowState before reading their cells.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Positional access into Rows with a cast. Index 0 is the first row in Rows order, and
            /// an index equal to Count throws IndexOutOfRangeException.
            /// </summary>
            public OVS_ARTIKLIRow this[int index] { get { return ((OVS_ARTIKLIRow)(this.Rows[index])); } }

            /// <summary>
            /// Adds a row made by NewOVS_ARTIKLIRow. After this its RowState is Added and Count
            /// includes it. Adding the same row a second time throws ArgumentException, because it
            /// already belongs to this table.
            /// </summary>
            public void AddOVS_ARTIKLIRow(OVS_ARTIKLIRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Binds the fifty fields to existing columns by name, in the same order as InitClass.
            /// A name that is not found leaves its field null without any error.
            /// </summary>
            internal void InitVars() {
                this.columnPROCEDURE = base.Columns["PROCEDURE"];
                this.columnACTION = base.Columns["ACTION"];
                this.columnITEM_NUMBER = base.Columns["ITEM_NUMBER"];
                this.columnITEM_DESCRIPTION = base.Columns["ITEM_DESCRIPTION"];
                this.columnGOODS_TYPE = base.Columns["GOODS_TYPE"];
                this.columnCOLOUR = base.Columns["COLOUR"];
                this.columnCOMPOSITION = base.Columns["COMPOSITION"];
                this.columnVAT_CODE = base.Columns["VAT_CODE"];
                this.columnFUNCTION_DESCRIPTION = base.Columns["FUNCTION_DESCRIPTION"];
                this.columnSUBDEPARTMENT_CODE = base.Columns["SUBDEPARTMENT_CODE"];
                this.columnSUBDEPARTMENT_DESCRIPTION = base.Columns["SUBDEPARTMENT_DESCRIPTION"];
                this.columnDEPARTMENT_CODE = base.Columns["DEPARTMENT_CODE"];
                this.columnDEPARTMENT_DESCRIPTION = base.Columns["DEPARTMENT_DESCRIPTION"];
                this.columnSEASON_CODE = base.Columns["SEASON_CODE"];
                this.columnSEASON_DESCRIPTION = base.Columns["SEASON_DESCRIPTION"];
                this.columnGENDER = base.Columns["GENDER"];
                this.columnGENDER_DESCRIPTION = base.Columns["GENDER_DESCRIPTION"];
                this.columnCOUNTRY = base.Columns["COUNTRY"];
                this.columnPRICE_START = base.Columns["PRICE_START"];
                this.columnCURRENCY_CODE_1 = base.Columns["CURRENCY_CODE_1"];
                this.columnRETAIL_PRICE_1 = base.Columns["RETAIL_PRICE_1"];
                this.columnCURRENCY_CODE_2 = base.Columns["CURRENCY_CODE_2"];
                this.columnRETAIL_PRICE_2 = base.Columns["RETAIL_PRICE_2"];
                this.columnVAT = base.Columns["VAT"];
                this.columnCUSTDESC = base.Columns["CUSTDESC"];
                this.columnCOMPOS_CODE_OLD = base.Columns["COMPOS_CODE_OLD"];
                this.columnYEAR = base.Columns["YEAR"];
                this.columnCATEGORY_CODE = base.Columns["CATEGORY_CODE"];
                this.columnCATEGORY_DESCRIPTION = base.Columns["CATEGORY_DESCRIPTION"];
                this.columnCOLOURSTORY = base.Columns["COLOURSTORY"];
                this.columnCOMMERCIAL_REFERENCE = base.Columns["COMMERCIAL_REFERENCE"];
                this.columnFUNCTION_CODE = base.Columns["FUNCTION_CODE"];
                this.columnSIZE_GROUP_CODE1 = base.Columns["SIZE_GROUP_CODE1"];
                this.columnSIZE_GROUP_CODE2 = base.Columns["SIZE_GROUP_CODE2"];
                this.columnITALIAN_CC = base.Columns["ITALIAN_CC"];
                this.columnNET_WEIGHT = base.Columns["NET_WEIGHT"];
                this.columnGROSS_WEIGHT = base.Columns["GROSS_WEIGHT"];
                this.columnKNITTED_WOVEN = base.Columns["KNITTED_WOVEN"];
                this.columnKIT = base.Columns["KIT"];
                this.columnLOCAL_MONTH = base.Columns["LOCAL_MONTH"];
                this.columnCOMPOSITION_CODE = base.Columns["COMPOSITION_CODE"];
                this.columnITEM_MASTER = base.Columns["ITEM_MASTER"];
                this.columnDATE_RELEASE = base.Columns["DATE_RELEASE"];
                this.columnPERIOD = base.Columns["PERIOD"];
                this.columnBRAND_CODE = base.Columns["BRAND_CODE"];
                this.columnBRAND_DESCRIPTION = base.Columns["BRAND_DESCRIPTION"];
                this.columnUNIT_COST_PRICE = base.Columns["UNIT_COST_PRICE"];
                this.columnDuplikat = base.Columns["Duplikat"];
                this.columnPromijenjenaGrupa = base.Columns["PromijenjenaGrupa"];
                this.columnOznacen = base.Columns["Oznacen"];
            }

            private void InitClass() {
                // The insertion order sets ordinals 0 to 49: PROCEDURE is 0, UNIT_COST_PRICE is
                // 46, Duplikat 47, PromijenjenaGrupa 48 and Oznacen 49. Any code that reads cells
                // by ordinal depends on this order staying fixed, so add new columns at the end.
                base.Columns.Add(this.columnPROCEDURE = new global::System.Data.DataColumn("PROCEDURE", typeof(string)));
                base.Columns.Add(this.columnACTION = new global::System.Data.DataColumn("ACTION", typeof(string)));
                base.Columns.Add(this.columnITEM_NUMBER = new global::System.Data.DataColumn("ITEM_NUMBER", typeof(string)));
                base.Columns.Add(this.columnITEM_DESCRIPTION = new global::System.Data.DataColumn("ITEM_DESCRIPTION", typeof(string)));
                base.Columns.Add(this.columnGOODS_TYPE = new global::System.Data.DataColumn("GOODS_TYPE", typeof(string)));
                base.Columns.Add(this.columnCOLOUR = new global::System.Data.DataColumn("COLOUR", typeof(string)));
                base.Columns.Add(this.columnCOMPOSITION = new global::System.Data.DataColumn("COMPOSITION", typeof(string)));
                base.Columns.Add(this.columnVAT_CODE = new global::System.Data.DataColumn("VAT_CODE", typeof(string)));
                base.Columns.Add(this.columnFUNCTION_DESCRIPTION = new global::System.Data.DataColumn("FUNCTION_DESCRIPTION", typeof(string)));
                base.Columns.Add(this.columnSUBDEPARTMENT_CODE = new global::System.Data.DataColumn("SUBDEPARTMENT_CODE", typeof(string)));
                base.Columns.Add(this.columnSUBDEPARTMENT_DESCRIPTION = new global::System.Data.DataColumn("SUBDEPARTMENT_DESCRIPTION", typeof(string)));
                base.Columns.Add(this.columnDEPARTMENT_CODE = new global::System.Data.DataColumn("DEPARTMENT_CODE", typeof(string)));
                base.Columns.Add(this.columnDEPARTMENT_DESCRIPTION = new global::System.Data.DataColumn("DEPARTMENT_DESCRIPTION", typeof(string)));
                base.Columns.Add(this.columnSEASON_CODE = new global::System.Data.DataColumn("SEASON_CODE", typeof(string)));
                base.Columns.Add(this.columnSEASON_DESCRIPTION = new global::System.Data.DataColumn("SEASON_DESCRIPTION", typeof(string)));
                base.Columns.Add(this.columnGENDER = new global::System.Data.DataColumn("GENDER", typeof(string)));
                base.Columns.Add(this.columnGENDER_DESCRIPTION = new global::System.Data.DataColumn("GENDER_DESCRIPTION", typeof(string)));
                base.Columns.Add(this.columnCOUNTRY = new global::System.Data.DataColumn("COUNTRY", typeof(string)));
                // PRICE_START and the retail price columns are strings, so assignment does no
                // numeric check and a value such as "12,50" is stored exactly as given. Totals or
                // comparisons need parsing with a chosen culture first.
                base.Columns.Add(this.columnPRICE_START = new global::System.Data.DataColumn("PRICE_START", typeof(string)));
                base.Columns.Add(this.columnCURRENCY_CODE_1 = new global::System.Data.DataColumn("CURRENCY_CODE_1", typeof(string)));
                base.Columns.Add(this.columnRETAIL_PRICE_1 = new global::System.Data.DataColumn("RETAIL_PRICE_1", typeof(string)));
                base.Columns.Add(this.columnCURRENCY_CODE_2 = new global::System.Data.DataColumn("CURRENCY_CODE_2", typeof(string)));
                base.Columns.Add(this.columnRETAIL_PRICE_2 = new global::System.Data.DataColumn("RETAIL_PRICE_2", typeof(string)));
                base.Columns.Add(this.columnVAT = new global::System.Data.DataColumn("VAT", typeof(string)));
                base.Columns.Add(this.columnCUSTDESC = new global::System.Data.DataColumn("CUSTDESC", typeof(string)));
                base.Columns.Add(this.columnCOMPOS_CODE_OLD = new global::System.Data.DataColumn("COMPOS_CODE_OLD", typeof(string)));
                // YEAR is text as well, so filters and sorts on it compare characters: "99" orders
                // after "100".
                base.Columns.Add(this.columnYEAR = new global::System.Data.DataColumn("YEAR", typeof(string)));
                base.Columns.Add(this.columnCATEGORY_CODE = new global::System.Data.DataColumn("CATEGORY_CODE", typeof(string)));
                base.Columns.Add(this.columnCATEGORY_DESCRIPTION = new global::System.Data.DataColumn("CATEGORY_DESCRIPTION", typeof(string)));
                base.Columns.Add(this.columnCOLOURSTORY = new global::System.Data.DataColumn("COLOURSTORY", typeof(string)));
                base.Columns.Add(this.columnCOMMERCIAL_REFERENCE = new global::System.Data.DataColumn("COMMERCIAL_REFERENCE", typeof(string)));
                base.Columns.Add(this.columnFUNCTION_CODE = new global::System.Data.DataColumn("FUNCTION_CODE", typeof(string)));
                base.Columns.Add(this.columnSIZE_GROUP_CODE1 = new global::System.Data.DataColumn("SIZE_GROUP_CODE1", typeof(string)));
                base.Columns.Add(this.columnSIZE_GROUP_CODE2 = new global::System.Data.DataColumn("SIZE_GROUP_CODE2", typeof(string)));
                base.Columns.Add(this.columnITALIAN_CC = new global::System.Data.DataColumn("ITALIAN_CC", typeof(string)));
                // Weights are strings too, so NET_WEIGHT and GROSS_WEIGHT sort as text: "9.5"
                // comes after "12.0".
                base.Columns.Add(this.columnNET_WEIGHT = new global::System.Data.DataColumn("NET_WEIGHT", typeof(string)));
                base.Columns.Add(this.columnGROSS_WEIGHT = new global::System.Data.DataColumn("GROSS_WEIGHT", typeof(string)));
                base.Columns.Add(this.columnKNITTED_WOVEN = new global::System.Data.DataColumn("KNITTED_WOVEN", typeof(string)));
                base.Columns.Add(this.columnKIT = new global::System.Data.DataColumn("KIT", typeof(string)));
                base.Columns.Add(this.columnLOCAL_MONTH = new global::System.Data.DataColumn("LOCAL_MONTH", typeof(string)));
                base.Columns.Add(this.columnCOMPOSITION_CODE = new global::System.Data.DataColumn("COMPOSITION_CODE", typeof(string)));
                base.Columns.Add(this.columnITEM_MASTER = new global::System.Data.DataColumn("ITEM_MASTER", typeof(string)));
                base.Columns.Add(this.columnDATE_RELEASE = new global::System.Data.DataColumn("DATE_RELEASE", typeof(string)));
                base.Columns.Add(this.columnPERIOD = new global::System.Data.DataColumn("PERIOD", typeof(string)));
                base.Columns.Add(this.columnBRAND_CODE = new global::System.Data.DataColumn("BRAND_CODE", typeof(string)));
                base.Columns.Add(this.columnBRAND_DESCRIPTION = new global::System.Data.DataColumn("BRAND_DESCRIPTION", typeof(string)));
                base.Columns.Add(this.columnUNIT_COST_PRICE = new global::System.Data.DataColumn("UNIT_COST_PRICE", typeof(string)));
                base.Columns.Add(this.columnDuplikat = new global::System.Data.DataColumn("Duplikat", typeof(bool)));
                base.Columns.Add(this.columnPromijenjenaGrupa = new global::System.Data.DataColumn("PromijenjenaGrupa", typeof(bool)));
                base.Columns.Add(this.columnOznacen = new global::System.Data.DataColumn("Oznacen", typeof(bool)));
                // The three flags get false as their default, so each new row carries a definite
                // bool in them instead of DBNull. The forty-seven string columns get no default
                // and start as DBNull.
                this.columnDuplikat.DefaultValue = ((object)(false));
                this.columnPromijenjenaGrupa.DefaultValue = ((object)(false));
                this.columnOznacen.DefaultValue = ((object)(false));
            }

            /// <summary>
            /// Returns a detached row built through NewRowFromBuilder. It holds false in the three
            /// flag columns and DBNull everywhere else until assigned, and it is not in Rows until
            /// AddOVS_ARTIKLIRow adds it.
            /// </summary>
            public OVS_ARTIKLIRow NewOVS_ARTIKLIRow() {
                return ((OVS_ARTIKLIRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable invokes this for every new row, including rows created while filling or
            /// importing. This is what makes the casts in NewOVS_ARTIKLIRow and in the indexer
            /// hold.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OVS_ARTIKLIRow(builder);
            }

            /// <summary>
            /// Reports OVS_ARTIKLIRow as the row class, so the arrays DataTable builds for this
            /// table, such as Select results, are typed to it.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(OVS_ARTIKLIRow);
            }
        }

        public partial class OVS_ARTIKLIRow : global::System.Data.DataRow {
            /// <summary>
            /// Set once from this.Table in the constructor. All fifty properties reach their
            /// columns through it.
            /// </summary>
            private OVS_ARTIKLIDataTable tableOVS_ARTIKLI;

            /// <summary>
            /// The builder already ties the row to its table, so Table is non-null here. It casts
            /// to OVS_ARTIKLIDataTable because the row came from this table's NewRowFromBuilder.
            /// </summary>
            internal OVS_ARTIKLIRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableOVS_ARTIKLI = ((OVS_ARTIKLIDataTable)(this.Table));
            }

            /// <summary>
            /// The accessors map one to one onto the fifty columns. Each getter goes through
            /// Value&lt;T&gt;, and each setter goes through the row indexer. Inside BeginEdit and
            /// EndEdit, setter values are held as the Proposed version until the edit ends.
            /// </summary>
            public string PROCEDURE {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.PROCEDUREColumn); }
                set { this[this.tableOVS_ARTIKLI.PROCEDUREColumn] = value; }
            }

            public string ACTION {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.ACTIONColumn); }
                set { this[this.tableOVS_ARTIKLI.ACTIONColumn] = value; }
            }

            /// <summary>
            /// ITEM_NUMBER has no uniqueness constraint or primary key in this table, so several
            /// rows with the same number are all accepted.
            /// </summary>
            public string ITEM_NUMBER {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.ITEM_NUMBERColumn); }
                set { this[this.tableOVS_ARTIKLI.ITEM_NUMBERColumn] = value; }
            }

            /// <summary>
            /// ITEM_DESCRIPTION has its own null test below. Call IsITEM_DESCRIPTIONNull before
            /// reading it on rows where it may never have been set.
            /// </summary>
            public string ITEM_DESCRIPTION {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.ITEM_DESCRIPTIONColumn); }
                set { this[this.tableOVS_ARTIKLI.ITEM_DESCRIPTIONColumn] = value; }
            }

            public string GOODS_TYPE {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.GOODS_TYPEColumn); }
                set { this[this.tableOVS_ARTIKLI.GOODS_TYPEColumn] = value; }
            }

            public string COLOUR {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.COLOURColumn); }
                set { this[this.tableOVS_ARTIKLI.COLOURColumn] = value; }
            }

            public string COMPOSITION {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.COMPOSITIONColumn); }
                set { this[this.tableOVS_ARTIKLI.COMPOSITIONColumn] = value; }
            }

            public string VAT_CODE {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.VAT_CODEColumn); }
                set { this[this.tableOVS_ARTIKLI.VAT_CODEColumn] = value; }
            }

            public string FUNCTION_DESCRIPTION {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.FUNCTION_DESCRIPTIONColumn); }
                set { this[this.tableOVS_ARTIKLI.FUNCTION_DESCRIPTIONColumn] = value; }
            }

            public string SUBDEPARTMENT_CODE {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.SUBDEPARTMENT_CODEColumn); }
                set { this[this.tableOVS_ARTIKLI.SUBDEPARTMENT_CODEColumn] = value; }
            }

            public string SUBDEPARTMENT_DESCRIPTION {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.SUBDEPARTMENT_DESCRIPTIONColumn); }
                set { this[this.tableOVS_ARTIKLI.SUBDEPARTMENT_DESCRIPTIONColumn] = value; }
            }

            public string DEPARTMENT_CODE {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.DEPARTMENT_CODEColumn); }
                set { this[this.tableOVS_ARTIKLI.DEPARTMENT_CODEColumn] = value; }
            }

            public string DEPARTMENT_DESCRIPTION {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.DEPARTMENT_DESCRIPTIONColumn); }
                set { this[this.tableOVS_ARTIKLI.DEPARTMENT_DESCRIPTIONColumn] = value; }
            }

            public string SEASON_CODE {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.SEASON_CODEColumn); }
                set { this[this.tableOVS_ARTIKLI.SEASON_CODEColumn] = value; }
            }

            public string SEASON_DESCRIPTION {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.SEASON_DESCRIPTIONColumn); }
                set { this[this.tableOVS_ARTIKLI.SEASON_DESCRIPTIONColumn] = value; }
            }

            public string GENDER {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.GENDERColumn); }
                set { this[this.tableOVS_ARTIKLI.GENDERColumn] = value; }
            }

            public string GENDER_DESCRIPTION {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.GENDER_DESCRIPTIONColumn); }
                set { this[this.tableOVS_ARTIKLI.GENDER_DESCRIPTIONColumn] = value; }
            }

            public string COUNTRY {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.COUNTRYColumn); }
                set { this[this.tableOVS_ARTIKLI.COUNTRYColumn] = value; }
            }

            /// <summary>
            /// Values are stored exactly as passed. The row does no currency or decimal handling,
            /// and the matching CURRENCY_CODE_1 and CURRENCY_CODE_2 cells are separate strings with
            /// no link enforced.
            /// </summary>
            public string PRICE_START {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.PRICE_STARTColumn); }
                set { this[this.tableOVS_ARTIKLI.PRICE_STARTColumn] = value; }
            }

            public string CURRENCY_CODE_1 {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.CURRENCY_CODE_1Column); }
                set { this[this.tableOVS_ARTIKLI.CURRENCY_CODE_1Column] = value; }
            }

            public string RETAIL_PRICE_1 {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.RETAIL_PRICE_1Column); }
                set { this[this.tableOVS_ARTIKLI.RETAIL_PRICE_1Column] = value; }
            }

            public string CURRENCY_CODE_2 {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.CURRENCY_CODE_2Column); }
                set { this[this.tableOVS_ARTIKLI.CURRENCY_CODE_2Column] = value; }
            }

            public string RETAIL_PRICE_2 {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.RETAIL_PRICE_2Column); }
                set { this[this.tableOVS_ARTIKLI.RETAIL_PRICE_2Column] = value; }
            }

            public string VAT {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.VATColumn); }
                set { this[this.tableOVS_ARTIKLI.VATColumn] = value; }
            }

            public string CUSTDESC {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.CUSTDESCColumn); }
                set { this[this.tableOVS_ARTIKLI.CUSTDESCColumn] = value; }
            }

            public string COMPOS_CODE_OLD {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.COMPOS_CODE_OLDColumn); }
                set { this[this.tableOVS_ARTIKLI.COMPOS_CODE_OLDColumn] = value; }
            }

            public string YEAR {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.YEARColumn); }
                set { this[this.tableOVS_ARTIKLI.YEARColumn] = value; }
            }

            public string CATEGORY_CODE {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.CATEGORY_CODEColumn); }
                set { this[this.tableOVS_ARTIKLI.CATEGORY_CODEColumn] = value; }
            }

            public string CATEGORY_DESCRIPTION {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.CATEGORY_DESCRIPTIONColumn); }
                set { this[this.tableOVS_ARTIKLI.CATEGORY_DESCRIPTIONColumn] = value; }
            }

            public string COLOURSTORY {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.COLOURSTORYColumn); }
                set { this[this.tableOVS_ARTIKLI.COLOURSTORYColumn] = value; }
            }

            public string COMMERCIAL_REFERENCE {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.COMMERCIAL_REFERENCEColumn); }
                set { this[this.tableOVS_ARTIKLI.COMMERCIAL_REFERENCEColumn] = value; }
            }

            public string FUNCTION_CODE {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.FUNCTION_CODEColumn); }
                set { this[this.tableOVS_ARTIKLI.FUNCTION_CODEColumn] = value; }
            }

            public string SIZE_GROUP_CODE1 {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.SIZE_GROUP_CODE1Column); }
                set { this[this.tableOVS_ARTIKLI.SIZE_GROUP_CODE1Column] = value; }
            }

            public string SIZE_GROUP_CODE2 {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.SIZE_GROUP_CODE2Column); }
                set { this[this.tableOVS_ARTIKLI.SIZE_GROUP_CODE2Column] = value; }
            }

            public string ITALIAN_CC {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.ITALIAN_CCColumn); }
                set { this[this.tableOVS_ARTIKLI.ITALIAN_CCColumn] = value; }
            }

            public string NET_WEIGHT {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.NET_WEIGHTColumn); }
                set { this[this.tableOVS_ARTIKLI.NET_WEIGHTColumn] = value; }
            }

            public string GROSS_WEIGHT {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.GROSS_WEIGHTColumn); }
                set { this[this.tableOVS_ARTIKLI.GROSS_WEIGHTColumn] = value; }
            }

            public string KNITTED_WOVEN {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.KNITTED_WOVENColumn); }
                set { this[this.tableOVS_ARTIKLI.KNITTED_WOVENColumn] = value; }
            }

            public string KIT {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.KITColumn); }
                set { this[this.tableOVS_ARTIKLI.KITColumn] = value; }
            }

            public string LOCAL_MONTH {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.LOCAL_MONTHColumn); }
                set { this[this.tableOVS_ARTIKLI.LOCAL_MONTHColumn] = value; }
            }

            public string COMPOSITION_CODE {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.COMPOSITION_CODEColumn); }
                set { this[this.tableOVS_ARTIKLI.COMPOSITION_CODEColumn] = value; }
            }

            public string ITEM_MASTER {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.ITEM_MASTERColumn); }
                set { this[this.tableOVS_ARTIKLI.ITEM_MASTERColumn] = value; }
            }

            /// <summary>
            /// Held as text in whatever format it was written in. The row parses no dates, so
            /// sorting follows characters, not calendar order.
            /// </summary>
            public string DATE_RELEASE {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.DATE_RELEASEColumn); }
                set { this[this.tableOVS_ARTIKLI.DATE_RELEASEColumn] = value; }
            }

            public string PERIOD {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.PERIODColumn); }
                set { this[this.tableOVS_ARTIKLI.PERIODColumn] = value; }
            }

            public string BRAND_CODE {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.BRAND_CODEColumn); }
                set { this[this.tableOVS_ARTIKLI.BRAND_CODEColumn] = value; }
            }

            public string BRAND_DESCRIPTION {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.BRAND_DESCRIPTIONColumn); }
                set { this[this.tableOVS_ARTIKLI.BRAND_DESCRIPTIONColumn] = value; }
            }

            public string UNIT_COST_PRICE {
                get { return Value<string>(this, this.tableOVS_ARTIKLI.UNIT_COST_PRICEColumn); }
                set { this[this.tableOVS_ARTIKLI.UNIT_COST_PRICEColumn] = value; }
            }

            /// <summary>
            /// The three bool properties write a boxed bool into their cell. A row from
            /// NewOVS_ARTIKLIRow holds false in each until changed.
            /// </summary>
            public bool Duplikat {
                get { return Value<bool>(this, this.tableOVS_ARTIKLI.DuplikatColumn); }
                set { this[this.tableOVS_ARTIKLI.DuplikatColumn] = value; }
            }

            public bool PromijenjenaGrupa {
                get { return Value<bool>(this, this.tableOVS_ARTIKLI.PromijenjenaGrupaColumn); }
                set { this[this.tableOVS_ARTIKLI.PromijenjenaGrupaColumn] = value; }
            }

            /// <summary>
            /// A DataView RowFilter of "Oznacen = true" matches only rows whose cell holds true.
            /// New rows start at false, not DBNull.
            /// </summary>
            public bool Oznacen {
                get { return Value<bool>(this, this.tableOVS_ARTIKLI.OznacenColumn); }
                set { this[this.tableOVS_ARTIKLI.OznacenColumn] = value; }
            }

            /// <summary>
            /// True when the ITEM_DESCRIPTION cell holds DBNull, as it does in a fresh row from
            /// NewOVS_ARTIKLIRow, because that column has no default. It turns false as soon as any
            /// non-null string is assigned, an empty string included.
            /// </summary>
            public bool IsITEM_DESCRIPTIONNull() {
                return this.IsNull(this.tableOVS_ARTIKLI.ITEM_DESCRIPTIONColumn);
            }
        }

        public partial class OVS_PLDataTable : global::System.Data.TypedTableBase<OVS_PLRow> {
            /// <summary>
            /// Thirty column fields: twenty-nine strings and the bool Duplikat last. Unlike
            /// OVS_ARTIKLI, this table has no PromijenjenaGrupa or Oznacen column.
            /// </summary>
            private global::System.Data.DataColumn columnRECORD_TYPE;
            private global::System.Data.DataColumn columnSTORE_DELIVERER;
            private global::System.Data.DataColumn columnSTORE_RECEIVER;
            private global::System.Data.DataColumn columnBILL_NO;
            private global::System.Data.DataColumn columnBILL_DATE;
            private global::System.Data.DataColumn columnROW_NUMBER;
            private global::System.Data.DataColumn columnPALLET_CODE;
            private global::System.Data.DataColumn columnDISTRIBUTION_NUMBER;
            private global::System.Data.DataColumn columnPACKAGE_GROUPING_NO;
            private global::System.Data.DataColumn columnSKU_NUMBER;
            private global::System.Data.DataColumn columnITEM_NUMBER;
            private global::System.Data.DataColumn columnITEM_DESCRIPTION;
            private global::System.Data.DataColumn columnITEM_COMPOSITION;
            private global::System.Data.DataColumn columnGENDER_DESCRIPTION;
            private global::System.Data.DataColumn columnFABRIC;
            private global::System.Data.DataColumn columnCOUNTRY;
            private global::System.Data.DataColumn columnCUSTOMS_CODE;
            private global::System.Data.DataColumn columnQUANTITY;
            private global::System.Data.DataColumn columnGROSS_WEIGHT;
            private global::System.Data.DataColumn columnNET_WEIGHT;
            private global::System.Data.DataColumn columnUNIT_COST_PRICE;
            private global::System.Data.DataColumn columnUE;
            private global::System.Data.DataColumn columnITALIAN_CC;
            private global::System.Data.DataColumn columnUNIT_GROSS_WEIGHT;
            private global::System.Data.DataColumn columnCURRENCY_CODE;
            private global::System.Data.DataColumn columnINVOICE_NUMBER;
            private global::System.Data.DataColumn columnINVOICE_DATE;
            private global::System.Data.DataColumn columnEAN_NUMBER;
            private global::System.Data.DataColumn columnOTHER_PALLET;
            private global::System.Data.DataColumn columnDuplikat;

            /// <summary>
            /// Names the table OVS_PL and builds its thirty columns between BeginInit and EndInit.
            /// </summary>
            public OVS_PLDataTable() {
                this.TableName = "OVS_PL";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies metadata only and creates no columns, so the thirty fields stay null until
            /// InitVars finds columns with the same names.
            /// </summary>
            internal OVS_PLDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Plain field getters. After the public constructor each returns the column InitClass
            /// created; after the internal one, whatever InitVars bound, which may be null.
            /// </summary>
            public global::System.Data.DataColumn RECORD_TYPEColumn { get { return this.columnRECORD_TYPE; } }
            public global::System.Data.DataColumn STORE_DELIVERERColumn { get { return this.columnSTORE_DELIVERER; } }
            public global::System.Data.DataColumn STORE_RECEIVERColumn { get { return this.columnSTORE_RECEIVER; } }
            public global::System.Data.DataColumn BILL_NOColumn { get { return this.columnBILL_NO; } }
            public global::System.Data.DataColumn BILL_DATEColumn { get { return this.columnBILL_DATE; } }
            public global::System.Data.DataColumn ROW_NUMBERColumn { get { return this.columnROW_NUMBER; } }
            public global::System.Data.DataColumn PALLET_CODEColumn { get { return this.columnPALLET_CODE; } }
            public global::System.Data.DataColumn DISTRIBUTION_NUMBERColumn { get { return this.columnDISTRIBUTION_NUMBER; } }
            public global::System.Data.DataColumn PACKAGE_GROUPING_NOColumn { get { return this.columnPACKAGE_GROUPING_NO; } }
            public global::System.Data.DataColumn SKU_NUMBERColumn { get { return this.columnSKU_NUMBER; } }
            public global::System.Data.DataColumn ITEM_NUMBERColumn { get { return this.columnITEM_NUMBER; } }
            public global::System.Data.DataColumn ITEM_DESCRIPTIONColumn { get { return this.columnITEM_DESCRIPTION; } }
            public global::System.Data.DataColumn ITEM_COMPOSITIONColumn { get { return this.columnITEM_COMPOSITION; } }
            public global::System.Data.DataColumn GENDER_DESCRIPTIONColumn { get { return this.columnGENDER_DESCRIPTION; } }
            public global::System.Data.DataColumn FABRICColumn { get { return this.columnFABRIC; } }
            public global::System.Data.DataColumn COUNTRYColumn { get { return this.columnCOUNTRY; } }
            public global::System.Data.DataColumn CUSTOMS_CODEColumn { get { return this.columnCUSTOMS_CODE; } }
            public global::System.Data.DataColumn QUANTITYColumn { get { return this.columnQUANTITY; } }
            public global::System.Data.DataColumn GROSS_WEIGHTColumn { get { return this.columnGROSS_WEIGHT; } }
            public global::System.Data.DataColumn NET_WEIGHTColumn { get { return this.columnNET_WEIGHT; } }
            public global::System.Data.DataColumn UNIT_COST_PRICEColumn { get { return this.columnUNIT_COST_PRICE; } }
            public global::System.Data.DataColumn UEColumn { get { return this.columnUE; } }
            public global::System.Data.DataColumn ITALIAN_CCColumn { get { return this.columnITALIAN_CC; } }
            public global::System.Data.DataColumn UNIT_GROSS_WEIGHTColumn { get { return this.columnUNIT_GROSS_WEIGHT; } }
            public global::System.Data.DataColumn CURRENCY_CODEColumn { get { return this.columnCURRENCY_CODE; } }
            public global::System.Data.DataColumn INVOICE_NUMBERColumn { get { return this.columnINVOICE_NUMBER; } }
            public global::System.Data.DataColumn INVOICE_DATEColumn { get { return this.columnINVOICE_DATE; } }
            public global::System.Data.DataColumn EAN_NUMBERColumn { get { return this.columnEAN_NUMBER; } }
            public global::System.Data.DataColumn OTHER_PALLETColumn { get { return this.columnOTHER_PALLET; } }
            public global::System.Data.DataColumn DuplikatColumn { get { return this.columnDuplikat; } }

            /// <summary>
            /// Reads Rows.Count, so rows deleted since the last AcceptChanges are still counted, as
            /// in the other tables here.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The index is a position in Rows, not a ROW_NUMBER value. Row 0 is the first row in
            /// Rows whatever its ROW_NUMBER cell holds.
            /// </summary>
            public OVS_PLRow this[int index] { get { return ((OVS_PLRow)(this.Rows[index])); } }

            /// <summary>
            /// Appends to Rows. This table has no key or uniqueness constraint, so repeated BILL_NO
            /// or SKU_NUMBER values are kept as separate rows.
            /// </summary>
            public void AddOVS_PLRow(OVS_PLRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks up each column by the name InitClass uses. If the schema was built elsewhere
            /// under other names, the affected fields stay null.
            /// </summary>
            internal void InitVars() {
                this.columnRECORD_TYPE = base.Columns["RECORD_TYPE"];
                this.columnSTORE_DELIVERER = base.Columns["STORE_DELIVERER"];
                this.columnSTORE_RECEIVER = base.Columns["STORE_RECEIVER"];
                this.columnBILL_NO = base.Columns["BILL_NO"];
                this.columnBILL_DATE = base.Columns["BILL_DATE"];
                this.columnROW_NUMBER = base.Columns["ROW_NUMBER"];
                this.columnPALLET_CODE = base.Columns["PALLET_CODE"];
                this.columnDISTRIBUTION_NUMBER = base.Columns["DISTRIBUTION_NUMBER"];
                this.columnPACKAGE_GROUPING_NO = base.Columns["PACKAGE_GROUPING_NO"];
                this.columnSKU_NUMBER = base.Columns["SKU_NUMBER"];
                this.columnITEM_NUMBER = base.Columns["ITEM_NUMBER"];
                this.columnITEM_DESCRIPTION = base.Columns["ITEM_DESCRIPTION"];
                this.columnITEM_COMPOSITION = base.Columns["ITEM_COMPOSITION"];
                this.columnGENDER_DESCRIPTION = base.Columns["GENDER_DESCRIPTION"];
                this.columnFABRIC = base.Columns["FABRIC"];
                this.columnCOUNTRY = base.Columns["COUNTRY"];
                this.columnCUSTOMS_CODE = base.Columns["CUSTOMS_CODE"];
                this.columnQUANTITY = base.Columns["QUANTITY"];
                this.columnGROSS_WEIGHT = base.Columns["GROSS_WEIGHT"];
                this.columnNET_WEIGHT = base.Columns["NET_WEIGHT"];
                this.columnUNIT_COST_PRICE = base.Columns["UNIT_COST_PRICE"];
                this.columnUE = base.Columns["UE"];
                this.columnITALIAN_CC = base.Columns["ITALIAN_CC"];
                this.columnUNIT_GROSS_WEIGHT = base.Columns["UNIT_GROSS_WEIGHT"];
                this.columnCURRENCY_CODE = base.Columns["CURRENCY_CODE"];
                this.columnINVOICE_NUMBER = base.Columns["INVOICE_NUMBER"];
                this.columnINVOICE_DATE = base.Columns["INVOICE_DATE"];
                this.columnEAN_NUMBER = base.Columns["EAN_NUMBER"];
                this.columnOTHER_PALLET = base.Columns["OTHER_PALLET"];
                this.columnDuplikat = base.Columns["Duplikat"];
            }

            private void InitClass() {
                // Ordinals follow this order: RECORD_TYPE 0, SKU_NUMBER 9, QUANTITY 17, EAN_NUMBER
                // 27, OTHER_PALLET 28 and Duplikat 29. Each new column is assigned to its field
                // inline, so the public constructor needs no InitVars call.
                base.Columns.Add(this.columnRECORD_TYPE = new global::System.Data.DataColumn("RECORD_TYPE", typeof(string)));
                base.Columns.Add(this.columnSTORE_DELIVERER = new global::System.Data.DataColumn("STORE_DELIVERER", typeof(string)));
                base.Columns.Add(this.columnSTORE_RECEIVER = new global::System.Data.DataColumn("STORE_RECEIVER", typeof(string)));
                base.Columns.Add(this.columnBILL_NO = new global::System.Data.DataColumn("BILL_NO", typeof(string)));
                base.Columns.Add(this.columnBILL_DATE = new global::System.Data.DataColumn("BILL_DATE", typeof(string)));
                // ROW_NUMBER is stored as text, so a sort on it puts "10" before "2". Parse it
                // when numeric order matters.
                base.Columns.Add(this.columnROW_NUMBER = new global::System.Data.DataColumn("ROW_NUMBER", typeof(string)));
                base.Columns.Add(this.columnPALLET_CODE = new global::System.Data.DataColumn("PALLET_CODE", typeof(string)));
                base.Columns.Add(this.columnDISTRIBUTION_NUMBER = new global::System.Data.DataColumn("DISTRIBUTION_NUMBER", typeof(string)));
                base.Columns.Add(this.columnPACKAGE_GROUPING_NO = new global::System.Data.DataColumn("PACKAGE_GROUPING_NO", typeof(string)));
                base.Columns.Add(this.columnSKU_NUMBER = new global::System.Data.DataColumn("SKU_NUMBER", typeof(string)));
                base.Columns.Add(this.columnITEM_NUMBER = new global::System.Data.DataColumn("ITEM_NUMBER", typeof(string)));
                base.Columns.Add(this.columnITEM_DESCRIPTION = new global::System.Data.DataColumn("ITEM_DESCRIPTION", typeof(string)));
                base.Columns.Add(this.columnITEM_COMPOSITION = new global::System.Data.DataColumn("ITEM_COMPOSITION", typeof(string)));
                base.Columns.Add(this.columnGENDER_DESCRIPTION = new global::System.Data.DataColumn("GENDER_DESCRIPTION", typeof(string)));
                base.Columns.Add(this.columnFABRIC = new global::System.Data.DataColumn("FABRIC", typeof(string)));
                base.Columns.Add(this.columnCOUNTRY = new global::System.Data.DataColumn("COUNTRY", typeof(string)));
                base.Columns.Add(this.columnCUSTOMS_CODE = new global::System.Data.DataColumn("CUSTOMS_CODE", typeof(string)));
                // QUANTITY, the weights and UNIT_COST_PRICE are strings as well. Adding two
                // QUANTITY values with + gives "12" + "3" = "123", so convert them before any sum.
                base.Columns.Add(this.columnQUANTITY = new global::System.Data.DataColumn("QUANTITY", typeof(string)));
                base.Columns.Add(this.columnGROSS_WEIGHT = new global::System.Data.DataColumn("GROSS_WEIGHT", typeof(string)));
                base.Columns.Add(this.columnNET_WEIGHT = new global::System.Data.DataColumn("NET_WEIGHT", typeof(string)));
                base.Columns.Add(this.columnUNIT_COST_PRICE = new global::System.Data.DataColumn("UNIT_COST_PRICE", typeof(string)));
                base.Columns.Add(this.columnUE = new global::System.Data.DataColumn("UE", typeof(string)));
                base.Columns.Add(this.columnITALIAN_CC = new global::System.Data.DataColumn("ITALIAN_CC", typeof(string)));
                base.Columns.Add(this.columnUNIT_GROSS_WEIGHT = new global::System.Data.DataColumn("UNIT_GROSS_WEIGHT", typeof(string)));
                base.Columns.Add(this.columnCURRENCY_CODE = new global::System.Data.DataColumn("CURRENCY_CODE", typeof(string)));
                base.Columns.Add(this.columnINVOICE_NUMBER = new global::System.Data.DataColumn("INVOICE_NUMBER", typeof(string)));
                base.Columns.Add(this.columnINVOICE_DATE = new global::System.Data.DataColumn("INVOICE_DATE", typeof(string)));
                base.Columns.Add(this.columnEAN_NUMBER = new global::System.Data.DataColumn("EAN_NUMBER", typeof(string)));
                base.Columns.Add(this.columnOTHER_PALLET = new global::System.Data.DataColumn("OTHER_PALLET", typeof(string)));
                base.Columns.Add(this.columnDuplikat = new global::System.Data.DataColumn("Duplikat", typeof(bool)));
                // Duplikat defaults to false, so every new OVS_PL row has a definite flag. The
                // other twenty-nine columns start as DBNull.
                this.columnDuplikat.DefaultValue = ((object)(false));
            }

            /// <summary>
            /// The returned row has RowState Detached until AddOVS_PLRow puts it in Rows. Its
            /// defaults are already applied.
            /// </summary>
            public OVS_PLRow NewOVS_PLRow() {
                return ((OVS_PLRow)(this.NewRow()));
            }

            /// <summary>
            /// Every row DataTable creates for this table, whether through NewRow, filling, loading
            /// or importing, is built here. That is why the casts to OVS_PLRow in the indexer and
            /// in NewOVS_PLRow always succeed.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OVS_PLRow(builder);
            }

            /// <summary>
            /// Lets DataTable create typed OVS_PLRow arrays, for example when Select returns rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(OVS_PLRow);
            }
        }

        public partial class OVS_PLRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table, cast once, so the thirty accessors can reach their columns without
            /// a cast per call.
            /// </summary>
            private OVS_PLDataTable tableOVS_PL;

            /// <summary>
            /// Runs during row creation, after the builder has attached the row to its table. The
            /// cast matches because OVS_PLDataTable.NewRowFromBuilder calls this constructor.
            /// </summary>
            internal OVS_PLRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableOVS_PL = ((OVS_PLDataTable)(this.Table));
            }

            /// <summary>
            /// All OVS_PL accessors share one pattern: the getter reads via Value&lt;T&gt;, and the
            /// setter writes via the row indexer, which changes an Unchanged row to Modified and
            /// raises the column change events.
            /// </summary>
            public string RECORD_TYPE {
                get { return Value<string>(this, this.tableOVS_PL.RECORD_TYPEColumn); }
                set { this[this.tableOVS_PL.RECORD_TYPEColumn] = value; }
            }

            public string STORE_DELIVERER {
                get { return Value<string>(this, this.tableOVS_PL.STORE_DELIVERERColumn); }
                set { this[this.tableOVS_PL.STORE_DELIVERERColumn] = value; }
            }

            public string STORE_RECEIVER {
                get { return Value<string>(this, this.tableOVS_PL.STORE_RECEIVERColumn); }
                set { this[this.tableOVS_PL.STORE_RECEIVERColumn] = value; }
            }

            public string BILL_NO {
                get { return Value<string>(this, this.tableOVS_PL.BILL_NOColumn); }
                set { this[this.tableOVS_PL.BILL_NOColumn] = value; }
            }

            /// <summary>
            /// BILL_DATE and INVOICE_DATE are plain strings. Nothing converts or checks them, so
            /// their format is whatever the writer used, and they compare as text.
            /// </summary>
            public string BILL_DATE {
                get { return Value<string>(this, this.tableOVS_PL.BILL_DATEColumn); }
                set { this[this.tableOVS_PL.BILL_DATEColumn] = value; }
            }

            public string ROW_NUMBER {
                get { return Value<string>(this, this.tableOVS_PL.ROW_NUMBERColumn); }
                set { this[this.tableOVS_PL.ROW_NUMBERColumn] = value; }
            }

            public string PALLET_CODE {
                get { return Value<string>(this, this.tableOVS_PL.PALLET_CODEColumn); }
                set { this[this.tableOVS_PL.PALLET_CODEColumn] = value; }
            }

            public string DISTRIBUTION_NUMBER {
                get { return Value<string>(this, this.tableOVS_PL.DISTRIBUTION_NUMBERColumn); }
                set { this[this.tableOVS_PL.DISTRIBUTION_NUMBERColumn] = value; }
            }

            public string PACKAGE_GROUPING_NO {
                get { return Value<string>(this, this.tableOVS_PL.PACKAGE_GROUPING_NOColumn); }
                set { this[this.tableOVS_PL.PACKAGE_GROUPING_NOColumn] = value; }
            }

            public string SKU_NUMBER {
                get { return Value<string>(this, this.tableOVS_PL.SKU_NUMBERColumn); }
                set { this[this.tableOVS_PL.SKU_NUMBERColumn] = value; }
            }

            public string ITEM_NUMBER {
                get { return Value<string>(this, this.tableOVS_PL.ITEM_NUMBERColumn); }
                set { this[this.tableOVS_PL.ITEM_NUMBERColumn] = value; }
            }

            public string ITEM_DESCRIPTION {
                get { return Value<string>(this, this.tableOVS_PL.ITEM_DESCRIPTIONColumn); }
                set { this[this.tableOVS_PL.ITEM_DESCRIPTIONColumn] = value; }
            }

            public string ITEM_COMPOSITION {
                get { return Value<string>(this, this.tableOVS_PL.ITEM_COMPOSITIONColumn); }
                set { this[this.tableOVS_PL.ITEM_COMPOSITIONColumn] = value; }
            }

            public string GENDER_DESCRIPTION {
                get { return Value<string>(this, this.tableOVS_PL.GENDER_DESCRIPTIONColumn); }
                set { this[this.tableOVS_PL.GENDER_DESCRIPTIONColumn] = value; }
            }

            public string FABRIC {
                get { return Value<string>(this, this.tableOVS_PL.FABRICColumn); }
                set { this[this.tableOVS_PL.FABRICColumn] = value; }
            }

            public string COUNTRY {
                get { return Value<string>(this, this.tableOVS_PL.COUNTRYColumn); }
                set { this[this.tableOVS_PL.COUNTRYColumn] = value; }
            }

            public string CUSTOMS_CODE {
                get { return Value<string>(this, this.tableOVS_PL.CUSTOMS_CODEColumn); }
                set { this[this.tableOVS_PL.CUSTOMS_CODEColumn] = value; }
            }

            public string QUANTITY {
                get { return Value<string>(this, this.tableOVS_PL.QUANTITYColumn); }
                set { this[this.tableOVS_PL.QUANTITYColumn] = value; }
            }

            public string GROSS_WEIGHT {
                get { return Value<string>(this, this.tableOVS_PL.GROSS_WEIGHTColumn); }
                set { this[this.tableOVS_PL.GROSS_WEIGHTColumn] = value; }
            }

            public string NET_WEIGHT {
                get { return Value<string>(this, this.tableOVS_PL.NET_WEIGHTColumn); }
                set { this[this.tableOVS_PL.NET_WEIGHTColumn] = value; }
            }

            public string UNIT_COST_PRICE {
                get { return Value<string>(this, this.tableOVS_PL.UNIT_COST_PRICEColumn); }
                set { this[this.tableOVS_PL.UNIT_COST_PRICEColumn] = value; }
            }

            public string UE {
                get { return Value<string>(this, this.tableOVS_PL.UEColumn); }
                set { this[this.tableOVS_PL.UEColumn] = value; }
            }

            public string ITALIAN_CC {
                get { return Value<string>(this, this.tableOVS_PL.ITALIAN_CCColumn); }
                set { this[this.tableOVS_PL.ITALIAN_CCColumn] = value; }
            }

            public string UNIT_GROSS_WEIGHT {
                get { return Value<string>(this, this.tableOVS_PL.UNIT_GROSS_WEIGHTColumn); }
                set { this[this.tableOVS_PL.UNIT_GROSS_WEIGHTColumn] = value; }
            }

            public string CURRENCY_CODE {
                get { return Value<string>(this, this.tableOVS_PL.CURRENCY_CODEColumn); }
                set { this[this.tableOVS_PL.CURRENCY_CODEColumn] = value; }
            }

            public string INVOICE_NUMBER {
                get { return Value<string>(this, this.tableOVS_PL.INVOICE_NUMBERColumn); }
                set { this[this.tableOVS_PL.INVOICE_NUMBERColumn] = value; }
            }

            public string INVOICE_DATE {
                get { return Value<string>(this, this.tableOVS_PL.INVOICE_DATEColumn); }
                set { this[this.tableOVS_PL.INVOICE_DATEColumn] = value; }
            }

            /// <summary>
            /// EAN_NUMBER has the same string type in OVS_EAN, OVS_PL and OVS_MER, so values copied
            /// between these tables need no conversion, and leading zeros survive.
            /// </summary>
            public string EAN_NUMBER {
                get { return Value<string>(this, this.tableOVS_PL.EAN_NUMBERColumn); }
                set { this[this.tableOVS_PL.EAN_NUMBERColumn] = value; }
            }

            public string OTHER_PALLET {
                get { return Value<string>(this, this.tableOVS_PL.OTHER_PALLETColumn); }
                set { this[this.tableOVS_PL.OTHER_PALLETColumn] = value; }
            }

            /// <summary>
            /// Writing false and leaving the default both store the same value, because the
            /// column's default is false. Writing either value on an Unchanged row still marks it
            /// Modified.
            /// </summary>
            public bool Duplikat {
                get { return Value<bool>(this, this.tableOVS_PL.DuplikatColumn); }
                set { this[this.tableOVS_PL.DuplikatColumn] = value; }
            }
        }

        public partial class OVS_MERDataTable : global::System.Data.TypedTableBase<OVS_MERRow> {
            /// <summary>
            /// Twenty string column fields and no bool flag. This is the one table of the five
            /// without a Duplikat column.
            /// </summary>
            private global::System.Data.DataColumn columnPROCEDURE;
            private global::System.Data.DataColumn columnSTORE_ID;
            private global::System.Data.DataColumn columnTRANSACTION_DATE;
            private global::System.Data.DataColumn columnTRANSACTION_CODE;
            private global::System.Data.DataColumn columnPREDZNAK;
            private global::System.Data.DataColumn columnQUANTITY;
            private global::System.Data.DataColumn columnRECIPIENT_STORE;
            private global::System.Data.DataColumn columnDELIVERY_NUMBER;
            private global::System.Data.DataColumn columnDELIVERY_DATE;
            private global::System.Data.DataColumn columnPACKAGE_EAN;
            private global::System.Data.DataColumn columnTRANSFER_EAN;
            private global::System.Data.DataColumn columnTO_NUMBER;
            private global::System.Data.DataColumn columnRETURN_NUMBER;
            private global::System.Data.DataColumn columnRECOND_FLAG;
            private global::System.Data.DataColumn columnEAN_NUMBER;
            private global::System.Data.DataColumn columnUNIT_COST_PRICE;
            private global::System.Data.DataColumn columnCURR_CODE;
            private global::System.Data.DataColumn columnCAUSE;
            private global::System.Data.DataColumn columnCAUSE_DESC;
            private global::System.Data.DataColumn columnPPKKAT;

            /// <summary>
            /// Creates OVS_MER with its twenty string columns. None of them gets a default, so
            /// every cell of a new row starts as DBNull.
            /// </summary>
            public OVS_MERDataTable() {
                this.TableName = "OVS_MER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies name, namespace, prefix and capacity only. The twenty column fields are left
            /// for InitVars to bind.
            /// </summary>
            internal OVS_MERDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Returns the field as stored. It is null if InitVars ran against a schema that lacks
            /// that column name.
            /// </summary>
            public global::System.Data.DataColumn PROCEDUREColumn { get { return this.columnPROCEDURE; } }
            public global::System.Data.DataColumn STORE_IDColumn { get { return this.columnSTORE_ID; } }
            public global::System.Data.DataColumn TRANSACTION_DATEColumn { get { return this.columnTRANSACTION_DATE; } }
            public global::System.Data.DataColumn TRANSACTION_CODEColumn { get { return this.columnTRANSACTION_CODE; } }
            public global::System.Data.DataColumn PREDZNAKColumn { get { return this.columnPREDZNAK; } }
            public global::System.Data.DataColumn QUANTITYColumn { get { return this.columnQUANTITY; } }
            public global::System.Data.DataColumn RECIPIENT_STOREColumn { get { return this.columnRECIPIENT_STORE; } }
            public global::System.Data.DataColumn DELIVERY_NUMBERColumn { get { return this.columnDELIVERY_NUMBER; } }
            public global::System.Data.DataColumn DELIVERY_DATEColumn { get { return this.columnDELIVERY_DATE; } }
            public global::System.Data.DataColumn PACKAGE_EANColumn { get { return this.columnPACKAGE_EAN; } }
            public global::System.Data.DataColumn TRANSFER_EANColumn { get { return this.columnTRANSFER_EAN; } }
            public global::System.Data.DataColumn TO_NUMBERColumn { get { return this.columnTO_NUMBER; } }
            public global::System.Data.DataColumn RETURN_NUMBERColumn { get { return this.columnRETURN_NUMBER; } }
            public global::System.Data.DataColumn RECOND_FLAGColumn { get { return this.columnRECOND_FLAG; } }
            public global::System.Data.DataColumn EAN_NUMBERColumn { get { return this.columnEAN_NUMBER; } }
            public global::System.Data.DataColumn UNIT_COST_PRICEColumn { get { return this.columnUNIT_COST_PRICE; } }
            public global::System.Data.DataColumn CURR_CODEColumn { get { return this.columnCURR_CODE; } }
            public global::System.Data.DataColumn CAUSEColumn { get { return this.columnCAUSE; } }
            public global::System.Data.DataColumn CAUSE_DESCColumn { get { return this.columnCAUSE_DESC; } }
            public global::System.Data.DataColumn PPKKATColumn { get { return this.columnPPKKAT; } }

            /// <summary>
            /// Reads Rows.Count, which counts every row still in Rows whatever its RowState,
            /// deleted rows not yet accepted included.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Throws IndexOutOfRangeException for a negative index or for one that is not below
            /// Count.
            /// </summary>
            public OVS_MERRow this[int index] { get { return ((OVS_MERRow)(this.Rows[index])); } }

            /// <summary>
            /// Rows.Add checks the row's owner and state. A row that already belongs to this or
            /// another table makes it throw ArgumentException.
            /// </summary>
            public void AddOVS_MERRow(OVS_MERRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rebinds all twenty fields by name. A lookup that finds nothing leaves its field
            /// null.
            /// </summary>
            internal void InitVars() {
                this.columnPROCEDURE = base.Columns["PROCEDURE"];
                this.columnSTORE_ID = base.Columns["STORE_ID"];
                this.columnTRANSACTION_DATE = base.Columns["TRANSACTION_DATE"];
                this.columnTRANSACTION_CODE = base.Columns["TRANSACTION_CODE"];
                this.columnPREDZNAK = base.Columns["PREDZNAK"];
                this.columnQUANTITY = base.Columns["QUANTITY"];
                this.columnRECIPIENT_STORE = base.Columns["RECIPIENT_STORE"];
                this.columnDELIVERY_NUMBER = base.Columns["DELIVERY_NUMBER"];
                this.columnDELIVERY_DATE = base.Columns["DELIVERY_DATE"];
                this.columnPACKAGE_EAN = base.Columns["PACKAGE_EAN"];
                this.columnTRANSFER_EAN = base.Columns["TRANSFER_EAN"];
                this.columnTO_NUMBER = base.Columns["TO_NUMBER"];
                this.columnRETURN_NUMBER = base.Columns["RETURN_NUMBER"];
                this.columnRECOND_FLAG = base.Columns["RECOND_FLAG"];
                this.columnEAN_NUMBER = base.Columns["EAN_NUMBER"];
                this.columnUNIT_COST_PRICE = base.Columns["UNIT_COST_PRICE"];
                this.columnCURR_CODE = base.Columns["CURR_CODE"];
                this.columnCAUSE = base.Columns["CAUSE"];
                this.columnCAUSE_DESC = base.Columns["CAUSE_DESC"];
                this.columnPPKKAT = base.Columns["PPKKAT"];
            }

            private void InitClass() {
                // Ordinals run from PROCEDURE at 0 to PPKKAT at 19, with PREDZNAK at 4 and
                // QUANTITY at 5 right after it.
                base.Columns.Add(this.columnPROCEDURE = new global::System.Data.DataColumn("PROCEDURE", typeof(string)));
                base.Columns.Add(this.columnSTORE_ID = new global::System.Data.DataColumn("STORE_ID", typeof(string)));
                base.Columns.Add(this.columnTRANSACTION_DATE = new global::System.Data.DataColumn("TRANSACTION_DATE", typeof(string)));
                base.Columns.Add(this.columnTRANSACTION_CODE = new global::System.Data.DataColumn("TRANSACTION_CODE", typeof(string)));
                // PREDZNAK and QUANTITY are stored as two independent string cells. The table
                // neither combines nor validates them.
                base.Columns.Add(this.columnPREDZNAK = new global::System.Data.DataColumn("PREDZNAK", typeof(string)));
                // QUANTITY is text, so "5" + "2" concatenates to "52". Parse it to a number before
                // any arithmetic.
                base.Columns.Add(this.columnQUANTITY = new global::System.Data.DataColumn("QUANTITY", typeof(string)));
                base.Columns.Add(this.columnRECIPIENT_STORE = new global::System.Data.DataColumn("RECIPIENT_STORE", typeof(string)));
                base.Columns.Add(this.columnDELIVERY_NUMBER = new global::System.Data.DataColumn("DELIVERY_NUMBER", typeof(string)));
                base.Columns.Add(this.columnDELIVERY_DATE = new global::System.Data.DataColumn("DELIVERY_DATE", typeof(string)));
                base.Columns.Add(this.columnPACKAGE_EAN = new global::System.Data.DataColumn("PACKAGE_EAN", typeof(string)));
                base.Columns.Add(this.columnTRANSFER_EAN = new global::System.Data.DataColumn("TRANSFER_EAN", typeof(string)));
                base.Columns.Add(this.columnTO_NUMBER = new global::System.Data.DataColumn("TO_NUMBER", typeof(string)));
                base.Columns.Add(this.columnRETURN_NUMBER = new global::System.Data.DataColumn("RETURN_NUMBER", typeof(string)));
                base.Columns.Add(this.columnRECOND_FLAG = new global::System.Data.DataColumn("RECOND_FLAG", typeof(string)));
                base.Columns.Add(this.columnEAN_NUMBER = new global::System.Data.DataColumn("EAN_NUMBER", typeof(string)));
                // UNIT_COST_PRICE and CURR_CODE are separate strings, with no link enforced
                // between them.
                base.Columns.Add(this.columnUNIT_COST_PRICE = new global::System.Data.DataColumn("UNIT_COST_PRICE", typeof(string)));
                base.Columns.Add(this.columnCURR_CODE = new global::System.Data.DataColumn("CURR_CODE", typeof(string)));
                base.Columns.Add(this.columnCAUSE = new global::System.Data.DataColumn("CAUSE", typeof(string)));
                base.Columns.Add(this.columnCAUSE_DESC = new global::System.Data.DataColumn("CAUSE_DESC", typeof(string)));
                // PPKKAT is the last column. Like the rest, it gets no default and keeps
                // AllowDBNull at true, so it can stay DBNull; IsPPKKATNull tests for that.
                base.Columns.Add(this.columnPPKKAT = new global::System.Data.DataColumn("PPKKAT", typeof(string)));
            }

            /// <summary>
            /// Returns a detached new row with DBNull in all twenty cells until they are assigned.
            /// </summary>
            public OVS_MERRow NewOVS_MERRow() {
                return ((OVS_MERRow)(this.NewRow()));
            }

            /// <summary>
            /// Called by DataTable for every row it creates, which keeps every entry in Rows an
            /// OVS_MERRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OVS_MERRow(builder);
            }

            /// <summary>
            /// Gives DataTable the row class to use for typed row arrays such as Select results.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(OVS_MERRow);
            }
        }

        public partial class OVS_MERRow : global::System.Data.DataRow {
            /// <summary>
            /// Cast once from Table in the constructor and reused by every accessor.
            /// </summary>
            private OVS_MERDataTable tableOVS_MER;

            /// <summary>
            /// The builder sets Table before this runs, so the cast sees the OVS_MERDataTable that
            /// created the row.
            /// </summary>
            internal OVS_MERRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableOVS_MER = ((OVS_MERDataTable)(this.Table));
            }

            /// <summary>
            /// Getters go through Value&lt;string&gt;. No OVS_MER column has a default, so what a
            /// never-assigned cell reads as depends on how Value&lt;T&gt; treats DBNull.
            /// </summary>
            public string PROCEDURE {
                get { return Value<string>(this, this.tableOVS_MER.PROCEDUREColumn); }
                set { this[this.tableOVS_MER.PROCEDUREColumn] = value; }
            }

            public string STORE_ID {
                get { return Value<string>(this, this.tableOVS_MER.STORE_IDColumn); }
                set { this[this.tableOVS_MER.STORE_IDColumn] = value; }
            }

            /// <summary>
            /// TRANSACTION_DATE and DELIVERY_DATE are text, so sorting or filtering on them
            /// compares characters, not dates.
            /// </summary>
            public string TRANSACTION_DATE {
                get { return Value<string>(this, this.tableOVS_MER.TRANSACTION_DATEColumn); }
                set { this[this.tableOVS_MER.TRANSACTION_DATEColumn] = value; }
            }

            public string TRANSACTION_CODE {
                get { return Value<string>(this, this.tableOVS_MER.TRANSACTION_CODEColumn); }
                set { this[this.tableOVS_MER.TRANSACTION_CODEColumn] = value; }
            }

            public string PREDZNAK {
                get { return Value<string>(this, this.tableOVS_MER.PREDZNAKColumn); }
                set { this[this.tableOVS_MER.PREDZNAKColumn] = value; }
            }

            public string QUANTITY {
                get { return Value<string>(this, this.tableOVS_MER.QUANTITYColumn); }
                set { this[this.tableOVS_MER.QUANTITYColumn] = value; }
            }

            public string RECIPIENT_STORE {
                get { return Value<string>(this, this.tableOVS_MER.RECIPIENT_STOREColumn); }
                set { this[this.tableOVS_MER.RECIPIENT_STOREColumn] = value; }
            }

            public string DELIVERY_NUMBER {
                get { return Value<string>(this, this.tableOVS_MER.DELIVERY_NUMBERColumn); }
                set { this[this.tableOVS_MER.DELIVERY_NUMBERColumn] = value; }
            }

            public string DELIVERY_DATE {
                get { return Value<string>(this, this.tableOVS_MER.DELIVERY_DATEColumn); }
                set { this[this.tableOVS_MER.DELIVERY_DATEColumn] = value; }
            }

            /// <summary>
            /// PACKAGE_EAN, TRANSFER_EAN and EAN_NUMBER are all strings, which keeps any leading
            /// zeros in each.
            /// </summary>
            public string PACKAGE_EAN {
                get { return Value<string>(this, this.tableOVS_MER.PACKAGE_EANColumn); }
                set { this[this.tableOVS_MER.PACKAGE_EANColumn] = value; }
            }

            public string TRANSFER_EAN {
                get { return Value<string>(this, this.tableOVS_MER.TRANSFER_EANColumn); }
                set { this[this.tableOVS_MER.TRANSFER_EANColumn] = value; }
            }

            public string TO_NUMBER {
                get { return Value<string>(this, this.tableOVS_MER.TO_NUMBERColumn); }
                set { this[this.tableOVS_MER.TO_NUMBERColumn] = value; }
            }

            public string RETURN_NUMBER {
                get { return Value<string>(this, this.tableOVS_MER.RETURN_NUMBERColumn); }
                set { this[this.tableOVS_MER.RETURN_NUMBERColumn] = value; }
            }

            public string RECOND_FLAG {
                get { return Value<string>(this, this.tableOVS_MER.RECOND_FLAGColumn); }
                set { this[this.tableOVS_MER.RECOND_FLAGColumn] = value; }
            }

            public string EAN_NUMBER {
                get { return Value<string>(this, this.tableOVS_MER.EAN_NUMBERColumn); }
                set { this[this.tableOVS_MER.EAN_NUMBERColumn] = value; }
            }

            public string UNIT_COST_PRICE {
                get { return Value<string>(this, this.tableOVS_MER.UNIT_COST_PRICEColumn); }
                set { this[this.tableOVS_MER.UNIT_COST_PRICEColumn] = value; }
            }

            public string CURR_CODE {
                get { return Value<string>(this, this.tableOVS_MER.CURR_CODEColumn); }
                set { this[this.tableOVS_MER.CURR_CODEColumn] = value; }
            }

            public string CAUSE {
                get { return Value<string>(this, this.tableOVS_MER.CAUSEColumn); }
                set { this[this.tableOVS_MER.CAUSEColumn] = value; }
            }

            public string CAUSE_DESC {
                get { return Value<string>(this, this.tableOVS_MER.CAUSE_DESCColumn); }
                set { this[this.tableOVS_MER.CAUSE_DESCColumn] = value; }
            }

            public string PPKKAT {
                get { return Value<string>(this, this.tableOVS_MER.PPKKATColumn); }
                set { this[this.tableOVS_MER.PPKKATColumn] = value; }
            }

            /// <summary>
            /// True while PPKKAT holds DBNull, which is the case for any row from NewOVS_MERRow
            /// until PPKKAT is assigned. Assigning an empty string makes it false.
            /// </summary>
            public bool IsPPKKATNull() {
                return this.IsNull(this.tableOVS_MER.PPKKATColumn);
            }
        }

        public partial class OVS_GRUPEDataTable : global::System.Data.TypedTableBase<OVS_GRUPERow> {
            /// <summary>
            /// Five column fields: four strings, then the bool Duplikat at ordinal 4. InitClass or
            /// InitVars sets them.
            /// </summary>
            private global::System.Data.DataColumn columnPROCEDURE;
            private global::System.Data.DataColumn columnACTION;
            private global::System.Data.DataColumn columnGOODS_TYPE;
            private global::System.Data.DataColumn columnDESCRIPTION;
            private global::System.Data.DataColumn columnDuplikat;

            /// <summary>
            /// Builds the five-column OVS_GRUPE schema between BeginInit and EndInit.
            /// </summary>
            public OVS_GRUPEDataTable() {
                this.TableName = "OVS_GRUPE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table metadata only. Columns and fields are left for InitVars.
            /// </summary>
            internal OVS_GRUPEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Field getters. They return null for any column InitVars could not find.
            /// </summary>
            public global::System.Data.DataColumn PROCEDUREColumn { get { return this.columnPROCEDURE; } }
            public global::System.Data.DataColumn ACTIONColumn { get { return this.columnACTION; } }
            public global::System.Data.DataColumn GOODS_TYPEColumn { get { return this.columnGOODS_TYPE; } }
            public global::System.Data.DataColumn DESCRIPTIONColumn { get { return this.columnDESCRIPTION; } }
            public global::System.Data.DataColumn DuplikatColumn { get { return this.columnDuplikat; } }

            /// <summary>
            /// The number of entries in Rows, including deleted rows not yet accepted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Position-based access, valid from 0 up to Count - 1.
            /// </summary>
            public OVS_GRUPERow this[int index] { get { return ((OVS_GRUPERow)(this.Rows[index])); } }

            /// <summary>
            /// Accepts a detached row from NewOVS_GRUPERow. GOODS_TYPE has no uniqueness
            /// constraint, so repeated codes are all kept.
            /// </summary>
            public void AddOVS_GRUPERow(OVS_GRUPERow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rebinds the fields by the same five names that InitClass uses.
            /// </summary>
            internal void InitVars() {
                this.columnPROCEDURE = base.Columns["PROCEDURE"];
                this.columnACTION = base.Columns["ACTION"];
                this.columnGOODS_TYPE = base.Columns["GOODS_TYPE"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
                this.columnDuplikat = base.Columns["Duplikat"];
            }

            private void InitClass() {
                // Adding in this order gives PROCEDURE 0, ACTION 1, GOODS_TYPE 2, DESCRIPTION 3
                // and Duplikat 4.
                base.Columns.Add(this.columnPROCEDURE = new global::System.Data.DataColumn("PROCEDURE", typeof(string)));
                base.Columns.Add(this.columnACTION = new global::System.Data.DataColumn("ACTION", typeof(string)));
                // GOODS_TYPE is a string here, as in OVS_ARTIKLI, so values from the two tables
                // compare directly without conversion.
                base.Columns.Add(this.columnGOODS_TYPE = new global::System.Data.DataColumn("GOODS_TYPE", typeof(string)));
                base.Columns.Add(this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string)));
                base.Columns.Add(this.columnDuplikat = new global::System.Data.DataColumn("Duplikat", typeof(bool)));
                // The false default means new rows carry a definite Duplikat value instead of
                // DBNull.
                this.columnDuplikat.DefaultValue = ((object)(false));
            }

            /// <summary>
            /// Returns a detached OVS_GRUPERow with Duplikat false and the four strings DBNull.
            /// </summary>
            public OVS_GRUPERow NewOVS_GRUPERow() {
                return ((OVS_GRUPERow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable's hook for creating rows, so every row in this table is an OVS_GRUPERow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OVS_GRUPERow(builder);
            }

            /// <summary>
            /// Names OVS_GRUPERow as the row class for the arrays DataTable builds for this table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(OVS_GRUPERow);
            }
        }

        public partial class OVS_GRUPERow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table, cast once for the five accessors.
            /// </summary>
            private OVS_GRUPEDataTable tableOVS_GRUPE;

            /// <summary>
            /// The builder has already attached the row, so Table is available for the cast.
            /// </summary>
            internal OVS_GRUPERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableOVS_GRUPE = ((OVS_GRUPEDataTable)(this.Table));
            }

            /// <summary>
            /// Each accessor reads via Value&lt;T&gt; and writes through the row indexer, which
            /// raises the table's column change events.
            /// </summary>
            public string PROCEDURE {
                get { return Value<string>(this, this.tableOVS_GRUPE.PROCEDUREColumn); }
                set { this[this.tableOVS_GRUPE.PROCEDUREColumn] = value; }
            }

            public string ACTION {
                get { return Value<string>(this, this.tableOVS_GRUPE.ACTIONColumn); }
                set { this[this.tableOVS_GRUPE.ACTIONColumn] = value; }
            }

            public string GOODS_TYPE {
                get { return Value<string>(this, this.tableOVS_GRUPE.GOODS_TYPEColumn); }
                set { this[this.tableOVS_GRUPE.GOODS_TYPEColumn] = value; }
            }

            public string DESCRIPTION {
                get { return Value<string>(this, this.tableOVS_GRUPE.DESCRIPTIONColumn); }
                set { this[this.tableOVS_GRUPE.DESCRIPTIONColumn] = value; }
            }

            /// <summary>
            /// Setting Duplikat on an Unchanged row marks it Modified, like any other column write.
            /// On a deleted row it throws DeletedRowInaccessibleException.
            /// </summary>
            public bool Duplikat {
                get { return Value<bool>(this, this.tableOVS_GRUPE.DuplikatColumn); }
                set { this[this.tableOVS_GRUPE.DuplikatColumn] = value; }
            }
        }
    }
}
