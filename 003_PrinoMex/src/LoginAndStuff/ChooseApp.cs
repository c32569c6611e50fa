using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex.LoginAndStuff
{
    /// <summary>
    /// Asks which VIRMANI application the SEPA file is made for: "l" (likvidatura) or "p" (plaće). Each button
    /// closes the dialog with OK and sets AppID; Odustani closes it with Cancel.
    /// </summary>
    public class ChooseApp : Form
    {
        public string AppID { get; private set; } = string.Empty;

        internal readonly Button btnLikvidatura = new Button { Text = "Likvidatura", Location = new Point(15, 40), Size = new Size(130, 40) };
        internal readonly Button btnPlace = new Button { Text = "Plaće", Location = new Point(155, 40), Size = new Size(130, 40) };

        public ChooseApp()
        {
            Text = "Odabir aplikacije";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 130);
            var lblOpis = new Label { Text = "Za koju aplikaciju se izrađuje SEPA XML?", Location = new Point(15, 12), AutoSize = true };
            btnLikvidatura.Click += (s, e) => Odaberi("l");
            btnPlace.Click += (s, e) => Odaberi("p");
            var btnOdustani = new Button { Text = "Odustani", DialogResult = DialogResult.Cancel, Location = new Point(210, 95) };
            Controls.AddRange(new Control[] { lblOpis, btnLikvidatura, btnPlace, btnOdustani });
            CancelButton = btnOdustani;
        }

        private void Odaberi(string appID)
        {
            AppID = appID;
            DialogResult = DialogResult.OK;
        }
    }
}
