/*
 * Holds fifteen string defaults for an import and offers a connectivity check. The constructor
 * fills every property with a fixed value, and callers may overwrite any of them through the
 * public setters. ValidatePredefinedValues reads none of these properties; it only reports whether
 * a SQL Server connection to the database named in PrinoMexStatic can be opened.
 */
using System;
using System.Data.SqlClient;

namespace PrinoMex.ImportKibisEvvaren {
    public class KibisEvvarenPredefined {
        public string VRSTA_STAVKE {
            get; set;
        }
        public string VRSTA_RABATA {
            get; set;
        }
        public string PINNIV {
            get; set;
        }
        public string STATUS_ARTIKLA {
            get; set;
        }
        public string POPKBR {
            get; set;
        }
        public string PSKJEM {
            get; set;
        }
        public string PPSSKL {
            get; set;
        }
        public string PSKVAL {
            get; set;
        }
        public string PINZAT {
            get; set;
        }
        public string PSKRAD {
            get; set;
        }
        public string PARTNERT_KRAJNJA {
            get; set;
        }
        public string PARTNERT_KRAJNJA_GOT {
            get; set;
        }
        public string PARTNERT_KRAJNJA_KAR {
            get; set;
        }
        public string PARTNERT_KRAJNJA_ZIR {
            get; set;
        }
        public string PINSTA {
            get; set;
        }
        public KibisEvvarenPredefined() {
            VRSTA_RABATA = "%";
            VRSTA_STAVKE = "U";
            PINNIV = "U";
            STATUS_ARTIKLA = "D";
            POPKBR = "-";
            PSKJEM = "-";
            // Kept as strings, so "00" keeps its leading zero.
            PPSSKL = "00";
            PSKVAL = "EUR";
            PINZAT = "IR";
            PSKRAD = "99";
            PARTNERT_KRAJNJA = "121";
            PARTNERT_KRAJNJA_GOT = "110";
            PARTNERT_KRAJNJA_KAR = "111";
            PARTNERT_KRAJNJA_ZIR = "112";
            PINSTA = "3";
        }

        /// <summary>
        /// The result depends only on whether the open succeeds; the property values play no part.
        /// </summary>
        public bool ValidatePredefinedValues() {
            try {
                using (SqlConnection cnPredef = new SqlConnection(
                        HelpClasses.HelpMethods.GenerateSQLConnectionString(
                            PrinoMexStatic.EvvarenRobnoServer,
                            PrinoMexStatic.EvvarenRobnoNazivBaze,
                            "DB_USER_PLACEHOLDER",
                            "DB_PASSWORD_PLACEHOLDER",
                            120,
                            false)
                        ))
                using (SqlCommand cmdPredef = new SqlCommand("")) {
                    // The command text is empty and never executed; opening through the command's
                    // Connection opens cnPredef itself.
                    cmdPredef.Connection = cnPredef;
                    cmdPredef.Connection.Open();
                }
            } catch (Exception) {
                // Any failure, such as an unreachable server, rejected login or malformed
                // connection string, becomes false, and the exception details are discarded.
                return false;
            }

            // True means the open succeeded at call time; both using blocks have already closed
            // and disposed the connection.
            return true;
        }
    }
}
