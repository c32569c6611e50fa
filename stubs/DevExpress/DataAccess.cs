// Stand-in for DevExpress Reporting, for running 004_ReportVaga here (not DevExpress code): connection
// parameters and the SQL data source a report stores. No query is run; the data source only holds its
// connection string so the stand-in can show it.
using System.ComponentModel;
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DataAccess.ConnectionParameters
{
    public abstract class DataConnectionParametersBase
    {
        internal abstract string ToConnectionString();
    }

    public enum MsSqlAuthorizationType
    {
        Windows,
        SqlServer
    }

    public class MsSqlConnectionParameters : DataConnectionParametersBase
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public MsSqlAuthorizationType AuthorizationType { get; set; }

        internal override string ToConnectionString()
        {
            var s = "Data Source=" + ServerName + ";Initial Catalog=" + DatabaseName + ";";
            return AuthorizationType == MsSqlAuthorizationType.Windows
                ? s + "Integrated Security=True"
                : s + "User ID=" + UserName + ";Password=" + Password;
        }
    }
}

namespace DevExpress.DataAccess.Sql
{
    public class SqlDataConnection
    {
        public string ConnectionString { get; set; }
    }

    public class SqlDataSource : Component
    {
        public SqlDataSource(DataConnectionParametersBase connectionParameters)
        {
            Connection = new SqlDataConnection { ConnectionString = connectionParameters?.ToConnectionString() };
        }

        internal SqlDataSource(string connectionString)
        {
            Connection = new SqlDataConnection { ConnectionString = connectionString };
        }

        public SqlDataConnection Connection { get; }
    }
}
