using System;
using System.Globalization;

namespace PrinoMex.HelpClasses.ExtensionMethods
{
    public static class StringExtensions
    {
        private static readonly CultureInfo hrv = new CultureInfo("hr-HR");

        /// <summary>The value as text in the Croatian culture; null gives an empty string.</summary>
        public static string ToStringHRV(this object value)
        {
            return Convert.ToString(value, hrv);
        }
    }
}
