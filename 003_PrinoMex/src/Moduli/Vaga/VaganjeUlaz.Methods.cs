/*
 * Turns a pending inbound weighing row (PrebacivanjeUlazROW) into a saved VAGA_IZLAZ record,
 * numbers it with the next BrojOtpremnice for its year, deletes the inbound row, and writes item
 * lines to VAGA_ARTIKAL and TB_PRIPREMA_STAVKE before logging and calling IspisMaloprodaje.
 * radPRevagar decides both the TipRacuna text and which list supplies the lines: listaArtikalaVage
 * or listaUslugaVage. The remaining handlers keep linked controls consistent: code text boxes with
 * their combo boxes, radio buttons with the visible group boxes, and two check boxes that always
 * hold opposite values. Everything works against the shared vagaDS dataset, its table adapters and
 * the fields _vele, _malo, veleprodajaUsluga and listaUslugaVage.
 */
#pragma warning disable IDE0044 // Add readonly modifier

using Ionic.Zip;
using PrinoMex.HelpClasses;
using PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters;
using PrinoMex.Properties;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;


namespace PrinoMex.Moduli.Vaga
{
    public partial class VaganjeUlaz : UserControl
    {

        #region Metode

        /// <summary>
        /// Returns true once the outbound row, all item lines, the log entry and the print call
        /// have run. Any exception, including an invalid cast of the driver selection or a failed
        /// adapter Update, ends in the outer catch, which shows the message and returns false. The
        /// caller learns only the bool result.
        /// </summary>
        private bool PripremiMaloprodajniRacun()
        {
            try
            {
                string LoggedOperaterID = VagaStatics.LoggedUserSifra;
                // The new row is detached until AddVAGA_IZLAZRow further down. Fields can be
                // filled freely until then, but the row is not part of the table yet.
                VagaDataSet.VAGA_IZLAZRow IzlazROW = (VagaDataSet.VAGA_IZLAZRow)vagaDS.VAGA_IZLAZ.NewVAGA_IZLAZRow();

                IzlazROW.IzlazAktivan = true;
                IzlazROW.UlazVozacID = PrebacivanjeUlazROW.UlazVozacID;
                IzlazROW.IzlazVoziloID = PrebacivanjeUlazROW.UlazVoziloID;
                // SelectedValue is unboxed to int. An empty driver selection throws here and ends
                // in the outer catch, so nothing has been written yet.
                IzlazROW.IzlazVozacID = (int)txtIzlazVozac.SelectedValue;
                IzlazROW.UlazTezina = PrebacivanjeUlazROW.UlazTezina;
                IzlazROW.UlazDatum = txtDatum.Value;
                IzlazROW.UlazOperater = PrebacivanjeUlazROW.UlazOperater;
                IzlazROW.UlazNapomena = txtNapomena.Text;
                IzlazROW.UlazDatum = PrebacivanjeUlazROW.UlazDatum;
                // A null note on the inbound row becomes an empty string, so IzlazROW.UlazNapomena
                // never carries DBNull.
                IzlazROW.UlazNapomena = (PrebacivanjeUlazROW.IsUlazNapomenaNull()) ? "" : PrebacivanjeUlazROW.UlazNapomena;
                IzlazROW.UlazOperater = PrebacivanjeUlazROW.UlazOperater;
                IzlazROW.IzlazTezina = KonverzijaTezine(txtIzlazRezVaganja.ValueAsDcm, true);
                IzlazROW.IzlazTip = "U";
                IzlazROW.BrojNarudzbe = (PrebacivanjeUlazROW.IsBrojNarudzbeNull()) ? "" : PrebacivanjeUlazROW.BrojNarudzbe;
                // This checkbox is read again before the item loops. Prevaga both labels the
                // record and makes listaUslugaVage the source of the lines instead of
                // listaArtikalaVage.
                if (radPRevagar.Checked)
                {

                    IzlazROW.TipRacuna = "Prevaga";
                }
                else
                {
                    IzlazROW.TipRacuna = "Maloprodaja";

                }
                IzlazROW.IzlazUtovar = txtIzlazDatum.Value;
                IzlazROW.IzlazDatum = txtIzlazDatum.Value;
                IzlazROW.IzlazNapomena = txtNapomena.Text;
                IzlazROW.IzlazProtokoliran = true;
                IzlazROW.IzlazOtpremnicaBroj = "";
                IzlazROW.IzlazPOSBroj = "";
                IzlazROW.IzlazOperater = VagaStatics.LoggedUser;
                IzlazROW.VoziloUsloPrazno = PrebacivanjeUlazROW.UlazVoziloPrazno;


                // Godina scopes the number sequence: the MAX query below looks only at rows of the
                // same year, so numbering starts again with each new year taken from
                // txtIzlazDatum.
                IzlazROW.Godina = txtIzlazDatum.Value.Year;

                // o ends as the year's highest BrojOtpremnice plus one. For example, a stored
                // maximum of 41 gives 42. If no rows exist for the year, the query returns a
                // database null rather than a number.
                int o;
                try
                {
                    using (SqlConnection conn = new System.Data.SqlClient.SqlConnection(VagaStatics.ConnString))
                    using (SqlCommand cmd = new SqlCommand("SELECT MAX(BrojOtpremnice) FROM VAGA_IZLAZ where Godina = @godina", conn))
                    {
                        cmd.Connection.Open();
                        // The single parameter is filled by position from the row's Godina before
                        // the query runs.
                        cmd.Parameters.Add("@godina", SqlDbType.VarChar);
                        cmd.Parameters[0].Value = IzlazROW.Godina;

                        var x = cmd.ExecuteScalar();      
                        o = 0;
                        // A database null is not a C# null, so it passes this check. Its text then
                        // fails TryParse, which leaves o at 0, and the number becomes 1.
                        if (x != null)
                        {

                            // The return value of TryParse is ignored. Any text that is not an
                            // integer also leaves o at 0.
                            int.TryParse(x.ToString(), out o);
                        }
                    }
                    o = o + 1;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    o = 1;
                }

                IzlazROW.BrojOtpremnice = o;

                // The row must be in the table before Update, or the adapter has nothing to
                // insert.
                vagaDS.VAGA_IZLAZ.AddVAGA_IZLAZRow(IzlazROW);
                vagaIzlazTA.Update((DataRow)IzlazROW);
                // Delete only marks the inbound row. The following Update sends the removal, and
                // it runs only after the outbound insert above has not thrown.
                PrebacivanjeUlazROW.Delete();
                vagaUlazTA.Update((DataRow)PrebacivanjeUlazROW);


                // Both branches run the same two loops and differ only in the source list. A
                // change to one branch's field mapping has to be repeated in the other.
                if (radPRevagar.Checked == false)
                {
                    // Each entry becomes one VAGA_ARTIKAL row linked by IzlazID. The row is sent
                    // with its own Update at once, not batched.
                    foreach (ArtikliVage artikal in listaArtikalaVage)
                    {
                        VagaDataSet.VAGA_ARTIKALRow Vrow = (VagaDataSet.VAGA_ARTIKALRow)vagaDS.VAGA_ARTIKAL.NewVAGA_ARTIKALRow();

                        Vrow.ArtikalNaziv = (artikal.OpisArtikla);
                        Vrow.Kolicina = artikal.Kolicina;
                        Vrow.ArtikalSifra = (artikal.SifraArtikla);
                        Vrow.JedinicaMjere = (artikal.JedinicaMjere);
                        Vrow.IzlazID = IzlazROW.IzlazID;

                        vagaDS.VAGA_ARTIKAL.AddVAGA_ARTIKALRow(Vrow);
                        vagaArtikalTA.Update((DataRow)Vrow);

                    }

                    // The second pass over the same list builds one TB_PRIPREMA_STAVKE line per
                    // entry. Price, tax and unit are filled from the article found by its code.
                    foreach (ArtikliVage artikal in listaArtikalaVage)
                    {
                        VagaDataSet.TB_PRIPREMA_STAVKERow Vrow = (VagaDataSet.TB_PRIPREMA_STAVKERow)vagaDS.TB_PRIPREMA_STAVKE.NewTB_PRIPREMA_STAVKERow();

                        // Every item gets the fixed preparation ID 1.
                        Vrow.ID_PRIPREMA = 1;
                     
                        string sifra = artikal.SifraArtikla;

                        // The three lookup tables are recreated for every entry, so results from
                        // the previous article cannot carry over into this line.
                        VagaDataSet.TB_ARTIKLIDataTable DataTableArtikl = new VagaDataSet.TB_ARTIKLIDataTable();
                        VagaDataSet.TB_ARTIKLI_POREZIDataTable DataTablePorez = new VagaDataSet.TB_ARTIKLI_POREZIDataTable();
                        VagaDataSet.TB_ARTIKLI_JMJDataTable DataTableJMJ = new VagaDataSet.TB_ARTIKLI_JMJDataTable();

                        artikliPosTA.GetBySifra(DataTableArtikl, sifra);
                        VagaDataSet.TB_ARTIKLIRow ArtiklDataRow = null;

                        // Only the first matching article is used. Further rows with the same code
                        // are ignored.
                        if (DataTableArtikl.Count > 0)
                        {
                            ArtiklDataRow = DataTableArtikl[0];
                        }

                        // An unknown code falls back to ID_ARTIKLI 1, and the else branch below
                        // fills the rest.
                        Vrow.ID_ARTIKLI = ArtiklDataRow != null ? ArtiklDataRow._ID_ARTIKLI : 1;
                        Vrow.DE_KOLICINA = artikal.Kolicina;

                        if(ArtiklDataRow != null)
                        {
                            Vrow.CH_NAZIV_ARTIKLA = ArtiklDataRow.CH_NAZIV_ARTIKLA;
                            Vrow.CH_SIFRA_ARTIKLA = ArtiklDataRow.CH_SIFRA_ARTIKLA;
                            Vrow.DE_CIJENA = ArtiklDataRow.DE_CIJENA;
                            // The amount is price times quantity with no tax or discount. For
                            // example, a price of 12.50 and a quantity of 3 give 37.50.
                            Vrow.DE_IZNOS = Vrow.DE_CIJENA * Vrow.DE_KOLICINA;


                            // Tax and unit of measure are looked up by the IDs stored on the
                            // article row. Each lookup may return no row.
                            tbPorezPosTA.GetBySifraPoreza(DataTablePorez, ArtiklDataRow.ID_ARTIKLI_POREZI);
                            tbjediniceMjere.FillBy(DataTableJMJ,ArtiklDataRow.ID_ARTIKLI_JMJ);

                            VagaDataSet.TB_ARTIKLI_POREZIRow PorezDataRow = null;

                            if (DataTablePorez.Count > 0)
                            {
                                PorezDataRow = DataTablePorez[0];
                            }
                            VagaDataSet.TB_ARTIKLI_JMJRow JMJDataRow = null;
                            if (DataTableJMJ.Count > 0)
                            {
                                JMJDataRow = DataTableJMJ[0];
                            }

                            // When no tax row matches, the tax ID, description, rate and discount
                            // rate are left as the new row holds them.
                            if (PorezDataRow != null)
                            {
                                Vrow.ID_ARTIKLI_POREZI = PorezDataRow._ID_ARTIKLI_POREZI;
                                Vrow.CH_OPIS_POREZA = PorezDataRow.CH_OPIS_POREZA;
                                Vrow.DE_STOPA_POREZA = PorezDataRow.DE_STOPA_POREZA;
                                Vrow.DE_STOPA_POPUSTA = 0;
                                Vrow.DE_ZALIHA = 0;
                                Vrow.DE_IZNOS_NAKNADE = 0;
                            }
                            if(JMJDataRow !=null)
                            {
                                Console.WriteLine();
                                Vrow.CH_JMJ = JMJDataRow.CH_JMJ;
                            }
                        }
                        else
                        {
                            Vrow.CH_NAZIV_ARTIKLA = "";
                            Vrow.CH_SIFRA_ARTIKLA = "";
                            Vrow.DE_STOPA_POPUSTA = 0;
                            Vrow.DE_ZALIHA = 0;
                            Vrow.DE_IZNOS_NAKNADE = 0;
                            Vrow.ID_ARTIKLI_POREZI = 1;
                            Vrow.CH_OPIS_POREZA = "";
                            Vrow.DE_STOPA_POREZA = 25;
                            Vrow.CH_JMJ = "";
                        }
                        

                        // These fields are set for every line whether or not the article was
                        // found. The zeros here also cover the found branch when no tax row
                        // matched.
                        Vrow.CH_EAN = "-";                        
                        Vrow.ID_NAKNADE = 0;
                        Vrow.DE_IZNOS_NAKNADE = 0;

                        Vrow.CH_VRSTA_STAVKE = "0";
                        
                        Vrow.DE_ZALIHA = 0;
                        Vrow.DE_IZNOS_POPUSTA = 0;
                        vagaDS.TB_PRIPREMA_STAVKE.AddTB_PRIPREMA_STAVKERow(Vrow);
                        // Each line is added and saved on its own. A failure partway stops the
                        // loop and goes to the outer catch.
                        pripremaPOSStavkeTA.Update((DataRow)Vrow);

                    }

                }
                else // ( radPRevagar.Checked == true)
                {

                    // Prevaga path: identical to the loops above, but the source is
                    // listaUslugaVage, which btnDodajUslugu_Click and btnIzbrisiUslugui_Click
                    // maintain.
                    foreach (ArtikliVage artikal in listaUslugaVage)
                    {
                        VagaDataSet.VAGA_ARTIKALRow Vrow = (VagaDataSet.VAGA_ARTIKALRow)vagaDS.VAGA_ARTIKAL.NewVAGA_ARTIKALRow();

                        Vrow.ArtikalNaziv = (artikal.OpisArtikla);
                        Vrow.Kolicina = artikal.Kolicina;
                        Vrow.ArtikalSifra = (artikal.SifraArtikla);
                        Vrow.JedinicaMjere = (artikal.JedinicaMjere);
                        Vrow.IzlazID = IzlazROW.IzlazID;

                        vagaDS.VAGA_ARTIKAL.AddVAGA_ARTIKALRow(Vrow);
                        vagaArtikalTA.Update((DataRow)Vrow);

                    }

                    // Same lookup and defaults as the other branch, applied to the services list.
                    foreach (ArtikliVage artikal in listaUslugaVage)
                    {
                        VagaDataSet.TB_PRIPREMA_STAVKERow Vrow = (VagaDataSet.TB_PRIPREMA_STAVKERow)vagaDS.TB_PRIPREMA_STAVKE.NewTB_PRIPREMA_STAVKERow();

                        Vrow.ID_PRIPREMA = 1;

                        string sifra = artikal.SifraArtikla;

                        VagaDataSet.TB_ARTIKLIDataTable DataTableArtikl = new VagaDataSet.TB_ARTIKLIDataTable();
                        VagaDataSet.TB_ARTIKLI_POREZIDataTable DataTablePorez = new VagaDataSet.TB_ARTIKLI_POREZIDataTable();
                        VagaDataSet.TB_ARTIKLI_JMJDataTable DataTableJMJ = new VagaDataSet.TB_ARTIKLI_JMJDataTable();

                        artikliPosTA.GetBySifra(DataTableArtikl, sifra);
                        VagaDataSet.TB_ARTIKLIRow ArtiklDataRow = null;

                        if (DataTableArtikl.Count > 0)
                        {
                            ArtiklDataRow = DataTableArtikl[0];
                        }

                        Vrow.ID_ARTIKLI = ArtiklDataRow != null ? ArtiklDataRow._ID_ARTIKLI : 1;
                        Vrow.DE_KOLICINA = artikal.Kolicina;

                        if (ArtiklDataRow != null)
                        {
                            Vrow.CH_NAZIV_ARTIKLA = ArtiklDataRow.CH_NAZIV_ARTIKLA;
                            Vrow.CH_SIFRA_ARTIKLA = ArtiklDataRow.CH_SIFRA_ARTIKLA;
                            Vrow.DE_CIJENA = ArtiklDataRow.DE_CIJENA;
                            Vrow.DE_IZNOS = Vrow.DE_CIJENA * Vrow.DE_KOLICINA;


                            tbPorezPosTA.GetBySifraPoreza(DataTablePorez, ArtiklDataRow.ID_ARTIKLI_POREZI);
                            tbjediniceMjere.FillBy(DataTableJMJ, ArtiklDataRow.ID_ARTIKLI_JMJ);

                            VagaDataSet.TB_ARTIKLI_POREZIRow PorezDataRow = null;

                            if (DataTablePorez.Count > 0)
                            {
                                PorezDataRow = DataTablePorez[0];
                            }
                            VagaDataSet.TB_ARTIKLI_JMJRow JMJDataRow = null;
                            if (DataTableJMJ.Count > 0)
                            {
                                JMJDataRow = DataTableJMJ[0];
                            }

                            if (PorezDataRow != null)
                            {
                                Vrow.ID_ARTIKLI_POREZI = PorezDataRow._ID_ARTIKLI_POREZI;
                                Vrow.CH_OPIS_POREZA = PorezDataRow.CH_OPIS_POREZA;
                                Vrow.DE_STOPA_POREZA = PorezDataRow.DE_STOPA_POREZA;
                                Vrow.DE_STOPA_POPUSTA = 0;
                                Vrow.DE_ZALIHA = 0;
                                Vrow.DE_IZNOS_NAKNADE = 0;
                            }
                            if (JMJDataRow != null)
                            {
                                Console.WriteLine();
                                Vrow.CH_JMJ = JMJDataRow.CH_JMJ;
                            }
                        }
                        else
                        {
                            Vrow.CH_NAZIV_ARTIKLA = "";
                            Vrow.CH_SIFRA_ARTIKLA = "";
                            Vrow.DE_STOPA_POPUSTA = 0;
                            Vrow.DE_ZALIHA = 0;
                            Vrow.DE_IZNOS_NAKNADE = 0;
                            Vrow.ID_ARTIKLI_POREZI = 1;
                            Vrow.CH_OPIS_POREZA = "";
                            Vrow.DE_STOPA_POREZA = 25;
                            Vrow.CH_JMJ = "";
                        }


                        Vrow.CH_EAN = "-";
                        Vrow.ID_NAKNADE = 0;
                        Vrow.DE_IZNOS_NAKNADE = 0;

                        Vrow.CH_VRSTA_STAVKE = "0";

                        Vrow.DE_ZALIHA = 0;
                        Vrow.DE_IZNOS_POPUSTA = 0;
                        vagaDS.TB_PRIPREMA_STAVKE.AddTB_PRIPREMA_STAVKERow(Vrow);
                        pripremaPOSStavkeTA.Update((DataRow)Vrow);

                    }
                }

                // Logging and printing run only after every save above has finished. An exception
                // from either call also ends in the catch and returns false.
                VagaLogInitializer.ADDVagaLogIzlaz(IzlazROW, false);
                IspisMaloprodaje(IzlazROW.IzlazID);
                return true;

            }
            catch (Exception ex)
            {
                // Restores the normal cursor before the message box, so the error is not shown
                // under a changed pointer.
                Cursor = Cursors.Default;

                MessageBox.Show(ex.Message);
                return false;
            }
        }
        #endregion

