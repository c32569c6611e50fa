/*
 * Builds a registration key from a serial number and a 60-character string of '0'/'1' module
 * flags. The hashed serial and a mode character become two key groups, and the module flags, in
 * five binary groups, become three more. The key has five 5-character groups joined by dashes and
 * is stored in RegistrationKey. RegV1Validation reads the same positions back once the dashes are
 * removed.
 */
using System;

namespace LanroRix
{
    public class GenerateRegV1
    {
        #region properties

        public string SerialNumber { get; set; }

        public string BitModules { get; set; }

        public LicenceArgs Args { get; set; }

        public string RegistrationKey { get; set; }

        public string RegMode { get; set; }

        #endregion

        #region CONSTANTS
        private SystemMethods systemMethods = new SystemMethods();
        private  LicenceHelpMethods helpMethods = new LicenceHelpMethods();
        #endregion


        /// <summary>
        /// RegMode is always set to "1" here, so every key built by this class carries mode
        /// character "1" unless a caller changes RegMode before generating.
        /// </summary>
        public GenerateRegV1(LicenceArgs args, string serialNum = "", string bitModules = "")
        {
            SerialNumber = serialNum;
            BitModules = bitModules;
            Args = args;
            RegMode = "1";
        }

        /// <summary>
        /// Metoda za generiranje reg kljuca
        /// </summary>
        /// <returns>vraca reg kljuc</returns>
        public string GenerateRegistrationKey()
        {
            string regKey = string.Empty;

            try
            {
                // Only the first 9 characters of the Statics.DecToHex result are used. If the
                // result is shorter than 9, firstPart ends up under 10 characters, Substring(5, 5)
                // throws, and the method returns an empty string.
                string firstPart = Statics.DecToHex(SerialNumber);
                string tipLicence = this.RegMode;

                if (firstPart.Length > 9)
                {
                    firstPart = firstPart.Substring(0, 9);
                }

                // The mode character becomes the 10th character, so it lands at the end of part2.
                // Once the dashes are removed, that is index 19, which is where
                // RegV1.GetModeFromRegKey reads it.
                firstPart = firstPart + tipLicence;

                string part1 = firstPart.Substring(0, 5);
                string part2 = firstPart.Substring(5, 5);

                // The five slices cover characters 0-59 in widths of 4, 8, 16, 16 and 16, so
                // BitModules needs at least 60 characters. A shorter or null value throws, and the
                // method returns an empty string.
                string BitModules1 = BitModules.Substring(0, 4);
                string BitModules2 = BitModules.Substring(4, 8);
                string BitModules3 = BitModules.Substring(12, 16);
                string BitModules4 = BitModules.Substring(28, 16);
                string BitModules5 = BitModules.Substring(44, 16);

                // Each slice is parsed as base 2. The widest slice is 16 bits, which fits an
                // Int32, and the value is passed to DecToHex as decimal text.
                string decBm1 = Statics.DecToHex(Convert.ToInt32(BitModules1, 2).ToString());
                string decBm2 = Statics.DecToHex(Convert.ToInt32(BitModules2, 2).ToString());
                string decBm3 = Statics.DecToHex(Convert.ToInt32(BitModules3, 2).ToString());
                string decBm4 = Statics.DecToHex(Convert.ToInt32(BitModules4, 2).ToString());
                string decBm5 = Statics.DecToHex(Convert.ToInt32(BitModules5, 2).ToString());

                // The pad widths 1, 2, 4, 4 and 4 add up to 15 characters. The validator cuts its
                // lickey at exactly these widths before mapping the padding characters back to
                // zero.
                decBm1 = helpMethods.RandomLettersPadLeft(decBm1, 1);
                decBm2 = helpMethods.RandomLettersPadLeft(decBm2, 2);
                decBm3 = helpMethods.RandomLettersPadLeft(decBm3, 4);
                decBm4 = helpMethods.RandomLettersPadLeft(decBm4, 4);
                decBm5 = helpMethods.RandomLettersPadLeft(decBm5, 4);

                string kljucParserBitModula = decBm1 + decBm2 + decBm3 + decBm4 + decBm5;

                string part3 = kljucParserBitModula.Substring(0, 5);
                string part4 = kljucParserBitModula.Substring(5, 5);
                string part5 = kljucParserBitModula.Substring(10, 5);

                // Serial groups sit first and fourth, with module groups in between and last.
                // Example: "ABCDE-FGHIJ-KLMNO-PQRS1-TUVWX", where "PQRS1" holds serial characters
                // 5-8 plus the mode.
                regKey = part1 + "-" + part3 + "-" + part4 + "-" + part2 + "-" + part5;


                RegistrationKey = regKey.ToUpper();
                return regKey.ToUpper();
            }
            catch (Exception)
            {
                // Any failure gives an empty string and leaves RegistrationKey unchanged.
                return string.Empty;
            }
        }
    }
}
