/*
 * Loads a saved DevExpress report layout, points its SQL data source at a connection string from
 * the command line, and then either prints the report or shows a preview window. Main reads the
 * layout path, a record id, a copy count, a preview flag and the connection string from args, and
 * hands them to OpenReportRudar. OpenReportRudar installs the preview localizer, binds the data
 * source, writes the id into the report's first parameter, and then prints or previews. OpenReport
 * does the same binding without the parameter or copy count and always prints.
 * CreateFileFromBase64 writes decoded bytes to a file and is not called from Main.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraReports.UI;

namespace ReportVaga
{
    class Program
    {
        /// <summary>
        /// The preview path opens a Windows Forms dialog, which needs a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {

            string path;
            int recordId;
            short intCopies;
            string filename = "";

            try
            {
                // Arguments are expected in this order: path, record id, copies, preview flag,
                // connection string. A missing args[0], args[1] or args[3] throws
                // IndexOutOfRangeException, which the outer catch reports.
                path = args[0];
                recordId = 1;
                int.TryParse(args[1].ToString(),out recordId);

                intCopies = 1;

                try
                {
                    // A missing or non-numeric third argument, or one outside the short range,
                    // leaves the count at 1.
                    intCopies = Convert.ToInt16(args[2]);
                }
                catch
                {
                    // ignored
                }
                var preview = false;
                // Only the exact string "1" turns preview on; any other value prints directly.
                if (args[3] == "1")
                {
                    preview = true;
                }

                try
                {
                    // The fifth argument is the connection string, with each '*' turned into a
                    // space, so "Data*Source=srv" becomes "Data Source=srv". If the argument is
                    // missing, an empty string is passed on.
                    filename = args[4].Replace("*", " ");
                }
                catch
                {
                    // ignored
                }

                ReportsStatic.OpenReportRudar(path, filename, recordId, preview, intCopies);

            }
            catch (Exception ex)
            {
                // Any failure, including one raised inside the report code, is written to the
                // console, and the process ends with exit code 0.
                Console.WriteLine(ex.Message);
                Console.WriteLine();
                Environment.Exit(0);
            }

        }
    }

    public static class ReportsStatic
    {
        /// <summary>
        /// Parses connectionString into SQL Server login parameters for a new data source;
        /// SqlConnectionStringBuilder throws on a malformed string.
        /// </summary>
        public static void OpenReportRudar(string filePath, string connectionString, int id, bool preview,
            int numCopies = 1)
        {
            PreviewLocalizer.Active = new MyPreviewLocalizer();
            var connectionParameters = new MsSqlConnectionParameters();
            var cnn = new SqlConnection(connectionString);
            var stringBuilder = new SqlConnectionStringBuilder(connectionString);

            var parameters = new MsSqlConnectionParameters
            {
                ServerName = stringBuilder.DataSource,
                DatabaseName = stringBuilder.InitialCatalog,
                UserName = stringBuilder.UserID,
                Password = stringBuilder.Password,
                AuthorizationType = MsSqlAuthorizationType.SqlServer
            };

            var ds = new SqlDataSource(parameters);

            var report = XtraReport.FromFile(filePath, true);
            // A layout with no stored components receives the new data source. Otherwise the first
            // stored component is treated as the SqlDataSource, and only its connection string is
            // replaced.
            if (report.ComponentStorage.Count==0)
            {
                report.ComponentStorage.Add(ds);
            }
            else
            {
                ((report.ComponentStorage[0] as SqlDataSource)?.Connection).ConnectionString = connectionString;
            }
            // The layout must define at least one parameter; the first one receives the record id.
            report.Parameters[0].Value = id;
            // The copy count is applied through the print document's settings when printing
            // starts, cast from int to short.
            report.PrintingSystem.StartPrint += (s, d) => { d.PrintDocument.PrinterSettings.Copies = (short)numCopies; };
            if (!preview)
            {
                report.Print();
            }
            else
            {
                report.ShowPreviewDialog();
            }

        }

        /// <summary>
        /// Does the same binding as OpenReportRudar, but sets no parameter value or copy count and
        /// always sends the report straight to the printer.
        /// </summary>
        public static void OpenReport(string filePath, string connectionString)
        {
            PreviewLocalizer.Active = new MyPreviewLocalizer();
            var connectionParameters = new MsSqlConnectionParameters();
            var cnn = new SqlConnection(connectionString);
            var stringBuilder = new SqlConnectionStringBuilder(connectionString);

            var parameters = new MsSqlConnectionParameters
            {
                ServerName = stringBuilder.DataSource,
                DatabaseName = stringBuilder.InitialCatalog,
                UserName = stringBuilder.UserID,
                Password = stringBuilder.Password,
                AuthorizationType = MsSqlAuthorizationType.SqlServer
            };

            var ds = new SqlDataSource(parameters);

            var report = XtraReport.FromFile(filePath, true);
            if (report.ComponentStorage.Count == 0)
            {
                report.ComponentStorage.Add(ds);
            }
            else
            {
                ((report.ComponentStorage[0] as SqlDataSource)?.Connection).ConnectionString = connectionString;
            }
            report.Print();
        }

        /// <summary>
        /// Decodes base64 and writes it under path/folderName, or under the system temp folder when
        /// useTemp is true. For example, path "C:\app" with the default folder and filename
        /// "a.repx" gives "C:\app\InfosRep\a.repx". Returns that path, or an empty string if any
        /// step throws.
        /// </summary>
        public static string CreateFileFromBase64(string path, string base64, string filename, string folderName = "InfosRep", bool useTemp = false)
        {
            try
            {
                var data = Convert.FromBase64String(base64);
                string tempPath = System.IO.Path.GetTempPath();
                string dir;
                if (useTemp == true)
                {
                    dir = System.IO.Path.Combine(tempPath, folderName);
                }
                else
                {
                    dir = System.IO.Path.Combine(path, folderName);
                }

                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                var newfilepath = System.IO.Path.Combine(dir, filename);
                // An existing file is returned as is and never overwritten, even if its content
                // differs.
                if (File.Exists(newfilepath)) return newfilepath;
                // CreateNew throws if the file appears between the check and this line, and that
                // case lands in the catch.
                var sp = new System.IO.FileStream(newfilepath, System.IO.FileMode.CreateNew,
                    System.IO.FileAccess.Write, System.IO.FileShare.None);
                sp.Write(data, 0, data.Length);
                sp.Close();
                return newfilepath;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Replaces the captions for two preview string ids; every other id falls back to the base
        /// text.
        /// </summary>
        public class MyPreviewLocalizer : PreviewLocalizer
        {
            public override string GetLocalizedString(PreviewStringId id)
            {
                if (id == PreviewStringId.Menu_File_Print)
                    return "Prikaži";
                if (id == PreviewStringId.Msg_CantPrint)
                    return "Poništi";
                return base.GetLocalizedString(id);
            }
        }
    }
}
