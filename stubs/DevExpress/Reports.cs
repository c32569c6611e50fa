// Stand-in for DevExpress Reporting, for running 004_ReportVaga here (not DevExpress code): a report loaded
// from its XML layout file (.repx). Print() and ShowPreviewDialog() write to standard output what the report
// would hold (layout, data source connection with the password masked, parameter values, copies); nothing
// renders. Layout read: each element with a Name under a <Parameters> element, or named <Parameter>, is a
// parameter (optional Value attribute); each ConnectionString attribute or element is a stored SqlDataSource.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports
{
    public interface IReport
    {
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XRComponentCollection : Collection<IComponent>
    {
    }

    public class XtraReport : IReport
    {
        internal string LayoutPath { get; private set; }
        public XRComponentCollection ComponentStorage { get; } = new XRComponentCollection();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();

        public static XtraReport FromFile(string path, bool loadState)
        {
            // A Windows path such as InfosRep\x.repx is also looked up with '/' where '\' is no separator.
            var file = path;
            if (!File.Exists(file) && Path.DirectorySeparatorChar != '\\' && File.Exists(path.Replace('\\', '/')))
                file = path.Replace('\\', '/');
            var doc = new XmlDocument();
            doc.Load(file);
            var report = new XtraReport { LayoutPath = path };
            foreach (XmlNode n in doc.SelectNodes("//@ConnectionString | //ConnectionString"))
                report.ComponentStorage.Add(new SqlDataSource(n is XmlAttribute a ? a.Value : n.InnerText));
            foreach (XmlElement e in doc.SelectNodes("//Parameters/*[@Name] | //Parameter[@Name]"))
                report.Parameters.Add(new Parameter
                    { Name = e.GetAttribute("Name"), Value = e.HasAttribute("Value") ? e.GetAttribute("Value") : null });
            if (report.Parameters.Count == 0)
                report.Parameters.Add(new Parameter { Name = "Parameter1" });
            return report;
        }

        internal void Describe(string mode)
        {
            short copies;
            using (var document = new PrintDocument())
            {
                PrintingSystem.OnStartPrint(document);
                copies = document.PrinterSettings.Copies;
            }
            Console.WriteLine("DevExpress stand-in, " + mode + ": " + LayoutPath);
            foreach (var c in ComponentStorage)
                if (c is SqlDataSource ds)
                    Console.WriteLine("  data source: " + Mask(ds.Connection?.ConnectionString));
            foreach (var p in Parameters)
                Console.WriteLine("  parameter " + p.Name + " = " + p.Value);
            Console.WriteLine("  copies: " + copies);
        }

        static string Mask(string connectionString) =>
            connectionString == null ? "" : Regex.Replace(connectionString, @"(?i)\b(password|pwd)\s*=[^;]*", "$1=***");
    }

    public static class XtraReportPreviewExtensions
    {
        public static void Print(this IReport report) => ((XtraReport)report).Describe("print");

        public static void ShowPreviewDialog(this IReport report) =>
            ((XtraReport)report).Describe("preview (print command: "
                + PreviewLocalizer.Active?.GetLocalizedString(PreviewStringId.Menu_File_Print) + ")");
    }
}
