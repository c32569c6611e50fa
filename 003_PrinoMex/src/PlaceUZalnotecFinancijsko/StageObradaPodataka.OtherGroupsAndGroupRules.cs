/*
 * Loads payroll and contract amounts into the shared PlaceFinancijsko table, one fixed group at a
 * time, and lets the user assign posting accounts to a whole group. Each loader adds a group row
 * with a fixed GrupaID from 7 to 10, runs an aggregating query for one payroll or contract header
 * ID, and appends the result rows to PlaceFinancijsko. It then stamps every row that still has no
 * GrupaID with its group, so rows left untagged by an earlier fill are claimed by the next loader.
 * It also builds that group's name and cost-centre choice lists. The button handler copies the
 * chosen account onto the current group and its marked rows, then calls GroupDataByColors,
 * CalculateKnjizenja and SpremiKorak in that order. The two ListChanged handlers keep the grid
 * filter, the record counts and the running total in step with the current group.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using PrinoMex.PlaceUZalnotecFinancijsko;


namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    public partial class StageObradaPodataka : UserControl
    {


        /// <summary>
        /// Adds group 7 with HZZO amounts summed per cost centre and work type, and only for
        /// payroll runs. When the query returns no rows, the group row is removed again, so an
        /// empty group never appears in the group list.
        /// </summary>
        private void PlaceGetBolovanjeIHZZO()
        {
            try
            {
                // The method returns before the group row is created, so nothing is added for a
                // contract run.
                if (!args.ObracunPlaca)
                    return;

                PrinoMexDataSet.PlaceFinancijskoGrupeRow newGrupa = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                newGrupa.GrupaID = 7;
                newGrupa.NazivGrupe = "BOLOVANJE I HZZO";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(newGrupa);

                // Picks work types whose TIP_OBRACUNA is 21 or 22 and sums their computed net
                // amount, with nulls counted as 0. The code becomes 'HZZO ' plus the type, so type
                // '21' gives 'HZZO 21'. Both debit and credit cost centres start as the row's own
                // cost centre. HAVING drops any combination whose sum is exactly 0.
                String sql = @"
                                SELECT Z.MJESEC as mjesec_obracuna,
                       Z.DATUM_ISPLATE as datum_isplate,
                       M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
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


                // The adapter starts with an empty command text; the SQL and the ID parameter are
                // set on its SelectCommand before Fill runs.
                using (SqlDataAdapter da = new SqlDataAdapter("", args.SQLConnection))
                {
                    da.SelectCommand.Connection.Open();
                    da.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    // Because of the early return above, ObracunPlaca is true here, so the value
                    // always comes from PlOBR_Zaglavlje_Obracuna.
                    da.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;
                    da.SelectCommand.CommandText = sql;
                    // Fill appends to the table shared by all loaders and does not clear rows
                    // loaded earlier. count is the number of rows this call added.
                    int count = da.Fill((PrinoMexDataSet.PlaceFinancijskoDataTable)dataSet.PlaceFinancijsko);
                    da.SelectCommand.Connection.Close();

                    if (count <= 0)
                    {
                        // The group row was only just added, so Delete removes it from the table
                        // entirely rather than leaving a deleted row behind.
                        newGrupa.Delete();
                        return;
                    }

                    // The "all" entry and the name breakdown entry are added only when the list is
                    // empty. Running the loader again therefore does not duplicate these two
                    // leading entries.
                    if (ListaNaziva7.Count == 0)
                    {
                        ListaNaziva7.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaNaziva7.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                    }
                    if (ListaMjestaTroska7.Count == 0)
                    {
                        ListaMjestaTroska7.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaMjestaTroska7.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                    }
                    // Walks the whole shared table, but only rows with a null GrupaID are touched.
                    // These are the rows just filled by this call, as long as every earlier loader
                    // tagged its own rows.
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow data in dataSet.PlaceFinancijsko)
                    {
                        if (data.IsGrupaIDNull())
                        {
                            data.GrupaID = newGrupa.GrupaID;
                            PlaceFinArgs.NazivSifra mjestoTroska = new PlaceFinArgs.NazivSifra(data.NAZIV_MJESTA_TROSKA, data.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra naziv = new PlaceFinArgs.NazivSifra(data.Naziv, data.Sifra);
                            // Duplicates are checked by name only. Two rows named "Bolovanje" with
                            // codes "HZZO 21" and "HZZO 22" give one list entry, carrying the
                            // first code seen.
                            if (ListaNaziva7.Where(x => x.Naziv == data.Naziv).Count() == 0)
                                ListaNaziva7.Add(naziv);
                            // Cost centres are also deduplicated by name, so the first code met
                            // for a given cost-centre name is the one kept.
                            if (ListaMjestaTroska7.Where(x => x.Naziv == data.NAZIV_MJESTA_TROSKA).Count() == 0)
                                ListaMjestaTroska7.Add(mjestoTroska);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in the query, the connection or the row handling, is only
                // shown to the user. The group row may stay in the table even if the fill failed.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds group 8 with net additions per work type and cost centre, for payroll runs only. It
        /// follows the same fill, tag and list steps as the HZZO loader.
        /// </summary>
        private void PlaceGetNetoDODACI()
        {
            try
            {
                if (!args.ObracunPlaca)
                    return;
                PrinoMexDataSet.PlaceFinancijskoGrupeRow newGrupa = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                newGrupa.GrupaID = 8;
                newGrupa.NazivGrupe = "NETO DODACI";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(newGrupa);

                // Selects work types of TIP_OBRACUNA 50 or 52, with the code built as 'NETO DODACI
                // ' plus the work-type code. This query has no HAVING clause, so groups that sum
                // to zero are still returned and counted in count.
                String sql = @"
                             SELECT 
                               Z.GODINA AS godina_obracuna,   
                                   Z.MJESEC as mjesec_obracuna,
                                   Z.DATUM_ISPLATE as datum_isplate,
                                   M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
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
                    da.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;
                    da.SelectCommand.CommandText = sql;
                    // Rows are appended to the same table as the earlier groups. Only the untagged
                    // ones are assigned to group 8 below.
                    int count = da.Fill((PrinoMexDataSet.PlaceFinancijskoDataTable)dataSet.PlaceFinancijsko);
                    da.SelectCommand.Connection.Close();

                    // With no rows returned the freshly added group row is discarded and the lists
                    // are left unchanged.
                    if (count <= 0)
                    {
                        newGrupa.Delete();
                        return;
                    }

                    // The sentinel entries at the head of each list are added once; later
                    // additions go after them in the order rows are met.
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
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow data in dataSet.PlaceFinancijsko)
                    {
                        if (data.IsGrupaIDNull())
                        {
                            data.GrupaID = newGrupa.GrupaID;
                            PlaceFinArgs.NazivSifra mjestoTroska = new PlaceFinArgs.NazivSifra(data.NAZIV_MJESTA_TROSKA, data.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra naziv = new PlaceFinArgs.NazivSifra(data.Naziv, data.Sifra);
                            // The same name-only deduplication applies as in group 7, so the first
                            // code seen for a name is the one listed.
                            if (ListaNaziva8.Where(x => x.Naziv == data.Naziv).Count() == 0)
                                ListaNaziva8.Add(naziv);
                            if (ListaMjestaTroska8.Where(x => x.Naziv == data.NAZIV_MJESTA_TROSKA).Count() == 0)
                                ListaMjestaTroska8.Add(mjestoTroska);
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
        /// Adds group 9 with loan and deduction amounts per cost centre for payroll runs. Both
        /// kinds of row come from one query.
        /// </summary>
        private void PlaceGetKreditiIOdbici()
        {
            try
            {
                if (!args.ObracunPlaca)
                    return;
                PrinoMexDataSet.PlaceFinancijskoGrupeRow newGrupa = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                newGrupa.GrupaID = 9;
                newGrupa.NazivGrupe = "KREDITI I ODBICI";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(newGrupa);

                // The first branch sums deductions with the code 'ODBITAK ' plus the deduction
                // code, and a missing name turns into an empty string. The second branch, joined
                // by UNION ALL, sums loan instalments with the code 'KREDIT ' plus the creditor
                // code and the creditor's name. Each branch drops combinations whose sum is 0.
                String sql = @"
                                                       SELECT 
                               Z.GODINA AS godina_obracuna,   
                                   Z.MJESEC as mjesec_obracuna,
                                   Z.DATUM_ISPLATE as datum_isplate,
                                   M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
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
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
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
                          ";


                using (SqlDataAdapter da = new SqlDataAdapter("", args.SQLConnection))
                {
                    da.SelectCommand.Connection.Open();
                    da.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    da.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;
                    da.SelectCommand.CommandText = sql;
                    // count includes rows from both branches of the union. The group is dropped
                    // only when neither branch returns anything.
                    int count = da.Fill((PrinoMexDataSet.PlaceFinancijskoDataTable)dataSet.PlaceFinancijsko);
                    da.SelectCommand.Connection.Close();

                    if (count <= 0)
                    {
                        newGrupa.Delete();
                        return;
                    }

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
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow data in dataSet.PlaceFinancijsko)
                    {
                        if (data.IsGrupaIDNull())
                        {
                            data.GrupaID = newGrupa.GrupaID;
                            PlaceFinArgs.NazivSifra mjestoTroska = new PlaceFinArgs.NazivSifra(data.NAZIV_MJESTA_TROSKA, data.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra naziv = new PlaceFinArgs.NazivSifra(data.Naziv, data.Sifra);
                            // Deductions with no name all carry an empty Naziv, so only the first
                            // of them reaches the name list.
                            if (ListaNaziva9.Where(x => x.Naziv == data.Naziv).Count() == 0)
                                ListaNaziva9.Add(naziv);
                            if (ListaMjestaTroska9.Where(x => x.Naziv == data.NAZIV_MJESTA_TROSKA).Count() == 0)
                                ListaMjestaTroska9.Add(mjestoTroska);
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
        /// Adds group 10 with the tax-recognised expense from contract runs. It is the only loader
        /// here that runs when ObracunPlaca is false.
        /// </summary>
        private void PlaceGetPoreznoPriznatiIzdatak()
        {
            try
            {
                // This check is the reverse of the three payroll loaders, so for any one run
                // either groups 7 to 9 or group 10 can be loaded, never both.
                if (args.ObracunPlaca)
                    return;
                PrinoMexDataSet.PlaceFinancijskoGrupeRow newGrupa = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                newGrupa.GrupaID = 10;
                newGrupa.NazivGrupe = "POREZNO PRIZNATI IZDATAK";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(newGrupa);

                String sql = string.Empty;


                // Reads from the contract header and contract card tables instead of the payroll
                // ones. It sums OBR_POREZNO_PRIZNAT_IZDATAK per cost centre. The code and name are
                // fixed literals, so the name list gets at most one entry beyond the two
                // sentinels.
                sql = @"SELECT 

                         Z.GODINA AS godina_obracuna,   
                               Z.MJESEC as mjesec_obracuna,
                               Z.DATUM_ISPLATE as datum_isplate,
                               M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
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
                    // Here ObracunPlaca is false, so the ID comes from
                    // PlOBR_Zaglavlje_Obracuna2Dohodak.
                    da.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;
                    da.SelectCommand.CommandText = sql;
                    int count = da.Fill((PrinoMexDataSet.PlaceFinancijskoDataTable)dataSet.PlaceFinancijsko);
                    da.SelectCommand.Connection.Close();

                    // When every cost centre sums to zero, HAVING leaves no rows and the group is
                    // removed.
                    if (count <= 0)
                    {
                        newGrupa.Delete();
                        return;
                    }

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
                    // Only rows without a group are tagged, so contract rows are marked with
                    // GrupaID 10.
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow data in dataSet.PlaceFinancijsko)
                    {
                        if (data.IsGrupaIDNull())
                        {
                            data.GrupaID = newGrupa.GrupaID;
                            PlaceFinArgs.NazivSifra mjestoTroska = new PlaceFinArgs.NazivSifra(data.NAZIV_MJESTA_TROSKA, data.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra naziv = new PlaceFinArgs.NazivSifra(data.Naziv, data.Sifra);
                            if (ListaNaziva10.Where(x => x.Naziv == data.Naziv).Count() == 0)
                                ListaNaziva10.Add(naziv);
                            if (ListaMjestaTroska10.Where(x => x.Naziv == data.NAZIV_MJESTA_TROSKA).Count() == 0)
                                ListaMjestaTroska10.Add(mjestoTroska);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region Metode

        /// <summary>
        /// Applies the account chosen in cboKontaGrupe to the current group and copies the group's
        /// accounts onto its marked rows. The radio buttons decide which side changes, and
        /// chkKnjizenje decides whether the group is posted at all.
        /// </summary>
        private void btnPrimijeniNaGrupu_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty account is allowed, but only after the user confirms. Answering No
                // leaves the group and its rows untouched.
                if (cboKontaGrupe.Text == string.Empty && MessageBox.Show("Konto nije odabran, nastaviti?", "Konto",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // The handler works on whichever group row BSGrupe currently points at. If there
                // is none, this line throws and the catch below resets the status.
                var grupa = ((DataRowView)BSGrupe.Current).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;

                // The sides map as 1 for debit only, 2 for credit only, and 0 for both sides when
                // neither radio button is checked.
                var opcija = 0;

                if (radDuguje.Checked)
                {
                    opcija = 1;
                }
                else if (radPotrazuje.Checked)
                {
                    opcija = 2;
                }
                else
                {
                    opcija = 0;
                }

                // The text is checked as well as the index, so a cleared combo box gives an empty
                // account even if an item is still selected.
                var konto = cboKontaGrupe.SelectedIndex == -1 || cboKontaGrupe.Text == "" ? "" : cboKontaGrupe.SelectedValue.ToString();

                var avekon = (from x in this.dataSet.AVEKON
                              where x.PPKKON == konto
                              select x).FirstOrDefault();


                var saldaKonti = false;
                var saldaKontiPripadnost = string.Empty;
                if (avekon != null)
                {
                    saldaKonti = avekon.IsSaldaKontiKONTO;

                    if (saldaKonti)
                        saldaKontiPripadnost = "sk";
                }

                var knjizi = chkKnjizenje.Checked;

                // When posting is switched off, the side or sides named by the option are cleared
                // to "" instead of set. For example, option 1 with posting on and account "1200"
                // sets only KontoDugovne to "1200" and leaves KontoPotrazne as it was.
                switch (opcija)
                {
                    case 0:
                        grupa.KnjiziGrupu = knjizi;
                        if (grupa.KnjiziGrupu)
                        {
                            grupa.KontoPotrazne = konto;
                            grupa.KontoDugovne = konto;
                        }
                        else
                        {
                            grupa.KontoPotrazne = "";
                            grupa.KontoDugovne = "";
                        }
                        break;
                    case 1:
                        grupa.KnjiziGrupu = knjizi;
                        if (grupa.KnjiziGrupu)
                        {
                            grupa.KontoDugovne = konto;
                        }
                        else
                        {
                            grupa.KontoDugovne = "";
                        }
                        break;
                    case 2:
                        grupa.KnjiziGrupu = knjizi;
                        if (grupa.KnjiziGrupu)
                        {
                            grupa.KontoPotrazne = konto;
                        }
                        else
                        {
                            grupa.KontoPotrazne = "";
                        }
                        break;
                }

                // The salda-konti flag and its "sk" suffix are worked out again from the group's
                // credit account after the switch. These values replace the ones computed from the
                // selected account above.
                var avekonPotr = (from x in this.dataSet.AVEKON
                                  where x.PPKKON == grupa.KontoPotrazne
                                  select x).FirstOrDefault();
                saldaKonti = avekonPotr != null && avekonPotr.IsSaldaKontiKONTO;
                saldaKontiPripadnost = saldaKonti ? "sk" : string.Empty;

                // The label is refreshed at once so the message shows while the loop below holds
                // the UI thread.
                lblStatusStavki.Text = "Primjenjujem pravila na stavke...";
                lblStatusStavki.Refresh();
                this.Cursor = Cursors.WaitCursor;

                // Only rows that are both marked and in the current group are changed. Unmarked
                // rows of the group keep the accounts they had.
                foreach (PrinoMexDataSet.PlaceFinancijskoRow row in this.dataSet.PlaceFinancijsko)
                {
                    if (row.Oznacen)
                    {
                        if (row.GrupaID == grupa.GrupaID)
                        {
                            row.KontoDugovna = grupa.KontoDugovne;
                            row.KontoPotrazna = grupa.KontoPotrazne;

                            // An empty cost centre on either side falls back to the row's own cost
                            // centre. Values that are already set, including any edited earlier,
                            // are left as they are.
                            if (row.MjestoTroskaDugovna == "")
                                row.MjestoTroskaDugovna = row.SIFRA_MJESTA_TROSKA;

                            if (row.MjestoTroskaPotrazna == "")
                                row.MjestoTroskaPotrazna = row.SIFRA_MJESTA_TROSKA;

                            // The grouping codes are the trimmed group accounts. On the credit
                            // side "sk" is appended for a salda-konti account, so " 2300 " becomes
                            // "2300sk".
                            row.DugovnaGrupnaSifra = grupa.KontoDugovne.Trim();
                            // IsSaldaKontiPotr follows the group's credit account, even when
                            // option 1 changed only the debit side.
                            row.PotraznaGrupnaSifra = grupa.KontoPotrazne.Trim() + saldaKontiPripadnost;
                            row.IsSaldaKontiPotr = saldaKonti;
                        }
                    }
                }

                lblStatusStavki.Text = "-";
                lblStatusStavki.Refresh();
                this.Cursor = Cursors.Default;

                // These three calls run only after every row has been updated and the cursor is
                // restored. If any earlier step throws they are skipped, because the catch only
                // resets the status label and cursor.
                GroupDataByColors();
                CalculateKnjizenja();
                SpremiKorak();
            }
            catch (Exception ex)
            {
                // Puts the status label and cursor back, since the exception may have been raised
                // while the wait cursor was on.
                lblStatusStavki.Text = "-";
                lblStatusStavki.Refresh();
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps the detail grid tied to the current group. It filters BSPodaci to that group's
        /// rows and shows how many groups there are.
        /// </summary>
        private void BSGrupe_ListChanged(object sender, ListChangedEventArgs e)
        {
            try
            {
                var grupa = ((DataRowView)BSGrupe.Current).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;
                // The as cast gives null when the current row is not a group row, and the grid and
                // breakdown panel are then disabled. A null Current instead throws, and the catch
                // disables them.
                if (grupa == null)
                {
                    groupRazradaGrupe.Enabled = false;
                    dgvPodaci.Enabled = false;
                }
                else
                {
                    groupRazradaGrupe.Enabled = true;
                    dgvPodaci.Enabled = true;
                    // The filter is a DataView expression. For group 8 it reads "GrupaID = 8", so
                    // only rows tagged by that group's loader stay visible.
                    BSPodaci.Filter = "GrupaID = " + grupa.GrupaID.ToString();
                }
                lblBrojZapisaGrupe.Text = BSGrupe.Count.ToString();
            }
            catch
            {
                // Any failure leaves both controls disabled and the count shown as "-".
                groupRazradaGrupe.Enabled = false;
                dgvPodaci.Enabled = false;
                lblBrojZapisaGrupe.Text = "-";
            }
        }

        /// <summary>
        /// The extra breakdown options can be used only while the box is checked.
        /// </summary>
        private void chkDodatnaRazrada_CheckedChanged(object sender, EventArgs e)
        {
            grpDodatnaRazrada.Enabled = chkDodatnaRazrada.Checked;
        }

        /// <summary>
        /// Refreshes the record count and the total of the IZNOS column whenever the detail list
        /// changes.
        /// </summary>
        private void BSPodaci_ListChanged(object sender, ListChangedEventArgs e)
        {
            try
            {
                lblPodaciBrojZapisa.Text = BSPodaci.Count.ToString();
                // The sum runs over the grid's rows, so under the current group filter it totals
                // only the visible group. It is formatted with two decimals, so 1234.5 is shown as
                // 1,234.50 in an English culture.
                txtUkupno.Text = dgvPodaci.Rows.OfType<DataGridViewRow>().Sum(row => Convert.ToDecimal(row.Cells["IZNOS"].Value)).ToString("N2");
            }
            catch
            {
                // If the count or the sum fails, only the count is reset to "-", and txtUkupno
                // keeps its previous text.
                lblPodaciBrojZapisa.Text = "-";
            }
        }

        #endregion
    }
}
