/*
 * Builds an in-memory DataSet of four tables: software entries, companies, company-to-software
 * links and licences. The tables are declared column by column in code rather than from a schema.
 * Each table constructor adds its columns through the shared AddColumn and AddIdentity helpers,
 * and each row class reads and writes those columns by name. Company and CompanySoftware get an
 * auto-numbered ID. CompanySoftware.CompanyID and Licences.CompanySoftwareID match those IDs only
 * by value, since no DataRelation or constraint ties them. Rows are made with a table's New...Row
 * method and appended with Add...Row.
 */
using System;
using System.Data;

namespace LanroRix
{
    /// <summary>
    /// Typed DataSet holding the licence server's XML (software list, company, its software and licences), as
    /// LoadData fills it.
    /// </summary>
    public partial class LanroRixDataSet : DataSet
    {
        /// <summary>
        /// Tables are registered in this order, so Tables[0] is Softwares and Tables[3] is
        /// Licences. DataSetName is the root element name ADO.NET uses when the set is written as
        /// XML, and each table's name must match its element name for reading.
        /// </summary>
        public LanroRixDataSet()
        {
            DataSetName = "LanroRixDataSet";
            Softwares = new SoftwaresDataTable();
            Company = new CompanyDataTable();
            CompanySoftware = new CompanySoftwareDataTable();
            Licences = new LicencesDataTable();
            Tables.Add(Softwares);
            Tables.Add(Company);
            Tables.Add(CompanySoftware);
            Tables.Add(Licences);
        }

        /// <summary>
        /// Set only by the constructor, so each property returns the same instance that sits in
        /// Tables.
        /// </summary>
        public SoftwaresDataTable Softwares { get; private set; }
        public CompanyDataTable Company { get; private set; }
        public CompanySoftwareDataTable CompanySoftware { get; private set; }
        public LicencesDataTable Licences { get; private set; }

        /// <summary>
        /// Columns get no default value, so a new row holds DBNull in each column until it is
        /// assigned. Every table constructor ignores the returned column.
        /// </summary>
        private static DataColumn AddColumn(DataTable table, string name, Type type)
        {
            return table.Columns.Add(name, type);
        }

        /// <summary>
        /// Gives a table an int ID starting at 1 that, with the default step of 1, numbers added
        /// rows 1, 2, 3 when no ID is supplied. Nulls are refused, and adding a row whose ID is
        /// already present throws a ConstraintException.
        /// </summary>
        private static DataColumn AddIdentity(DataTable table)
        {
            DataColumn column = table.Columns.Add("ID", typeof(int));
            column.AutoIncrement = true;
            column.AutoIncrementSeed = 1;
            column.AllowDBNull = false;
            column.Unique = true;
            return column;
        }

        public partial class SoftwaresDataTable : TypedTableBase<SoftwaresRow>
        {
            public SoftwaresDataTable()
            {
                TableName = "Softwares";
                // This table has no ID column, and SoftwareID is not declared unique, so duplicate
                // software entries are accepted.
                foreach (string name in new[] { "SoftwareID", "Name", "CurrVersion", "UpdatePath", "UpdateUpdaterPath", "TestUpdatePath", "TestUpdaterUpdatePath" })
                    AddColumn(this, name, typeof(string));
                AddColumn(this, "ForceUpgrade", typeof(bool));
            }
            public int Count { get { return Rows.Count; } }
            public SoftwaresRow this[int index] { get { return (SoftwaresRow)Rows[index]; } }
            /// <summary>
            /// The cast holds because NewRowFromBuilder below builds a SoftwaresRow. The row stays
            /// detached until AddSoftwaresRow appends it.
            /// </summary>
            public SoftwaresRow NewSoftwaresRow() { return (SoftwaresRow)NewRow(); }
            public void AddSoftwaresRow(SoftwaresRow row) { Rows.Add(row); }
            /// <summary>
            /// GetRowType and NewRowFromBuilder must name the same row class, or this table's typed
            /// casts fail.
            /// </summary>
            protected override Type GetRowType() { return typeof(SoftwaresRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SoftwaresRow(builder); }
        }

        public partial class SoftwaresRow : DataRow
        {
            internal SoftwaresRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Each getter casts the raw column value. Reading a column that is still DBNull, such
            /// as ForceUpgrade on a row never assigned, therefore throws InvalidCastException.
            /// </summary>
            public string SoftwareID { get { return (string)this["SoftwareID"]; } set { this["SoftwareID"] = value; } }
            public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
            public string CurrVersion { get { return (string)this["CurrVersion"]; } set { this["CurrVersion"] = value; } }
            public bool ForceUpgrade { get { return (bool)this["ForceUpgrade"]; } set { this["ForceUpgrade"] = value; } }
            public string UpdatePath { get { return (string)this["UpdatePath"]; } set { this["UpdatePath"] = value; } }
            public string UpdateUpdaterPath { get { return (string)this["UpdateUpdaterPath"]; } set { this["UpdateUpdaterPath"] = value; } }
            public string TestUpdatePath { get { return (string)this["TestUpdatePath"]; } set { this["TestUpdatePath"] = value; } }
            public string TestUpdaterUpdatePath { get { return (string)this["TestUpdaterUpdatePath"]; } set { this["TestUpdaterUpdatePath"] = value; } }
        }

