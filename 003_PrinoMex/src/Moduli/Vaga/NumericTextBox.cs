using System.Globalization;
using System.Windows.Forms;

namespace PrinoMex.HelpClasses
{
    /// <summary>A text box for a decimal number in the current culture; other keys are ignored.</summary>
    public class NumericTextBox : TextBox
    {
        public int Decimals { get; set; } = 2;
        public bool AllowNegative { get; set; }

        /// <summary>The number shown, rounded to Decimals; text that is no number reads as 0.</summary>
        public decimal ValueAsDcm
        {
            get
            {
                decimal value;
                return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? decimal.Round(value, Decimals) : 0;
            }
            set { Text = value.ToString("F" + Decimals, CultureInfo.CurrentCulture); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            NumberFormatInfo format = CultureInfo.CurrentCulture.NumberFormat;
            string key = e.KeyChar.ToString();
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && key != format.NumberDecimalSeparator
                && !(AllowNegative && key == format.NegativeSign))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
