/*
 * Creates test databases from the product's SQL scripts through a bash script under
 * stubs/SqlServer, then runs SQL against them. Root anchors every script path and is found once,
 * by walking up from the test binaries to the folder holding PrinoMex.sln.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace PrinoMex.Tests
{
    /// <summary>Databases on the SQL Server stand-in (stubs/SqlServer), made from the product's scripts.</summary>
    static class TestDb
    {
        public const string Server = "127.0.0.1,1433";

        public static readonly string Root = FindRoot();

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "PrinoMex.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>Makes the database anew from 003_PrinoMex/db/&lt;script&gt;.sql files; returns its connection string.</summary>
        public static string Create(string database, params string[] scripts)
        {
            string file = Path.GetTempFileName();
            // The scripts are joined with GO lines so each runs as its own batch. For example,
            // ("finance", "ura") reads finance.sql and then ura.sql.
            File.WriteAllText(file, string.Join("\nGO\n", scripts.Select(s => File.ReadAllText(Path.Combine(Root, "003_PrinoMex", "db", s + ".sql")))));
            var info = new ProcessStartInfo("bash", "\"" + Path.Combine(Root, "stubs", "SqlServer", "createdb.sh") + "\" " + database + " \"" + file + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                // The temp file is removed before the exit code is checked, so it is gone after a
                // failure too.
                File.Delete(file);
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("createdb " + database + ": " + output);
            }
            // The database of this name was just replaced, so pooled connections to the earlier
            // one are dropped before the new connection string is used.
            SqlConnection.ClearAllPools();
            return HelpClasses.HelpMethods.GenerateSQLConnectionString(Server, database, "evvaren", "test");
        }

        public static void Execute(string connString, string sql)
        {
            using (var con = new SqlConnection(connString))
            using (var cmd = new SqlCommand(sql, con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
