/*
 * Converts amounts between kuna and euro at the fixed rate 7.5345, rounding to cents or, in one
 * variant, to six decimals. KunaUEuro and EuroUKunu take their direction from the method itself.
 * Konverzija, KonverzijaTecaja and KonverzijaString take it from a currency label or, without one,
 * from whether the given or current year is after 2022. KonverzijaString returns text with the
 * result's currency as a prefix. The arithmetic methods catch any exception and return 0 or an
 * empty string instead of throwing.
 */
using System;

namespace PrinoMex.Moduli.PlaceUZalnotecFinancijsko.PrijelazEUR
{
    /// <summary>
    /// Stateless helper: every member is static, and the only value they share is the
    /// TecajPrijelaza constant.
    /// </summary>
    public static class PrijelazEuro
    {
        //KOEFICIJENT PRETVORBE EURA U KUNE --> 7,5345

        public const decimal TecajPrijelaza = 7.5345m;

        /// <summary>
        /// Pretvara kune u eure
        /// </summary>
        public static decimal KunaUEuro(decimal iznos)
        {
            try
            {
                // Rounds to cents, a half cent up. So 100 kn gives 13.27 (100 / 7.5345 ≈ 13.2723).
                return Math.Round(iznos / TecajPrijelaza, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Pretvara eure u kune
        /// </summary>
        public static decimal EuroUKunu(decimal iznos)
        {
            // Multiplying can overflow for amounts above about decimal.MaxValue / 7.5345; the
            // catch below then turns the OverflowException into 0.
            try
            {
                // This also rounds to cents, so 10 EUR gives 75.35 (10 × 7.5345 = 75.345).
                return Math.Round(iznos * TecajPrijelaza, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Vraća konvertirani iznos s obzirom na datum i valutu
        /// </summary>
        /// <param name="iznos">Iznos za konverziju</param>
        /// <param name="datum">Datum za konverziju, default je današnji datum</param>
        /// <param name="oznakaValute">Oznaka valute za koju se sprema, default je prazan</param>
        public static decimal Konverzija(decimal iznos, DateTime? datum = null, string oznakaValute = "")
        {
            try
            {
                var result = 0m;

                // The comparison is exact and case-sensitive. A null label is not equal to "", so
                // it goes to the label branch. There "HRK", "EUR", null or any other label fall
                // through to returning iznos unchanged.
                if (oznakaValute == "")
                {
                    if (datum != null)
                    {
                        // Only the year is checked. Any date in 2023 or later multiplies, so 200
                        // gives 1506.90, and any earlier date divides, so 200 gives 26.54.
                        // Math.Round without a MidpointRounding argument rounds halves to even. So
                        // 10 with a 2023 date gives 75.34 here, while EuroUKunu gives 75.35.
                        if (((DateTime)datum).Year > 2022) result = Math.Round(iznos * TecajPrijelaza, 2);
                        else result = Math.Round(iznos / TecajPrijelaza, 2);
                    }
                    else
                    {
                        // With no date the local system clock decides, so the same call can give a
                        // different result depending on the year it runs in.
                        if (DateTime.Today.Year > 2022) result = Math.Round(iznos * TecajPrijelaza, 2);
                        else result = Math.Round(iznos / TecajPrijelaza, 2);
                    }
                }
                else
                {
                    // With a label the date is ignored: lowercase "hrk" multiplies by the rate and
                    // lowercase "eur" divides by it.
                    if (oznakaValute == "hrk") result = Math.Round(iznos * TecajPrijelaza, 2);
                    else if (oznakaValute == "eur") result = Math.Round(iznos / TecajPrijelaza, 2);
                    else result = iznos;
                }

                return result;
            }
            catch (Exception)
            {
                // Failures such as overflow on very large amounts come back as 0, which callers
                // cannot tell apart from a zero amount.
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Vraća konvertirani iznos s obzirom na datum i valutu, ali s tečajem od 6 decimalnih mjesta
        /// </summary>
        /// <param name="iznos">Iznos za konverziju</param>
        /// <param name="datum">Datum za konverziju, default je današnji datum</param>
        /// <param name="oznakaValute">Oznaka valute za koju se sprema, default je prazan</param>
        public static decimal KonverzijaTecaja(decimal iznos, DateTime? datum = null, string oznakaValute = "")
        {
            try
            {
                var result = 0m;

                if (oznakaValute == "")
                {
                    if (datum != null)
                    {
                        // Same branching as Konverzija but rounded to six decimals: 1 with a 2022
                        // date gives 0.132723 (1 / 7.5345 ≈ 0.1327228). Halves still round to
                        // even.
                        if (((DateTime)datum).Year > 2022) result = Math.Round(iznos * TecajPrijelaza, 6);
                        else result = Math.Round(iznos / TecajPrijelaza, 6);
                    }
                    else
                    {
                        if (DateTime.Today.Year > 2022) result = Math.Round(iznos * TecajPrijelaza, 6);
                        else result = Math.Round(iznos / TecajPrijelaza, 6);
                    }
                }
                else
                {
                    // As in Konverzija, only lowercase labels match; any other label returns iznos
                    // unrounded.
                    if (oznakaValute == "hrk") result = Math.Round(iznos * TecajPrijelaza, 6);
                    else if (oznakaValute == "eur") result = Math.Round(iznos / TecajPrijelaza, 6);
                    else result = iznos;
                }

                return result;
            }
            catch (Exception)
            {
                return decimal.Zero;
            }
        }

        public static short? KonverzijaValuta(short valutaId, DateTime? datum, bool reverse = false)
        {
            return 0;
        }

        public static short GetPripadajucaValuta(short valutaId, bool donesiHRK = false, bool devizno = false)
        {
            return 0;
        }

        public static string KonverzijaString(decimal iznos, DateTime? datum = null, string oznakaValute = "")
        {
            try
            {
                // Each branch returns text whose prefix names the currency of the result. The
                // number is formatted with the current culture, so the decimal separator may be a
                // comma.
                if (oznakaValute == "")
                {
                    if (datum != null)
                    {
                        if (((DateTime)datum).Year > 2022) return "HRK: " + Math.Round(iznos * TecajPrijelaza, 2).ToString();
                        else return "EUR: " + Math.Round(iznos / TecajPrijelaza, 2).ToString();
                    }
                    else
                    {
                        if (DateTime.Today.Year > 2022) return "HRK: " + Math.Round(iznos * TecajPrijelaza, 2).ToString();
                        else return "EUR: " + Math.Round(iznos / TecajPrijelaza, 2).ToString();
                    }
                }
                else
                {
                    // Once the current year is after 2022, a non-empty label is ignored and the
                    // date alone decides, exactly as in the empty-label branch above.
                    if (DateTime.Today.Year > 2022)
                    {
                        if (datum != null)
                        {
                            if (((DateTime)datum).Year > 2022) return "HRK: " + Math.Round(iznos * TecajPrijelaza, 2).ToString();
                            else return "EUR: " + Math.Round(iznos / TecajPrijelaza, 2).ToString();
                        }
                        else
                        {
                            if (DateTime.Today.Year > 2022) return "HRK: " + Math.Round(iznos * TecajPrijelaza, 2).ToString();
                            else return "EUR: " + Math.Round(iznos / TecajPrijelaza, 2).ToString();
                        }
                    }
                    else
                    {
                        // The label only counts when the current year is 2022 or earlier, and it
                        // is compared case-insensitively. Here "hrk" divides and is labelled EUR,
                        // while "eur" multiplies and is labelled HRK. A null label would throw
                        // inside ToLower, and the catch would return "".
                        if (oznakaValute.ToLower() == "hrk") return "EUR: " + Math.Round(iznos / TecajPrijelaza, 2).ToString();
                        else if (oznakaValute.ToLower() == "eur") return "HRK: " + Math.Round(iznos * TecajPrijelaza, 2).ToString();
                        else return "";
                    }
                }
            }
            catch (Exception)
            {
                // An empty string also comes back for an unrecognised label, so callers cannot
                // tell a failure from an unknown currency.
                return "";
            }
        }
    }
}
