/*
 * Shared helpers: hex conversion, the letters that registration keys use as zero digits, and a
 * reversible encoding of a date using a fixed offset and random padding.
 */
using System;

namespace LanroRix
{
    static class Statics
    {
        public static bool WorkInTestMode = false;
        /// <summary>
        /// These are the letters g–z, none of which is a hex digit; ConvertFakesToReal reads each
        /// of them as "0".
        /// </summary>
        public static string[] replacementChars = new string[] { "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z" };

        /// <summary>
        /// Builds the hex digits by repeated division by 16, prepending each remainder; for
        /// example, "255" gives 15 and then 15, so "FF". Input "0" returns an empty string, and
        /// non-numeric input returns empty through the catch.
        /// </summary>
        public static string DecToHex(string dec)
        {
            try
            {
                Int64 decnum = Convert.ToInt64(dec);
                string hex = "";
                Int64 rem;

                while (decnum != 0)
                {
                    if ((decnum % 16) < 10)
                    {
                        rem = decnum % 16;
                        hex = rem + hex;
                    }
                    else
                    {
                        string temp = "";
                        rem = decnum % 16;
                        switch (rem - 10)
                        {
                            case 0:
                                temp = "A";
                                break;
                            case 1:
                                temp = "B";
                                break;
                            case 2:
                                temp = "C";
                                break;
                            case 3:
                                temp = "D";
                                break;
                            case 4:
                                temp = "E";
                                break;
                            case 5:
                                temp = "F";
                                break;
                        }
                        hex = temp + hex;
                    }
                    decnum = decnum / 16;
                }
                return hex;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public static string GetCodedeDateTime(DateTime date)
        {
            try
            {
                string result = string.Empty;
                string resDate = date.ToString("yyyyMMdd"); //example for using dummy IT time: 20120823; for using NTP 20122308
                string randIdentifier = string.Empty;
                var r = new Random();

                for (var i = 0; i < 5; i++)
                {
                    // Next(1, 9) excludes 9, so each of the five padding digits is between 1 and
                    // 8.
                    randIdentifier += r.Next(1, 9).ToString();
                }

                // The yyyyMMdd number plus 2761, followed by the five random digits, is encoded by
                // RegistryHandler.CodeToBase64String.
                result = RegistryHandler.CodeToBase64String((Convert.ToInt32(resDate) + 2761).ToString() + randIdentifier);

                return result;

            }
            catch (Exception)
            {

                return string.Empty;
            }
        }

        public static string DecodeDateTime(string codedDate)
        {
            try
            {
                string decodedStr = RegistryHandler.DecodeFromBase64ToString(codedDate);

                // Drops the five trailing padding digits and subtracts the 2761 offset, which
                // returns the yyyyMMdd digits. Any failure to decode or parse returns empty.
                int dateInt = Convert.ToInt32(decodedStr.Substring(0, decodedStr.Length - 5)) - 2761;

                return dateInt.ToString();
            }
            catch
            {
                return string.Empty;
            }

        }
    }
}