        #region Button Events

      
       
        #endregion

        #region Pomocne Metode

        #region KeyEvents

        /// <summary>
        /// Moves the input focus to txtRezVaganja so a new weighing value can be entered there.
        /// </summary>
        private void btnPonovi_Click(object sender, EventArgs e)
        {
            txtRezVaganja.Focus();
        }

        /// <summary>
        /// Moves the input focus to txtIzlazRezVaganja.
        /// </summary>
        private void btnPonovi2_Click(object sender, EventArgs e)
        {
            txtIzlazRezVaganja.Focus();
        }

        /// <summary>
        /// Turns the Enter key into a Tab so focus moves to the next control in tab order. Any
        /// error from SendKeys is ignored.
        /// </summary>
        private void txtSendTab_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch
            {
            }
        }

        private void cboJmj_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the selected vehicle's VoziloTara into txtRezVaganja. With no vehicle selected,
        /// the null dereference is swallowed and the value stays unchanged.
        /// </summary>
        private void btnIskoristiTaruVozila_Click(object sender, EventArgs e)
        {
            try
            {
                var OdabranoVozilo = txtRegOznaka.SelectedItem as DataRowView;

                VagaDataSet.VAGA_VOZILORow voziloRow = OdabranoVozilo.Row as VagaDataSet.VAGA_VOZILORow;

                txtRezVaganja.ValueAsDcm = voziloRow.VoziloTara;

            }
            catch
            {

            }

        }

