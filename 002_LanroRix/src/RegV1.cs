/*
 * Holds the licence state for one set of LicenceArgs. InitializeRegValues computes the machine
 * serial number and the mode, then CheckIfRegKeyIsValid decodes and checks the stored key through
 * RegV1Validation. It fills Bits with either the decoded 60 module flags or 60 zeros. CheckBit
 * then answers per-module queries from Bits. RegistrationMain creates an instance, calls these in
 * that order, and reads Bits afterwards.
 */
using System;
using LanroRix.LocalData;

namespace LanroRix
{
    class RegV1
    {
        private LoadData _loadDataFromWeb;
        public LanroRixDataSet _dataSet;
        private SerialNumberV1 serV1;
        private long? reg_Serial;

        public string CpuID { get; set; }
        public LicenceArgs _args { get; set; }
        public string SerialNumber { get; set; }

        public LicenceArgsWeb WebArgs { get; set; }
        public RegistrationModes regMode { get; set; }
        public string Bits { get; set; }
        public string RegKey { get; set; }

        #region Constants

        private string serialPartHex = string.Empty;
        private SystemMethods systemMethods = new SystemMethods();
         private LicenceHelpMethods helpMethods = new LicenceHelpMethods();

        #endregion Constants

        public RegV1(LicenceArgs args)
        {
            _args = args;
        }

        /// <summary>
        /// Returns false if generating the serial number or reading the key throws. Bits starts as
        /// the empty string from GetBitsFromLicKey and is set properly only by
        /// CheckIfRegKeyIsValid.
        /// </summary>
        public bool InitializeRegValues()
        {
            try
            {
                serV1 = new SerialNumberV1(_args);
                SerialNumber = serV1.GenerateSerialNumber();
                string bits = GetBitsFromLicKey(_args.RegistrationKey);
                Bits = bits;
                regMode = GetModeFromLicKey(_args.RegistrationKey);
                
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads index 19 of the key exactly as passed, with dashes left in. "1" to "6" map to the
        /// six modes. Any other character, or a key too short or null, gives Trial.
        /// </summary>
        private RegistrationModes GetModeFromLicKey(string licKey)
        {
            try
            {
                RegistrationModes mod = RegistrationModes.Trial;
                string modText = licKey.Substring(19, 1);
                switch (modText)
                {
                    case "1":
                        mod = RegistrationModes.Trial;
                        break;
                    case "2":
                        mod = RegistrationModes.FullLicence;
                        break;
                    case "3":
                        mod = RegistrationModes.UndefinedTime;
                        break;
                    case "4":
                        mod = RegistrationModes.Monthly;
                        break;
                    case "5":
                        mod = RegistrationModes.Yearly;
                        break;
                    case "6":
                        mod = RegistrationModes.Quartal;
                        break;
                    default:
                        mod = RegistrationModes.Trial;
                        break;
                }
                return mod;
            }
            catch (Exception)
            {
                return RegistrationModes.Trial;
            }
        }

        private string GetBitsFromLicKey(string registrationKey)
        {
            return string.Empty;
        }

        /// <summary>
        /// Unlike GetModeFromLicKey, this strips dashes first, so index 19 is the last character of
        /// the fourth group, which is the mode written by GenerateRegV1. An empty key gives "1",
        /// and so does a stripped key under 20 characters, through the catch.
        /// </summary>
        public string GetModeFromRegKey()
        {
            try
            {
                string mode = "1";
                if (!string.IsNullOrEmpty(_args.RegistrationKey))
                {
                    mode = _args.RegistrationKey.Replace("-", "").Substring(19, 1);
                }
                return mode;
            }
            catch
            {
                return "1";
            }
        }

        /// <summary>
        /// Metoda koja vraca serijski broj za licence
        /// </summary>
        /// <returns></returns>
        public string GetSerialNumber()
        {
            return this.SerialNumber;
        }

        /// <summary>
        /// Metoda provjerava da li je bit na zadanom indeksu postavljen
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool CheckBit(int index)
        {
            // Any character other than '0' counts as set. A null Bits, or an index equal to or
            // past the length, ends in the catch and returns false.
            try
            {
                //ukoliko bit nije setiran to znaci da ne mozemo provjeravati nista
                if (index > this.Bits.Length)
                    return false;

                if (this.Bits[index] == '0')
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Metoda koja provjerava da li je postojeci registracijski kljuc validan dakle da li je prethodno izracunat
        /// </summary>
        /// <returns></returns>
        public bool CheckIfRegKeyIsValid()
        {
            #region Variable creation and inicialization
            RegV1Validation validator = new RegV1Validation();

            bool result = validator.IsRegKeyValid(this.SerialNumber, _args.RegistrationKey);
            #endregion
            if (result)
            {
                this.Bits = validator.Bits;
                return result;
            }
            else
            {
                // On failure all 60 flags are forced to '0', so CheckBit reports every module as
                // disabled whatever the key contained.
                this.Bits = new string('0', 60);
                return result;
            }


        }

    }
}
