/*
 * Keeps the program's settings in the registry and supplies small helpers, mostly by passing calls
 * on to LanroRix.RegistryHandler. The static constructor sets the handler's application name
 * before any of these calls runs. It also encrypts and decrypts strings with AES under a key
 * derived from a pass phrase.
 */
using LanroRix;
using Microsoft.Win32;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PrinoMex.HelpClasses
{
    /// <summary>
    /// The program's settings in the registry (HKCU SOFTWARE\INFOS\PrinoMex[subKey]) and small helpers, on
    /// LanroRix.RegistryHandler, which does the work for both the program and its licence.
    /// </summary>
    public static class HelpMethods
    {
        public const string AppName = "PrinoMex";

        static HelpMethods()
        {
            // Set only when still empty, so a name the handler already has is kept; this runs
            // before the first HelpMethods call.
            if (RegistryHandler.regSubAppName == string.Empty)
                RegistryHandler.regSubAppName = AppName;
        }

        /// <summary>Reads name under the sub-key; a missing value is written with the default and returned.</summary>
        public static string GetKey(string name, RegistryValueKind kind, object defaultValue, string subKey)
        {
            return RegistryHandler.GetKey(name, kind, defaultValue, subKey);
        }

        public static void SetKey(string name, object value, RegistryValueKind kind, string subKey)
        {
            RegistryHandler.SetKey(name, value, kind, subKey);
        }

        public static string GenerateSQLConnectionString(string server, string db, string username, string password, int timeout = 0, bool unused = false)
        {
            return RegistryHandler.GenerateSQLConnectionString(server, db, username, password, timeout);
        }

        public static bool CheckOIB(string oib)
        {
            return RegistryHandler.CheckOIB(oib);
        }

        public static string CodeToBase64String(string value)
        {
            return RegistryHandler.CodeToBase64String(value);
        }

        public static string DecodeFromBase64ToString(string value)
        {
            return RegistryHandler.DecodeFromBase64ToString(value);
        }

        /// <summary>AES with a key derived from the pass phrase; the IV leads the Base64 text.</summary>
        public static string EncryptString(string key, string plainText)
        {
            // Aes.Create makes a random IV for each call, so the same text encrypts differently
            // each time.
            using (Aes aes = CreateAes(key))
            using (var ms = new MemoryStream())
            {
                // The 16-byte IV is written before the ciphertext, which is how DecryptString
                // finds it.
                ms.Write(aes.IV, 0, aes.IV.Length);
                // The CryptoStream must be disposed before ms.ToArray, because disposing writes
                // the final padded block; reading earlier would lose it.
                using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(plainText);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string DecryptString(string key, string cipherText)
        {
            // The layout is IV (first 16 bytes, one AES block) followed by ciphertext, as
            // EncryptString writes it.
            byte[] data = Convert.FromBase64String(cipherText);
            using (Aes aes = CreateAes(key))
            {
                byte[] iv = new byte[16];
                Array.Copy(data, iv, 16);
                aes.IV = iv;
                // Decryption starts at offset 16 and skips the IV. A wrong key or damaged text
                // makes TransformFinalBlock throw on the padding.
                using (var decryptor = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 16, data.Length - 16));
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (var sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            return aes;
        }
    }
}
