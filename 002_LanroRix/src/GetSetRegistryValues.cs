/*
 * Reads and writes licence-related values in the registry through RegistryHandler, each under a
 * fixed name held in the constants below. Callers only ever see strings. On the way out, an empty
 * random identifier becomes "0", the licence key loses its hyphens, and the OIB is reduced to a
 * digits-only string or empty.
 */
using Microsoft.Win32;
using System;
using System.Linq;

namespace LanroRix
{
    /// <summary>
    /// Licence values in the registry (HKCU SOFTWARE\INFOS\&lt;app&gt;), read and written through RegistryHandler.
    /// </summary>
    public static class GetSetRegistryValues
    {
        private const string AppRandIdentifier = "apISnu0x00001";
        private const string LicenceKey = "apRaLk0x00001";
        private const string CreationTime = "apCrLkDt0x77541";
        private const string ExpirationDate = "apExLkDt0x09861";
        private const string TestEnvironment = "TestMode";
        private const string VirtualCpuID = "apVCpu0x00001";

        /// <summary>Per-installation random number; created and stored on the first read.</summary>
        public static string GetAppRandIdentifier()
        {
            string value = RegistryHandler.GetKey(AppRandIdentifier, RegistryValueKind.String, RegistryHandler.GetRandomNumber(100000, 999999).ToString());
            // An empty stored value is reported as "0" rather than as an empty string.
            return value == string.Empty ? "0" : value;
        }

        public static string GetLicenceKey()
        {
            // Hyphens are stripped on read, so a key saved as "AB12-CD34" reads back as
            // "AB12CD34".
            return RegistryHandler.GetKey(LicenceKey).Replace("-", "");
        }

        public static void SetLicenceKey(string key)
        {
            RegistryHandler.SetKey(LicenceKey, key, RegistryValueKind.String);
        }

        /// <summary>The company OIB: "Identifier" (Base64 or plain), else "OIB"; digits only.</summary>
        public static string GetOib()
        {
            string value = RegistryHandler.GetKey("Identifier");
            // A digits-only value is taken as plain. Any other non-empty value is tried as Base64,
            // and it is left unchanged if it is not valid Base64.
            if (value != string.Empty && !value.All(char.IsDigit))
            {
                try { value = RegistryHandler.DecodeFromBase64ToString(value); }
                catch (FormatException) { }
            }
            // The second name is read only when the first gave nothing or decoded to nothing.
            if (value == string.Empty)
                value = RegistryHandler.GetKey("OIB");
            // A value still holding a non-digit, such as undecodable text, yields an empty string.
            // An empty value passes through unchanged.
            return value.All(char.IsDigit) ? value : string.Empty;
        }

        public static string GetCreationTime()
        {
            return Statics.DecodeDateTime(RegistryHandler.GetKey(CreationTime));
        }

        public static string GetExpirationDate()
        {
            return Statics.DecodeDateTime(RegistryHandler.GetKey(ExpirationDate));
        }

        public static string GetWorkInTestEnvironment()
        {
            return RegistryHandler.GetKey(TestEnvironment);
        }

        public static void SetTestEnvironmentText(string text)
        {
            RegistryHandler.SetKey(TestEnvironment, text, RegistryValueKind.String);
        }

        public static string GetVirtualCpuID()
        {
            return RegistryHandler.GetKey(VirtualCpuID);
        }

        public static void SetVirtualCpuID(string cpuID)
        {
            RegistryHandler.SetKey(VirtualCpuID, cpuID, RegistryValueKind.String);
        }
    }
}
