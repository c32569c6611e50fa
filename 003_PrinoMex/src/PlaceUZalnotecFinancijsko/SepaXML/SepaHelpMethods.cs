/*
 * Keeps a per-day running count in two string values written through HelpMethods: "sepaCurrdt"
 * holds a yyyyMMdd date and "sepaNalogCounter" the count. The constructor compares the stored date
 * with today and, when they differ, stores today and sets the count to "0", so counting restarts
 * each day. Reading SepaCounter returns the count, while assigning to it adds to the stored count.
 */
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using System;
using System.Globalization;

namespace PrinoMex.PlaceUZalnotecFinancijsko.SepaXML
{
    public class SepaHelpMethods
    {
        public int SepaCounter
        {
            get
            {
                return GetSepaCurrCounter();
            }
            set
            {
                IncreaseSepaNalogFor(value);
            }
        }

        public SepaHelpMethods()
        {
            SetCurrentSepaRegistryDate();
        }

        /// <summary>
        /// Returns null when the stored text is not a valid yyyyMMdd date or the read throws.
        /// </summary>
        public DateTime? GetCurrentRegistryDate() 
        {
            try
            {
                string valRegistry = HelpMethods.GetKey("sepaCurrdt", RegistryValueKind.String, DateTime.Now.ToString("yyyyMMdd"), "");
                var dateVal = DateTime.ParseExact(valRegistry, "yyyyMMdd", CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                DateTime? regiDateTime = (DateTime?)dateVal;
                return (DateTime?)regiDateTime.Value;
            }
            catch 
            {
                return null;
            }
        }

        public void SetCurrentSepaRegistryDate()
        {
            var currSepaRegDate = GetCurrentRegistryDate();
            if (currSepaRegDate == null)
            {
                SetCurrentRegistryDate();
                return;
            }
            // A different stored date means a new day, so the count is reset too; a missing or
            // unreadable date is only rewritten and the count is kept.
            if (currSepaRegDate != DateTime.Today)
            {
                SetCurrentRegistryDate();
                ResetSepaCounter();
            }
        }

        public void ResetSepaCounter()
        {
            HelpMethods.SetKey("sepaNalogCounter","0", RegistryValueKind.String, "");
        }

        public void SetCurrentRegistryDate()
        {
            try
            {
                HelpMethods.SetKey("sepaCurrdt", DateTime.Now.ToString("yyyyMMdd"), RegistryValueKind.String, "");
            }
            catch { }
        }
        public int GetSepaCurrCounter()
        {
            // Stays 1 when the read throws or the text is not an integer, e.g. stored "abc" gives
            // 1.
            int sessCounter = 1; 
            try
            {
                string valRegistry = HelpMethods.GetKey("sepaNalogCounter", RegistryValueKind.String, "0", "");
                int numberRegistry = 0;
                if (int.TryParse(valRegistry, out numberRegistry))
                {
                    sessCounter = numberRegistry;
                }
                return sessCounter;
            }
            catch
            {
                return sessCounter;
            }
        }

        public void IncreaseSepaNalogFor(int num)
        {
            try
            {
                // A failed read here gives 1, so adding 3 would store 4.
                int currSepaCount = GetSepaCurrCounter();
                int finalNum = currSepaCount + num;
                HelpMethods.SetKey("sepaNalogCounter", finalNum.ToString(), RegistryValueKind.String, "");
            }
            catch { }
        }
        

    }
}
