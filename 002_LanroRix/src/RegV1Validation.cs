/*
 * Reverses GenerateRegV1's layout on a 25-character key without dashes. Groups 1 and 4 give back 9
 * serial characters, and groups 2, 3 and 5 give back the 15 padded module characters. These are
 * cut into the widths 1, 2, 4, 4 and 4, and any replacement character is mapped to '0'. Each piece
 * is parsed as hex and widened back to binary of 4, 8, 16, 16 and 16 digits.
 */
using System;
using System.Linq;

namespace LanroRix
{
    class RegV1Validation
    {

        public string Bits { get; set; }

        public RegV1Validation()
        {

        }

        /// <summary>
        /// The caller must remove the dashes first, since a 29-character key fails the length
        /// check. Bits is set before the serial comparison, so it holds decoded flags even when the
        /// method returns false.
        /// </summary>
        public bool IsRegKeyValid(string serialNumber, string regKey)
        {
            #region variable creation and declaration

            try
            {


                if (string.IsNullOrEmpty(regKey) || regKey.Length != 25)
                {
                    return false;
                }

                string part1Reg = regKey.Substring(0, 5);
                string part2Reg = regKey.Substring(5, 5);
                string part3Reg = regKey.Substring(10, 5);
                string part4Reg = regKey.Substring(15, 5);
                string part5Reg = regKey.Substring(20, 5);

                // part4Reg's first 4 characters are serial characters 5-8. Its 5th character is
                // the mode, which is not checked here.
                string serNumReg = part1Reg + part4Reg.Substring(0, 4);
                string lickey = part2Reg + part3Reg + part5Reg;

                string bits1 = lickey.Substring(0, 1);
                string bits2 = lickey.Substring(1, 2);
                string bits3 = lickey.Substring(3, 4);
                string bits4 = lickey.Substring(7, 4);
                string bits5 = lickey.Substring(11, 4);

                #region convert fakes to real

                // Padding restores the fixed widths, so the five pieces always add up to 60
                // characters. Example: bits1 "9" becomes 9, which becomes "1001". Characters that
                // are not hex after mapping throw, and the method returns false.
                string bitsOrig1 = Convert.ToString(Convert.ToInt64(ConvertFakesToReal(bits1), 16), 2).PadLeft(4, '0');
                string bitsOrig2 = Convert.ToString(Convert.ToInt64(ConvertFakesToReal(bits2), 16), 2).PadLeft(8, '0');
                string bitsOrig3 = Convert.ToString(Convert.ToInt64(ConvertFakesToReal(bits3), 16), 2).PadLeft(16, '0');
                string bitsOrig4 = Convert.ToString(Convert.ToInt64(ConvertFakesToReal(bits4), 16), 2).PadLeft(16, '0');
                string bitsOrig5 = Convert.ToString(Convert.ToInt64(ConvertFakesToReal(bits5), 16), 2).PadLeft(16, '0');

                #endregion

                string bits = bitsOrig1 + bitsOrig2 + bitsOrig3 + bitsOrig4 + bitsOrig5;
                this.Bits = bits;

                // Recomputes the same 9-character prefix GenerateRegV1 uses. The key is valid only
                // when the two are equal, compared case-sensitively.
                string serNumber = Statics.DecToHex(serialNumber);

                if (serNumber.Length > 9)
                {
                    serNumber = serNumber.Substring(0, 9);
                }

                if (serNumReg.ToString() == serNumber)
                {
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
            #endregion Constants
        }

        /// <summary>
        /// Keeps each character of value whose lower-case form is not listed in
        /// Statics.replacementChars, and puts "0" in place of each one that is, so the length never
        /// changes.
        /// </summary>
        private string ConvertFakesToReal(string value)
        {
            string[] fakes = Statics.replacementChars;
            string realValue = string.Empty;
            string text = value;
            for (int i = 0; i < text.Length; i++)
            {
                char karakter = text[i];
                if (!fakes.Contains(karakter.ToString().ToLower()))
                {
                    realValue += karakter.ToString();
                }
                else
                {
                    realValue += "0";
                }
            }
            return realValue;
        }
    }
}
