/*
 * Static helpers for the licence code. They read and write values under a current-user or
 * local-machine key whose path is regSubKey followed by regSubAppName. The class also checks an
 * 11-digit identifier, builds a connection string, tests connectivity with one ping, and encodes
 * grace-period dates as Base64 text. Registry access depends on the regSubAppName field that
 * RegistrationMain sets, and it does nothing while that name is empty.
 */
using Microsoft.Win32;
using System;
using System.Text;

namespace LanroRix
{
    public static class RegistryHandler
    {

        public static string regSubKeyKeyWord = "INFOS";
        /// <summary>
        /// Built once from regSubKeyKeyWord at type initialization. Changing regSubKeyKeyWord later
        /// does not change this path.
        /// </summary>
        public static string regSubKey = "SOFTWARE\\" + regSubKeyKeyWord + "\\";
        public static string regSubAppName = string.Empty;

        /// <summary>
        /// Requires 11 digits. A running value starts at 10; for each of the first 10 digits it
        /// adds the digit, takes mod 10 (0 becomes 10), doubles, and takes mod 11. The check digit
        /// is 11 minus the result, with 10 becoming 0. Example: "1234567890" ends with 8, giving 3,
        /// so "12345678903" passes. A null argument throws.
        /// </summary>
        public static bool CheckOIB(string oib)
        {
            if (oib.Length != 11)
            {
                return false;
            }
            long test;
            bool ok = long.TryParse(oib, out test);
            if (!ok)
                return false;

            int sum = 10;
            for (int i = 0; i < 10; i++)
            {
                sum += Convert.ToInt32(oib.Substring(i, 1));
                sum %= 10;
                if (sum == 0)
                    sum = 10;
                sum *= 2;
                sum %= 11;
            }
            int controlNumber = 11 - sum;
            if (controlNumber == 10)
                controlNumber = 0;

            return controlNumber == Convert.ToInt32(oib.Substring(10, 1));
        }

