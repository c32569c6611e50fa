using System;
using System.IO;

namespace PrinoMex
{
    public static class Base64Tools
    {
        /// <summary>
        /// Writes the decoded Base64 content to path (its folder is made when missing) and opens it when openFile is
        /// true. Returns false on any failure.
        /// </summary>
        public static bool CreateDocumentFromBase64(string path, string base64, bool openFile)
        {
            try
            {
                byte[] bytes = Convert.FromBase64String(base64);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, bytes);
                if (openFile)
                    System.Diagnostics.Process.Start(path);
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }
    }
}
