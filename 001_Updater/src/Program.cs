/*
 * Updates an application in place: it extracts an update archive from a temp subfolder into a
 * second temp folder through the Windows Shell COM object, copies the extracted files over the
 * application folder, deletes both temp folders and starts the application's executable. Main runs
 * the steps in that order, so the temp folders are removed only after every file has been copied.
 * Any exception stops the sequence, prints its message and waits for Enter. The Shell32 interfaces
 * declare just the COM members that Unzip calls.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Updater
{
    class Program
    {
        [STAThread]
        static void Main(string[] args) 
        {
            try
            {

                string updateFolder = "\\TempUnzip";
                // The first argument must be a path inside the application folder. With no
                // arguments, args[0] throws and the handler at the bottom catches it.
                string appFolder = Path.GetDirectoryName(args[0]);
                // GetDirectoryName gives an empty string for a bare file name such as "app.exe",
                // so the updater's own startup folder is used instead.
                if (appFolder=="")appFolder=Application.StartupPath;
                Console.WriteLine("---------------------UPDATER-----------------------");
                Console.WriteLine("Copying files...");
                Console.WriteLine("---------------------------------------------------");
                Console.WriteLine(appFolder);

                if (!Directory.Exists(appFolder+updateFolder))Directory.CreateDirectory(appFolder + updateFolder);
                
                Unzip(appFolder + "\\PrinoMexTemp\\PrinoMexUpg.zip", appFolder + updateFolder);
                Console.WriteLine("Priprema datoteka za kopiranje...");

                Thread.Sleep(4000);

                //kopiranje
                CopyAllFiles(appFolder + updateFolder, appFolder);

                Console.WriteLine("---------------------------------------------------");
                Console.WriteLine("All files copied successfully!!");
                Console.WriteLine("---------------------------------------------------");

                //brisanje temp
                Directory.Delete(appFolder + "\\PrinoMexTemp", true);
                Directory.Delete(appFolder + updateFolder, true);


                //ulov process i pokretanje evvaren
                Process prc = new Process();
                prc.StartInfo.FileName = appFolder + "\\PrinoMex.exe";
                
                // Arguments are passed on only when more than one is given. They are joined with
                // single spaces, so an argument containing spaces reaches the new process split
                // apart.
                if (args.Length > 1)
                {
                    string prm = "";
                    for (int i = 0; i < args.Length; i++)
                    {
                        prm = prm + (prm == "" ? "" : " ") + args[i];
                    }
                    prc.StartInfo.Arguments = prm;
                }
                prc.Start();

                // Ends this process right after launching the application, without waiting for it.
                Environment.Exit(0);

            }
            catch (Exception ex)
            {
                // A failure in any earlier step leaves later steps undone, for example the temp
                // folders stay in place. ReadLine keeps the console open so the message can be
                // read.
                Console.WriteLine(ex.Message);
                Console.ReadLine();
            }
        }

        static public void Unzip(string zipFile, string folderPath)
        {
            try
            {

                Type Shell;
                object shellAppObj;

                Shell = Type.GetTypeFromProgID("Shell.Application");
                shellAppObj = Activator.CreateInstance(Shell);

                // NameSpace on the archive path returns a Folder whose Items are the archive's
                // top-level entries. The second call opens the destination folder.
                Shell32.Folder inputFolders = (Shell32.Folder)Shell.InvokeMember("NameSpace", System.Reflection.BindingFlags.InvokeMethod, null, shellAppObj, new object[] { zipFile });
                Shell32.Folder outputFolders = (Shell32.Folder)Shell.InvokeMember("NameSpace", System.Reflection.BindingFlags.InvokeMethod, null, shellAppObj, new object[] { folderPath });

                foreach (Shell32.FolderItem inputFoldersVariable in inputFolders.Items())
                {
                    // Each top-level entry, file or folder, is copied into the destination through
                    // the shell.
                    outputFolders.CopyHere(inputFoldersVariable, 20);

                    Console.WriteLine("Extracting...." + inputFoldersVariable.Name);
                }
            
            }
            catch (Exception)
            {
                // Rethrows without resetting the stack trace, so the failure reaches Main's
                // handler.
                throw;
                
                
            }
            
        }

        /// <summary>
        /// Copies only the files directly in the source folder, overwriting same-named files.
        /// Subfolders extracted from the archive are not copied.
        /// </summary>
        static public void CopyAllFiles(string from, string to)
        {
            foreach (string fl in Directory.GetFiles(from))
            {
                Console.WriteLine("Copying...." + Path.GetFileName(fl));

                File.Copy(fl,to+"\\"+ Path.GetFileName(fl), true);
            }
        }
    
    }

}

namespace Shell32
{
    /*** ADDITIONAL COM CALLABLE INTERFACES ***/

    [ComImport,
    GuidAttribute("BBCBDE60-C3FF-11CE-8350-444553540000"),
    TypeIdentifierAttribute(),
    DefaultMemberAttribute("Title")]
    public interface Folder
    {
        [DispId(0)]
        string Title
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FolderItems Items();

        /// <summary>
        /// Called once per archive entry, with the entry as vItem and the option flags from Unzip
        /// as vOptions.
        /// </summary>
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyHere(
            [In, MarshalAs(UnmanagedType.Struct)] object vItem,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object vOptions);
    }

    /// <summary>
    /// Lets foreach run over the result of Folder.Items().
    /// </summary>
    [ComImport,
    GuidAttribute("744129E0-CBE5-11CE-8350-444553540000"),
    TypeIdentifierAttribute()]
    public interface FolderItems : System.Collections.IEnumerable
    {
        /// <summary>
        /// The custom marshaler turns the COM enumerator into a .NET IEnumerator, which is what
        /// foreach in Unzip relies on.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [ComImport,
    GuidAttribute("FAC32C80-CBE4-11CE-8350-444553540000"),
    TypeIdentifierAttribute(),
    DefaultMemberAttribute("Name")]
    public interface FolderItem
    {
        /// <summary>
        /// Unzip reads this only for console output.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

}