        /// <summary>
        /// CreateSubKey opens or creates the key, so even a read can create it. When the value is
        /// missing and a default value2 is given with a kind other than None, that default is
        /// written and returned. Any error gives "".
        /// </summary>
        public static string GetKey(string name, RegistryValueKind kind = RegistryValueKind.String, object value2 = null, string subKey = "")
        {
            try
            {
                if (RegistryHandler.regSubAppName == string.Empty)
                {
                    return "";
                }
                object result = Registry.CurrentUser.CreateSubKey(RegistryHandler.regSubKey + RegistryHandler.regSubAppName + subKey).GetValue(name);
                if (result != null)
                    return result.ToString();
                else
                {
                    if (kind != RegistryValueKind.None && value2 != null)
                    {
                        SetKey(name, value2, kind, subKey);
                        return value2.ToString();
                    }
                    else
                        return string.Empty;
                }

            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        public static string GetKeyLocalMachine(string name, RegistryValueKind kind = RegistryValueKind.String, object value2 = null)
        {
            try
            {
                if (RegistryHandler.regSubAppName == string.Empty)
                {
                    return "";
                }

                object result = Registry.LocalMachine.CreateSubKey(RegistryHandler.regSubKey + RegistryHandler.regSubAppName).GetValue(name);
                if (result != null)
                    return result.ToString();
                else
                {
                    if (kind != RegistryValueKind.None && value2 != null)
                    {
                        SetKeyLocalMachine(name, value2, kind);
                        return value2.ToString();
                    }
                    else
                        return string.Empty;
                }

            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Opens read-only under regSubKey directly, without regSubAppName, and only tests whether
        /// the subkey is there.
        /// </summary>
        public static bool IfRegKeyExists(string key)
        {
            if (Registry.CurrentUser.OpenSubKey(regSubKey + "\\" + key, false) == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the key path if needed. Errors, such as missing rights, are silently ignored, so
        /// callers cannot tell whether the write happened.
        /// </summary>
        public static void SetKey(string name, object value, RegistryValueKind kind, string subKey = "")
        {
            try
            {
                if (RegistryHandler.regSubAppName == string.Empty)
                {
                    return;
                }
                Registry.CurrentUser.CreateSubKey(RegistryHandler.regSubKey + RegistryHandler.regSubAppName + subKey).SetValue(name, value, kind);
            }
            catch (Exception)
            {

            }
        }

        public static void SetKeyLocalMachine(string name, object value, RegistryValueKind kind)
        {
            try
            {
                if (RegistryHandler.regSubAppName == string.Empty)
                {
                    return;
                }
                Registry.LocalMachine.CreateSubKey(RegistryHandler.regSubKey + RegistryHandler.regSubAppName).SetValue(name, value, kind);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Username and password are always included, even when empty. Example: ("srv", "db") gives
        /// "Data Source=srv;Initial Catalog=db;User id=;Password=;" with no timeout part, because
        /// timeout is 0.
        /// </summary>
        public static string GenerateSQLConnectionString(string server, string db, string username = "", string password = "", int timeout = 0)
        {
            return "Data Source=" + server + ";Initial Catalog=" + db + ";User id=" + username + ";Password=" + password + ";"
                + (timeout > 0 ? "Connect Timeout=" + timeout + ";" : "");
        }

        /// <summary>
        /// provjerera da li imamo pristup internetu
        /// </summary>
        public static bool IsInternetAvailable
        {
            get
            {
                return _CanPingGoogle();
            }
        }

        /// <summary>
        /// Sends one ping with a 32-byte zero buffer and a 1000 ms timeout. Only a Success status
        /// counts, and any exception counts as offline.
        /// </summary>
        private static bool _CanPingGoogle()
        {
            System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
            byte[] buffer = new byte[32];
            System.Net.NetworkInformation.PingOptions pingOptions = new System.Net.NetworkInformation.PingOptions();

            try
            {
                System.Net.NetworkInformation.PingReply reply = ping.Send("google.com", 1000, buffer, pingOptions);
                return (reply != null) && (reply.Status == System.Net.NetworkInformation.IPStatus.Success);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// setira grace period
        /// </summary>
        /// <param name="date">datum zadnjeg upisa reg keya u registry</param>
        /// <returns>codirano string</returns>
        public static string SetGracePeriod(DateTime date)
        {
            // The text is the date as "ddMMyyyy", encoded to UTF-8 and then Base64. The value
            // returned is that Base64 string.
            string text = date.ToString("ddMMyyyy");
            string ciphered = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text));
            Reverse(ciphered);
            return ciphered;
        }

        /// <summary>
        /// convertirao iz base64 u dateTime
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static DateTime GetGracePeriod(string value)
        {
            // Inverse of SetGracePeriod. Characters 0-1 are the day, 2-3 the month and 4-7 the
            // year. Invalid Base64 or a bad date throws to the caller.
            byte[] deciphered = Convert.FromBase64String(value);
            string text = System.Text.Encoding.UTF8.GetString(deciphered);

            var month = Convert.ToInt32(text.Substring(2, 2));
            var day = Convert.ToInt32(text.Substring(0, 2));
            return new DateTime(Convert.ToInt32(text.Substring(4, 4)), month, day).Date;
        }

        /// <summary>
        /// Creates a new Random on every call. maxValue is exclusive, so (1, 10) returns a value
        /// from 1 to 9.
        /// </summary>
        public static int GetRandomNumber(int minValue, int maxValue)
        {
            Random num = new Random();
            return num.Next(minValue, maxValue);
        }
        public static string CodeToBase64String(string value)
        {
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(value));
        }
        public static string DecodeFromBase64ToString(string value)
        {
            byte[] data = Convert.FromBase64String(value);
            return System.Text.Encoding.UTF8.GetString(data);
        }
        /// <summary>
        /// Builds the reversed copy one character at a time, so "abc" gives "cba".
        /// </summary>
        public static string Reverse(string text)
        {
            char[] arr = text.ToCharArray();
            string res = string.Empty;
            for (int i = arr.Length - 1; i > -1; i--)
            {
                res += arr[i].ToString();
            }
            return res;
        }
        /// <summary>
        /// Metoda koja provjerava da li je ostalo vise od zadanog broja dana upotrebe (grace period)
        /// </summary>
        /// <param name="grace"></param>
        /// <returns></returns>
        public static bool CheckGracePeriod(string grace,int period)
        {
            if (grace == string.Empty)
            {
                return false;
            }

            try
            {
                DateTime gpTime = GetGracePeriod(grace);
                if (DateTime.Today < gpTime.AddDays(period))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }

            return false;
        }
    }
}
