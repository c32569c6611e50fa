/*
 * Starts the Windows Forms application, then holds the licence-key parser. Main stores the
 * command-line arguments with repeats removed, sets TLS 1.2 and the German culture, and shows the
 * splash dialog. Only if that dialog returns OK does it run the Glavna window, passing the
 * dashboard control when the registry start module is "4" and null otherwise. UserLicence takes a
 * key string, checks it and pulls out an 11-digit identifier, a creation date and a number.
 * CheckBitAccess then reads module access from that number's 32-bit binary form.
 */
using LanroRix;
using PrinoMex.HelpClasses;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;

namespace PrinoMex
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string commandLine = "";
            List<string> argsUnique = new List<string>();

            // Keeps the first occurrence of each argument in its original order, so "a b a" gives
            // the array ["a","b"].
            foreach (var item in args)
            {
                if (argsUnique.Contains(item) == false)
                {
                    argsUnique.Add(item);

                    commandLine += commandLine == "" ? "" : " ";
                    commandLine += "\"" + item + "\"";

                }
            }


            PrinoMexStatic.CommandLineArguments = argsUnique.ToArray();


            // Sets TLS 1.2 for connections made later through ServicePointManager-based classes.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;



            // Sets the German culture for the main thread, so parsing and formatting of numbers
            // and dates in later code use comma decimals and day-month order.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            SplashTools splashTools = new SplashTools();


            // An empty default means a missing registry value leaves forma null, so Glavna gets
            // null.
            string modulPokretanja = HelpMethods.GetKey("ModulPokretanja", Microsoft.Win32.RegistryValueKind.String, "", "");
            UserControl forma = null;
            if (modulPokretanja != "")
            {
                if (modulPokretanja == "4")
                {

                    forma = new EvvarenRobnoTerminalDashboard();
                }

            }


            // The dashboard control is built before the splash dialog is shown, but it is only
            // passed on when the dialog returns OK.
            if (splashTools.ShowDialog() == DialogResult.OK)
            {
                if (forma == null)
                {
                    Application.Run(new Glavna(null));
                }
                else
                {
                    Application.Run(new Glavna(forma));
                }
                
            }

            else
            { Application.Exit(); }



        }

    }

    public class UserLicence
    {

        public string OIB { get; set; }
        public DateTime DateCreated { get; set; }

        public string Key { get; set; }

        public int LicKey { get; set; }

        public string BinaryLicKey { get; set; }


        public UserLicence(string _key)
        {
            Key = _key;
            ReadDataFromKey();

        }

        private void ReadDataFromKey()
        {

            if (CheckKeyValidation(Key))
            {

                // Keeps the characters from index 6 up to but not including the last 13, so a
                // 25-character key gives the six characters at indexes 6 to 11. If these are not
                // digits, Convert throws here, outside the try in CheckKeyValidation.
                string _keyNumber = Key.Remove((Key.Length - 1) - 12).Remove(0, 6);
                LicKey = Convert.ToInt32(_keyNumber);

                BinaryLicKey = GetBinaryValues(LicKey);

            }


        }

        /// <summary>
        /// Vraća binarnu vrijednost dekadskog broja
        /// </summary>
        /// <param name="number">Broj za pretvorbu</param>
        /// <returns></returns>
        private string GetBinaryValues(int number)
        {
            // For example, 5 becomes 29 zeros followed by "101", so position 0 is the most
            // significant bit.
            return Convert.ToString(number, 2).PadLeft(32, '0');
        }

        private void SetModuleAccess()
        {


        }

        /// <summary>
        /// Metoda provjerava da li je value stringa na toj poziciji 1 ili 0
        /// </summary>
        /// <param name="position">Pozicija (A=0)</param>
        /// <returns></returns>
        public bool CheckBitAccess(int position)
        {


            // Admin returns true before any lookup. An invalid key leaves BinaryLicKey null, and a
            // position outside 0–31 is out of range, so both throw and end up as false here.
            try
            {
                if (Glavna.Admin)
                {
                    return true;
                }

                else if (BinaryLicKey[position] == '0')
                {
                    return false;
                }
                else
                { return true; }
            }
            catch (Exception)
            {
                return false;
            }

        }

        public bool CheckKeyValidation(string _key)
        {
            try
            {
                if (_key.Length < 20)
                    return false;


                //provjera otisaka

                //OIB//
                string _keyOIB1 = Key.Substring(0, 6);
                // The identifier is the first six characters plus the last five, and all eleven
                // must be digits.
                string _keyOIB2 = Key.Substring(Key.Length - 1 - 4, 5);
                string OibKey = _keyOIB1 + _keyOIB2;


                foreach (char c in OibKey)
                {
                    if (!char.IsDigit(c))
                    {
                        return false;
                    }
                }
                this.OIB = OibKey;



                //Datum//

                string _key2 = _key.Remove(_key.Length - 5, 5);

                // The date is the eight characters just before the last five. Its layout is year,
                // then day, then month, so "20241503" gives 15 March 2024.
                string _keyDate = _key2.Substring(_key2.Length - 8, 8);

                foreach (char c in _keyDate)
                {
                    if (!char.IsDigit(c))
                    {

                        return false;
                    }
                }




                // An impossible date makes the DateTime constructor throw, and the catch turns
                // that into false.
                int year = Convert.ToInt32(_keyDate.Substring(0, 4));
                int month = Convert.ToInt32(_keyDate.Substring(4 + 2, 2));
                int day = Convert.ToInt32(_keyDate.Substring(4, 2));

                this.DateCreated = new DateTime(year, month, day);

            }



            catch (Exception ex)
            {

                Console.WriteLine(DateTime.Now.ToString() + "  - " + ex.Message);
                return false;
            }
            return true;



        }
    }


}
