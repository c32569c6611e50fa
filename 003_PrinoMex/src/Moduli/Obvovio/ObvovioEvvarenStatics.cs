/*
 * Holds the location of an XML settings file and saves or loads a settings object there.
 * FolderPostavkePath is relative, so it resolves against the process's current directory.
 * CreateDirIfNotExists with no argument creates the folder that path points into.
 */
using System;
using System.IO;

namespace PrinoMex.Moduli.Obvovio
{
    public static class ObvovioEvvarenStatics
    {
        public const string PostavkeFolderName = "ObvovioEvvarenPostavke";
        public const string PostavkeFilename = "postavkeObvovioEvvaren.xml";
        public static string FolderPostavkePath = Path.Combine(PostavkeFolderName, PostavkeFilename);

        public static void CreateDirIfNotExists(string prePath = "")
        {
            try
            {
                if (prePath == string.Empty)
                {
                    if (!Directory.Exists(PostavkeFolderName))
                    {
                        Directory.CreateDirectory(PostavkeFolderName);
                    }
                }
                else
                {
                    // This local shadows the static path and is discarded. SaveChanges and
                    // ReadXmlToDataset keep using the relative path, not one under prePath.
                    var FolderPostavkePath = Path.Combine(prePath, PostavkeFolderName);

                    if (!Directory.Exists(FolderPostavkePath))
                    {
                        Directory.CreateDirectory(FolderPostavkePath);
                    }
                }
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Any exception from the write becomes false; nothing is shown to the user.
        /// </summary>
        public static bool SaveChanges(PostavkeObvovioEvvaren ds)
        {
            try
            {
                ds.WriteXml(FolderPostavkePath);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false both when the file is absent and when reading throws. ReadSchema also
        /// loads a schema embedded in the file.
        /// </summary>
        public static bool ReadXmlToDataset(PostavkeObvovioEvvaren ds)
        {
            try
            {
                if (File.Exists(FolderPostavkePath))
                {
                    ds.ReadXml(FolderPostavkePath, System.Data.XmlReadMode.ReadSchema);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
