/*
 * Derives a numeric serial number from the machine's processor ID, the licence's OIB and an
 * application identifier stored in the registry. When the processor ID cannot be read, a random
 * 16-hex-digit substitute is generated once and stored in the registry, so later runs reuse the
 * same value.
 */
using System;

namespace LanroRix
{
    class SerialNumberV1
    {
        #region Properties

        public string CpuID { get; set; } // processor id

        public LicenceArgs _args {get;set;}
        #endregion

        #region Constructors 

        private SystemMethods systemMethods = new SystemMethods();
        private LicenceHelpMethods helpMethods = new LicenceHelpMethods();
        public SerialNumberV1(LicenceArgs args)
        {
            CpuID = SystemMethods.GetCpuID();
            if (CpuID == string.Empty)
            {
                string virtualCpuID = GetSetRegistryValues.GetVirtualCpuID();
                if (string.IsNullOrEmpty(virtualCpuID))
                {
                    // A substitute is generated only when the registry has none, and it is then
                    // saved so the serial stays stable across runs.
                    virtualCpuID = GenerateVirtualCpuID();
                    GetSetRegistryValues.SetVirtualCpuID(virtualCpuID);
                }
                CpuID = virtualCpuID;
            }
            _args = args; 
        }
        #endregion

        #region Methods; no Set methods; get only methods

        private string GenerateVirtualCpuID()
        {
            try
            {
                var resultString = string.Empty;
                var replacementChars = new string[] { "F", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" };

                var r = new Random();
                // Each of the 16 characters is drawn from indexes 0–14 of the array, so every
                // result is a 16-digit hex string that int.Parse below accepts.
                for (var i = 0; i < 16; i++)
                {
                    var tempPosition = r.Next(0, 15);
                    resultString += replacementChars[tempPosition];
                }
                return resultString;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public string GenerateSerialNumber()
        {
            try
            {
                //takes CpuID
                if (CpuID == string.Empty || _args == null)
                {
                    return string.Empty;
                }

                // The ID needs at least 12 hex characters. Part one is the first four and last
                // four characters, and part two is characters 4–11, each read as a 32-bit hex
                // number. Shorter or non-hex IDs throw an exception and return empty.
                int cpuPartOne = int.Parse(CpuID.Substring(0, 4) + CpuID.Substring(CpuID.Length - 4, 4), System.Globalization.NumberStyles.HexNumber);
                int cpuPartTwo = int.Parse(CpuID.Substring(4, 4) + CpuID.Substring(8, 4), System.Globalization.NumberStyles.HexNumber);
                Int64 oib = Convert.ToInt64(_args.OIB);
                Int64 appRandomId = Convert.ToInt64(GetSetRegistryValues.GetAppRandIdentifier());
                Int64 result = Math.Abs(cpuPartOne + cpuPartTwo + oib + appRandomId);

                // Short results are left-padded with '1' to 11 characters, so 12345 becomes
                // "11111112345"; longer results are kept as they are.
                return result.ToString().PadLeft(11, '1');
            }
            catch (Exception exc)
            {
                System.Console.WriteLine(exc.Message + " - " + exc.InnerException?.ToString() + " - " + exc.TargetSite?.ToString());
                return string.Empty;
            }
        }
        #endregion
    }
}