        public partial class CompanyDataTable : TypedTableBase<CompanyRow>
        {
            public CompanyDataTable()
            {
                TableName = "Company";
                // AddIdentity runs first, so ID is column 0. OIB is plain text with no uniqueness
                // rule.
                AddIdentity(this);
                AddColumn(this, "OIB", typeof(string));
                AddColumn(this, "Name", typeof(string));
                foreach (string name in new[] { "BlockAllLicences", "Report", "ForceUpgrade", "NotifyForUpgrade" })
                    AddColumn(this, name, typeof(bool));
            }
            public int Count { get { return Rows.Count; } }
            public CompanyRow this[int index] { get { return (CompanyRow)Rows[index]; } }
            public CompanyRow NewCompanyRow() { return (CompanyRow)NewRow(); }
            public void AddCompanyRow(CompanyRow row) { Rows.Add(row); }
            protected override Type GetRowType() { return typeof(CompanyRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CompanyRow(builder); }
        }

        public partial class CompanyRow : DataRow
        {
            internal CompanyRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Assigning ID replaces the generated number. A value already used in the table is
            /// rejected by the Unique rule once the row is in the table.
            /// </summary>
            public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
            public string OIB { get { return (string)this["OIB"]; } set { this["OIB"] = value; } }
            public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
            public bool BlockAllLicences { get { return (bool)this["BlockAllLicences"]; } set { this["BlockAllLicences"] = value; } }
            public bool Report { get { return (bool)this["Report"]; } set { this["Report"] = value; } }
            public bool ForceUpgrade { get { return (bool)this["ForceUpgrade"]; } set { this["ForceUpgrade"] = value; } }
            public bool NotifyForUpgrade { get { return (bool)this["NotifyForUpgrade"]; } set { this["NotifyForUpgrade"] = value; } }
        }

        public partial class CompanySoftwareDataTable : TypedTableBase<CompanySoftwareRow>
        {
            public CompanySoftwareDataTable()
            {
                TableName = "CompanySoftware";
                AddIdentity(this);
                // CompanyID matches Company.ID only by value. Nothing checks that the number
                // exists, so a row can point at a missing company.
                AddColumn(this, "CompanyID", typeof(int));
                AddColumn(this, "SoftwareID", typeof(string));
                AddColumn(this, "SoftwareName", typeof(string));
            }
            /// <summary>
            /// Unlike Softwares and Company, this table and Licences have no typed indexer, so
            /// their rows are reached through Rows or by enumerating the table.
            /// </summary>
            public int Count { get { return Rows.Count; } }
            public CompanySoftwareRow NewCompanySoftwareRow() { return (CompanySoftwareRow)NewRow(); }
            public void AddCompanySoftwareRow(CompanySoftwareRow row) { Rows.Add(row); }
            protected override Type GetRowType() { return typeof(CompanySoftwareRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CompanySoftwareRow(builder); }
        }

        public partial class CompanySoftwareRow : DataRow
        {
            internal CompanySoftwareRow(DataRowBuilder rb) : base(rb) { }
            public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
            public int CompanyID { get { return (int)this["CompanyID"]; } set { this["CompanyID"] = value; } }
            public string SoftwareID { get { return (string)this["SoftwareID"]; } set { this["SoftwareID"] = value; } }
            public string SoftwareName { get { return (string)this["SoftwareName"]; } set { this["SoftwareName"] = value; } }
        }

        public partial class LicencesDataTable : TypedTableBase<LicencesRow>
        {
            public LicencesDataTable()
            {
                TableName = "Licences";
                // Licences has no ID of its own. CompanySoftwareID is its only link and may
                // repeat, so one company software entry can carry several licence rows.
                AddColumn(this, "CompanySoftwareID", typeof(int));
                // Dates are held as strings, so any parsing or comparison of DateCreated and
                // DateExpiration is left to the code that reads them.
                foreach (string name in new[] { "Serial", "RegKey", "Mode", "DateCreated", "DateExpiration" })
                    AddColumn(this, name, typeof(string));
                AddColumn(this, "CopyRegKeyFromNet", typeof(bool));
                AddColumn(this, "Block", typeof(bool));
            }
            public int Count { get { return Rows.Count; } }
            public LicencesRow NewLicencesRow() { return (LicencesRow)NewRow(); }
            public void AddLicencesRow(LicencesRow row) { Rows.Add(row); }
            protected override Type GetRowType() { return typeof(LicencesRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new LicencesRow(builder); }
        }

        public partial class LicencesRow : DataRow
        {
            internal LicencesRow(DataRowBuilder rb) : base(rb) { }
            public int CompanySoftwareID { get { return (int)this["CompanySoftwareID"]; } set { this["CompanySoftwareID"] = value; } }
            public string Serial { get { return (string)this["Serial"]; } set { this["Serial"] = value; } }
            public string RegKey { get { return (string)this["RegKey"]; } set { this["RegKey"] = value; } }
            /// <summary>
            /// Like the other boolean properties, CopyRegKeyFromNet and Block throw on read while
            /// their column is still DBNull, for example when a loaded source lacked that value.
            /// </summary>
            public bool CopyRegKeyFromNet { get { return (bool)this["CopyRegKeyFromNet"]; } set { this["CopyRegKeyFromNet"] = value; } }
            public bool Block { get { return (bool)this["Block"]; } set { this["Block"] = value; } }
            public string Mode { get { return (string)this["Mode"]; } set { this["Mode"] = value; } }
            public string DateCreated { get { return (string)this["DateCreated"]; } set { this["DateCreated"] = value; } }
            public string DateExpiration { get { return (string)this["DateExpiration"]; } set { this["DateExpiration"] = value; } }
        }
    }
}
