/*
 * Turns a finished weighbridge exit into a wholesale document and an exit record, and runs the
 * item list, filters and mode switches on the exit tab. SpremiVeleprodajnuOtpremnicu reads and
 * advances the business-number counter in AVEVRK, writes an AVEZAG header and one AVEPRO line per
 * entry of listaArtikalaVage, then stores a VAGA_IZLAZ row with the next yearly BrojOtpremnice. It
 * then deletes the pending entry row PrebacivanjeUlazROW, writes VAGA_ARTIKAL rows linked by
 * IzlazID, logs and prints. The item-list handlers share listaArtikalaVage, artikliVageBS and
 * netoTezinaRaspoloziva: removing an entry returns its quantity to the available net weight, and
 * txtKolicina_TextChanged limits new quantities to it. Choosing wholesale mode empties the list
 * and restores the full net weight.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using IOFile = System.IO.File;

namespace PrinoMex.Moduli.Vaga
{
    public partial class VaganjeUlaz : UserControl
    {
        #region VELEPRODAJA



        /// <summary>
        /// Returns true only after every write, the log entry and the printout have run. Any
        /// exception shows its message and returns false. Rows are written one table at a time as
        /// the method goes, so a false result does not undo rows that were already sent to the
        /// database.
        /// </summary>
        private bool SpremiVeleprodajnuOtpremnicu()
        {
            try
            {
                // The four adapters used for the counter, header, lines and exit are all pointed
                // at the same connection string before any Update runs.
                vagaIzlazTA.Connection.ConnectionString = VagaStatics.ConnString;
                vagaAvezagTA.Connection.ConnectionString = VagaStatics.ConnString;
                vagaAveparTA.Connection.ConnectionString = VagaStatics.ConnString;
                vagaAveproTA.Connection.ConnectionString = VagaStatics.ConnString;
                Console.WriteLine("CONN STRING: " + VagaStatics.ConnString);
                // The header row is created here but filled and added to the table only after the
                // business number has been reserved below.
                VagaDataSet.VagaAVEZAGRow avezagRow = vagaDS.VagaAVEZAG.NewVagaAVEZAGRow();

                string VRSTA_DOKUMENTA = "";
                string BrojDokumenta = "";
                string PPKVRK = "";
                // With no document type selected PPKVRK stays empty, and both the AVEVRK lookup
                // and the counter update then filter on an empty code.
                if (txtVrstaDokumenta.SelectedItem != null)
                {
                    PPKVRK = txtVrstaDokumenta.SelectedValue.ToString();
                } 
                
                // A null SelectedValue throws here, and the outer catch turns that into a message
                // and a false result.
                string PPSSKL = txtSkladiste.SelectedValue.ToString();
                string PINZAT = "";
                // PINZAT comes from the VRSTA_UNOSA column of the selected document-type row. For
                // Otpremnica that row is read with no null check, so a missing selection ends the
                // save in the outer catch. Primka and Izdatnica leave PINZAT empty instead.
                // VRSTA_DOKUMENTA becomes TipRacuna on the exit row.
                switch (_vele)
                {
                    case Veleprodaja.Otpremnica:
                        PINZAT = (txtVrstaDokumenta.SelectedItem as DataRowView).Row["VRSTA_UNOSA"].ToString();
                        VRSTA_DOKUMENTA = "VELEPRODAJA OTPREMNICA";
                        break;
                    case Veleprodaja.Primka:
                        if (txtVrstaDokumenta.SelectedItem != null)
                        {
                            PINZAT = (txtVrstaDokumenta.SelectedItem as DataRowView).Row["VRSTA_UNOSA"].ToString();
                        }
                        VRSTA_DOKUMENTA = "VELEPRODAJA PRIMKA";
                        break;
                    case Veleprodaja.Izdatnica:
                        if(txtVrstaDokumenta.SelectedItem != null)
                        {
                            PINZAT = (txtVrstaDokumenta.SelectedItem as DataRowView).Row["VRSTA_UNOSA"].ToString();
                        }
                        VRSTA_DOKUMENTA = "VELEPRODAJA IZDATNICA";
                        break;
                }
                
                string PSKPAR = txtIzlazPrimatelj.SelectedValue.ToString();

                // The partner row behind the recipient combo supplies POPPAR and, with nulls
                // turned into empty strings, the account and name suffix on the header.
                VagaDataSet.VagaAVEPARRow partner = (txtIzlazPrimatelj.SelectedItem as DataRowView).Row as VagaDataSet.VagaAVEPARRow;
    
                string PSKRAD = VagaStatics.LoggedUserSifra;
                string SifraMjestaOtpreme = "";
                if (txtMjestoOtpreme.SelectedItem != null)
                {
                    // Both branches give the selected code as text, so an empty value stays empty.
                    SifraMjestaOtpreme = txtMjestoOtpreme.SelectedValue.ToString() != string.Empty ? txtMjestoOtpreme.SelectedValue.ToString() : "";
                }

                // NAĆI ZNAKOVLJE
                DataTable vrstaDokumentaDT = new DataTable();
                // The next number is the stored ZADNJI_BROJ plus one, followed by the optional
                // suffix. For example, stored 41 with suffix "/V" gives ZADNJI_BROJ 42 and
                // BrojDokumenta "42/V". If no AVEVRK row matches, ZADNJI_BROJ stays 0 and
                // BrojDokumenta stays empty.
                int ZADNJI_BROJ = 0;
                string DODATAK_BROJU = "";
                //  AVEVRK 
                using (SqlDataAdapter vrstaDokumentaDA = new SqlDataAdapter("", VagaStatics.ConnString))
                {
                    vrstaDokumentaDA.SelectCommand.CommandText = @"SELECT PPSSKL ,VRSTA_UNOSA ,PPKVRK ,POPVRK ,POPNAP ,PINUID ,
                                    PSKKON ,PSKVKF ,PSKVAL ,ZADNJI_BROJ ,DODATAK_BROJU ,DUZINA_BROJA ,
                                    ISPIS ,ROBNO_FINANCIJE ,OVJERA ,ZADNJI_BROJ_2 ,DODATAK_BROJU_2 ,
                                    AUTOOVJERA ,FAKTURIRAN ,TIP ,MJESTO_OTPREME ,RABAT ,posl_jed ,napl_ur ,IR_MP  
                                    FROM AVEVRK 
                                    WHERE 
                                    PPSSKL=@PPSSKL	--PPSSKL iz odabrane vrste dokumenta u combu
                                    AND 
                                    PPKVRK=@PPKVRK --PPKVRK iz odabrane vrste dokumenta u combu
                                    ";
                    vrstaDokumentaDA.SelectCommand.Parameters.AddWithValue("@PPSSKL", PPSSKL);
                    vrstaDokumentaDA.SelectCommand.Parameters.AddWithValue("@PPKVRK", PPKVRK);
                    // The connection is opened and closed explicitly around Fill; Fill leaves an
                    // already open connection open, which is why the finally block closes it.
                    vrstaDokumentaDA.SelectCommand.Connection.Open();
                    try
                    {
                        vrstaDokumentaDA.Fill(vrstaDokumentaDT);
                    }
                    finally
                    {
                        vrstaDokumentaDA.SelectCommand.Connection.Close();
                    }

                    try
                    {
                        // Only the first matching row is used if the warehouse and document type
                        // match more than one.
                        if (vrstaDokumentaDT.Rows.Count > 0)
                        {
                            DataRow vrstaDokumentaRow = vrstaDokumentaDT.Rows[0];
                            // A null or non-numeric ZADNJI_BROJ becomes text that Convert.ToInt32
                            // rejects. The inner catch reports it and stops the save before any
                            // write.
                            ZADNJI_BROJ = Convert.ToInt32(vrstaDokumentaRow["ZADNJI_BROJ"].ToString()) + 1;
                            DODATAK_BROJU = vrstaDokumentaRow.IsNull("DODATAK_BROJU") ? "" : vrstaDokumentaRow["DODATAK_BROJU"].ToString();
                            BrojDokumenta = ZADNJI_BROJ.ToString() + DODATAK_BROJU;
                        }
                    }
                    catch (Exception e)
                    {
                        // A bad ZADNJI_BROJ value is reported here and the save stops before
                        // anything is written.
                        MessageBox.Show(e.Message);
                        return false;
                    }
                }

                //UPDATE AVEVRK da sljedeći dokument ima novi Ṕoslovni broj
                using (SqlCommand updateAVEVRK = new SqlCommand())
                {
                    Console.WriteLine();
                        updateAVEVRK.Connection = new SqlConnection(VagaStatics.ConnString);
                    // The counter is written back before the header is saved, so the number stays
                    // used even if a later step fails. The new value is placed directly into the
                    // SQL text as an integer. If the lookup found no row, this UPDATE matches no
                    // row either.
                    updateAVEVRK.CommandText = "UPDATE AVEVRK SET ZADNJI_BROJ=" + ZADNJI_BROJ.ToString() + @"  
                                        WHERE 
                                        PPSSKL=@PPSSKL		--Odabrano skladište
                                        AND 
                                        PPKVRK=@PPKVRK		--Odabrana vrsta knjigovodstvenog dokumenta";
                    updateAVEVRK.Parameters.AddWithValue("@PPSSKL", PPSSKL);
                    updateAVEVRK.Parameters.AddWithValue("@PPKVRK", PPKVRK);

                    updateAVEVRK.Connection.Open();
                    try
                    {
                        updateAVEVRK.ExecuteNonQuery();
                    }
                    finally
                    {
                        // Disposing the connection closes it whether or not the UPDATE succeeded.
                        updateAVEVRK.Connection.Dispose();
                    }
                    Console.WriteLine("Zadnji broj :" + ZADNJI_BROJ.ToString());
                }

                // The header gets today's date for booking, delivery, document and all five
                // cost-document dates, and zero VAT bases and amounts. VRSTA_RACUNA "0" marks it
                // as wholesale according to the note beside it.
                avezagRow.PPKBRD = BrojDokumenta;
                avezagRow.PPSVRK = PPKVRK;
                avezagRow.PPSSKL = PPSSKL;
                avezagRow.PINZAT = PINZAT;
                avezagRow.PSKPAR = PSKPAR;
                avezagRow.PDAKNJ = DateTime.Today;
                avezagRow.PDADOS = DateTime.Today;
                avezagRow.PSKVAL = "";
                avezagRow.PSKRAD = PSKRAD;
                avezagRow.PDADOK_TRO1 = DateTime.Today;
                avezagRow.PDADOK_TRO2 = DateTime.Today;
                avezagRow.PDADOK_TRO3 = DateTime.Today;
                avezagRow.PDADOK_TRO4 = DateTime.Today;
                avezagRow.PDADOK_TRO5 = DateTime.Today;
                avezagRow.PDADOK = DateTime.Today;
                avezagRow.VLASTITA_POTROSNJA = "N";
                avezagRow.SIFRA_MJESTA_OTPREME = SifraMjestaOtpreme;
                avezagRow.PDADOK_ORG = DateTime.Today;
                avezagRow.VRSTA_RACUNA = "0"; // 1 - maloprodajni racun, 0 - veleprodajni
                avezagRow.RABAT_POSTO = 0;
                // The cost-centre code is "01" followed by the warehouse code; warehouse "05"
                // gives "0105".
                avezagRow.SIFRA_MT = "01" + avezagRow.PPSSKL;
                avezagRow.ZIRO_RACUN_PLACANJE = partner.IsZIRO_RACUN_PLACANJENull() ? "" : partner.ZIRO_RACUN_PLACANJE;
                avezagRow.DODATAK_POPPAR = partner.IsDODATAK_POPPARNull() ? "" : partner.DODATAK_POPPAR;
                avezagRow.POPPAR = partner.POPPAR;
                avezagRow.OSNOVICA_0 = 0;
                avezagRow.STATUS_2 = "0";
                avezagRow.FAKTURIRANO = "N";
                avezagRow.PETIZNOS = 0;
                avezagRow.POTNAK = "D";
                avezagRow.IZNOS_PDV10 = 0;
                avezagRow.IZNOS_PDV22 = 0;
                avezagRow.IZNOS_PDV5 = 0;
                avezagRow.OSNOVICA_10 = 0;
                avezagRow.OSNOVICA_22 = 0;
                avezagRow.OSNOVICA_5 = 0;
                avezagRow.PINSTA = "1";
                avezagRow.IZNOS_PDV5 = 0;
                avezagRow.broj_dokumenta = "";
                avezagRow.ERACUN = "N";
                avezagRow.PSKPAR_TRO1 = txtIzlazPrimatelj.SelectedValue.ToString();
                // The row is added to the dataset table first. Update on that single row then
                // sends only its INSERT, and the affected-row count goes to the console.
                vagaDS.VagaAVEZAG.AddVagaAVEZAGRow(avezagRow);
                Console.WriteLine(vagaAvezagTA.Update(avezagRow)); 

                // SPREMI ARTIKLE NA LISTI LISTAARTIKALAVAGE
                short PPKBRS = 0; // REDNI BROJ STAKE
                foreach (ArtikliVage item in listaArtikalaVage)
                {
                    // Each line carries the same warehouse, document type and number as the
                    // header, which is what ties it to that header.
                    VagaDataSet.VagaAVEPRORow AVEPRORow = vagaDS.VagaAVEPRO.NewVagaAVEPRORow();
                    AVEPRORow.PPSSKL = PPSSKL;
                    AVEPRORow.PPSVRK = PPKVRK;
                    AVEPRORow.PPSBRD = BrojDokumenta;
                    AVEPRORow.PSKKAT = item.SifraArtikla;
                    AVEPRORow.PPKBRS = PPKBRS = (short)(PPKBRS + 1); // čita se redni broj stavke
                    AVEPRORow.VRSTA_STAVKE = item.PINNIV; // A ARTIKAL, U USLUGA

                    AVEPRORow.PPORAB = 0; //postotak rabata
                    AVEPRORow.PIZRAB = 0;
                    AVEPRORow.PIZZAT = 0; // ne koristi se!?
                    AVEPRORow.PIZMAR = 0;

                    // Stock prices are read from AVESTA for this warehouse and article. A missing
                    // row or any lookup error leaves row null, and every price taken from it below
                    // becomes zero.
                    PrinoMexDataSet.AVESTARow row = null;
                    try
                    {
                        using (SqlConnection conn = new SqlConnection(VagaStatics.ConnString))
                        using (SqlDataAdapter daAVESTA = new SqlDataAdapter("", conn))
                        {
                            daAVESTA.SelectCommand.CommandText = "SELECT  * FROM AVESTA where PPSSKL = @PPSSKL AND PPSKAT = @PPSKAT";
                            daAVESTA.SelectCommand.Parameters.AddWithValue("@PPSSKL", PPSSKL);
                            daAVESTA.SelectCommand.Parameters.AddWithValue("@PPSKAT", item.SifraArtikla);
                            daAVESTA.SelectCommand.Connection.Open();
                            PrinoMexDataSet.AVESTADataTable dtAVESTA = new PrinoMexDataSet.AVESTADataTable();
                            daAVESTA.Fill(dtAVESTA);

                            if (dtAVESTA != null && dtAVESTA.Rows.Count > 0)
                            {
                                Console.WriteLine();
        
                                row = (PrinoMexDataSet.AVESTARow)dtAVESTA.Rows[0];
                            }
                        }
                    }
                    catch
                    {
                        row = null;
                    }

                    // The tax rate is cast to short, so any fractional part is dropped; 5.5
                    // becomes 5.
                    short VRIJEDNOST_PNP = (short)item.StopaPoreza;
                    AVEPRORow.PPOPNP = VRIJEDNOST_PNP;

                    // PRIMKA ? KOLIČINA : IZDATNICA, OTPREMNICA KOLIČINA
                    if(radPrimka.Checked)
                    {
                        AVEPRORow.PRIMLJENA_KOLICINA = item.Kolicina;
                        AVEPRORow.PIZKOI = 0;
                    }
                    else
                    {
                        AVEPRORow.PRIMLJENA_KOLICINA = Decimal.Zero;
                        AVEPRORow.PIZKOI = item.Kolicina;
                    }
                    AVEPRORow.PIZPNP = 0;
                    AVEPRORow.PDAKNJ = DateTime.Today;
                    AVEPRORow.PIZCJS = item.PIZNCJ;
                    AVEPRORow.POPKAT = item.OpisArtikla;
                    AVEPRORow.POPJEM = item.PSKJEM;
                    // Three price columns take the wholesale stock price PIZCJPVP, and only
                    // PIZCJPM takes the retail stock price PIZCJPMP.
                    AVEPRORow.PIZCJPV = row == null ? Decimal.Zero : row.PIZCJPVP;
                    AVEPRORow.PIZCJP = row == null ? Decimal.Zero : row.PIZCJPVP;
                    AVEPRORow.PIZCJPBP = row == null ? Decimal.Zero : row.PIZCJPVP;
                    AVEPRORow.PIZCJPM = row == null ? Decimal.Zero : row.PIZCJPMP;
                    AVEPRORow.NABAVNA_VRIJEDNOST = 0;
                    AVEPRORow.PRODAJNA_VRIJEDNOST = 0;
                    AVEPRORow.MALOPRODAJNA_VRIJEDNOST = 0;
                    AVEPRORow.VELEPRODAJNA_VRIJEDNOST = 0;
                    AVEPRORow.PPOMAR = 0;
                    AVEPRORow.VRSTA_RABATA = "%";
                    AVEPRORow.DEVIZNA_VRSTA = "kn";
                    AVEPRORow.SKLADISNA_VRIJEDNOST = 0;
                    AVEPRORow.OPIS = item.OpisArtikla;
                    AVEPRORow.PIZCJN = item.PIZNCJ;
                    // Postotak PNP-a
                    Decimal pnp = Math.Round((decimal)AVEPRORow.PPOPNP / 100, 2);
                    Decimal vrijednostPNP =
                        Math.Round(AVEPRORow.PIZCJP * pnp, 2);
                    Console.WriteLine(vrijednostPNP);
                    Console.WriteLine();

                    // FAKTURNA CIJENA
                    AVEPRORow.FAKTURNA_CIJENA = vrijednostPNP + AVEPRORow.PIZCJP; // Postotak plus cijena
                    AVEPRORow.USKLADJENJE = 0;
                    AVEPRORow.POPKBR = item.POPKBR;
                    AVEPRORow.NOV_PRODCJN = 0;
                    AVEPRORow.Oznaka = "";
                    AVEPRORow.IZNOS_PNP = 0;
                    AVEPRORow.POREZ_PNP = 0;
                    AVEPRORow.POT_NAK = 0;
                    AVEPRORow.PETIZNOS = 0;
                    AVEPRORow.ZAD_DJELATNIK = VagaStatics.LoggedUserSifra;
                    AVEPRORow.INDIKATOR = "";
                    // Ten units at 12.77 give FAKTURNA_VRIJEDNOST 127.70. On a receipt this is 0
                    // because PIZKOI is 0.
                    AVEPRORow.FAKTURNA_VRIJEDNOST = Math.Round(AVEPRORow.FAKTURNA_CIJENA * AVEPRORow.PIZKOI, 2);
                    // PRIMKA ? KOLIČINA : IZDATNICA, OTPREMNICA KOLIČINA
                    if (radPrimka.Checked)
                    {
                        // The purchase value uses PIZCJN, the item's PIZNCJ. It is multiplied by
                        // the received quantity on a receipt and by the issued quantity otherwise,
                        // so it is the only value here that is not zero on a receipt.
                        AVEPRORow.NABAVNA_VRIJEDNOST = Math.Round(AVEPRORow.PIZCJN * AVEPRORow.PRIMLJENA_KOLICINA, 2);
                    }
                    else
                    {
                        AVEPRORow.NABAVNA_VRIJEDNOST = Math.Round(AVEPRORow.PIZCJN * AVEPRORow.PIZKOI, 2);
                    }
                     // Sales, retail and wholesale values all multiply by PIZKOI. With a zero
                     // stock price, from a missing AVESTA row, they are 0.
                     AVEPRORow.PRODAJNA_VRIJEDNOST = Math.Round(AVEPRORow.PIZCJP * AVEPRORow.PIZKOI, 2);
                     AVEPRORow.MALOPRODAJNA_VRIJEDNOST = Math.Round(AVEPRORow.PIZCJPM * AVEPRORow.PIZKOI, 2);
                     AVEPRORow.VELEPRODAJNA_VRIJEDNOST = Math.Round(AVEPRORow.PIZCJPV * AVEPRORow.PIZKOI, 2);
                    
                    // IZNOS PNP
                    AVEPRORow.PIZPNP = vrijednostPNP * AVEPRORow.PIZKOI;
                    
                    // Each line is inserted as soon as it is built, with one Update per row.
                    vagaDS.VagaAVEPRO.AddVagaAVEPRORow(AVEPRORow);
                    vagaAveproTA.Update(AVEPRORow); 
                }

                // STORE IN VAGA_IZZLAZ
                VagaDataSet.VAGA_IZLAZRow izlazRow = vagaDS.VAGA_IZLAZ.NewVAGA_IZLAZRow();
                izlazRow.IzlazAktivan = true;
                izlazRow.UlazVozacID = PrebacivanjeUlazROW.UlazVozacID;
                izlazRow.IzlazVoziloID = PrebacivanjeUlazROW.UlazVoziloID;
                // The unboxing cast throws if no driver is selected or the value is not an int,
                // which ends the save in the outer catch.
                izlazRow.IzlazVozacID = (int)txtIzlazVozac.SelectedValue;
                izlazRow.UlazTezina = PrebacivanjeUlazROW.UlazTezina;
                // UlazDatum, UlazNapomena and UlazOperater are each assigned twice. The later
                // values taken from PrebacivanjeUlazROW are the ones stored.
                izlazRow.UlazDatum = txtDatum.Value;
                izlazRow.UlazOperater = PrebacivanjeUlazROW.UlazOperater;
                izlazRow.UlazNapomena = txtNapomena.Text;
                izlazRow.UlazDatum = PrebacivanjeUlazROW.UlazDatum;
                izlazRow.UlazNapomena = PrebacivanjeUlazROW.IsUlazNapomenaNull() ? "" : PrebacivanjeUlazROW.UlazNapomena;
                izlazRow.UlazOperater = PrebacivanjeUlazROW.UlazOperater;
                izlazRow.IzlazTezina = KonverzijaTezine(txtIzlazRezVaganja.ValueAsDcm, true);
                izlazRow.IzlazTip = "U";
                izlazRow.IzlazUtovar = txtIzlazDatum.Value;
                izlazRow.IzlazDatum = txtIzlazDatum.Value;
                izlazRow.IzlazNapomena = txtNapomena.Text;
                izlazRow.IzlazProtokoliran = true;
                izlazRow.IzlazOtpremnicaBroj = "";
                izlazRow.IzlazPOSBroj = "";
                izlazRow.IzlazOperater = VagaStatics.LoggedUser;
                izlazRow.IzlazPrijevoznik = txtIzlazPrijevoznik.SelectedValue.ToString();
                izlazRow.IzlazPrimatelj = txtIzlazPrimatelj.SelectedValue.ToString();
                izlazRow.VoziloUsloPrazno = PrebacivanjeUlazROW.UlazVoziloPrazno;
                // The year of the exit date both tags the row and scopes the delivery-note
                // numbering below.
                izlazRow.Godina = txtIzlazDatum.Value.Year;
                izlazRow.PPKBRD = BrojDokumenta;
                izlazRow.PPSSKL = PPSSKL;
                izlazRow.PPSVRK = PPKVRK; // vrsta dokumenta, vele ili maloprodajni; Otpremnica je za sada
                izlazRow.TipRacuna = VRSTA_DOKUMENTA;
                izlazRow.BrojNarudzbe = txtBrojNarudzbeUgovora.Text;

                // UZMI ZADNJI BROJ IZ GODINE

                int brojOtpremnice = 0;
                // The delivery-note number is the year's highest number plus one; highest 117
                // gives 118. For a year with no rows MAX returns DBNull, whose text fails TryParse
                // and leaves 0, so the result is 1. Any database error also falls back to 1.
                try
                {
                    using (SqlConnection conn = new SqlConnection(VagaStatics.ConnString))
                    using (SqlCommand cmd = new SqlCommand("SELECT MAX(BrojOtpremnice) FROM VAGA_IZLAZ where Godina = @godina", conn))
                    {
                        cmd.Connection.Open();
                        cmd.Parameters.Add("@godina", SqlDbType.VarChar);
                        cmd.Parameters[0].Value = izlazRow.Godina; 
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            int.TryParse(result.ToString(), out brojOtpremnice);
                        }
                    }
                    brojOtpremnice++; // i zbroji za 1
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    brojOtpremnice = 1; // 1 je defaultna vrijendnost
                }

                izlazRow.BrojOtpremnice = brojOtpremnice;



                // After this insert, izlazRow.IzlazID is read as the link for the article rows,
                // the log entry and the printout.
                vagaDS.VAGA_IZLAZ.AddVAGA_IZLAZRow(izlazRow);
                vagaIzlazTA.Update(izlazRow);
                // delete row from vaga_ulaz
                PrebacivanjeUlazROW.Delete();
                vagaUlazTA.Update(PrebacivanjeUlazROW);
        
                //dodavanje svih izlaznih artikala u vaga_artikal
                foreach (ArtikliVage artikal in listaArtikalaVage)
                {
                    // Every entry in the list, goods and services alike, gets a VAGA_ARTIKAL row
                    // pointing at the new exit.
                    VagaDataSet.VAGA_ARTIKALRow vagaArtikalRow = vagaDS.VAGA_ARTIKAL.NewVAGA_ARTIKALRow();
                    vagaArtikalRow.ArtikalNaziv = artikal.OpisArtikla;
                    vagaArtikalRow.Kolicina = artikal.Kolicina;
                    vagaArtikalRow.ArtikalSifra = artikal.SifraArtikla;
                    vagaArtikalRow.JedinicaMjere = artikal.JedinicaMjere;
                    vagaArtikalRow.IzlazID = izlazRow.IzlazID;
                    
                    vagaDS.VAGA_ARTIKAL.AddVAGA_ARTIKALRow(vagaArtikalRow);
                    vagaArtikalTA.Update(vagaArtikalRow);
                }

                // Logging and printing run last, after all rows are stored, so a failure in either
                // still returns false with the data already saved.
                VagaLogInitializer.ADDVagaLogIzlaz(izlazRow, false);
                IspisTeretnogLista(izlazRow.IzlazID);



                return true;
            }
            catch (Exception e)
            {
                // The cursor is restored so a wait cursor set before the save does not stay after
                // the error message.
                Cursor = Cursors.Default;
                MessageBox.Show(e.Message);
                return false;
            }
        }

        #endregion




        #region OPĆI IZLAZ

        private void btnIzlazVaganje_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes the current grid entry after confirmation. The grid and binding source are
        /// rebound by clearing and setting DataSource, so they show the changed plain List. A null
        /// current item throws on JeUsluga, and the catch only writes to the console.
        /// </summary>
        private void btnIzbrisi_Click(object sender, EventArgs e)
        {
            try
            {
                if (listaArtikalaVage.Count == 0)
                {
                    return;
                }
                
                ArtikliVage selRow = artikliVageBS.Current as ArtikliVage;
              
                var isUsluga = selRow.JeUsluga;
                if (MessageBox.Show(@"Želite li izbrisati odabranu stavku? ", @"Brisanje stavke?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    listaArtikalaVage.Remove(selRow);
                    artikliVageBS.DataSource = null;
                    artikliVageBS.DataSource = listaArtikalaVage;
                    dgvUsluge.DataSource = null;
                    dgvUsluge.DataSource = artikliVageBS;

                    // The removed quantity returns to the available net weight for goods and
                    // services alike; available 200 with an entry of 50 becomes 250. Only goods
                    // trigger RefreshNetoIznos.
                    netoTezinaRaspoloziva +=  selRow.Kolicina;
                    
                    if (!isUsluga)
                    {
                        RefreshNetoIznos();
                    }
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// Unless veleprodajaUsluga is set, a quantity above the available net weight is refused
        /// and replaced by that maximum; available 120 with 150 typed becomes 120. Any exception
        /// sets the quantity to 0.
        /// </summary>
        private void txtKolicina_TextChanged(object sender, EventArgs e)
        {
            // Check is there any quantity left, can't add anymore neto than what we have on vehicle!
            try
            {
                if (!veleprodajaUsluga && (txtKolicina.ValueAsDcm > netoTezinaRaspoloziva))
                {
                    MessageBox.Show(@"Nije moguće, nema raspoložive količine!", @"Količina!", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    txtKolicina.ValueAsDcm = netoTezinaRaspoloziva;
                    // no can't add anymore than neto on vehicle!
           
                }
            }
            catch
            {
                // Not important
                txtKolicina.ValueAsDcm = 0;
            }
        }

        private void btnPrenesiIznos_Click(object sender, EventArgs e)
        {
            // Fills the quantity box with all remaining net weight, which the TextChanged check
            // accepts because it is not greater.
            txtKolicina.ValueAsDcm = netoTezinaRaspoloziva;
        }

        private void artikliVageBS_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Izmjenom liste artikala ažurira se tonaža
            try
            {
                // The total includes every list entry, services as well as goods. Clearing and
                // resetting DataSource raises this event too, so the total follows each rebind.
                txtUkupnoKolicina.ValueAsDcm = listaArtikalaVage.Sum(x=>x.Kolicina);
            }
            catch
            {
            }
         
        }

        private void btnOdabirPrimatelja_Click(object sender, EventArgs e)
        {
            // Partneri form
            try
            {
                // Opens the partner picker modally. Only a confirmed selection that is a
                // VagaAVEPARRow changes the recipient, through its PPKPAR key.
                PopUpForm selectFormPrimatelj = new PopUpForm(new MaticniPodaci(MatPodaciEnum.Partneri,true));

                if (selectFormPrimatelj.ShowDialog(this) == DialogResult.OK)
                {
                    VagaDataSet.VagaAVEPARRow row = selectFormPrimatelj.SelectedRow as VagaDataSet.VagaAVEPARRow;
                    if (row != null)
                        txtIzlazPrimatelj.SelectedValue = row.PPKPAR;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(@"Došlo je do pogreške!" + exception.Message, "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPrijevoznik_Click(object sender, EventArgs e)
        {
            // Partneri form
            try
            {
                // Works like the recipient picker but sets the carrier combo; any other result
                // leaves the current carrier unchanged.
                PopUpForm selectFormPrijevoznik = new PopUpForm(new MaticniPodaci(MatPodaciEnum.Partneri,true));
                if (selectFormPrijevoznik.ShowDialog(this) == DialogResult.OK)
                {
                    VagaDataSet.VagaAVEPARRow row = selectFormPrijevoznik.SelectedRow as VagaDataSet.VagaAVEPARRow;
                    if (row != null)
                        txtIzlazPrijevoznik.SelectedValue = row.PPKPAR;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(@"Došlo je do pogreške!" + exception.Message, "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       
        #endregion

        #region FORMA FUNKCIJE


        /// <summary>
        /// Combines the operator, driver and vehicle boxes into one RowFilter with AND. An empty
        /// box becomes LIKE '%%', which places no limit on text values. If the expression cannot be
        /// applied, for example when a box contains a single quote, the catch removes the filter.
        /// </summary>
        private void FilterData()
        {
            try
            {
                string filterUlazVaganja = "";
                
                string filterOperater = String.Format("UlazOperater LIKE '%{0}%'", txtFilterOperater.Text.Trim());
                // The driver box filters VozacExp and the vehicle box filters VoziloExp, whatever
                // the local variable names say.
                string filterPrijevoznik = String.Format("VozacExp LIKE '%{0}%'", txtFilterVozac.Text.Trim());
                string filterPrimatelj = String.Format("VoziloExp LIKE '%{0}%'", txtFilterVozilo.Text.Trim());
                
                
                string AND = " AND ";
            
                filterUlazVaganja = filterOperater + AND + filterPrijevoznik + AND + filterPrimatelj;
            

                vagaUlazBS.Filter = filterUlazVaganja;

            }
            catch
            {
                vagaUlazBS.Filter = "";
            }
        }

       
        private void txtFilterOperater_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the filter from all three boxes, not only the operator box.
            FilterData();
        }

        #endregion
        
        
        /// <summary>
        /// Empties the list by giving it a new instance and rebinding. It then restores the full
        /// net weight and clears the quantity. An already empty list returns early without touching
        /// the quantity.
        /// </summary>
        private void btnBrisiSve_Click(object sender, EventArgs e)
        {
            ///<summary>
            /// Brisanje liste, ponovno postavljanje količine i iznosa
            /// </summary>
            try
            {
                if (listaArtikalaVage.Count == 0)
                {
                    return;
                }

                listaArtikalaVage = new List<ArtikliVage>();
                artikliVageBS.DataSource = null;
                artikliVageBS.DataSource = listaArtikalaVage;
                dgvUsluge.DataSource = null;
                dgvUsluge.DataSource = artikliVageBS;
                
                
                // All the vehicle's net weight becomes available again; netoTezina 800 with 300
                // left becomes 800 available.
                netoTezinaRaspoloziva = netoTezina;
                RefreshNetoIznos();
                txtKolicina.ValueAsDcm = 0;
            }
            catch
            {
                // ignored
            }
          
        }

        private void btnResetFilter_Click(object sender, EventArgs e)
        {
            // Clears the three filter boxes and then sets the filter to empty directly, so all
            // pending weighings show again.
            try
            {
                txtFilterOperater.ResetText();
                txtFilterVozac.ResetText();
                txtFilterVozilo.ResetText();
                vagaUlazBS.Filter = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switches the exit tab between wholesale and retail. The first checked button wins and
        /// returns, and if neither is checked nothing changes.
        /// </summary>
        private void radVeleprodaja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Wholesale enables its groups and button, disables retail and hides the reweigh
                // group. It clears warehouse, dispatch place and document type and drops the
                // article source. It also starts a new item list with the full net weight
                // available, so earlier entries are discarded.
                if (radVeleprodaja.Checked)
                {
                    grpVeleprodaja.Enabled = true;
                    btnVeleprodajnaOtpr.Enabled = true;
                    grpVele.Enabled = true;
                    groupVeleMalo.Visible = true;
                    groupVeleMalo.BringToFront();
                    grpVeleprodaja.Visible = true;
                    grpVeleprodaja.Enabled= true;
                    grpPrevaga.Visible = false;
                    this.Refresh();
                    btnVeleprodajnaOtpr.Enabled = true;
                    btnMaloprodajniRacun.Enabled = false;
                    grpMaloprodaja.Enabled = false;
                    radOtpremnica_CheckedChanged(null,null);
                    txtSkladiste.SelectedIndex = -1;
                    txtMjestoOtpreme.SelectedIndex = -1;
                    txtVrstaDokumenta.SelectedIndex = -1;
                    txtArtikli.DataSource = null;
                    listaArtikalaVage = new List<ArtikliVage>();
                    artikliVageBS.DataSource = null;
                    artikliVageBS.DataSource = listaArtikalaVage;
                    dgvUsluge.DataSource = null;
                    dgvUsluge.DataSource = artikliVageBS;
                    netoTezinaRaspoloziva = netoTezina;
                    RefreshNetoIznos();
                    cboJMJVelOtpremnice.Visible = true;
                    lblJmjVelOtpremnice.Visible = true;
                    return;
                }

                // Retail enables its own group and button, reloads articles and services through
                // GetArtikliAndUsluge(true), and hides the wholesale unit selector. It leaves the
                // item list and available weight as they are.
                if (radMaloprodaja.Checked)
                {
                    btnMaloprodajniRacun.Enabled = true;
                    btnVeleprodajnaOtpr.Enabled = false;
                    grpVeleprodaja.Enabled = false;
                    grpMaloprodaja.Enabled = true;
                    grpVele.Enabled = false;
                    this.Refresh();
                    btnVeleprodajnaOtpr.Enabled = false;
                    btnMaloprodajniRacun.Enabled = true;
                    radMaloprodajniRacun_CheckedChanged(null,null);
                    GetArtikliAndUsluge(true);
                    cboJMJVelOtpremnice.Visible = false;
                    lblJmjVelOtpremnice.Visible = false;
                    return;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs validation, prepares the retail receipt under a wait cursor and, on success, resets
        /// the exit data, clears izlazUTijeku and returns to the entry tab. An exception restores
        /// the cursor and shows its message.
        /// </summary>
        private void btnMaloprodajniRacun_Click(object sender, EventArgs e)
        {
            try
            { 
                if (ValidacijaIzlaza())
                {
                    Cursor = Cursors.WaitCursor;
                    if (PripremiMaloprodajniRacun())
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("Maloprodajni račun pripremljen!","OK!",MessageBoxButtons.OK,MessageBoxIcon.Information);
                        ResetDataIzlaz();
                        
                        izlazUTijeku = false;
                        tabControl.SelectedTab = tabPageUlaz;
                    }
                }
              
            }
            catch (Exception exception)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(exception.Message);
            }
        }
    }
}
