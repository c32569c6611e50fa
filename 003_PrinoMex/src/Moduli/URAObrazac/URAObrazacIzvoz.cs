/*
 * Shows a date range, a checkbox and a property grid bound to one header-data object. The export
 * button reads the server, database and output folder from the registry and passes them, with the
 * range and the checkbox, to U_RAObrazacCreate. The grid edits the same object that the export
 * receives, so values typed there reach the export without copying. The range starts out as the
 * whole previous month.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using PrinoMex.HelpClasses;

namespace PrinoMex.Moduli.URAObrazac
{
    /// <summary>
    /// Export of the URA form (book of received invoices) for a date range, from the database and to the folder set
    /// in Settings "Evvaren U-RA". The header data is entered in the property grid.
    /// </summary>
    public class URAObrazacIzvoz : UserControl
    {
        private URAPodaciZaglavlja podaci = new URAPodaciZaglavlja();
        private Label lblNaziv;
        private DateTimePicker dtpOd;
        private DateTimePicker dtpDo;
        private CheckBox chkNaplacena;
        private PropertyGrid pgZaglavlje;
        private Button btnIzvoz;

        public URAObrazacIzvoz()
        {
            InitializeComponent();
            // Day 1 of the current month moved back one month: any day in month 3 gives day 1 of
            // month 2, and January gives day 1 of December of the year before.
            DateTime od = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            dtpOd.Value = od;
            // One month on, minus a day, gives the last day of that month, e.g. day 1 of month 2
            // becomes day 28 or 29.
            dtpDo.Value = od.AddMonths(1).AddDays(-1);
            pgZaglavlje.SelectedObject = podaci;
        }

        private void btnIzvoz_Click(object sender, EventArgs e)
        {
            string server = HelpMethods.GetKey("EvvarenURAServer", RegistryValueKind.String, "", "");
            string baza = HelpMethods.GetKey("EvvarenURABaza", RegistryValueKind.String, "", "");
            string lokacija = HelpMethods.GetKey("EvvarenURALokacijaIzvoza", RegistryValueKind.String, "", "");
            string connString = HelpMethods.GenerateSQLConnectionString(server, baza, "evvaren", "<db-password>", 120, false);
            // Named from both ends of the range in yyyyMMdd form, so exporting the same range
            // again gives the same name.
            string filename = "URA_" + dtpOd.Value.ToString("yyyyMMdd") + "_" + dtpDo.Value.ToString("yyyyMMdd") + ".xml";
            // .Date drops any time of day the pickers hold, so both ends are passed as whole days.
            new U_RAObrazacCreate(podaci).Create(chkNaplacena.Checked, lokacija, dtpOd.Value.Date, dtpDo.Value.Date, filename, connString);
        }

        private void InitializeComponent()
        {
            this.lblNaziv = new System.Windows.Forms.Label();
            this.dtpOd = new System.Windows.Forms.DateTimePicker();
            this.dtpDo = new System.Windows.Forms.DateTimePicker();
            this.chkNaplacena = new System.Windows.Forms.CheckBox();
            this.pgZaglavlje = new System.Windows.Forms.PropertyGrid();
            this.btnIzvoz = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblNaziv.AutoSize = true;
            this.lblNaziv.Font = new System.Drawing.Font("Century Gothic", 14.25F);
            this.lblNaziv.ForeColor = System.Drawing.Color.DimGray;
            this.lblNaziv.Location = new System.Drawing.Point(23, 21);
            this.lblNaziv.Text = "Obrazac U-RA";
            this.dtpOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOd.Location = new System.Drawing.Point(27, 65);
            this.dtpOd.Size = new System.Drawing.Size(110, 20);
            this.dtpDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDo.Location = new System.Drawing.Point(147, 65);
            this.dtpDo.Size = new System.Drawing.Size(110, 20);
            this.chkNaplacena.AutoSize = true;
            this.chkNaplacena.Location = new System.Drawing.Point(275, 67);
            this.chkNaplacena.Text = "Naplaćena realizacija";
            this.pgZaglavlje.Location = new System.Drawing.Point(27, 100);
            this.pgZaglavlje.Size = new System.Drawing.Size(430, 300);
            this.pgZaglavlje.ToolbarVisible = false;
            this.btnIzvoz.Location = new System.Drawing.Point(337, 410);
            this.btnIzvoz.Size = new System.Drawing.Size(120, 28);
            this.btnIzvoz.Text = "Izvoz XML";
            this.btnIzvoz.Click += new System.EventHandler(this.btnIzvoz_Click);
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblNaziv);
            this.Controls.Add(this.dtpOd);
            this.Controls.Add(this.dtpDo);
            this.Controls.Add(this.chkNaplacena);
            this.Controls.Add(this.pgZaglavlje);
            this.Controls.Add(this.btnIzvoz);
            this.Name = "URAObrazacIzvoz";
            this.Size = new System.Drawing.Size(826, 610);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
