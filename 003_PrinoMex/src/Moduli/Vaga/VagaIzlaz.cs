/*
 * Lists the rows of the VAGA_IZLAZ table in a grid, lets the user narrow them with ten text
 * filters, and opens a report for the current row, either for printing or through the preview
 * button. The constructor sets the adapters' connection strings and starts a background worker
 * that fills four dataset tables. The Load handler shows a loading message, and the worker's
 * completion handler binds maticniBS to the filled table, restores saved settings and hides that
 * message. After binding, filtering, selection and both report buttons all work through
 * maticniBS.Current and its Filter.
 */
using LanroRix;
using LanroRix.Enum;
using PrinoMex.HelpClasses;
using PrinoMex.Moduli.Vaga.Ispisi;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Vaga
{
    public partial class VagaIzlaz : UserControl
    {
        #region declarations
        /// <summary>
        /// Set by the Add, Update and Cancel handlers just before they call RefreshByDbAction.
        /// </summary>
        DBActions _dbAction;
        /// <summary>
        /// Fills the dataset tables away from the UI thread. It is started once, from the
        /// constructor.
        /// </summary>
        BackgroundWorker bw = new BackgroundWorker();
        #endregion
        #region constructors
        /// <summary>
        /// Order matters here: InitializeComponent creates the adapters and the grid, and every
        /// adapter's connection string must be set before RunWorkerAsync, because Bw_DoWork uses
        /// them at once.
        /// </summary>
        public VagaIzlaz()
        {
            InitializeComponent();
            VagaStatics.DataGridViewInit(dgvMaticni);
            dgvMaticni.SelectionChanged += DgvMaticni_SelectionChanged;
            bw.DoWork += Bw_DoWork;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
            vagaVoziloTA.Connection.ConnectionString = VagaStatics.ConnString;
            vagaVozacTA.Connection.ConnectionString = VagaStatics.ConnString;
            vagaIzlazTA.Connection.ConnectionString = VagaStatics.ConnString;
            vagaAveparTA.Connection.ConnectionString = VagaStatics.ConnString;
            bw.RunWorkerAsync();
        }



        /// <summary>
        /// Raised after Bw_DoWork ends, even when a fill failed, so binding is done here rather
        /// than in the worker. The outer catch still hides the loader if binding throws.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                maticniBS.DataSource = vagaDS.VAGA_IZLAZ;
                dgvMaticni.DataSource = maticniBS;
                bindingNavigator.BindingSource = maticniBS;
                // Sorting on IzlazID descending puts the row with the highest ID at the top of the
                // grid.
                maticniBS.Sort = "IzlazID DESC";
                // A separate try, so that a failure while restoring settings skips only the
                // settings and the loader is still hidden.
                try
                {
                    string brojKopija = HelpMethods.GetKey("BrojKopijaIspisa", Microsoft.Win32.RegistryValueKind.String, "1", "\\Vaga");
                    int brojKopijaInt = 1;
                    // If the stored text is not a number, TryParse sets 0. 0 is below the
                    // control's Minimum of 1, and any value above 50 is above its Maximum, so the
                    // next assignment throws and the inner catch skips the unit combo setup below.
                    int.TryParse(brojKopija, out brojKopijaInt);
                    txtBrojKopija.Value = brojKopijaInt;
                    Console.WriteLine();
                    // The combo lists the names of the JMJ enum values. Later code compares its
                    // Text with those names to pick the wholesale report file. If nothing is
                    // stored, the value falls back to "Tone".
                    cboJMJVelOtpremnice.DataSource = Enum.GetNames(typeof(VagaPostavke.JMJ));
                    cboJMJVelOtpremnice.Text = HelpMethods.GetKey("JMJVeleprOtpremnice", Microsoft.Win32.RegistryValueKind.String, "Tone", "\\Vaga");
                }
                catch { }
                VagaLoader.Hide();
            }
            catch 
            {
                VagaLoader.Hide();
            }
        }

        /// <summary>
        /// Fills VagaAVEPAR, VAGA_VOZAC and VAGA_VOZILO before VAGA_IZLAZ. With ClearBeforeFill
        /// set, each Fill replaces the table's rows instead of adding to them. If one fill fails,
        /// the fills after it are skipped and only the message is shown.
        /// </summary>
        private void Bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                vagaAveparTA.Fill(vagaDS.VagaAVEPAR);
                vagaVozacTA.Fill(vagaDS.VAGA_VOZAC);
                vagaVoziloTA.Fill(vagaDS.VAGA_VOZILO);
                vagaIzlazTA.Fill(vagaDS.VAGA_IZLAZ);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region private methods
        /// <summary>
        /// Calls FillDataInTxt only when the binding source has a current row. Exceptions are
        /// swallowed so that moving through the grid never raises an error dialog.
        /// </summary>
        private void DgvMaticni_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (maticniBS.Count != 0 && maticniBS.Current != null)
                    FillDataInTxt();
            }
            catch { }
        }


        /// <summary>
        /// Shows the loader while the worker runs. Bw_RunWorkerCompleted hides it again.
        /// </summary>
        private void MaticniPodaci_Load(object sender, EventArgs e)
        {
            try
            {
                VagaLoader.Show("Učitavanje podataka.. Pričekajte molim..");
            }
            catch { }
        }

        /// <summary>
        /// The try body only returns true, so button1_Click shows its success message every time it
        /// runs.
        /// </summary>
        private bool Validacija()
        {
            try
            {
                return true;
            }
            catch
            {
                return false;
            }
        }
        private bool Spremi()
        {
            try
            {
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the DataRow behind the current grid position, or null when nothing is selected
        /// or the cast fails.
        /// </summary>
        private object GetSelectedItem()
        {
            try
            {  
                if (maticniBS.Count == 0 || maticniBS.Current == null)
                {
                    return null;
                }

                return (maticniBS.Current as DataRowView).Row;
            }
            catch
            {
                return null;
            }
        }
        private void ResetTxtUlaz()
        {

           
        }
        private void FillDataInTxt()
        {
            try
            {
            }
            catch { }
        }
        private void RefreshByDbAction()
        {
            try
            {
            }
            catch { }

        }
        #endregion
        #region buttons
        /// <summary>
        /// Sets the mode and hands off to RefreshByDbAction. Any exception is shown as a message.
        /// </summary>
        private void btnDodaj_Click(object sender, EventArgs e)
        {
            try
            {
                _dbAction = DBActions.Add;
                RefreshByDbAction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnUredi_Click(object sender, EventArgs e)
        {
            try
            {
                _dbAction = DBActions.Update;
                RefreshByDbAction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    

        private void button1_Click(object sender, EventArgs e)
        {
            if (Validacija() && Spremi())
            {
                MessageBox.Show("Zapis uspješno spremljen!", "Uspjeh!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Resets the mode to None before refreshing, with no exception handling of its own.
        /// </summary>
        private void btnOdustani_Click(object sender, EventArgs e)
        {
            _dbAction = DBActions.None;
            RefreshByDbAction();
        }
        #endregion

        /// <summary>
        /// Prepares user text for a DataColumn expression LIKE pattern. Bracketing [, ], * and %
        /// makes them literal characters, and doubling a single quote keeps the quoted string
        /// closed. Example: "50%" becomes "50[%]" and "O'Hara" becomes "O''Hara".
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            var sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds one AND of ten clauses, one for each filter box. Each clause is "column LIKE
        /// '%text%' OR column IS NULL", so an empty box gives '%%', which matches every non-null
        /// value, and rows with a null column always pass that clause. Example: typing "ZG" in the
        /// vehicle box restricts IzlazVoziloExp to values containing ZG or null, while the other
        /// nine clauses let every row through.
        /// </summary>
        private void FilterData()
        {
            try
            {
                string filter = "";
                var step1 = $" (BrojOtpremniceExp LIKE '%{EscapeFilterValue(txtFilterBrOtpremnice.Text.Trim())}%' OR BrojOtpremniceExp IS NULL ) ";
                var step2 = $" (BrojNarudzbe LIKE '%{EscapeFilterValue(txtFilterBrojNarudzbe.Text.Trim())}%' OR BrojNarudzbe IS NULL) ";
                var step8 = $" (TipRacuna LIKE '%{EscapeFilterValue(txtFilterTipRacuna.Text.Trim())}%' OR TipRacuna IS NULL) ";     
              
                var step3 = $" (IzlazVoziloExp LIKE '%{EscapeFilterValue(txtFilterVoziloReg.Text.Trim())}%' OR IzlazVoziloExp IS NULL)  ";
                var step4 = $" (IzlazPrimateljExp LIKE '%{EscapeFilterValue(txtFilterPrimatelj.Text.Trim())}%' OR IzlazPrimateljExp IS NULL) ";
                var step5 = $" (IzlazPrijevoznikExp LIKE '%{EscapeFilterValue(txtFilterPrijevoznik.Text.Trim())}%' OR IzlazPrijevoznikExp IS NULL) ";
                var step6 = $" (IzlazVozacExp LIKE '%{EscapeFilterValue(txtFilterVozacIzlaz.Text.Trim())}%' OR IzlazVozacExp IS NULL) ";
                var step7 = $" (UlazVozacExp LIKE '%{EscapeFilterValue(txtFilterVozacUlaz.Text.Trim())}%' OR UlazVozacExp IS NULL)  ";

                var step11 = $" (UlazOperater LIKE '%{EscapeFilterValue(txtFilterOperaterUlaz.Text.Trim())}%' OR UlazOperater IS NULL) ";
                var step9 = $" (IzlazOperater LIKE '%{EscapeFilterValue(txtFilterOperaterIzlaz.Text.Trim())}%' OR IzlazOperater IS NULL) ";

                string and = " AND ";
                filter= step1+and+step3+and+step4+and+step5+and+step6+and+step7+ and+step9+and + step11+and+step8+and+step2;
                // When every box is blank, the combined filter would keep all rows anyway, so the
                // filter is cleared instead.
                if (txtFilterBrOtpremnice.Text.Trim() == "" &&
                    txtFilterBrojNarudzbe.Text.Trim() == "" &&
                    txtFilterTipRacuna.Text.Trim()=="" &&
                    txtFilterVoziloReg.Text.Trim() == "" &&
                    txtFilterPrimatelj.Text.Trim() == "" &&
                    txtFilterPrijevoznik.Text.Trim() == "" &&
                    txtFilterVozacIzlaz.Text.Trim() == "" &&
                    txtFilterVozacUlaz.Text.Trim() == "" &&
                    txtFilterOperaterUlaz.Text.Trim() == "" &&
                    txtFilterOperaterIzlaz.Text.Trim() == "")
                {
                    maticniBS.Filter = "";
                }
                   
                else
                    maticniBS.Filter = filter;
            }
            catch
            {
                // If building or applying the expression throws, clearing the filter shows all
                // rows instead of leaving a stale filter.
                maticniBS.Filter = "";
            }
        }

        /// <summary>
        /// Shared TextChanged handler for all ten filter boxes, so every keystroke rebuilds the
        /// filter.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            FilterData();
        }

        /// <summary>
        /// Each ResetText that empties a box raises TextChanged and refilters. The final assignment
        /// clears the filter whatever those intermediate runs produced.
        /// </summary>
        private void btnResetFilter_Click(object sender, EventArgs e)
        {
            try
            {
                txtFilterBrOtpremnice.ResetText();
                txtFilterBrojNarudzbe.ResetText();
                txtFilterTipRacuna.ResetText();
                txtFilterOperaterIzlaz.ResetText();
                txtFilterOperaterUlaz.ResetText();
                txtFilterPrijevoznik.ResetText();
                txtFilterPrimatelj.ResetText();
                txtFilterVoziloReg.ResetText();
                txtFilterVozacIzlaz.ResetText();
                txtFilterVozacUlaz.ResetText();
                maticniBS.Filter = "";
            }
            catch { }
        }

        /// <summary>
        /// Picks the report file from the current row's TipRacuna and opens it with false as the
        /// fourth argument. button1_Click_1 repeats this logic and passes true instead.
        /// </summary>
        private void btnIspisOtpremnice_Click(object sender, EventArgs e)
        {
            try
            {

                // With no rows, including when the filter hides every row, there is nothing to
                // print.
                if (maticniBS.Count == 0)
                    return;

                VagaDataSet.VAGA_IZLAZRow izlazRow = (maticniBS.Current as DataRowView).Row as VagaDataSet.VAGA_IZLAZRow;

                if (izlazRow == null)
                    return;

                bool isPrevagaRacun = false;
                bool isMaloprodaja=false;
                bool isVeleprodaja = false;

                if (izlazRow.IsTipRacunaNull())
                {
                    MessageBox.Show($"Nije poznat tip dokumenta!", "Tip dokumenta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Trimming and uppercasing makes the match ignore case and outer spaces, so "
                // Veleprodaja Primka " is treated as VELEPRODAJA PRIMKA. Any other value leaves
                // all three flags false.
                switch (izlazRow.TipRacuna.Trim().ToUpper())
                {
                    case "PREVAGA":
                        isPrevagaRacun = true;
                        break;
                    case "MALOPRODAJA":
                        isMaloprodaja = true;
                        break;
                    case "VELEPRODAJA OTPREMNICA":
                        isVeleprodaja = true;
                        break;
                    case "VELEPRODAJA IZDATNICA":
                        isVeleprodaja = true;
                        break;
                    case "VELEPRODAJA PRIMKA":
                        isVeleprodaja = true;
                        break;
                }
                IspisVerzija.CheckNewVersionIspis();
                string reportFile = "";
                var JMJotpremnica = cboJMJVelOtpremnice.Text;
                #region paths
                string rootDir = "InfosRep";
                // Wholesale rows also depend on the unit chosen in the combo. If its Text matches
                // none of the three enum names, reportFile stays empty. Example: a wholesale row
                // with "M3" selected uses RudarOtpremnicaM3.repx.
                if (isVeleprodaja)
                {
                    if (JMJotpremnica == VagaPostavke.JMJ.ToneIM3.ToString())
                        reportFile = "RudarOtpremnica.repx";
                    if (JMJotpremnica == VagaPostavke.JMJ.Tone.ToString())
                        reportFile = "RudarOtpremnicaTone.repx";
                    if (JMJotpremnica == VagaPostavke.JMJ.M3.ToString())
                        reportFile = "RudarOtpremnicaM3.repx";
                }

                if (isPrevagaRacun)
                {
                    reportFile = "OtpremnicaPrevaga.repx";
                }
                if (isMaloprodaja)
                {
                    reportFile = "OtpremnicaRudarMaloprodajniRacun.repx";
                }
                // This single check covers both an unknown document type and a wholesale row whose
                // unit matched no report.
                if (reportFile==string.Empty)
                {
                    MessageBox.Show($"Nije poznat tip dokumenta!", "Tip dokumenta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Gives a relative path such as InfosRep\OtpremnicaPrevaga.repx, which file APIs
                // resolve against the process's current directory.
                var reportPath = Path.Combine(rootDir, reportFile);
                #endregion
                // The wait cursor is restored both after the call and in the catch, so a failing
                // report does not leave it set.
                this.Cursor = Cursors.WaitCursor;
                // The copy count comes from the numeric control, which is kept between 1 and 50.
                ReportsStatic.OpenReportRudar(reportPath, VagaStatics.ConnString, izlazRow.IzlazID, false, (int)txtBrojKopija.Value);
                this.Cursor = Cursors.Default;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Uses the same row and report selection as btnIspisOtpremnice_Click. The only difference
        /// is true as the fourth argument to OpenReportRudar.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {

                if (maticniBS.Count == 0)
                    return;

                VagaDataSet.VAGA_IZLAZRow izlazRow = (maticniBS.Current as DataRowView).Row as VagaDataSet.VAGA_IZLAZRow;

                if (izlazRow == null)
                    return;
                bool isPrevagaRacun = false;
                bool isMaloprodaja = false;
                bool isVeleprodaja = false;

                if (izlazRow.IsTipRacunaNull())
                {
                    MessageBox.Show($"Nije poznat tip dokumenta!", "Tip dokumenta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                switch (izlazRow.TipRacuna.Trim().ToUpper())
                {
                    case "PREVAGA":
                        isPrevagaRacun = true;
                        break;
                    case "MALOPRODAJA":
                        isMaloprodaja = true;
                        break;
                    case "VELEPRODAJA OTPREMNICA":
                        isVeleprodaja = true;
                        break;
                    case "VELEPRODAJA IZDATNICA":
                        isVeleprodaja = true;
                        break;
                    case "VELEPRODAJA PRIMKA":
                        isVeleprodaja = true;
                        break;
                }
                IspisVerzija.CheckNewVersionIspis();
              
                #region paths

                string rootDir = "InfosRep";
                string reportFile = "";
                var JMJotpremnica = cboJMJVelOtpremnice.Text;
                if (isVeleprodaja)
                {
                    if (JMJotpremnica == VagaPostavke.JMJ.ToneIM3.ToString())
                        reportFile = "RudarOtpremnica.repx";
                    if (JMJotpremnica == VagaPostavke.JMJ.Tone.ToString())
                        reportFile = "RudarOtpremnicaTone.repx";
                    if (JMJotpremnica == VagaPostavke.JMJ.M3.ToString())
                        reportFile = "RudarOtpremnicaM3.repx";
                }
                if (isPrevagaRacun)
                {
                    reportFile = "OtpremnicaPrevaga.repx";
                }
                if (isMaloprodaja)
                {
                    reportFile = "OtpremnicaRudarMaloprodajniRacun.repx";
                }
                if (reportFile == string.Empty)
                {
                    MessageBox.Show($"Nije poznat tip dokumenta!", "Tip dokumenta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var reportPath = Path.Combine(rootDir, reportFile);
                #endregion
                this.Cursor = Cursors.WaitCursor;
                ReportsStatic.OpenReportRudar(reportPath, VagaStatics.ConnString, izlazRow.IzlazID, true, (int)txtBrojKopija.Value);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the unit label and combo only for rows whose TipRacuna contains "veleprod" in any
        /// case, which are the rows whose report depends on that unit.
        /// </summary>
        private void maticniBS_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                if (maticniBS.Count == 0 || maticniBS == null)
                    return;
                VagaDataSet.VAGA_IZLAZRow izlazRow = (maticniBS.Current as DataRowView).Row as VagaDataSet.VAGA_IZLAZRow;
                if (izlazRow == null)
                    return;
                // A null TipRacuna makes the typed accessor throw, and a missing current row makes
                // the cast throw. Both reach the catch, which hides the unit controls.
                if (izlazRow.TipRacuna.ToLower().Contains("veleprod"))
                {
                    lblJMJ.Visible = true;
                    cboJMJVelOtpremnice.Visible = true;
                }
                else
                {
                    lblJMJ.Visible = false;
                    cboJMJVelOtpremnice.Visible = false;
                }

            }
            catch
            {
                lblJMJ.Visible = false;
                cboJMJVelOtpremnice.Visible = false;
            }
        }
    }
}
