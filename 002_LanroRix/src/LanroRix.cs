/*
 * Supports licence handling with two data classes and a static helper set. LicenceArgsWeb and
 * LicenceArgs carry licence fields such as the OIB, company name, registration key, mode, dates
 * and block and upgrade flags, and their constructors set the strings to empty and the flags to
 * false. LicenceHelpMethods supplies standalone routines: random left padding, hex parsing, a
 * registry write under the current user, a SQL connection string, a ping-based internet check and
 * Base64 round trips. The grace period helpers work as a pair: SetGracePeriod stores a date as
 * Base64 of its ddMMyyyy text, GetGracePeriod reverses it, and CheckGracePeriod compares the
 * decoded date plus a day count with today.
 */
using System;
using System.Data;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace LanroRix
{
    #region LicenceArgsWeb
    public class LicenceArgsWeb
    {
        public string OIB { get; set; }
        public string NazivTvrtke { get; set; }
        public string RegistrationKey { get; set; }
        public string RegistrationMode { get; set; }
        public bool Block { get; set; }
        public string DateCreated { get; set; }
        public string DateExpiration { get; set; }
        public string RegistrationDate { get; set; }

        public bool BlockAllLicences { get; set; }
        public bool CompanyReport { get; set; }
        public bool CompanyForceUpgrade { get; set; }
        public bool NotifyForUpgrade { get; set; }

        public bool WebArgsDownloadedOK { get; set; }
        public bool CopyRegKeyFromNet { get; set; }


        public LicenceArgsWeb()
        {
            OIB = string.Empty;
            NazivTvrtke = string.Empty;
            RegistrationKey = string.Empty;
            RegistrationMode = string.Empty;
            DateCreated = string.Empty;
            DateExpiration = string.Empty;
            Block = false;
            BlockAllLicences = false;
            CompanyReport = false;
            CompanyForceUpgrade = false;
            NotifyForUpgrade = false;

            WebArgsDownloadedOK = false;

            CopyRegKeyFromNet = false;
        }
    }
    #endregion

    public class LicenceArgs
    {
        public string OIB { get; set; }
        public string NazivTvrtke { get; set; }
        public Int32 AppSerialNumber { get; set; }
        public string RegistrationKey { get; set; }
        public string RegistrationMode { get; set; }
        public bool Block { get; set; }
        public string DateCreated { get; set; }
        public string DateExpiration { get; set; }
        public bool BlockAllLicences { get; set; }
        public bool CompanyReport { get; set; }
        public bool CompanyForceUpgrade { get; set; }
        public bool NotifyForUpgrade { get; set; }
        public string RegistrationTime { get; set; }

        public LicenceArgs()
        {
            OIB = string.Empty;
            NazivTvrtke = string.Empty;
            RegistrationKey = string.Empty;
            RegistrationMode = string.Empty;
            DateCreated = string.Empty;
            DateExpiration = string.Empty;
            Block = false;
            BlockAllLicences = false;
            CompanyReport = false;
            CompanyForceUpgrade = false;
            NotifyForUpgrade = false;
        }

        public LicenceArgs(Int32 appSerial, string oib, string regKey, RegistrationModes regMode,
                            string nazivTvrtke = "", bool block = false, string dateCreated = "", string expirationDate = "")
        {
            OIB = oib;
            AppSerialNumber = appSerial;
            NazivTvrtke = nazivTvrtke;
            RegistrationKey = regKey;
        

            RegistrationMode = string.Empty;
            DateCreated = string.Empty;
            DateExpiration = string.Empty;
            Block = false;
            BlockAllLicences = false;
            CompanyReport = false;
            CompanyForceUpgrade = false;
            NotifyForUpgrade = false;
        }

    }


    internal class LicenceHelpMethods
    {
        /// <summary>
        /// Returns value preceded by random elements of Statics.replacementChars; with
        /// single-character elements, value "42" and totalLength 6 give four random picks followed
        /// by "42". When value is "0" all totalLength picks are random and the "0" is dropped, and
        /// a value already at or over totalLength comes back unchanged because the loop does not
        /// run.
        /// </summary>
        public string RandomLettersPadLeft(string value, int totalLength)
        {

            string[] replacementChars = Statics.replacementChars;

            string padChars = string.Empty;

            Random rand = new Random();

            int sizeOfRandomString = totalLength - value.Length;

            if (value == "0")
            {
                sizeOfRandomString = totalLength;
            }

            for (int i = 0; i < sizeOfRandomString; i++)
            {
                int randomReplacementIndex = rand.Next(0, replacementChars.Length - 1);
                padChars += replacementChars[randomReplacementIndex];
            }

            if (value != "0")
            {
                padChars += value;
            }


            return padChars;
        }

        #region HELPERS -----------------------------
        /// <summary>
        /// Reads the string as base-16 digits from the most significant end, multiplying each by 16
        /// to the power of its distance from the last character, so "1F" gives 1 * 16 + 15 = 31.
        /// Only uppercase A to F are read as 10 to 15; any other character is taken as its char
        /// code minus '0'.
        /// </summary>
        public static Int64 HexToDec(String x)
        {
            Int64 result = 0;
            Int64 ex = x.Length - 1;

            for (Int32 i = 0; i < x.Length; i++, ex--)
            {

                Int64 num = 0;

                switch (x[i])
                {
                    case 'A':
                        num = 10;
                        break;
                    case 'B':
                        num = 11;
                        break;
                    case 'C':
                        num = 12;
                        break;
                    case 'D':
                        num = 13;
                        break;
                    case 'E':
                        num = 14;
                        break;
                    case 'F':
                        num = 15;
                        break;
                    default:
                        num = x[i] - '0';
                        break;
                }
                result += num * (Int64)Math.Pow(16, ex);

            }
            return result;
        }

        /// <summary>
        /// Writes one value under HKEY_CURRENT_USER at RegistryHandler.regSubKey followed by
        /// RegistryHandler.regSubAppName, creating the key if needed. That path replaces the
        /// regSubKey argument before use, nothing is written while regSubAppName is empty, and any
        /// exception is swallowed, so the caller cannot tell whether the write happened.
        /// </summary>
        public static void SetKey(string name, Object value, Microsoft.Win32.RegistryValueKind kind, string regSubKey = "")
        {

            try
            {
                if (String.Compare(RegistryHandler.regSubAppName, String.Empty) == 0) return;


                regSubKey = RegistryHandler.regSubKey + RegistryHandler.regSubAppName; // registry

                Microsoft.Win32.RegistryKey rkeys = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(regSubKey);
                rkeys.SetValue(name, value, kind);



            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Empty username and password still produce "User id=;Password=;" in the result.
        /// </summary>
        public static string GenerateSQLConnectionString(string server, string db, string username = "", string password = "")
        {
            return @"Data Source=" + server + ";Initial Catalog=" + db +
               ";User id=" + username + ";Password=" + password + ";";
        }

        /// <summary>
        /// Sends one ICMP echo with a 32-byte buffer and a one-second timeout; a null reply, a
        /// non-success status or any exception, such as a failed name lookup, yields false.
        /// </summary>
        static bool _CanPingGoogle()
        {
            Ping ping = new Ping();
            byte[] buff = new Byte[32];
            PingOptions po = new PingOptions();

            try
            {
                PingReply reply = ping.Send("google.com", 1000, buff, po);

                if (reply == null)
                {
                    return false;
                }

                return (reply.Status == IPStatus.Success);
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        #region HELPERS METHOD's --------------------------------------------------
        /// <summary>
        /// Runs a fresh ping on every read, so each access can block for up to about a second.
        /// </summary>
        public static bool IsInternetAvailable
        {
            get
            {
                return (_CanPingGoogle());
            }
        }

        /// <summary>
        /// Formats the date as day, month and four-digit year with no separators and Base64-encodes
        /// its UTF-8 bytes; the 5th of March becomes 0503 followed by the year before encoding.
        /// </summary>
        public static string SetGracePeriod(DateTime date)
        {
            //ddMMyyyy

            string gracePeriod = date.ToString("ddMMyyyy");

            string retGraceBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(gracePeriod));
            return retGraceBase64;
        }

        /// <summary>
        /// Decodes the Base64 and reads characters 0 to 1 as day, 2 to 3 as month and 4 to 7 as
        /// year, the layout SetGracePeriod writes. Invalid Base64, fewer than eight characters or
        /// an impossible day or month throws.
        /// </summary>
        public static DateTime GetGracePeriod(string value)
        {
            byte[] gLicBytes = Convert.FromBase64String(value);
            string gracePeriod = Encoding.UTF8.GetString(gLicBytes);

            int month = Convert.ToInt32(gracePeriod.Substring(2, 2));
            int day = Convert.ToInt32(gracePeriod.Substring(0, 2));

            DateTime graceDateTime = new DateTime(Convert.ToInt32(gracePeriod.Substring(4, 4)),
                                                  month,
                                                  day).Date;
            return graceDateTime;
        }


        /// <summary>
        /// maxValue is exclusive, as with Random.Next, so (1, 5) returns 1 to 4.
        /// </summary>
        public static int GetRandomNumber(int minValue, int maxValue)
        {
            Random ran = new Random();
            return ran.Next(minValue, maxValue);
        }


        public static string CodeToBase64String(string value)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        public static string DecodeFromBase64ToString(string value)
        {
            byte[] decodedBytes = Convert.FromBase64String(value);
            return Encoding.UTF8.GetString(decodedBytes);
        }

        public static string Reverse(string text)
        {
            char[] cArray = text.ToCharArray();
            string reverse = String.Empty;
            for (int i = cArray.Length - 1; i > -1; i--)
            {
                reverse += cArray[i];
            }
            return reverse;
        }

        /// <summary>
        /// True while today is before the decoded date plus period days: with period 30 it holds up
        /// to day 29 after the stored date and fails from day 30. Empty input returns false; null
        /// input and any decoding failure are caught and also give false.
        /// </summary>
        public static bool CheckGracePeriod(string grace, int period)
        {
            if (grace == string.Empty)
            {
                return false;
            }

            try
            {
                DateTime DateTime2 = GetGracePeriod(grace);

                if (DateTime.Today < DateTime2.AddDays(period))
                {
                    return true;
                    // validan program, nije istekao
                }
            }
            catch
            {
                return false;
            }


            return false;
        }
        #endregion

        #endregion
    }
}