        /// <summary>
        /// Checks radOtpremnica, radPrimka and radIzdatnica in that order, and the first checked
        /// one sets _vele. Every branch also checks radVeleprodaja and enables txtVrstaDokumenta,
        /// so only _vele differs between them.
        /// </summary>
        private void radOtpremnica_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radOtpremnica.Checked)
                {
                    radVeleprodaja.Checked = true;

                    _vele = Veleprodaja.Otpremnica;
                    txtVrstaDokumenta.Enabled = true;

                }
                else if (radPrimka.Checked)
                {
                    radVeleprodaja.Checked = true;

                    _vele = Veleprodaja.Primka;
                    txtVrstaDokumenta.Enabled = true;
                }
                else if (radIzdatnica.Checked)
                {
                    radVeleprodaja.Checked = true;

                    _vele = Veleprodaja.Izdatnica;
                    txtVrstaDokumenta.Enabled = true;
                }
                else
                {
                    radVeleprodaja.Checked = true;
                    _vele = Veleprodaja.None;
                    txtVrstaDokumenta.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// radMaloprodajniRacun shows groupVeleMalo with grpVeleprodaja visible but disabled and
        /// hides grpPrevaga. radPRevagar hides both and brings grpPrevaga forward. When neither is
        /// checked, nothing changes, and any error is silently ignored.
        /// </summary>
        private void radMaloprodajniRacun_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radMaloprodajniRacun.Checked)
                {
                    radMaloprodaja.Checked = true;
                    _malo = Maloprodaja.Maloprodaja;
                    grpVeleprodaja.Visible = true;
                    grpVeleprodaja.Enabled = false;
                    grpPrevaga.Visible = false;
                    groupVeleMalo.Visible = true;
                    groupVeleMalo.BringToFront();
                    Refresh();

                }
                else if (radPRevagar.Checked)
                {
                    radMaloprodaja.Checked = true;
                    _malo = Maloprodaja.Pravaga;

                    groupVeleMalo.Visible = false;
                    grpVeleprodaja.Visible = false;
                    grpPrevaga.Visible = true;
                    grpPrevaga.BringToFront();
                    Refresh();

                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Adds the service chosen by code to listaUslugaVage. Any failure, such as no selected row
        /// or unparsable numbers, is written to the console and the list is left unchanged.
        /// </summary>
        private void btnDodajUslugu_Click(object sender, EventArgs e)
        {
            try
            {
                string Sifra = txtUslugaSifra.Text;

                var existingArtikl = listaUslugaVage.Where(x => x.SifraArtikla == Sifra).FirstOrDefault();

                // A code already in the list only increases that entry's quantity, for example 2
                // plus 1 gives 3. Its name and price are not refreshed from the combo.
                if (existingArtikl != null)
                {
                    existingArtikl.Kolicina += txtKolicinaUslugee.ValueAsDcm;
                }
                else
                {
                    // The new entry's data comes from the combo's selected row, not from the typed
                    // code. The two are kept in step by the handlers further down.
                    DataRow Zapis = (txtPrevagaUsluga.SelectedItem as DataRowView).Row;

                    string Naziv = txtPrevagaUsluga.Text;
                    decimal Kolicina = txtKolicinaUslugee.ValueAsDcm;
                    // Missing columns become empty strings or zero instead of failing. The unit is
                    // always KOM for services added here.
                    string ArtikalLokacija = Zapis.IsNull("PINNIV") ? "" : Zapis["PINNIV"].ToString();
                    string ICD = Zapis.IsNull("PSKJEM") ? "" : Zapis["PSKJEM"].ToString();
                    string SifraBartera = Zapis.IsNull("POPKBR") ? "" : Zapis["POPKBR"].ToString();
                    string jmj = "KOM";

                    // decimal.Parse uses the current culture. Text in another number format throws
                    // and goes to the catch.
                    decimal cijenaPDV = Zapis.IsNull("PIZNCJ") ? 0 : decimal.Parse(Zapis["PIZNCJ"].ToString());
                    decimal poreznaStopa = Zapis.IsNull("StopaPoreza") ? 0 : decimal.Parse(Zapis["StopaPoreza"].ToString());
                    listaUslugaVage.Add(new ArtikliVage(Sifra, Naziv, Kolicina, ArtikalLokacija, ICD, SifraBartera, cijenaPDV, poreznaStopa, jmj, false));
                }

                // Clearing and reassigning both data sources makes the grid show the changed list
                // contents.
                dgvUslugePrevaga.DataSource = null;
                uslugeVageBS.DataSource = null;

                uslugeVageBS.DataSource = listaUslugaVage;
                dgvUslugePrevaga.DataSource = uslugeVageBS;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }


        }

        /// <summary>
        /// Removes the grid's current entry from listaUslugaVage, then rebinds the binding source
        /// and the grid in the same null-then-assign way.
        /// </summary>
        private void btnIzbrisiUslugui_Click(object sender, EventArgs e)
        {
            try
            {

                var EditRow = uslugeVageBS.Current as ArtikliVage;

                listaUslugaVage.Remove(EditRow);

                uslugeVageBS.DataSource = null;
                uslugeVageBS.DataSource = listaUslugaVage;

                dgvUslugePrevaga.DataSource = null;
                dgvUslugePrevaga.DataSource = uslugeVageBS;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

        }


        /// <summary>
        /// Copies the combo's value to txtUslugaSifra only when the user is in the combo. The
        /// Focused check stops txtUslugaSifra_TextChanged from writing back, which would loop.
        /// </summary>
        private void txtPrevagaUsluga_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtPrevagaUsluga.Focused)
                {
                    txtUslugaSifra.Text = txtPrevagaUsluga.SelectedValue.ToString();

                }
            }
            catch
            {
                txtPrevagaUsluga.Text = "";
                txtPrevagaUsluga.SelectedItem = null;
            }
        }

        /// <summary>
        /// Picking a service fills the code box and clears txtArtikli, but only when the user is in
        /// this combo. Any selection also sets veleprodajaUsluga, picks the second unit in cboJmj,
        /// disables btnPrenesiIznos and sets the quantity to 1 during user input.
        /// </summary>
        private void txtUslugaVeleprodaja_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtUslugaVeleprodaja.Focused)
                {
                    txtSifraArtikla.Text = txtUslugaVeleprodaja.SelectedValue.ToString();
                    txtArtikli.SelectedItem = null;
                    txtArtikli.ResetText();
                }

                if (txtUslugaVeleprodaja.SelectedItem != null)
                {
                    veleprodajaUsluga = true;
                    cboJmj.SelectedIndex = 1;
                    btnPrenesiIznos.Enabled = false;
                    if (txtUslugaVeleprodaja.Focused || txtSifraArtikla.Focused)
                    {
                        txtKolicina.ValueAsDcm = 1;
                    }
                }
            }
            catch
            {
                txtSifraArtikla.Text = "";
                cboJmj.SelectedIndex = 0;
            }
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A typed code selects the matching service, but only while the text box has focus. The
        /// code is padded to 10 characters first, so "123" is looked up as "123" followed by seven
        /// spaces.
        /// </summary>
        private void txtUslugaSifra_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtUslugaSifra.Focused)
                {
                    txtPrevagaUsluga.SelectedValue = txtUslugaSifra.Text.PadRight(10, ' ');
                    txtKolicinaUslugee.ValueAsDcm = 1;
                }
            }
            catch
            {
                txtPrevagaUsluga.SelectedItem = null;
                txtPrevagaUsluga.ResetText();
  
            }
        }

      

        /// <summary>
        /// Opens the MjestaOtpreme master-data popup. On OK it selects the returned place, reloads
        /// RO_MJESTO_OTPREME, and then runs the selection handler directly so
        /// txtBrojNarudzbeUgovora follows the new data.
        /// </summary>
        private void btnOdabirMjestoOtpreme_Click(object sender, EventArgs e)
        {
            try
            {
                MaticniPodaci MatPod = new MaticniPodaci(MatPodaciEnum.MjestaOtpreme, true);
                PopUpForm popup = new PopUpForm(MatPod);
                DialogResult DS = popup.ShowDialog(this);

                if (DS == DialogResult.OK)
                {
                    GetMjestoOtpreme();

                    // The popup's row is used only if it is a RO_MJESTO_OTPREME row. Otherwise the
                    // current selection stays.
                    var row= popup.SelectedRow as VagaDataSet.RO_MJESTO_OTPREMERow;

                    if (row != null)
                    {
                        txtMjestoOtpreme.SelectedValue = row.Sifra;
                    }

                    try
                    {
                        // Clear then Fill replaces the cached places, so
                        // txtMjestoOtpreme_SelectedIndexChanged reads current order numbers.
                        vagaDS.RO_MJESTO_OTPREME.Clear();
                        roMjestoOtpremeTA.Fill(vagaDS.RO_MJESTO_OTPREME);


                        txtMjestoOtpreme_SelectedIndexChanged(null,null);
                    }
                    catch
                    {
                        MessageBox.Show("Mjesto otpreme nije učitano ispravno, molimo odaberite ponovno iz padajućeg izbornika mjesto otpreme!");
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Došlo je do pogreške!" + ex.Message, "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This box and txtPreviewTeretniList always hold opposite values. Setting the other box
        /// raises its handler, which sets this one to the value it already has, so no further event
        /// fires and the exchange stops.
        /// </summary>
        private void txtIspisiTeretniList_CheckedChanged(object sender, EventArgs e)
        {
            if (txtIspisiTeretniList.Checked == true)
            {
                txtPreviewTeretniList.Checked = false;
            }
            else
            {
                txtPreviewTeretniList.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of the handler above, keeping exactly one of the two boxes checked.
        /// </summary>
        private void txtPreviewTeretniList_CheckedChanged(object sender, EventArgs e)
        {
            if (txtPreviewTeretniList.Checked == true)
            {
                txtIspisiTeretniList.Checked = false;
            }
            else
            {
                txtIspisiTeretniList.Checked = true;
            }
        }


        /// <summary>
        /// Copies the selected place's BrojNarudzbe into txtBrojNarudzbeUgovora, using an empty
        /// string for null. It is also called with null arguments after the places are reloaded.
        /// </summary>
        private void txtMjestoOtpreme_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string Sifra = txtMjestoOtpreme.SelectedValue.ToString();
                var x = vagaDS.RO_MJESTO_OTPREME.Where(r => r.Sifra == Sifra).FirstOrDefault();
                // A code missing from the cached table leaves the order number text as it was.
                if(x == null)
                {
                    return;
                }
                txtBrojNarudzbeUgovora.Text = x.IsBrojNarudzbeNull()==true ? "" :  x.BrojNarudzbe;

            }
            catch
            {

                txtMjestoOtpreme.ResetText();
                txtBrojNarudzbeUgovora.ResetText();
            }
        }

        private void txtMjestoOtpreme_TextChanged(object sender, EventArgs e)
        {

            try
            {
                // Clearing the text by hand also drops the selection and the order number, so no
                // stale place remains selected.
                if(txtMjestoOtpreme.Text.Trim() == String.Empty)
                {

                    this.txtMjestoOtpreme.SelectedItem = null;
                    this.txtMjestoOtpreme.SelectedIndex = -1;
                    txtBrojNarudzbeUgovora.ResetText();

                }

            }
            catch
            {

            }


        }
        #endregion
        #endregion

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base
        /// UserControl release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
