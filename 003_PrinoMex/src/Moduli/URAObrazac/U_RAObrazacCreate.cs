/*
 * Builds an XML book of received invoices for a date range and writes it to a file. Metadata and
 * header come from the header-data object given to the constructor. Invoice rows come from one of
 * two stored procedures, chosen by the realization flag. Each row is checked, copied into an
 * invoice entry and added to running totals. Any check message stops the write, and every outcome
 * is reported to the user through a message box.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;

using PrinoMex;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using PrinoMex.HelpClasses;

namespace PrinoMex.Moduli.URAObrazac
{
    /// <summary>
    /// Create must run after construction, because it reads the header-data object from the
    /// poslovniSubjekt field.
    /// </summary>
    public class U_RAObrazacCreate
    {
        bool naplacenaRealizacija = false;
        DateTime? datumOd = null;
        DateTime? datumDo = null;
        /// <summary>
        /// Set only by the constructor. It supplies the company name, address, activity codes,
        /// responsible person and OIB/PdvID for the header and metadata.
        /// </summary>
        URAPodaciZaglavlja poslovniSubjekt = null;

        string connString = "";

        public U_RAObrazacCreate(URAPodaciZaglavlja item)
        {

            poslovniSubjekt = item;

        }


        /// <summary>
        /// The datumOd, datumDo and connString parameters shadow the fields of the same names, so
        /// only the parameter values are used here. The method returns true only after the XML file
        /// is written. It returns false when validation messages exist or when any exception is
        /// caught, including null dates or a null header object.
        /// </summary>
        public bool Create(bool naplReal, string path, DateTime? datumOd, DateTime? datumDo,  string filename, string connString)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // Every nested object is created before any of its members are assigned, because
                // the assignments below dereference them.
                URAObrazac.sObrazacURA obj = new URAObrazac.sObrazacURA();

                obj.Metapodaci = new URAObrazac.sURAmetapodaci();
                obj.Metapodaci.Adresant = new URAObrazac.sAdresantTemeljni();
                obj.Metapodaci.Autor = new URAObrazac.sAutorTemeljni();
                obj.Metapodaci.Datum = new URAObrazac.sDatumTemeljni();
                obj.Metapodaci.Format = new URAObrazac.sFormatTemeljni();
                obj.Metapodaci.Identifikator = new URAObrazac.sIdentifikatorTemeljni();
                obj.Metapodaci.Jezik = new URAObrazac.sJezikTemeljni();
                obj.Metapodaci.Naslov = new URAObrazac.sNaslovTemeljni();
                obj.Metapodaci.Tip = new URAObrazac.sTipTemeljni();
                obj.Metapodaci.Uskladjenost = new URAObrazac.sUskladjenost();
                obj.verzijaSheme = "1.0";

                obj.Zaglavlje = new URAObrazac.sZaglavlje();
                obj.Zaglavlje.ObracunSastavio = new URAObrazac.sIspunjavatelj();
                obj.Zaglavlje.Obveznik = new URAObrazac.sPorezniObveznik();

                obj.Metapodaci.Adresant = new URAObrazac.sAdresantTemeljni();
                obj.Metapodaci.Autor = new URAObrazac.sAutorTemeljni();
                obj.Metapodaci.Datum = new URAObrazac.sDatumTemeljni();
                obj.Metapodaci.Format = new URAObrazac.sFormatTemeljni();
                obj.Metapodaci.Identifikator = new URAObrazac.sIdentifikatorTemeljni();
                obj.Metapodaci.Jezik = new URAObrazac.sJezikTemeljni();
                obj.Metapodaci.Naslov = new URAObrazac.sNaslovTemeljni();
                obj.Metapodaci.Tip = new URAObrazac.sTipTemeljni();
                obj.Metapodaci.Uskladjenost = new URAObrazac.sUskladjenost();


                obj.Zaglavlje.ObracunSastavio = new URAObrazac.sIspunjavatelj();
                obj.Zaglavlje.Razdoblje = new URAObrazac.sRazdoblje();
                obj.Zaglavlje.Obveznik = new URAObrazac.sPorezniObveznik();
                obj.Zaglavlje.Obveznik.Adresa = new URAObrazac.sAdresa();

                obj.Zaglavlje.Razdoblje = new URAObrazac.sRazdoblje();
                obj.Tijelo = new URAObrazac.sTijelo();
                obj.Tijelo.Racuni = new List<URAObrazac.sRacun>();
                obj.Tijelo.Ukupno = new URAObrazac.sRacuniUkupno();
                obj.Metapodaci.Adresant.Value = "Ministarstvo Financija, Porezna uprava, Zagreb";
                // Metapodaci/Autor
                obj.Metapodaci.Autor.dc = "http://purl.org/dc/elements/1.1/creator";
                // The first name and surname are joined exactly as stored, with nothing inserted
                // between them.
                obj.Metapodaci.Autor.Value = poslovniSubjekt.OdgovornaOsobaIme + poslovniSubjekt.OdgovornaOsobaPrezime;

                // Metapodaci/Datum
                obj.Metapodaci.Datum.dc = "http://purl.org/dc/elements/1.1/date";
                // Uses local time at the moment of generation, not the reporting period.
                obj.Metapodaci.Datum.Value = DateTime.Now;

                // Metapodaci/Format
                obj.Metapodaci.Format.dc = "http://purl.org/dc/elements/1.1/format";
                obj.Metapodaci.Format.Value = URAObrazac.tFormat.textxml;

                // Metapodaci/Identifikator
                obj.Metapodaci.Identifikator.dc = "http://purl.org/dc/elements/1.1/identifier";
                // A fresh GUID is created on every call, so two runs over the same period still
                // get different identifiers.
                System.Guid guid = Guid.NewGuid();
                obj.Metapodaci.Identifikator.Value = guid.ToString();

                // Metapodaci/Jezik
                obj.Metapodaci.Jezik.dc = "http://purl.org/dc/elements/1.1/language";
                obj.Metapodaci.Jezik.Value = URAObrazac.tJezik.hrHR;

                // Metapodaci/Naslov
                obj.Metapodaci.Naslov.dc = "http://purl.org/dc/elements/1.1/title";
                obj.Metapodaci.Naslov.Value = "Knjiga primljenih (ulaznih) računa";

                // Metapodaci/Tip
                obj.Metapodaci.Tip.dc = "http://purl.org/dc/elements/1.1/type";
                obj.Metapodaci.Tip.Value = URAObrazac.tTip.Elektroničkiobrazac;

                // Metapodaci/Uskladjenost
                obj.Metapodaci.Uskladjenost.dc = "http://purl.org/dc/terms/conformsTo";
                obj.Metapodaci.Uskladjenost.Value = "ObrazacURA-v1-0";

                // Zaglavlje/Obveznik
                obj.Zaglavlje.Obveznik.ItemsElementName = new URAObrazac.ItemsChoiceType[1];
                obj.Zaglavlje.Obveznik.ItemsElementName[0] = URAObrazac.ItemsChoiceType.Naziv;
                obj.Zaglavlje.Obveznik.Items = new String[1];
                obj.Zaglavlje.Obveznik.Items[0] = poslovniSubjekt.NazivTvrtke;



                // Zaglavlje/Razdoblje
                obj.Zaglavlje.Razdoblje.DatumOd = datumOd.Value;
                // Calling .Value on a null date throws InvalidOperationException, which the catch
                // below turns into a false result.
                obj.Zaglavlje.Razdoblje.DatumDo = datumDo.Value;
                obj.Zaglavlje.Obveznik.Adresa.Ulica = poslovniSubjekt.Adresa;

                obj.Zaglavlje.Obveznik.Adresa.Broj = poslovniSubjekt.AdresaBroj;
                obj.Zaglavlje.Obveznik.Adresa.DodatakKucnomBroju = poslovniSubjekt.AdresaDodatakBroju;
                obj.Zaglavlje.Obveznik.Adresa.Mjesto = poslovniSubjekt.Mjesto;
                obj.Zaglavlje.Obveznik.PodrucjeDjelatnosti = poslovniSubjekt.PodrucjeDjelatnosti;
                obj.Zaglavlje.Obveznik.SifraDjelatnosti = poslovniSubjekt.OznakaDjelatnosti;


                // This value is always replaced by the OIB/PDVID branch further down.
                obj.Zaglavlje.Obveznik.ItemElementName = URAObrazac.ItemChoiceType.OIB;
                // Zaglavlje/ObracunSastavio

                obj.Zaglavlje.ObracunSastavio.Ime = poslovniSubjekt.OdgovornaOsobaIme;
                obj.Zaglavlje.ObracunSastavio.Prezime = poslovniSubjekt.OdgovornaOsobaPrezime;


                // A non-blank OIB wins. Only when it is blank or whitespace is the PdvID used,
                // tagged as PDVID. A null OIB throws here and ends in the catch.
                if (poslovniSubjekt.OIB.Trim() != "")
                {
                    obj.Zaglavlje.Obveznik.ItemElementName = URAObrazac.ItemChoiceType.OIB;
                    obj.Zaglavlje.Obveznik.Item = poslovniSubjekt.OIB;
                }
                else
                {
                    obj.Zaglavlje.Obveznik.ItemElementName = URAObrazac.ItemChoiceType.PDVID;
                    obj.Zaglavlje.Obveznik.Item = poslovniSubjekt.PdvID;
                }

                // Tijelo
                // Racuni

                System.Data.DataTable dtOut = new System.Data.DataTable();
                // The adapter starts with empty command text, and the procedure call is filled in
                // once the flag is known.
                using (SqlDataAdapter dadOut = new SqlDataAdapter("", new SqlConnection(connString)))
                {
                    // naplReal selects the stored procedure. Both procedures take the same two
                    // date parameters and must return the columns read below.
                    if (naplReal == true)
                    {
                        dadOut.SelectCommand.CommandText = "exec URAObrazacNaplacena @OdDatuma, @DoDatuma";
                    }
                    else
                    {
                        dadOut.SelectCommand.CommandText = "exec URAObrazacNeNaplacena @OdDatuma, @DoDatuma";
                    }


                    // Both parameters are typed as DateTime, so the dates are passed as values
                    // rather than formatted into the SQL text.
                    dadOut.SelectCommand.Parameters.Add("@OdDatuma", SqlDbType.DateTime);
                    dadOut.SelectCommand.Parameters.Add("@DoDatuma", SqlDbType.DateTime);

                    dadOut.SelectCommand.Parameters["@OdDatuma"].Value = datumOd.Value;
                    dadOut.SelectCommand.Parameters["@DoDatuma"].Value = datumDo.Value;



                    dadOut.SelectCommand.Connection.Open();
                    dadOut.Fill(dtOut);
                }

                // beginZaglavlje is pre-incremented for each row to produce the ordinal R1, so the
                // first row gets "1", the second "2", and so on.
                int beginZaglavlje = 0;
                decimal UR8 = 0;
                decimal UR9 = 0;
                decimal UR10 = 0;
                decimal UR11 = 0;
                decimal UR12 = 0;
                decimal UR13 = 0;
                decimal UR14 = 0;
                decimal UR15 = 0;
                decimal UR16 = 0;
                decimal UR17 = 0;
                decimal UR18 = 0;

                // With no rows, Racuni stays empty and the Ukupno object is left exactly as
                // constructed.
                if (dtOut.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtOut.Rows)
                    {
                        #region Ukupno

                        decimal _R8 = 0;
                        decimal _R9 = 0;
                        decimal _R10 = 0;
                        decimal _R11 = 0;
                        decimal _R12 = 0;
                        decimal _R13 = 0;
                        decimal _R14 = 0;
                        decimal _R15 = 0;
                        decimal _R16 = 0;
                        decimal _R17 = 0;
                        decimal _R18 = 0;

                        // TryParse leaves 0 when the text does not parse; a DBNull column becomes
                        // "" and so yields 0. Parsing uses the current culture's number format.
                        // R11 and R12 are not read from the row.
                        decimal.TryParse(dr["R8"].ToString(), out _R8);
                        decimal.TryParse(dr["R9"].ToString(), out _R9);
                        decimal.TryParse(dr["R10"].ToString(), out _R10);
                        decimal.TryParse(dr["R13"].ToString(), out _R13);
                        decimal.TryParse(dr["R14"].ToString(), out _R14);
                        decimal.TryParse(dr["R15"].ToString(), out _R15);
                        decimal.TryParse(dr["R16"].ToString(), out _R16);
                        decimal.TryParse(dr["R17"].ToString(), out _R17);
                        decimal.TryParse(dr["R18"].ToString(), out _R18);

                        // R12 is derived as the sum of R13 to R18. For example, R13 = 10 and R14 =
                        // 5 with the rest 0 gives R12 = 15.
                        _R12 = _R13 + _R14 + _R15 + _R16 + _R17 + _R18;

                        UR8 = UR8 + _R8;
                        UR9 = UR9 + _R9;
                        UR10 = UR10 + _R10;
                        UR11 = UR11 + _R11;
                        UR12 = UR12 + _R12;
                        UR13 = UR13 + _R13;
                        UR14 = UR14 + _R14;
                        UR15 = UR15 + _R15;
                        UR16 = UR16 + _R16;
                        UR17 = UR17 + _R17;
                        UR18 = UR18 + _R18;
                        #endregion

                        URAObrazac.sRacun r = new URAObrazac.sRacun();
                        r.R1 = (++beginZaglavlje).ToString();
                        r.R2 = dr["R2"].ToString().Trim();
                        // The date is converted through its string form. An empty or unparsable
                        // value throws, which aborts the whole file rather than just this row.
                        r.R3 = Convert.ToDateTime(dr["R3"].ToString());
                        r.R4 = dr["R4"].ToString().Trim();
                        r.R5 = dr["R5"].ToString().Trim();

                        // R6 is fixed at 1, so the OIB check below depends only on whether R7 is
                        // non-blank.
                        r.R6 = 1;

                        r.R7 = dr["OIB"].ToString().Trim();
                        // Messages are collected rather than thrown, so every row is checked and
                        // the user sees all problems at once. A non-blank R7 is checked with
                        // HelpMethods.CheckOIB, and a blank one gets its own message.
                        if (r.R7.Trim() != "")
                        {
                            if (r.R6 == 1 && !HelpMethods.CheckOIB(r.R7))
                            {
                                sb.AppendLine("OIB (" + r.R7 + ") Partnera: " + r.R4 + " nije valjan!");
                            }
                        }
                        if (r.R7.Trim() == "")
                        {
                            sb.AppendLine("Račun partnera: " + r.R4 + " mora sadržavati OIB ili PDV broj!");
                        }

                        // R2 is limited to 64 characters after trimming; a longer value adds a
                        // message but the loop continues.
                        if (r.R2.Trim().Length > 64)
                        {
                            sb.AppendLine("Poziv na broj partnera: " + r.R4 + "," + r.R2.Trim() + " nije valjan! Maksimalan broj znakova poziva na broj je 64!");
                        }

                        // Math.Round with two decimals uses banker's rounding, so 2.345 becomes
                        // 2.34 and 2.355 becomes 2.36.
                        r.R8 = Math.Round(_R8, 2);
                        r.R9 = Math.Round(_R9, 2);
                        r.R10 = Math.Round(_R10, 2);
                        r.R12 = Math.Round(_R12, 2);
                        // R11 is built from the already rounded values, not the raw ones. With R8
                        // = 100, R9 = 25, R10 = 0 and R12 = 15, R11 = 140.
                        r.R11 = Math.Round(r.R12 + r.R10 + r.R9 + r.R8, 2);
                        r.R13 = Math.Round(_R13, 2);
                        r.R14 = Math.Round(_R14, 2);
                        r.R15 = Math.Round(_R15, 2);
                        r.R16 = Math.Round(_R16, 2);
                        r.R17 = Math.Round(_R17, 2);
                        r.R18 = Math.Round(_R18, 2);

                        // _R11 starts at zero for each row, so here it equals r.R11, and that
                        // value is added to the running UR11.
                        _R11 = _R11 + r.R11;

                        UR11 = UR11 + Math.Round(_R11, 2);

                        obj.Tijelo.Racuni.Add(r);
                    }

                    // Totals are rounded once, from unrounded sums, so they can differ from the
                    // sum of the per-row rounded values. Two rows of 0.005 each round to 0.00 per
                    // row, while their total 0.01 stays 0.01.
                    obj.Tijelo.Ukupno.U8 = Math.Round(UR8, 2);
                    obj.Tijelo.Ukupno.U9 = Math.Round(UR9, 2);
                    obj.Tijelo.Ukupno.U10 = Math.Round(UR10, 2);
                    obj.Tijelo.Ukupno.U11 = Math.Round(UR11, 2);
                    obj.Tijelo.Ukupno.U12 = Math.Round(UR12, 2);
                    obj.Tijelo.Ukupno.U13 = Math.Round(UR13, 2);
                    obj.Tijelo.Ukupno.U14 = Math.Round(UR14, 2);
                    obj.Tijelo.Ukupno.U15 = Math.Round(UR15, 2);
                    obj.Tijelo.Ukupno.U16 = Math.Round(UR16, 2);
                    obj.Tijelo.Ukupno.U17 = Math.Round(UR17, 2);
                    obj.Tijelo.Ukupno.U18 = Math.Round(UR18, 2);
                }

                // Any collected message blocks the write entirely, and no file is created for this
                // call.
                if (sb.Length > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Datoteka ne može biti generirana jer postoje nepravilnosti!\r\n" + sb.ToString(), "Greške i upozorenja!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The serializer is built for the root type, and its layout follows the XML
                // attributes of the URAObrazac types.
                XmlSerializer writer = new XmlSerializer(typeof(URAObrazac.sObrazacURA));

                // This StreamWriter constructor overwrites an existing file at the combined path.
                using (StreamWriter file = new StreamWriter(System.IO.Path.Combine(path, filename)))
                {
                    writer.Serialize(file, obj);
                    Console.WriteLine();
                    System.Windows.Forms.MessageBox.Show("Datoteka uspješno generirana!", "Uspjeh!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure ends here, whether from the database, date conversion, a null value
                // or file I/O. It is logged to the console, shown to the user, and reported as
                // false.
                Console.WriteLine("Greška:" + ex.Message);
                System.Windows.Forms.MessageBox.Show("Datoteka nije uspješno generirana!" + "\r\n" + ex.Message, "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }
    }
}
