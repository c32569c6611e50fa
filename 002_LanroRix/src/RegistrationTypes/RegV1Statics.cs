/*
 * Turns a 25-character registration key into a 60-character bit string. Three 5-character groups
 * are joined into 15 hex digits, the letters g–z stand for zero, and the digits are expanded into
 * fixed-width binary fields.
 */
using System;
using System.Linq;

namespace LanroRix.RegistrationTypes
{
    static class RegV1Statics
    {
        /// <summary>
        /// The 60 bits are laid out as fields of 4, 8, 16, 16 and 16 bits, taken from 1, 2, 4, 4
        /// and 4 hex digits. Characters 0–4 and 15–19 of the key are ignored. A null key, a key of
        /// the wrong length or any parse failure yields 60 zeros.
        /// </summary>
        public static string GetBitsFromRegKey(string regKey)
        {
            string result = new string('0', 60);
            try
            {
                if (string.IsNullOrEmpty(regKey) || regKey.Length != 25)
                    return result;

                string first = regKey.Substring(5, 5);
                string second = regKey.Substring(10, 5);
                string third = regKey.Substring(20, 5);

                string hex = first + second + third;

                
                string partOneStr = ConvertFakesToReal(hex.Substring(0, 1)); // sign
                string partTwoStr = ConvertFakesToReal(hex.Substring(1, 2));// part 1
                string partThreeStr = ConvertFakesToReal(hex.Substring(3, 4));// part 2
                string partFourStr = ConvertFakesToReal(hex.Substring(7, 4));// part 3
                string paryFiveStr = ConvertFakesToReal(hex.Substring(11, 4));// part 4

                // Each field is left-padded to its fixed width; for example, "g1" becomes "01",
                // which has the value 1 and then becomes "00000001".
                string partOne = Convert.ToString(Convert.ToInt64(partOneStr, 16), 2).PadLeft(4, '0');
                string partTwo = Convert.ToString(Convert.ToInt64(partTwoStr, 16), 2).PadLeft(8, '0');
                string partThree = Convert.ToString(Convert.ToInt64(partThreeStr, 16), 2).PadLeft(16, '0');
                string partFour = Convert.ToString(Convert.ToInt64(partFourStr, 16), 2).PadLeft(16, '0');
                string partFive = Convert.ToString(Convert.ToInt64(paryFiveStr, 16), 2).PadLeft(16, '0');

                return partOne + partTwo + partThree + partFour + partFive;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// Each character found in Statics.replacementChars is replaced with "0", and all other
        /// characters are kept. The comparison is done in lower case, so "G" also counts.
        /// </summary>
        private static string ConvertFakesToReal(string value)
        {
            var replacementChars = Statics.replacementChars;
            string result = string.Empty;
            foreach (var item in value)
            {
                if (replacementChars.Contains(item.ToString().ToLower()))
                {
                    result += "0";
                }
                else
                {
                    result += item.ToString();
                }
            }
            return result;
        }
    }
}
