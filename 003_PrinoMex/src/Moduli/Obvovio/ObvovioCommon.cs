/*
 * Abstract base holding a selection flag, an account code string and a debit flag.
 */
namespace PrinoMex.Moduli.Obvovio
{
    public abstract class ObvovioCommon
    {
        public bool Selected { get; set; }
        public string Konto { get; set; }
        public bool Duguje { get; set; }

        protected ObvovioCommon()
        {
        }
    }
}
