/*
 * Manages two folders under the system temp path: one for error and log files, one for scratch
 * files. The folder paths are computed once, when the class is first used. The write and open
 * methods create both folders before touching them. Every public method catches its own
 * exceptions, so failures are silent; only SaveFileInLog reports success, as a bool.
 */
using System;
using System.IO;
using configuration = PrinoMex.TempLog;

namespace PrinoMex
{
    public static class TempLog
    {
        public static string dirName = "InfosLog";
        public static string dirForTempFiles = "InfosTempFiles";
        public static string tempPath = Path.GetTempPath();
        /// <summary>
        /// These combined paths are fixed when the class is initialised, so changing tempPath or
        /// dirName afterwards does not move them.
        /// </summary>
        public static string dirTempFolder = Path.Combine(tempPath, dirName);
        public static string dirTempFilesFolder = Path.Combine(tempPath, dirForTempFiles);

        public static void CreateDirectoryIfNotExists()
        {
            try
            {
                if (!Directory.Exists(dirTempFolder))
                {
                    Directory.CreateDirectory(dirTempFolder);
                }
                if (!Directory.Exists(dirTempFilesFolder))
                {
                    Directory.CreateDirectory(dirTempFilesFolder);
                }
            }
            catch (Exception)
            {
            }
        }

        public static void SaveErrorInLog(string greska, string predNazivDat = "")
        {
            try
            {
                CreateDirectoryIfNotExists();
                // The file name is the prefix, then "err_", then the timestamp, whose hh is a
                // 12-hour clock. WriteAllText overwrites, so two calls with the same prefix in the
                // same second keep only the last text.
                File.WriteAllText(Path.Combine(dirTempFolder, predNazivDat + "err_" + DateTime.Now.ToString("dd_MM_yyyy___hh_mm_ss") + ".err"), greska);
            }
            catch (Exception)
            {
            }
        }

        public static string GetTempDirPath()
        {
            // Returns the log folder, not the temp-files folder.
            return configuration.dirTempFolder;
        }

        public static bool SaveFileInLog(string filename, string content = "", bool openFile = false)
        {
            try
            {
                CreateDirectoryIfNotExists();
                // If filename is an absolute path, Path.Combine returns it unchanged, so the file
                // lands outside the log folder.
                File.WriteAllText(Path.Combine(dirTempFolder, filename), content);
                if (openFile)
                {
                    // If starting the file fails, the method returns false even though the file
                    // was already written.
                    System.Diagnostics.Process.Start(Path.Combine(dirTempFolder, filename));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void OpenInfosLogTempDir()
        {
            try
            {
                CreateDirectoryIfNotExists();
                System.Diagnostics.Process.Start(dirTempFolder);
            }
            catch (Exception)
            {
            }
        }
        public static void CleanTemp()
        {
            try
            {


                // Lists only top-level files, so subfolders stay. The folder is not created first;
                // if it is missing, this throws into the outer catch.
                string[] files = Directory.GetFiles(dirTempFilesFolder);
                foreach (var file in files)
                {
                    // A separate try for each file lets one locked file be skipped without
                    // stopping the rest.
                    try
                    {
                        File.Delete(file);
                    }
                    catch { }
                }
            }
            catch (Exception)
            {
            }
        }
        public static void OpenInfosTempFiles()
        {
            try
            {
                CreateDirectoryIfNotExists();
                System.Diagnostics.Process.Start(dirTempFilesFolder);
            }
            catch (Exception)
            {
            }
        }
    }
}
