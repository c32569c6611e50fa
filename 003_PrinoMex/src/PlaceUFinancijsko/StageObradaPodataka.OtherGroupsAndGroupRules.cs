/*
 * Adds four more groups of payroll amounts to the shared PlaceFinancijsko table and lets the user
 * attach accounts to a group's rows. Each loader adds a group row with a fixed GrupaID and fills
 * the table from one grouped SQL query for the current calculation header. If the query returns
 * nothing it removes the group again; otherwise it claims every row whose GrupaID is still null,
 * so the loaders rely on running one after another. It also seeds that group's name and
 * cost-centre filter lists. The apply handler writes accounts to the selected group and its marked
 * rows, and the binding-source handlers keep the grid filter, counts and total in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using Ionic.Zip;
using System.Net.Mail;

namespace PrinoMex.PlaceUFinancijsko
{
    public partial class StageObradaPodataka : UserControl
    {
        /// <summary>
        /// Loads sick-leave and HZZO amounts as group 7, and only for a salary calculation
        /// (args.ObracunPlaca). The query sums NETO_IZRACUNATI, with null treated as 0, per month,
        /// payment date, cost centre and work type whose TIP_OBRACUNA is 21 or 22, and drops groups
        /// whose sum is 0. Sifra becomes 'HZZO ' plus the type, so type 21 gives 'HZZO 21'. Errors
        /// are shown in a message box, and one raised after the group row was added leaves that row
        /// in the table.
        /// </summary>
        private void PlaceGetBolovanjeIHZZO()
        {
            try
            {
                if (!args.ObracunPlaca)
                {
                    return;
                }

                //dodajem grupu
                PrinoMexDataSet.PlaceFinancijskoGrupeRow grupaRow = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                // The fixed GrupaID ties this group to ListaNaziva7 and ListaMjestaTroska7 and
                // later serves as the grid filter value.
                grupaRow.GrupaID = 7;
                grupaRow.NazivGrupe = "BOLOVANJE I HZZO";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(grupaRow);

                string sqlSelect = $@"
                                SELECT Z.MJESEC as mjesec_obracuna,
                       Z.DATUM_ISPLATE as datum_isplate,
                       M.SIFRA_MJESTA_TROSKA,
                       M.NAZIV_MJESTA_TROSKA,
                       'HZZO '+V.TIP_OBRACUNA as sifra, 
                       V.NAZIV, 
                       SUM(COALESCE(NETO_IZRACUNATI,0)) as iznos
       
                FROM 
                     PL_OBR_ZAGLAVLJE_OBRACUNA Z
                      INNER JOIN PL_OBR_KARTICE_RADNIKA K ON 
                     (K.ID_OBRACUNA = Z.ID)
                      INNER JOIN PL_OBR_STAVKE_KARTICA S ON 
                     (S.ID_KARTICE_RADNIKA = K.ID_KARTICE)
                      INNER JOIN PL_VRSTE_RADA V ON 
                     (V.SIFRA = S.SIFRA_VRSTE_RADA)
                      INNER JOIN MJESTA_TROSKA M ON 
                     (M.SIFRA_MJESTA_TROSKA = K.SIFRA_MJESTA_TROSKA)
                WHERE 
                     Z.id=@ID
                         AND ( V.TIP_OBRACUNA IN ('21','22') )
                GROUP BY Z.GODINA, 
                         Z.MJESEC, 
                         Z.GODINA_MJESEC_OBRACUNA, 
                         V.TIP_OBRACUNA, 
                         V.NAZIV,Z.MJESEC,
                       Z.DATUM_ISPLATE,
                       M.SIFRA_MJESTA_TROSKA,
                       M.NAZIV_MJESTA_TROSKA
         
                having    SUM(COALESCE(NETO_IZRACUNATI,0)) <>0
                          ";

                // The adapter is created with empty command text; the connection, parameter and
                // SQL are set on its SelectCommand before Fill.
                using (SqlDataAdapter da = new SqlDataAdapter("", args.SQLConnection))
                {
                    da.SelectCommand.Connection.Open();
                    da.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    // After the early return above, ObracunPlaca is always true here, so the
                    // parameter always takes the salary header ID.
                    da.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;

                    da.SelectCommand.CommandText = sqlSelect;


                    // Fill appends to a table that already holds rows of earlier groups and
                    // returns only the number of rows this query added, so the count tells whether
                    // group 7 has data.
                    int brojac = da.Fill(dataSet.PlaceFinancijsko);
                    da.SelectCommand.Connection.Close();

                    // Calling Delete on a row that was only added removes it from the table, so an
                    // empty group never shows in the group list.
                    if (brojac <= 0)
                    {
                        //nemam razdrade za ovaj tabelu...
                        grupaRow.Delete();
                        return;
                    }

                    //filter liste
                    if (ListaNaziva7.Count == 0)
                    {
                        // The two leading entries, the 'all' entry and the breakdown marker, are
                        // added only while the list is empty, so a repeated load does not add them
                        // twice.
                        ListaNaziva7.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaNaziva7.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                    }

                    if (ListaMjestaTroska7.Count == 0)
                    {
                        ListaMjestaTroska7.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaMjestaTroska7.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                    }

                    // Rows still without a GrupaID are the ones this Fill added, as long as
                    // earlier loaders tagged their own rows; each gets 7 and feeds the filter
                    // lists.
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow row in dataSet.PlaceFinancijsko)
                    {
                        if (row.IsGrupaIDNull())
                        {
                            row.GrupaID = grupaRow.GrupaID;

                            PlaceFinArgs.NazivSifra n2 = new PlaceFinArgs.NazivSifra(row.NAZIV_MJESTA_TROSKA, row.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra n = new PlaceFinArgs.NazivSifra(row.Naziv, row.Sifra);


                            // Names are de-duplicated by Naziv only, so the first row with a given
                            // name decides the code kept in the list.
                            if (ListaNaziva7.Where(x => x.Naziv == row.Naziv).Count() == 0)
                            {
                                ListaNaziva7.Add(n);
                            }

                            // Cost centres are matched by name, not code, so two centres sharing a
                            // name keep only the first code seen.
                            if (ListaMjestaTroska7.Where(x => x.Naziv == row.NAZIV_MJESTA_TROSKA).Count() == 0)
                            {
                                ListaMjestaTroska7.Add(n2);
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads net allowances as group 8, again only for a salary calculation. The query sums
        /// NETO_IZRACUNATI for work types with TIP_OBRACUNA 50 or 52 per year, month, payment date,
        /// cost centre and work-type code, and labels each row 'NETO DODACI ' plus that code.
        /// Unlike the other queries it has no HAVING clause, so groups summing to zero are kept.
        /// </summary>
        private void PlaceGetNetoDODACI()
        {
            try
            {
                if (!args.ObracunPlaca)
                {
                    return;
                }

                //dodajem grupu
                PrinoMexDataSet.PlaceFinancijskoGrupeRow grupaRow = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                // Group 8's ID pairs with ListaNaziva8 and ListaMjestaTroska8 below and is the
                // value BSPodaci filters on.
                grupaRow.GrupaID = 8;
                grupaRow.NazivGrupe = "NETO DODACI";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(grupaRow);



                string sqlSelect = $@"
                             SELECT 
                               Z.GODINA AS godina_obracuna,   
                                   Z.MJESEC as mjesec_obracuna,
                                   Z.DATUM_ISPLATE as datum_isplate,
                                   M.SIFRA_MJESTA_TROSKA,
                                   M.NAZIV_MJESTA_TROSKA,
                                   'NETO DODACI '+V.SIFRA AS SIFRA,
                            V.NAZIV, 
                                   SUM(S.NETO_IZRACUNATI) AS IZNOS
                            FROM 
                                 PL_OBR_ZAGLAVLJE_OBRACUNA Z
                                  INNER JOIN PL_OBR_KARTICE_RADNIKA K ON 
                                 (K.ID_OBRACUNA = Z.ID)
                                  INNER JOIN PL_OBR_STAVKE_KARTICA S ON 
                                 (S.ID_KARTICE_RADNIKA = K.ID_KARTICE)
                                  INNER JOIN PL_VRSTE_RADA V ON 
                                 (V.SIFRA = S.SIFRA_VRSTE_RADA)
                                  INNER JOIN MJESTA_TROSKA M ON 
                                 (M.SIFRA_MJESTA_TROSKA = K.SIFRA_MJESTA_TROSKA)
                            WHERE 
                               Z.ID=@ID
                                   AND (( V.TIP_OBRACUNA = '50' )
                                   OR ( V.TIP_OBRACUNA = '52' ))
                            GROUP BY V.NAZIV,Z.GODINA, Z.MJESEC,   
                                   M.SIFRA_MJESTA_TROSKA , M.NAZIV_MJESTA_TROSKA, 
                                     Z.DATUM_ISPLATE, V.SIFRA


                          ";

                using (SqlDataAdapter da = new SqlDataAdapter("", args.SQLConnection))
                {
                    da.SelectCommand.Connection.Open();
                    da.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    // ObracunPlaca is true at this point, so the salary header ID is always used.
                    da.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;

                    da.SelectCommand.CommandText = sqlSelect;


                    // The returned count covers only the rows from this query, so an empty result
                    // removes group 8 below.
                    int brojac = da.Fill(dataSet.PlaceFinancijsko);
                    da.SelectCommand.Connection.Close();

                    // With no net-allowance rows, the newly added group row is removed and the
                    // filter lists stay untouched.
                    if (brojac <= 0)
                    {
                        //nemam razdrade za ovaj tabelu...
                        grupaRow.Delete();
                        return;
                    }

                    //filter liste
                    if (ListaNaziva8.Count == 0)
                    {
                        ListaNaziva8.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaNaziva8.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                    }

                    if (ListaMjestaTroska8.Count == 0)
                    {
                        ListaMjestaTroska8.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaMjestaTroska8.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                    }

                    // Only rows with a null GrupaID, those left untagged by earlier loaders, are
                    // assigned to group 8 and added to its filter lists.
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow row in dataSet.PlaceFinancijsko)
                    {
                        if (row.IsGrupaIDNull())
                        {
                            row.GrupaID = grupaRow.GrupaID;

                            PlaceFinArgs.NazivSifra n2 = new PlaceFinArgs.NazivSifra(row.NAZIV_MJESTA_TROSKA, row.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra n = new PlaceFinArgs.NazivSifra(row.Naziv, row.Sifra);


                            if (ListaNaziva8.Where(x => x.Naziv == row.Naziv).Count() == 0)
                            {
                                ListaNaziva8.Add(n);
                            }

                            if (ListaMjestaTroska8.Where(x => x.Naziv == row.NAZIV_MJESTA_TROSKA).Count() == 0)
                            {
                                ListaMjestaTroska8.Add(n2);
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads loan and deduction amounts as group 9 for a salary calculation. The first half of
        /// the UNION ALL sums IZNOS_ODBITKA per deduction type and cost centre, labelled 'ODBITAK '
        /// plus the type code, and turns a null deduction name into an empty string. The second
        /// half sums IZNOS_KREDITA per creditor and per cost centre of the worker's card, labelled
        /// 'KREDIT ' plus the creditor code. Each half drops groups whose total is 0.
        /// </summary>
        private void PlaceGetKreditiIOdbici()
        {
            try
            {
                if (!args.ObracunPlaca)
                {
                    return;
                }

                //dodajem grupu
                PrinoMexDataSet.PlaceFinancijskoGrupeRow grupaRow = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                // Group 9's ID selects ListaNaziva9 and ListaMjestaTroska9 for its filter entries.
                grupaRow.GrupaID = 9;
                grupaRow.NazivGrupe = "KREDITI I ODBICI";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(grupaRow);

                // The SQL contains no braces, so string.Format returns it unchanged; the header ID
                // arrives only through @ID.
                string sqlSelect = string.Format(@"
                                                       SELECT 
                               Z.GODINA AS godina_obracuna,   
                                   Z.MJESEC as mjesec_obracuna,
                                   Z.DATUM_ISPLATE as datum_isplate,
                                   M.SIFRA_MJESTA_TROSKA,
                                   M.NAZIV_MJESTA_TROSKA,
                                   'ODBITAK '+R.SIFRA_OSIG_SIND_ODB AS SIFRA,
                                  coalesce(R.NAZIV_ODBITKA,'') as naziv,
                                   SUM(O.IZNOS_ODBITKA) AS IZNOS
                            FROM 
                                 PL_OBR_ZAGLAVLJE_OBRACUNA Z
                                  INNER JOIN PL_OBR_KARTICE_RADNIKA K ON 
                                 (K.ID_OBRACUNA = Z.ID)
                                  INNER JOIN PL_OBR_ODBICI O ON 
                                 (O.ID_KARTICE_RADNIKA = K.ID_KARTICE)
                                  INNER JOIN PL_ODBICI_RADNICI R ON 
                                 (R.ID = O.ID_PL_ODBICI_RADNICI)
                                  INNER JOIN MJESTA_TROSKA M ON 
                                 (M.SIFRA_MJESTA_TROSKA = K.SIFRA_MJESTA_TROSKA)
                            WHERE 
                                 Z.id=@ID                                  
                                   GROUP BY Z.GODINA, Z.MJESEC,   
                                   M.SIFRA_MJESTA_TROSKA , M.NAZIV_MJESTA_TROSKA, 
                                     Z.DATUM_ISPLATE,R.SIFRA_OSIG_SIND_ODB, R.NAZIV_ODBITKA

                            HAVING  SUM(O.IZNOS_ODBITKA)<>0
                            UNION ALL
                            SELECT 
                              Z.GODINA AS godina_obracuna,   
                                   Z.MJESEC as mjesec_obracuna,
                                   Z.DATUM_ISPLATE as datum_isplate,
                                   M.SIFRA_MJESTA_TROSKA,
                                   M.NAZIV_MJESTA_TROSKA,                                   
	                               'KREDIT '+kr.SIFRA AS SIFRA,	
                                    KR.NAZIV,
     
                                   SUM(O.IZNOS_KREDITA) AS IZNOS
      
                            FROM PL_OBR_KREDITI O
                                  INNER JOIN PL_RADNICI_KREDITI R ON 
                                 (R.ID = O.ID_RADNICI_KREDITI)
                                  INNER JOIN PL_RADNICI D ON 
                                 (D.SIFRA_RADNIKA = R.SIFRA_RADNIKA)
                                  INNER JOIN PL_KREDITORI KR ON 
                                 (KR.SIFRA = R.KREDITOR)
                                  INNER JOIN PL_OBR_ZAGLAVLJE_OBRACUNA Z ON 
                                 (Z.ID = O.ID_OBRACUNA)
                                  INNER JOIN PL_KREDITORI KR2 ON 
                                 (KR2.SIFRA = R.KREDITOR)
                                 INNER JOIN PL_OBR_KARTICE_RADNIKA KA
                                 ON KA.ID_KARTICE=O.ID_OBR_KARTICE_RADNIKA
                                 INNER JOIN MJESTA_TROSKA M ON
                                 M.SIFRA_MJESTA_TROSKA=KA.SIFRA_MJESTA_TROSKA
                            WHERE 
                               Z.ID=@ID
   
                            GROUP BY 
                                     Z.GODINA, Z.MJESEC, 
                                      M.SIFRA_MJESTA_TROSKA , M.NAZIV_MJESTA_TROSKA, 
                                     Z.DATUM_ISPLATE, KR.NAZIV, kr.SIFRA
         
         
                                     HAVING SUM(O.IZNOS_KREDITA)<>0
                          ");
                using (SqlDataAdapter da = new SqlDataAdapter("", args.SQLConnection))
                {
                    da.SelectCommand.Connection.Open();
                    da.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    da.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;

                    da.SelectCommand.CommandText = sqlSelect;


                    // Both halves of the union come back in one Fill, so the count is their
                    // combined row total.
                    int brojac = da.Fill(dataSet.PlaceFinancijsko);
                    da.SelectCommand.Connection.Close();

                    // If neither deductions nor loans are found, group 9 is removed again.
                    if (brojac <= 0)
                    {
                        //nemam razdrade za ovaj tabelu...
                        grupaRow.Delete();
                        return;
                    }

                    //filter liste
                    if (ListaNaziva9.Count == 0)
                    {
                        ListaNaziva9.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaNaziva9.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                    }

                    if (ListaMjestaTroska9.Count == 0)
                    {
                        ListaMjestaTroska9.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaMjestaTroska9.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                    }

                    // Deduction and loan rows alike get GrupaID 9 and share one name list and one
                    // cost-centre list.
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow row in dataSet.PlaceFinancijsko)
                    {
                        if (row.IsGrupaIDNull())
                        {
                            row.GrupaID = grupaRow.GrupaID;

                            PlaceFinArgs.NazivSifra n2 = new PlaceFinArgs.NazivSifra(row.NAZIV_MJESTA_TROSKA, row.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra n = new PlaceFinArgs.NazivSifra(row.Naziv, row.Sifra);

                            if (ListaNaziva9.Where(x => x.Naziv == row.Naziv).Count() == 0)
                            {
                                ListaNaziva9.Add(n);
                            }

                            if (ListaMjestaTroska9.Where(x => x.Naziv == row.NAZIV_MJESTA_TROSKA).Count() == 0)
                            {
                                ListaMjestaTroska9.Add(n2);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads the tax-recognised expense as group 10, and runs only when args.ObracunPlaca is
        /// false, the reverse of the three loaders above. It reads contract headers and cards
        /// (PL_OBR_ZAGLAVLJE_UGOVORA, PL_OBR_KARTICE_UGOVORA) and sums OBR_POREZNO_PRIZNAT_IZDATAK
        /// per month, payment date and cost centre. Every row gets the fixed code 'Izdatak' and
        /// name 'Porezno priznati izdatak', and zero totals are dropped.
        /// </summary>
        private void PlaceGetPoreznoPriznatiIzdatak()
        {
            try
            {

                if (args.ObracunPlaca)
                {
                    return;
                }
                //dodajem grupu
                PrinoMexDataSet.PlaceFinancijskoGrupeRow grupaRow = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                // Group 10's ID selects ListaNaziva10 and ListaMjestaTroska10.
                grupaRow.GrupaID = 10;
                grupaRow.NazivGrupe = "POREZNO PRIZNATI IZDATAK";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(grupaRow);

                string sqlSelect = string.Empty;

                sqlSelect = $@"SELECT 

                         Z.GODINA AS godina_obracuna,   
                               Z.MJESEC as mjesec_obracuna,
                               Z.DATUM_ISPLATE as datum_isplate,
                               M.SIFRA_MJESTA_TROSKA,
                               M.NAZIV_MJESTA_TROSKA,
                               'Izdatak' as sifra,
                               'Porezno priznati izdatak' as naziv,
                                SUM(K.OBR_POREZNO_PRIZNAT_IZDATAK) as iznos
       
                        FROM 
                             PL_OBR_ZAGLAVLJE_UGOVORA Z
                              INNER JOIN PL_OBR_KARTICE_UGOVORA K ON 
                             (K.ID_OBRACUNA = Z.ID)
                             inner join mjesta_troska m on
                             m.sifra_mjesta_troska=k.sifra_mjesta_troska
                        WHERE 
                             z.ID=@ID
                        GROUP BY 
                                Z.GODINA,
                               Z.MJESEC, Z.DATUM_ISPLATE,
                               M.SIFRA_MJESTA_TROSKA,
                               M.NAZIV_MJESTA_TROSKA
                               having  SUM(K.OBR_POREZNO_PRIZNAT_IZDATAK)<>0";

                using (SqlDataAdapter da = new SqlDataAdapter("", args.SQLConnection))
                {
                    da.SelectCommand.Connection.Open();
                    da.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    // ObracunPlaca is false here, so the ternary always yields
                    // PlOBR_Zaglavlje_Obracuna2Dohodak.ID.
                    da.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;

                    da.SelectCommand.CommandText = sqlSelect;


                    int brojac = da.Fill(dataSet.PlaceFinancijsko);
                    da.SelectCommand.Connection.Close();

                    // No expense rows for this header means group 10 is removed again.
                    if (brojac <= 0)
                    {
                        //nemam razdrade za ovaj tabelu...
                        grupaRow.Delete();
                        return;
                    }

                    //filter liste
                    if (ListaNaziva10.Count == 0)
                    {
                        ListaNaziva10.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaNaziva10.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                    }

                    if (ListaMjestaTroska10.Count == 0)
                    {
                        ListaMjestaTroska10.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaMjestaTroska10.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                    }

                    foreach (PrinoMexDataSet.PlaceFinancijskoRow row in dataSet.PlaceFinancijsko)
                    {
                        if (row.IsGrupaIDNull())
                        {
                            row.GrupaID = grupaRow.GrupaID;

                            PlaceFinArgs.NazivSifra n2 = new PlaceFinArgs.NazivSifra(row.NAZIV_MJESTA_TROSKA, row.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra n = new PlaceFinArgs.NazivSifra(row.Naziv, row.Sifra);


                            // Because every row carries the same name, at most one name entry is
                            // added per call.
                            if (ListaNaziva10.Where(x => x.Naziv == row.Naziv).Count() == 0)
                            {
                                ListaNaziva10.Add(n);
                            }

                            if (ListaMjestaTroska10.Where(x => x.Naziv == row.NAZIV_MJESTA_TROSKA).Count() == 0)
                            {
                                ListaMjestaTroska10.Add(n2);
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Applies the chosen account and side to the group selected in BSGrupe and copies the
        /// result onto its marked rows. The radio buttons pick the side: 1 is debit only, 2 is
        /// credit only, and 0 (neither checked) gives both sides the same account. With
        /// chkKnjizenje unchecked, the chosen side's account is cleared instead. Afterwards the
        /// grid colours and postings are recomputed and the step is saved. Any exception ends the
        /// handler without a message.
        /// </summary>
        private void btnPrimijeniNaGrupu_Click(object sender, EventArgs e)
        {
            try
            {

                // An empty account is accepted only after the user confirms; continuing then
                // writes empty accounts.
                if (cboKontaGrupe.Text == string.Empty)
                {
                    if (MessageBox.Show("Konto nije odabran, nastaviti?", "Konto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }


                // BSGrupe.Current must be a row view of a PlaceFinancijskoGrupe row; otherwise the
                // Row access or a null grupaRow throws into the silent catch.
                PrinoMexDataSet.PlaceFinancijskoGrupeRow grupaRow = ((DataRowView)BSGrupe.Current).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;
                int dugPot = 0;

                if (radDuguje.Checked)
                {
                    dugPot = 1;
                }
                else if (radPotrazuje.Checked)
                {
                    dugPot = 2;
                }
                else
                {
                    dugPot = 0;
                }


                // SelectedValue is read only when an item is selected and text is present; typed
                // text matching no item gives an empty account.
                string konto = cboKontaGrupe.SelectedIndex == -1 || cboKontaGrupe.Text == "" ? "" : cboKontaGrupe.SelectedValue.ToString();
                // The account row is looked up by PPKKON; when none matches, the salda-konti flag
                // stays false and no suffix is added.
                PrinoMexDataSet.AVEKONRow konterrow = dataSet.AVEKON.Where(x => x.PPKKON == konto).FirstOrDefault();

                bool isSaldake = false;
                string specKonto = string.Empty;

                if (konterrow != null)
                {
                    // The "sk" suffix marks a salda-konti account. It is added only when the
                    // account exists and PlFinStatics.EvvarenNGFin is off; otherwise the
                    // salda-konti flag stays false.
                    if (!PlFinStatics.EvvarenNGFin)
                    {
                        isSaldake = konterrow.IsSaldaKontiKONTO;
                        if (isSaldake)
                            specKonto = "sk";
                    }
                    else
                    {
                        isSaldake = false;
                        specKonto = "";
                    }
                }

                bool enabled = chkKnjizenje.Checked;

                // Example: account 1200 with radPotrazuje checked and posting enabled sets only
                // KontoPotrazne to 1200, leaving KontoDugovne as it was; with posting disabled it
                // sets KontoPotrazne to an empty string.
                switch (dugPot)
                {
                    case 0:
                        grupaRow.KnjiziGrupu = enabled;
                        if (grupaRow.KnjiziGrupu)
                        {
                            grupaRow.KontoPotrazne = konto;
                            grupaRow.KontoDugovne = konto;
                        }
                        else
                        {
                            grupaRow.KontoPotrazne = "";
                            grupaRow.KontoDugovne = "";
                        }
                        break;
                    case 1:
                        grupaRow.KnjiziGrupu = enabled;
                        if (grupaRow.KnjiziGrupu)
                        {
                            grupaRow.KontoDugovne = konto;
                        }
                        else
                        {
                            grupaRow.KontoDugovne = "";
                        }
                        break;
                    case 2:
                        grupaRow.KnjiziGrupu = enabled;
                        if (grupaRow.KnjiziGrupu)
                        {
                            grupaRow.KontoPotrazne = konto;
                        }
                        else
                        {
                            grupaRow.KontoPotrazne = "";
                        }

                        break;
                    default:
                        break;
                }

                // The label is refreshed at once because the loop below runs on the UI thread
                // without letting the form repaint.
                lblStatusStavki.Text = "Primjenjujem pravila na stavke...";
                lblStatusStavki.Refresh();
                Cursor = Cursors.WaitCursor;
                // Only rows that are both marked (Oznacen) and in this group change. Both sides
                // take the group's current accounts, so a one-sided apply also rewrites the other
                // side from the group row. Both cost centres become args.OsnovnoMjestoTroska.
                foreach (PrinoMexDataSet.PlaceFinancijskoRow row in dataSet.PlaceFinancijsko)
                {
                    if (row.Oznacen && row.GrupaID == grupaRow.GrupaID)
                    {
                        row.KontoDugovna = grupaRow.KontoDugovne;
                        row.KontoPotrazna = grupaRow.KontoPotrazne;
                        row.MjestoTroskaDugovna = args.OsnovnoMjestoTroska;
                        row.MjestoTroskaPotrazna = args.OsnovnoMjestoTroska;
                        row.DugovnaGrupnaSifra = grupaRow.KontoDugovne.Trim();
                        // The 'sk' suffix goes only onto the credit code, and only
                        // IsSaldaKontiPotr is set. For example, credit account '1200 ' on a
                        // salda-konti account yields '1200sk'.
                        row.PotraznaGrupnaSifra = grupaRow.KontoPotrazne.Trim() + specKonto;
                        row.IsSaldaKontiPotr = isSaldake;
                    }
                }
                lblStatusStavki.Text = "-";
                lblStatusStavki.Refresh();
                Cursor = Cursors.Default;

                // Colours and posting totals are recomputed from the updated rows before
                // SpremiKorak saves the step.
                GroupDataByColors();
                CalculateKnjizenja();


                SpremiKorak();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Keeps the detail grid in step with the selected group. A valid group row enables the
        /// breakdown controls and filters BSPodaci to its GrupaID, for example 'GrupaID = 8'. With
        /// no current item the Row access throws, and the catch disables the controls and shows '-'
        /// as the count.
        /// </summary>
        private void BSGrupe_ListChanged(object sender, ListChangedEventArgs e)
        {
            try
            {
                PrinoMexDataSet.PlaceFinancijskoGrupeRow row = ((DataRowView)BSGrupe.Current).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;
                if (row == null)
                {
                    groupRazradaGrupe.Enabled = false;
                    dgvPodaci.Enabled = false;

                }
                else
                {
                    groupRazradaGrupe.Enabled = true;
                    dgvPodaci.Enabled = true;
                    // When the row is null this line is skipped, so the filter of the previously
                    // selected group stays in place.
                    BSPodaci.Filter = "GrupaID = " + row.GrupaID;

                }
                // The label shows how many groups BSGrupe currently holds.
                lblBrojZapisaGrupe.Text = BSGrupe.Count.ToString();
            }
            catch
            {
                groupRazradaGrupe.Enabled = false;
                dgvPodaci.Enabled = false;
                lblBrojZapisaGrupe.Text = "-";
            }
        }
        /// <summary>
        /// The extra breakdown controls are usable only while the checkbox is checked.
        /// </summary>
        private void chkDodatnaRazrada_CheckedChanged(object sender, EventArgs e)
        {
            grpDodatnaRazrada.Enabled = chkDodatnaRazrada.Checked;
        }
        /// <summary>
        /// Shows the row count of BSPodaci and the sum of the IZNOS cells currently in the grid,
        /// formatted with two decimals in the current culture. Convert.ToDecimal turns a null cell
        /// into 0, while a DBNull or non-numeric value throws. In that case only the count label is
        /// reset to '-' and txtUkupno keeps its old value.
        /// </summary>
        private void BSPodaci_ListChanged(object sender, ListChangedEventArgs e)
        {
            try
            {
                lblPodaciBrojZapisa.Text = BSPodaci.Count.ToString();
                txtUkupno.Text = dgvPodaci.Rows.OfType<DataGridViewRow>().Sum(row => Convert.ToDecimal(row.Cells["IZNOS"].Value)).ToString("N2");
            }
            catch
            {
                lblPodaciBrojZapisa.Text = "-";
            }
        }
    }
}
