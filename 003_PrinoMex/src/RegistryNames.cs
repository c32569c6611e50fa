/*
 * Holds a set of string constants that other code uses as setting key names, plus two static
 * helpers for reports. One helper runs the report program in the startup folder with positional
 * arguments and blocks until it exits. The other decodes base64 content into a file under a chosen
 * folder and returns the file's path. The helpers share no state and can be called in any order.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace PrinoMex
{
    /// <summary>
    /// Key names grouped in one class. Each const is copied into referencing code when it is
    /// compiled, so changing a value means rebuilding every caller.
    /// </summary>
    public class RegistryNames
    {

        /// <summary>
        /// Unlike the other members, this is a mutable static field rather than a const, so it is
        /// read at run time and any code can reassign it.
        /// </summary>
        public static string ProgramIdentificationNumber  = "PrIdNmFSeARg";
        public const string UgovoriBaza = "UgovoriBaza";
        public const string Server = "Server";
        public const string ServerPlaceUFin = "PlaceUFinServer";
        public const string BazaPlaceUFin = "PlaceUFinBaza";
        public const string CalraraServer = "CalraraServer";
        public const string MainServerName = "MainServerName";
        public const string CalraraNazivBAZE = "CalraraNazivBAZE";
        public const string PrinoMexDBName = "PrinoMexDBName";
        public const string XMLKibisToEvvaren = "XMLKibisToEvvarenLoc";
        public const string XMLSepaIzvozMapa = "XMLSepaExportLocFolder";
        public const string Identifier = "Identifier";
        public const string EvvarenURABaza = "EvvarenURABaza";
        public const string EvvarenURALokacijaIzvoza = "EvvarenURALokacijaIzvoza";
        public const string EvvarenURAServer = "EvvarenURAServer";
        public const string NazivFirme = "Name";
        public const string Version = "Version";
        public const string AdminPass = "Sync";
        public const string MicrostrategyPath = "ElverixMicroStrategyPath";
        public const string BazaEvvaren = "BazaNaziv";
        public const string GracePeriod = "Grace";
        public const string OIB = "OIB";
        public const string DemoMode = "TestMode";
        public const string SepaNazivServer = "SepaServer";
        public const string SepaNazivBaze = "SepaBaza";
        public const string AppIdentifyRandom = "apISnu0x00001";
        public const string LicenceKey = "apRaLk0x00001";
        public const string FirstRun = "frn0x00001";
        public const string CurrentDate = "sepaCurrdt";
        public const string SepaBrojacNaloga = "sepaNalogCounter";
        public const string CalraraMAXSetGrupe = "CalraraMAXSetGrupe";
        public const string CalraraMAXSetArtikli = "CalraraMAXSetArtikli";
        public const string CalraraMAXSetAtributi = "CalraraMAXSetAtributi";
        public const string CalraraMAXSetPackingList = "CalraraMAXSetPackingList";
        public const string CalraraOVSIzvozServer = "CalraraOVSIzvozServer";
        public const string CalraraOVSIzvozBaza = "CalraraOVSIzvozEvvarenPOSBaza";
        public const string CalraraOVSIzvozLokacijaIzvozaTXT = "CalraraOVSIzvozLokacijaDatoteke";
        public const string CalraraOVSIzvozSTORE_ID = "CalraraOVSIzvozSTORE_ID";
        public const string CalraraOVSPredefIDDatoteke = "CalraraOVSPredefIDDatoteke";
        public const string UgovoriLokacijaIzvoza = "UgovoriLokacijaIzvoza";
        public const string MainBazaName = "ToolsBazaNaziv";
        public const string LokacijaExportOVSBat = "OVSExportBAT";
        public const string UseBATAutomatically = "OVSExportPokreniBATAutomatski";
        public const string EvvarenRobnoVagaServer = "VagaRobnoServer";
        public const string EvvarenRobnoVagaBaza = "VagaRobnoBaza";
        public const string EvvarenVagaPOSNazivBaze = "VagaPOSNazivBaze";
        public const string EvvarenTerminalServer = "TerminalServer";
        public const string EvvarenTerminalBaza = "TerminalBaza";
        public const string EvvarenTerminalPass = "TerminalLozinka";
        public const string EvvarenObvovioSERVER = "ObvovioEvvarenServer";
        public const string EvvarenObvovioNazivBaze = "ObvovioEvvarenNazivBaze";
        public const string ModulPokretanja = "ModulPokretanja";
        public const string MaximizeOnStart = "MaximizeOnStart";
        public const string ZalnotecServer = "ZalnotecServer";
        public const string ZalnotecBaza = "ZalnotecBaza";
        public const string ZalnotecUsername = "V89P12USr001";
        public const string ZalnotecPass = "V89P12Psw001";
        public const string ZalnotecIspisiPOSServer = "ZalnotecIspisiPOSServer";
        public const string ZalnotecIspisiPOSBaza = "ZalnotecIspisiPOSBaza";
        public const string ZalnotecIspisiPOSUsername = "V89IspPOSP12USr001";
        public const string AtlanticCompanyCode = "AtlanticCompanyCode";
        public const string AtlanticSourceSytemID = "AtlanticSourceSytemID";
        public const string AtlanticDnevniPrometiLokacija = "AtlanticDnevniPrometiLokacija";
        public const string AtlanticBruttoBilancaLokacija = "AtlanticBruttoBilancaLokacija";
        public const string AtlanticKorisnickoIme = "AtlanticUsername";
        public const string AtlanticLozinka = "AtlanticPassword";
        public const string EvvarenEllatiaFTPServer = "ElverixServer";
        public const string EvvarenElverixFTPPath = "ElverixFTPPath";
        public const string EvvarenEllatiaFTPPORT = "ElverixFTPPort";
        public const string EvvarenEllatiaBaza = "ElverixBaza";
        public const string EvvarenEllatiaUsername = "V95FTPP12USr001";
        public const string EvvarenEllatiaPass = "V95FTPP12Psw001";
        public const string AlmenixEllatiaFTP = "AlmenixElverixFTP";
        public const string AlmenixEllatiaFTPUsername = "AlmenixElverixFTPUsername";
        public const string AlmenixEllatiaFTPPass = "AlmenixElverixFTPPass";
        public const string AlmenixEllatiaFTPPORT = "AlmenixElverixFTPPORT";
        public const string TransferiNemojOdvajatR1IObicneRacune = "TransferSkupiR1IObicne";
        public const string TransferiMultiMode = "TransferiMultiMode";
        public const string TransferiRobaServer = "TransfRobaServer";
        public const string TransferiRobaKorisnickoIme = "TransfRobaKorisnIme";
        public const string TransferiRobaLozinka = "TransfRobaL034Uz";
        public const string TransferiRobaNazivBaze = "TransfRobaNazBaze";
        public const string TransferiMultiDB = "TransfMultiDB";
        public const string TransfPoslOIB = "TransfPoslOIB";
        public const string TransferiKasaServer = "TransfKasaServer";
        public const string TransferiKasaKorisnickoIme = "TransfKasaKorisnIme";
        public const string TransferiKasaLozinka = "TransfKasaL034Uz";
        public const string TransferiKasaNazivBaze = "TransfKasaNazBaze";
        public const string TransferiKasaNazivBazeSNAPSHOT = "TransfKasaNazBazeSnapshot";
  
    }
    /// <summary>
    /// Separate key names for the module import and export folders.
    /// </summary>
    public class RegistryNamesModules
    {
        public const string CalraraOVSImportFolder = "CalraraOVSImportLocation";
        public const string CalraraOVSExportFolder = "CalraraOVSExportLocation";
    }
    /// <summary>
    /// Stateless helpers: every method takes all its inputs as parameters.
    /// </summary>
    public static class ReportsStatic
    {

        /// <summary>
        /// Builds a space-separated command line for the report program, starts it, and waits for
        /// it to exit; failures are written to the console and never reach the caller.
        /// </summary>
        public static void OpenReportRudar(string filePath, string connectionString, int id, bool preview, int numCopies = 1)
        {
            try
            {
                Console.WriteLine();
                // The preview flag is passed as the text 1 or 0; the else branch below resets it
                // to 0 even though it already starts at 0.
                string intToString = "0";

                if (preview)
                {
                    intToString = "1";
                }
                else
                {
                    intToString = "0";
                }
                ProcessStartInfo startInfo = new ProcessStartInfo();
                // The order is fixed and positional: quoted file path, id, number of copies,
                // preview flag, connection string. Spaces in the connection string become '*'
                // because it is not quoted and would otherwise split into several arguments.
                // Example: "a.rpt", id 5, 1 copy, preview true and "Data Source=x" give "\"a.rpt\"
                // 5 1 1 Data*Source=x".
                startInfo.Arguments = "\"" + filePath + "\"" + " " + id.ToString() + " " + numCopies.ToString() + " " + intToString + " " + connectionString.Replace(" ", "*");
                // ReportVaga.exe is shipped in the program's folder; Mono runs it as a managed program.
                startInfo.FileName = System.IO.Path.Combine(Application.StartupPath, "ReportVaga.exe");
                Process exeProcess = Process.Start(startInfo);
                // Blocks the calling thread, including a UI thread, until the report program
                // closes.
                exeProcess.WaitForExit();
            }
            catch (Exception ex)
            {
                // Missing executables, start failures and a null connection string all end up
                // here. The caller is not told.
                Console.WriteLine("Open report rudar error:" + ex.Message);
            }
        }
        /// <summary>
        /// Writes decoded base64 bytes to folderName under either the given path or the user's temp
        /// folder. It returns the full file path, or an empty string on any failure, so callers
        /// must check for empty.
        /// </summary>
        public static string CreateFileFromBase64(string path,string base64, string filename,string folderName = "AlmenixRep", bool useTemp = false )
        {
            try
            {
                // Decoding happens first, so invalid base64 throws before any folder is created
                // and the method returns an empty string.
                byte[] bytes = Convert.FromBase64String(base64);
                string PATH = System.IO.Path.GetTempPath();
                
                string FULLPATH = "";
                // With useTemp set, the path argument is ignored. Example: path "D:\data",
                // filename "r.rpt" and the default folder give "D:\data\AlmenixRep\r.rpt" when
                // useTemp is false, and the same file under the temp folder when it is true.
                if(useTemp)
                {
                    FULLPATH = System.IO.Path.Combine(PATH, folderName); 
                } else
                {
                    FULLPATH = System.IO.Path.Combine(path, folderName);
                }
                
                if (!System.IO.Directory.Exists(FULLPATH))
                {
                    // Creates any missing parent folders as well, so a deep path that does not
                    // exist yet still works.
                    System.IO.Directory.CreateDirectory(FULLPATH);
                }



                string fileNameAndPath = System.IO.Path.Combine(FULLPATH,filename);
               
                
                // An existing file is returned as it is, without comparing its content. New base64
                // for the same filename is therefore never written once the file exists.
                if (System.IO.File.Exists(fileNameAndPath))
                {
                    return fileNameAndPath;
                }
                else
                {
                    // CreateNew throws if the file appeared after the check above; that exception
                    // falls into the catch and yields an empty string.
                    System.IO.FileStream stream = new System.IO.FileStream(fileNameAndPath, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write, System.IO.FileShare.None);
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Close();
                    return fileNameAndPath;
                }
            }
            catch
            {
                // Every exception is swallowed here, including null arguments and I/O or
                // permission errors, so the cause is lost to the caller.
                return string.Empty;
            }
        }


    }
}
