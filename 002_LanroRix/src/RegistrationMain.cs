/*
 * Coordinates the whole licence check for an application. It reads stored licence values from the
 * registry and, when an identifier is stored, loads web-side data. Web values override local ones,
 * then the key is validated through RegV1 to set IsRegistered and Bits. A BackgroundWorker then
 * applies date rules using network time, or local time when offline, and may revoke registration.
 * When it finishes it raises Zavrseno. The constructor and RecheckLicence share this sequence, and
 * other methods read version and update paths from the loaded data set.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using LanroRix.LocalData;


namespace LanroRix
{
    public class RegistrationMain
    {
        private LanroRixDataSet NXDataSet;
        private LoadData loadData;
        private RegV1 registration;

        #region Properties
        public LicenceArgs Args { get; set; }

        public LicenceArgsWeb ArgsWeb { get; set; }

        public string SerialNumber { get; set; }

        public string Bits { get; set; }

        public bool IsRegistered { get; set; }

        public bool LocalRegistrationValuesOK { get; set; }

        public bool WebRegistrationValuesOK { get; set; }

        public RegistrationModes RegMode { get; set; }

        public bool BlockAllLicences { get; set; }

        public bool Report { get; set; }

        public bool BlockThisLicence { get; set; }

        #region Public Methods
        public bool InTestEnvironment
        {
            get
            {
                return LocalDataStatics.WorkInTestEnvironment;
            }
        }
        #endregion

        public bool LicencaIstekla { get; set; }

        /// <summary>
        /// Raised after every background date check completes, with EventArgs.Empty. IsRegistered
        /// and LicencaIstekla may have changed by then.
        /// </summary>
        public event EventHandler Zavrseno;

        #endregion

        #region BW
        BackgroundWorker bw = new BackgroundWorker();
        private void RunZavrseno()
        {
            EventHandler handler = Zavrseno;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        public bool BWGotov { get; set; }
        #endregion

        /// <summary>
        /// The order matters. Registry names must be set before FillArgs reads anything.
        /// SerialNumber must exist before FillWebArgs matches licences by serial. Web values must
        /// be merged before RegV1 is built, so validation uses any key copied from the web.
        /// regSubAppName is assigned twice and the second value wins; while it is empty, every
        /// RegistryHandler read returns "" and every write does nothing.
        /// </summary>
        public RegistrationMain(string registryAppName, string SoftwareUniqueID,string regSubAppName = "")
        {
            this.bw.WorkerSupportsCancellation = true;
            bw.DoWork += new DoWorkEventHandler(Bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bw_RunWorkerCompleted);

            this.BlockAllLicences = false;
            this.BlockThisLicence = false;
            this.LicencaIstekla = false;

            RegistryHandler.regSubAppName = registryAppName;
            LocalDataStatics.SoftwareID = SoftwareUniqueID;

            RegistryHandler.regSubAppName = regSubAppName;
            
            this.RegMode = RegistrationModes.Trial;
            IsRegistered = false;

            Args = FillArgs();
            SerialNumberV1 serial = new SerialNumberV1(Args);
            SerialNumber = serial.GenerateSerialNumber();

            // Test mode is on only when the stored text is exactly "test", the value
            // SetTestLicenceEnvironment writes.
            LocalDataStatics.WorkInTestEnvironment = GetSetRegistryValues.GetWorkInTestEnvironment() == "test";

            if (!string.IsNullOrEmpty(Args.OIB))
            {
                loadData = new LoadData(Args.OIB);
                if (loadData.NXDataSet != null)
                {
                    NXDataSet = loadData.NXDataSet;
                    ArgsWeb = this.FillWebArgs();
                    this.CheckOtherInfo();
                }
            }

            // Runs even when no web data loaded. ArgsWeb is then null, and CompareLocalAndWebArgs
            // only sets CompanyReport.
            CompareLocalAndWebArgs(Args, ArgsWeb);

            registration = new RegV1(Args);
            LocalRegistrationValuesOK = registration.InitializeRegValues();

            if (this.Args != null)
            {
                Args.RegistrationMode = registration.GetModeFromRegKey();
            }
            // This overwrites the false set earlier. The background check started next can set it
            // back to false.
            this.IsRegistered = registration.CheckIfRegKeyIsValid();
            this.Bits = registration.Bits;

            CheckREgistrationModeANdDates();
        }
        
        /// <summary>
        /// Writes the same value under both the current-user and the local-machine key.
        /// </summary>
        public static void SetOibRegistryKey(string oib)
        {
            try
            {                
                RegistryHandler.SetKey("Identifier", oib, RegistryValueKind.String);
                RegistryHandler.SetKeyLocalMachine("Identifier", oib, RegistryValueKind.String);
            }
            catch (Exception ex)
            {
                Console.WriteLine("ERROR:" + ex.Message);
            }
        }

        #region BW 
        /// <summary>
        /// Runs after Bw_DoWork returns, including when DoWork swallowed an exception.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.RunZavrseno();
            bw.CancelAsync();
        }

        /// <summary>
        /// Runs on the worker thread and changes IsRegistered, LicencaIstekla and a registry value
        /// from there. Modes "2" and "3" are never date-checked. Any parse error or exception is
        /// absorbed by the empty catch, and the state reached before it stays as it is.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (LicenceHelpMethods.IsInternetAvailable)
                {
                    if (this.Args != null)
                    {
                        if (this.registration != null)
                        {
                            Args.RegistrationMode = registration.GetModeFromRegKey();
                        }
                        string network = SystemMethods.GetNetworkTime();
                        if (!string.IsNullOrEmpty(network))
                        {
                            // All dates use the fixed "yyyyMMdd" format. A value in another shape
                            // throws, and the rest of the check is skipped.
                            DateTime datumOnline = DateTime.ParseExact(network, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None);

                            DateTime? dateExpiration = null;
                            if (!string.IsNullOrEmpty(Args.DateExpiration))
                            {
                                dateExpiration = DateTime.ParseExact(Args.DateExpiration, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None);
                            }
                            DateTime? dateCreation = null;
                            if (!string.IsNullOrEmpty(Args.DateCreated))
                            {
                                dateCreation = DateTime.ParseExact(Args.DateCreated, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None);
                            }
                            switch (this.Args.RegistrationMode)
                            {
                                case "2":
                                case "3":
                                    break;
                                // Trial. A creation day D stays valid through D+15 and is revoked
                                // from D+16. With no creation date, it is revoked at once.
                                // Revoking also blanks the stored registry value.
                                case "1":
                                    if (dateCreation.HasValue)
                                    {
                                        if (datumOnline > dateCreation.Value.AddDays(15))
                                        {
                                            this.IsRegistered = false;
                                            RegistryHandler.SetKey("apRaLk0x00001", "", RegistryValueKind.String);
                                        }
                                    }
                                    else
                                    {
                                        this.IsRegistered = false;
                                        RegistryHandler.SetKey("apRaLk0x00001", "", RegistryValueKind.String);
                                    }
                                    break;
                                // With an expiry date, passing it only sets LicencaIstekla while
                                // online and does not touch IsRegistered. Without one, the 15-day
                                // rule applies. If both dates are missing, dateCreation.Value
                                // throws and the catch ends the check.
                                default:
                                    if (dateExpiration.HasValue)
                                    {
                                        if (datumOnline > dateExpiration.Value)
                                        {
                                            this.LicencaIstekla = true;
                                        }
                                    }
                                    else if (datumOnline > dateCreation.Value.AddDays(15))
                                    {
                                        this.IsRegistered = false;
                                        RegistryHandler.SetKey("apRaLk0x00001", "", RegistryValueKind.String);
                                    }
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    if (this.Args != null)
                    {
                        // Offline, the local clock stands in for network time.
                        DateTime datumOnline = DateTime.Today;

                        DateTime? dateExpiration = null;
                        if (!string.IsNullOrEmpty(Args.DateExpiration))
                        {
                            dateExpiration = DateTime.ParseExact(Args.DateExpiration, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None);
                        }
                        DateTime? dateCreation = null;
                        if (!string.IsNullOrEmpty(Args.DateCreated))
                        {
                            dateCreation = DateTime.ParseExact(Args.DateCreated, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None);
                        }
                        switch (this.Args.RegistrationMode)
                        {
                            case "2":
                            case "3":
                                break;
                            // Offline, a trial licence is revoked unconditionally, whatever its
                            // dates.
                            case "1":
                                this.IsRegistered = false;
                                RegistryHandler.SetKey("apRaLk0x00001", "", RegistryValueKind.String);
                                break;
                            // Offline, passing the expiry date revokes registration, unlike the
                            // online branch, which only sets LicencaIstekla.
                            default:
                                if (dateExpiration.HasValue)
                                {
                                    if (datumOnline > dateExpiration.Value)
                                    {
                                        this.IsRegistered = false;
                                        RegistryHandler.SetKey("apRaLk0x00001", "", RegistryValueKind.String);
                                    }
                                }
                                else if (datumOnline > dateCreation.Value.AddDays(15))
                                {
                                    this.IsRegistered = false;
                                    RegistryHandler.SetKey("apRaLk0x00001", "", RegistryValueKind.String);
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// Persists the flag as "test" or "" so the constructor reads it back. If writing throws,
        /// the in-memory flag is turned off.
        /// </summary>
        public void SetTestLicenceEnvironment(bool value)
        {
            try
            {
                LocalDataStatics.WorkInTestEnvironment = value;
                if (value)
                {
                    GetSetRegistryValues.SetTestEnvironmentText("test");
                }
                else
                {
                    GetSetRegistryValues.SetTestEnvironmentText("");
                }                
            }
            catch (Exception)
            {
                LocalDataStatics.WorkInTestEnvironment = false;
            }
        }

        #endregion

        /// <summary>
        /// Copies two flags from the current Args into this object.
        /// </summary>
        private void CheckOtherInfo()
        {
            this.Report = Args.CompanyReport;
            this.BlockAllLicences = Args.BlockAllLicences;
        }

        /// <summary>
        /// Repeats the constructor's licence sequence with freshly read registry values. It does
        /// not reset registry names or the test flag, and it does not call CheckOtherInfo.
        /// </summary>
        public void RecheckLicence()
        {
            this.RegMode = RegistrationModes.Trial;
            this.IsRegistered = false;
            Args = FillArgs();
            SerialNumberV1 serial = new SerialNumberV1(Args);
            SerialNumber = serial.GenerateSerialNumber();

            if (!string.IsNullOrEmpty(Args.OIB))
            {
                loadData = new LoadData(Args.OIB);
                if (loadData.NXDataSet != null)
                {
                    NXDataSet = loadData.NXDataSet;
                    ArgsWeb = this.FillWebArgs();

                }
            }

            CompareLocalAndWebArgs(Args, ArgsWeb);

            registration = new RegV1(Args);
            LocalRegistrationValuesOK = registration.InitializeRegValues();

            if (this.Args != null)
            {
                Args.RegistrationMode = registration.GetModeFromRegKey();
            }
            this.IsRegistered = registration.CheckIfRegKeyIsValid();
            this.Bits = registration.Bits;

            CheckREgistrationModeANdDates();
        }

        /// <summary>
        /// Reads only the first Softwares row, and gives an empty string when no data set or rows
        /// are loaded.
        /// </summary>
        public string GetUpgradePath()
        {
            string updatePath = string.Empty;
            try
            {
                if (NXDataSet != null && NXDataSet.Softwares.Count > 0)
                {
                    updatePath = NXDataSet.Softwares[0].UpdatePath;
                    return updatePath;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public string GetUpgradeUpdaterPath()
        {
            string updatePath = string.Empty;
            try
            {
                if (NXDataSet != null && NXDataSet.Softwares.Count > 0)
                {
                    updatePath = NXDataSet.Softwares[0].UpdateUpdaterPath;
                    return updatePath;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// With an ID, returns the CurrVersion of the first row whose SoftwareID matches, or ""
        /// when none does. Without one, returns the first row's version.
        /// </summary>
        public string GetActualVersionOnline(string softwareID = "")
        {
            string ver = string.Empty;
            try
            {
                if (NXDataSet != null && NXDataSet.Softwares.Count > 0)
                {
                    if (softwareID != string.Empty)
                    {
                        var soft = NXDataSet.Softwares.Where(x => x.SoftwareID == softwareID).FirstOrDefault();
                        if (soft != null)
                        {
                            ver = soft.CurrVersion;
                            return ver;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        ver = NXDataSet.Softwares[0].CurrVersion;
                        return ver;
                    }

                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Starts the date check only when no check is running, so a RecheckLicence made during a
        /// running check does not queue a second one.
        /// </summary>
        private void CheckREgistrationModeANdDates()
        {
            if (!bw.IsBusy)
                bw.RunWorkerAsync();
        }

        /// <summary>
        /// When web data exists, its block, upgrade and report flags always win. The key is
        /// replaced only when it differs and the web allows copying; the new key is then saved
        /// through SetLicenceKey. Each date is replaced when the local one is empty or different,
        /// and stored encoded under its own registry value. A null web date makes ParseExact throw,
        /// which stops all later steps.
        /// </summary>
        private void CompareLocalAndWebArgs(LicenceArgs local, LicenceArgsWeb web)
        {
            try
            {
                if (web == null)
                {
                    local.CompanyReport = true;
                    return;
                }
                local.Block = web.Block;
                local.BlockAllLicences = web.BlockAllLicences;
                local.CompanyForceUpgrade = web.CompanyForceUpgrade;
                local.NotifyForUpgrade = web.NotifyForUpgrade;
                local.CompanyReport = web.CompanyReport;
                if (local.RegistrationKey != web.RegistrationKey && web.CopyRegKeyFromNet)
                {
                    local.RegistrationKey = web.RegistrationKey;
                    GetSetRegistryValues.SetLicenceKey(local.RegistrationKey);
                }
                if (string.IsNullOrEmpty(local.DateExpiration) || local.DateExpiration!= web.DateExpiration)
                {
                    local.DateExpiration = web.DateExpiration;
                    string cestica = Statics.GetCodedeDateTime(DateTime.ParseExact(Args.DateExpiration, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None));

                    RegistryHandler.SetKey("apExLkDt0x09861", cestica, RegistryValueKind.String);
                }
                if (string.IsNullOrEmpty(local.DateCreated) || local.DateCreated != web.DateCreated)
                {
                    local.DateCreated = web.DateCreated;
                    string cestica2 = Statics.GetCodedeDateTime(DateTime.ParseExact(Args.DateCreated, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None));

                    RegistryHandler.SetKey("apCrLkDt0x77541", cestica2, RegistryValueKind.String);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns null when no data set is loaded. Company fields come from the first Company row.
        /// Licence fields come from the first Licences row whose Serial equals SerialNumber, so
        /// WebArgsDownloadedOK becomes true only when such a row exists.
        /// </summary>
        private LicenceArgsWeb FillWebArgs()
        {
            LicenceArgsWeb args = null;
            try
            {
                if (NXDataSet != null)
                {
                    args = new LicenceArgsWeb();
                    #region company
                    if (NXDataSet.Company.Count > 0)
                    {
                        var firma = NXDataSet.Company[0];
                        args.OIB = firma.OIB;
                        args.NazivTvrtke = firma.Name;
                        args.NotifyForUpgrade = firma.NotifyForUpgrade;
                        args.BlockAllLicences = firma.BlockAllLicences;
                        args.CompanyReport = firma.Report;
                    }
                    #endregion

                    #region Licences
                    if (NXDataSet.Licences.Count > 0)
                    {
                        foreach (var lic in NXDataSet.Licences)
                        {
                            if (lic.Serial == SerialNumber)
                            {
                                args.Block = lic.Block;
                                args.DateCreated = lic.DateCreated;
                                args.DateExpiration = lic.DateExpiration;
                                args.RegistrationKey = lic.RegKey;
                                args.RegistrationMode = lic.Mode;
                                args.CopyRegKeyFromNet = lic.CopyRegKeyFromNet;
                                args.WebArgsDownloadedOK = true;
                                break;
                            }
                        }
                    }
                    #endregion
                }
                return args;
            }
            catch (Exception)
            {
                // A partly filled object is still returned, flagged as not downloaded.
                if (args != null)
                    args.WebArgsDownloadedOK = false;
                return args;
            }
        }

        /// <summary>
        /// Every flag starts false and is set only later, by CompareLocalAndWebArgs. Dates and the
        /// key are whatever strings the registry helpers return.
        /// </summary>
        private LicenceArgs FillArgs()
        {
            LicenceArgs args = null;
            args = new LicenceArgs()
            {
                AppSerialNumber = Convert.ToInt32(GetSetRegistryValues.GetAppRandIdentifier()),
                DateCreated = GetSetRegistryValues.GetCreationTime(),
                DateExpiration = GetSetRegistryValues.GetExpirationDate(),
                Block = false,
                BlockAllLicences = false,
                CompanyForceUpgrade = false,
                CompanyReport = false,
                OIB = GetSetRegistryValues.GetOib(),
                RegistrationKey = GetSetRegistryValues.GetLicenceKey(),
                NotifyForUpgrade = false
            };

            return args;
        }

        /// <summary>
        /// Module queries fail closed: false whenever the licence is not registered, including
        /// after the background check revokes it.
        /// </summary>
        public bool CheckBit(int bit)
        {
            if (!this.IsRegistered)
                return false;
            if (this.registration == null)
                return false;

            return this.registration.CheckBit(bit);
        }
    }
}
