/*
 * Adds four groups of posting rows (DOPRINOSI NA PLAĆU, POREZ, PRIREZ and NETO PLAĆA) for one
 * calculation run to the shared dataSet. Each method follows the same steps. It adds a group row
 * with a fixed GrupaID from 3 to 6 and picks one of two SQL queries by args.ObracunPlaca. It
 * appends the query result to dataSet.PlaceFinancijsko, stamps the rows whose GrupaID is still
 * null, and collects distinct names and cost centers into that group's ListaNaziva and
 * ListaMjestaTroska lists. A method can only find its own rows by a null GrupaID, so each one must
 * finish stamping before the next one fills the table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    public partial class StageObradaPodataka : UserControl
    {


        /// <summary>
        /// Loads group 3. For each run header, cost center and PL_DOPRINOSI code it sums IZNOS_NA
        /// from PL_OBR_DOPRINOSI and appends those rows to PlaceFinancijsko tagged with GrupaID 3.
        /// It then fills ListaNaziva3 and ListaMjestaTroska3 from those rows.
        /// </summary>
        private void PlaceGetDoprinosiNaPlacu()
        {
            // Any exception from the query or the table updates is caught at the end and shown in
            // a message box. The caller then continues with whatever group row and data rows were
            // already added at that point.
            try
            {
                // The group row is added before the query runs so its GrupaID can be copied onto
                // the loaded rows. It is removed again further down when the query returns
                // nothing.
                PrinoMexDataSet.PlaceFinancijskoGrupeRow rowDoprinosi = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();


                // GrupaID 3 matches the suffix of ListaNaziva3 and ListaMjestaTroska3, which this
                // method fills. The other methods here pair 4, 5 and 6 with their own lists in the
                // same way.
                rowDoprinosi.GrupaID = 3;
                rowDoprinosi.NazivGrupe = "DOPRINOSI NA PLAĆU";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(rowDoprinosi);




                string sql = string.Empty;

                // True reads the PL_OBR_ZAGLAVLJE_OBRACUNA and PL_OBR_KARTICE_RADNIKA tables;
                // false reads PL_OBR_ZAGLAVLJE_UGOVORA and PL_OBR_KARTICE_UGOVORA. The @ID value
                // bound below is chosen by the same flag, so the query and its parameter must stay
                // in step.
                if (args.ObracunPlaca)
                {
                    // Returns one row per year, month, payment date, cost center and contribution
                    // code. The cost center code is returned three times, so MjestoTroskaDugovna
                    // and MjestoTroskaPotrazna both start equal to it. SIFRA is the code prefixed
                    // with DOPR, so code '10' becomes 'DOPR10'. HAVING drops any group whose sum
                    // is 0, for example when +50 and -50 cancel out.
                    sql = @"
                                             SELECT
	                  Z.GODINA AS godina_obracuna, 
                       Z.MJESEC as mjesec_obracuna,
                       Z.DATUM_ISPLATE as datum_isplate,
                       M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
                       M.NAZIV_MJESTA_TROSKA,   
                       'DOPR'+D.SIFRA as SIFRA,   
                       D.NAZIV,     
                       SUM(O.IZNOS_NA) AS IZNOS
       
     
                FROM 
                     PL_OBR_ZAGLAVLJE_OBRACUNA Z
                      INNER JOIN PL_OBR_KARTICE_RADNIKA K ON 
                     (K.ID_OBRACUNA = Z.ID)
                      INNER JOIN PL_OBR_DOPRINOSI O ON 
                     (O.ID_OBR_KARTICE_RADNIKA =K.ID_KARTICE)
                      AND (O.ID_OBRACUNA =K.ID_OBRACUNA)
                      INNER JOIN PL_DOPRINOSI D ON 
                     (D.SIFRA = O.SIFRA_DOPRINOSA)
                      INNER JOIN MJESTA_TROSKA M ON 
                     (M.SIFRA_MJESTA_TROSKA =K.SIFRA_MJESTA_TROSKA)
                WHERE 
    
                       Z.ID=@ID
    
                GROUP BY  Z.GODINA, Z.MJESEC,   
                       M.SIFRA_MJESTA_TROSKA , M.NAZIV_MJESTA_TROSKA, 
                         Z.DATUM_ISPLATE,
                         D.NAZIV, D.SIFRA         
                         HAVING SUM(O.IZNOS_NA)<>0
         
                          ";
                }
                else
                {
                    // Has the same columns and grouping as the other query, but reads from the
                    // UGOVORA tables. Each PL_OBR_DOPRINOSI row is matched to a card by both its
                    // run ID and its card ID.
                    sql = @"SELECT
                         Z.GODINA AS godina_obracuna,   
                               Z.MJESEC as mjesec_obracuna,
                               Z.DATUM_ISPLATE as datum_isplate,
                               M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
                               M.NAZIV_MJESTA_TROSKA,

                         'DOPR'+d1.SIFRA as sifra,
                               D1.NAZIV as Naziv, 
   
                               SUM(D.IZNOS_NA) as iznos
       
                        FROM 
                             PL_OBR_ZAGLAVLJE_UGOVORA Z
                              INNER JOIN PL_OBR_KARTICE_UGOVORA K ON 
                             (K.ID_OBRACUNA = Z.ID)
                              INNER JOIN PL_OBR_DOPRINOSI D ON 
                             (D.ID_OBRACUNA = K.ID_OBRACUNA)
                              AND (D.ID_OBR_KARTICE_RADNIKA = K.ID_KARTICE)
                              INNER JOIN PL_DOPRINOSI D1 ON 
                             (D1.SIFRA = D.SIFRA_DOPRINOSA)
                                  inner join mjesta_troska m on
                             m.sifra_mjesta_troska=k.sifra_mjesta_troska
                        WHERE 
                              Z.ID=@ID
                        GROUP BY     Z.GODINA,d1.NAZIV,
                               Z.MJESEC, Z.DATUM_ISPLATE,
                               M.SIFRA_MJESTA_TROSKA,
                               M.NAZIV_MJESTA_TROSKA, d1.SIFRA
                               having SUM(D.IZNOS_NA)<>0  ";
                }

                // The adapter is created with empty command text. The parameter and the SQL are
                // set on its SelectCommand before Fill runs.
                using (SqlDataAdapter da = new SqlDataAdapter("", args.SQLConnection))
                {
                    // The connection is opened by hand here. Fill leaves an already open
                    // connection open, so the Close after Fill is what returns it to the closed
                    // state.
                    da.SelectCommand.Connection.Open();
                    da.SelectCommand.Parameters.Add("ID", System.Data.SqlDbType.VarChar);
                    // Uses the PlOBR_Zaglavlje_Obracuna ID for payroll runs and the
                    // PlOBR_Zaglavlje_Obracuna2Dohodak ID otherwise, matching the SQL chosen
                    // above.
                    da.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;
                    da.SelectCommand.CommandText = sql;
                    // Fill appends to PlaceFinancijsko, which may already hold rows from other
                    // groups. cnt counts only the rows this query added or refreshed.
                    int cnt = da.Fill(dataSet.PlaceFinancijsko);
                    da.SelectCommand.Connection.Close();
                    // With no rows the group would be empty, so the group row is dropped and both
                    // lists are left as they were.
                    if (cnt <= 0)
                    {
                        // The row is still in the Added state, so Delete takes it out of
                        // PlaceFinancijskoGrupe entirely instead of marking it as deleted.
                        rowDoprinosi.Delete();
                        return;
                    }
                    // The two leading entries go in only while the list is empty, so a repeated
                    // call does not add them twice. They always come before any name taken from
                    // the data.
                    if (ListaNaziva3.Count == 0)
                    {
                        ListaNaziva3.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaNaziva3.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                    }
                    // Adds the same kind of two-entry head to the cost center list, with
                    // sifraMjeTroskaRazrade as the second code.
                    if (ListaMjestaTroska3.Count == 0)
                    {
                        ListaMjestaTroska3.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaMjestaTroska3.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                    }

                    // Walks the whole table, not only the new rows. Rows left by earlier group
                    // methods already carry a GrupaID and are skipped by the check below.
                    foreach (var item in dataSet.PlaceFinancijsko)
                    {
                        // The query returns no GrupaID column, so a null value marks a row that
                        // came from the Fill above.
                        if (item.IsGrupaIDNull())
                        {
                            // The ID is copied from the group row rather than written as a
                            // literal, so the group row and its data rows cannot drift apart.
                            item.GrupaID = rowDoprinosi.GrupaID;
                            PlaceFinArgs.NazivSifra mToAdd = new PlaceFinArgs.NazivSifra(item.NAZIV_MJESTA_TROSKA, item.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra nazsifToAdd = new PlaceFinArgs.NazivSifra(item.Naziv, item.Sifra);
                            // Duplicates are judged by name only. If (X, DOPR10) arrives first and
                            // (X, DOPR11) later, one entry with DOPR10 remains. A data name equal
                            // to nazivSvi would also be skipped, because the head entries are
                            // compared too.
                            if (ListaNaziva3.Where(x => x.Naziv == item.Naziv).Count() == 0)
                            {
                                ListaNaziva3.Add(nazsifToAdd);
                            }
                            // Keyed on NAZIV_MJESTA_TROSKA, so a cost center that appears under
                            // many contribution codes still gets one entry.
                            if (ListaMjestaTroska3.Where(x => x.Naziv == item.NAZIV_MJESTA_TROSKA).Count() == 0)
                            {
                                ListaMjestaTroska3.Add(mToAdd);
                            }

                        }
                    }


                }




            }
            catch (Exception ex)
            {
                // Only the message text is shown. The exception is not rethrown, so the calling
                // sequence carries on.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Loads group 4. It sums card-level OBR_POREZ per PL_POREZNE_UPRAVE entry and cost center,
        /// tags the rows with GrupaID 4, and fills ListaNaziva4 and ListaMjestaTroska4 the same way
        /// as group 3.
        /// </summary>
        private void PlaceGetGrupaPorez()
        {
            try
            {
                PrinoMexDataSet.PlaceFinancijskoGrupeRow rowPorez = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();

                // GrupaID 4 ties these rows to ListaNaziva4 and ListaMjestaTroska4.
                rowPorez.GrupaID = 4;
                rowPorez.NazivGrupe = "POREZ";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(rowPorez);




                string sql = string.Empty;

                // Switches between payroll and UGOVORA tables by the same flag that picks the @ID
                // value below.
                if (args.ObracunPlaca)
                {
                    // SIFRA is 'POREZ ' followed by BROJ_PU, so office number '123' gives 'POREZ
                    // 123'. The inner join drops any card whose office MJESTO has no AVEZIP row
                    // with a matching PPKZIP. Grouping also uses MJESTO and POPZIP, which are not
                    // selected, so rows with the same BROJ_PU and cost center stay separate when
                    // those values differ.
                    sql = @"
                                  SELECT
                                Z.GODINA AS godina_obracuna, 
      
                                       Z.MJESEC as mjesec_obracuna,
                                       Z.DATUM_ISPLATE as datum_isplate,
                                       M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
                                       M.NAZIV_MJESTA_TROSKA,

                                     'POREZ '+ U.BROJ_PU as SIFRA, 
                                       U.NAZIV AS NAZIV,
      
                                       SUM(K.OBR_POREZ) as iznos

                                FROM 
                                     PL_OBR_KARTICE_RADNIKA K
                                      INNER JOIN PL_POREZNE_UPRAVE U ON 
                                     (U.SIFRA = K.SIFRA_PU)
                                      INNER JOIN PL_OBR_ZAGLAVLJE_OBRACUNA Z ON 
                                     (Z.ID = K.ID_OBRACUNA)
                                      INNER JOIN AVEZIP G ON 
                                     (G.PPKZIP = U.MJESTO)
                                        INNER JOIN MJESTA_TROSKA M ON 
                                     (M.SIFRA_MJESTA_TROSKA = K.SIFRA_MJESTA_TROSKA)
                                WHERE 
                                    Z.ID=@ID
                                GROUP BY 
                                         U.BROJ_PU, 
                                         U.NAZIV, 
                                         U.MJESTO, 
                                         Z.GODINA ,
      
                                       Z.MJESEC ,
                                       Z.DATUM_ISPLATE,
                                       M.SIFRA_MJESTA_TROSKA,
                                       M.NAZIV_MJESTA_TROSKA,
                                         G.POPZIP
                                         HAVING    SUM(K.OBR_POREZ)<>0 ";
                }
                else
                {
                    // Reads from PL_OBR_KARTICE_UGOVORA and PL_OBR_ZAGLAVLJE_UGOVORA. The columns,
                    // joins and grouping are the same as in the payroll variant.
                    sql = @"SELECT
                                    Z.GODINA AS godina_obracuna, 
      
                                       Z.MJESEC as mjesec_obracuna,
                                       Z.DATUM_ISPLATE as datum_isplate,
                                       M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
                                       M.NAZIV_MJESTA_TROSKA,

                                     'POREZ '+ U.BROJ_PU as SIFRA, 
                                       U.NAZIV AS NAZIV,
      
                                       SUM(K.OBR_POREZ) as iznos

                                FROM 
                                     PL_OBR_KARTICE_UGOVORA K
                                      INNER JOIN PL_POREZNE_UPRAVE U ON 
                                     (U.SIFRA = K.SIFRA_PU)
                                      INNER JOIN PL_OBR_ZAGLAVLJE_UGOVORA Z ON 
                                     (Z.ID = K.ID_OBRACUNA)
                                      INNER JOIN AVEZIP G ON 
                                     (G.PPKZIP = U.MJESTO)
                                        INNER JOIN MJESTA_TROSKA M ON 
                                     (M.SIFRA_MJESTA_TROSKA = K.SIFRA_MJESTA_TROSKA)
                                WHERE 
                                    Z.ID=@ID
                                GROUP BY 
                                         U.BROJ_PU, 
                                         U.NAZIV, 
                                         U.MJESTO, 
                                         Z.GODINA ,
      
                                       Z.MJESEC ,
                                       Z.DATUM_ISPLATE,
                                       M.SIFRA_MJESTA_TROSKA,
                                       M.NAZIV_MJESTA_TROSKA,
                                         G.POPZIP
                                         HAVING    SUM(K.OBR_POREZ)<>0";
                }

                // Follows the same sequence as the group 3 adapter: open, bind the run ID chosen
                // by ObracunPlaca, fill, then close by hand.
                using (SqlDataAdapter da = new SqlDataAdapter("", args.SQLConnection))
                {
                    da.SelectCommand.Connection.Open();
                    da.SelectCommand.Parameters.Add("ID", System.Data.SqlDbType.VarChar);
                    da.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;
                    da.SelectCommand.CommandText = sql;
                    int cnt = da.Fill(dataSet.PlaceFinancijsko);
                    da.SelectCommand.Connection.Close();
                    // With no tax rows, the still-Added POREZ group row leaves the table and both
                    // lists stay unchanged.
                    if (cnt <= 0)
                    {
                        rowPorez.Delete();
                        return;
                    }
                    // The head entries are added only once, while ListaNaziva4 is empty.
                    if (ListaNaziva4.Count == 0)
                    {
                        ListaNaziva4.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaNaziva4.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                    }
                    if (ListaMjestaTroska4.Count == 0)
                    {
                        ListaMjestaTroska4.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaMjestaTroska4.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                    }
                    // Rows from group 3 already carry GrupaID 3, so only rows from this Fill are
                    // stamped with 4.
                    foreach (var item in dataSet.PlaceFinancijsko)
                    {
                        if (item.IsGrupaIDNull())
                        {
                            item.GrupaID = rowPorez.GrupaID;
                            PlaceFinArgs.NazivSifra mToAdd = new PlaceFinArgs.NazivSifra(item.NAZIV_MJESTA_TROSKA, item.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra nazsifToAdd = new PlaceFinArgs.NazivSifra(item.Naziv, item.Sifra);
                            // Two offices with the same NAZIV but different BROJ_PU produce one
                            // entry, holding the code that was seen first.
                            if (ListaNaziva4.Where(x => x.Naziv == item.Naziv).Count() == 0)
                            {
                                ListaNaziva4.Add(nazsifToAdd);
                            }
                            // Adds one entry per cost center name within this group.
                            if (ListaMjestaTroska4.Where(x => x.Naziv == item.NAZIV_MJESTA_TROSKA).Count() == 0)
                            {
                                ListaMjestaTroska4.Add(mToAdd);
                            }

                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Only the message text is shown; the exception is not rethrown.
                MessageBox.Show(ex.Message);
            }
        }




        /// <summary>
        /// Loads group 5. It has the same shape as group 4 but sums OBR_PRIREZ instead of
        /// OBR_POREZ, and feeds ListaNaziva5 and ListaMjestaTroska5.
        /// </summary>
        private void PlaceGetGrupaPrirez()
        {
            try
            {
                PrinoMexDataSet.PlaceFinancijskoGrupeRow rowPrirez = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();



                // GrupaID 5 pairs these rows with the lists suffixed 5.
                rowPrirez.GrupaID = 5;
                rowPrirez.NazivGrupe = "PRIREZ";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(rowPrirez);



                string sql = string.Empty;

                if (args.ObracunPlaca)
                {
                    // Uses the same joins and grouping as the POREZ query, so surtax rows line up
                    // with tax rows by office and cost center. Codes take the form 'PRIREZ ' plus
                    // BROJ_PU, for example 'PRIREZ 123'.
                    sql = @"
                                                   SELECT
                            Z.GODINA AS godina_obracuna, 
      
                                   Z.MJESEC as mjesec_obracuna,
                                   Z.DATUM_ISPLATE as datum_isplate,
                                   M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
                                   M.NAZIV_MJESTA_TROSKA,

                                  'PRIREZ '+U.BROJ_PU as SIFRA, 
                                   U.NAZIV AS NAZIV,
      
                                   SUM(K.OBR_PRIREZ) as iznos

                            FROM 
                                 PL_OBR_KARTICE_RADNIKA K
                                  INNER JOIN PL_POREZNE_UPRAVE U ON 
                                 (U.SIFRA = K.SIFRA_PU)
                                  INNER JOIN PL_OBR_ZAGLAVLJE_OBRACUNA Z ON 
                                 (Z.ID = K.ID_OBRACUNA)
                                  INNER JOIN AVEZIP G ON 
                                 (G.PPKZIP = U.MJESTO)
                                    INNER JOIN MJESTA_TROSKA M ON 
                                 (M.SIFRA_MJESTA_TROSKA = K.SIFRA_MJESTA_TROSKA)
                            WHERE 
                                Z.ID=@ID
                            GROUP BY 
                                     U.BROJ_PU, 
                                     U.NAZIV, 
                                     U.MJESTO, 
                                     Z.GODINA ,
      
                                   Z.MJESEC ,
                                   Z.DATUM_ISPLATE,
                                   M.SIFRA_MJESTA_TROSKA,
                                   M.NAZIV_MJESTA_TROSKA,
                                     G.POPZIP
                                     HAVING    SUM(K.OBR_PRIREZ)<>0
                          ";
                }
                else
                {
                    // Runs the same surtax query over the UGOVORA card and header tables.
                    sql = @"SELECT
                            Z.GODINA AS godina_obracuna, 
      
                                   Z.MJESEC as mjesec_obracuna,
                                   Z.DATUM_ISPLATE as datum_isplate,
                                   M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
                                   M.NAZIV_MJESTA_TROSKA,

                                 'PRIREZ '+ U.BROJ_PU as SIFRA, 
                                   U.NAZIV AS NAZIV,
      
                                   SUM(K.OBR_PRIREZ) as iznos

                            FROM 
                                 PL_OBR_KARTICE_UGOVORA K
                                  INNER JOIN PL_POREZNE_UPRAVE U ON 
                                 (U.SIFRA = K.SIFRA_PU)
                                  INNER JOIN PL_OBR_ZAGLAVLJE_UGOVORA Z ON 
                                 (Z.ID = K.ID_OBRACUNA)
                                  INNER JOIN AVEZIP G ON 
                                 (G.PPKZIP = U.MJESTO)
                                    INNER JOIN MJESTA_TROSKA M ON 
                                 (M.SIFRA_MJESTA_TROSKA = K.SIFRA_MJESTA_TROSKA)
                            WHERE 
                                Z.ID=@ID
                            GROUP BY 
                                     U.BROJ_PU, 
                                     U.NAZIV, 
                                     U.MJESTO, 
                                     Z.GODINA ,
      
                                   Z.MJESEC ,
                                   Z.DATUM_ISPLATE,
                                   M.SIFRA_MJESTA_TROSKA,
                                   M.NAZIV_MJESTA_TROSKA,
                                     G.POPZIP
                                     HAVING    SUM(K.OBR_PRIREZ)<>0";

                }

                // Follows the same open, bind, fill and close sequence as the other group methods.
                using (SqlDataAdapter da = new SqlDataAdapter("", args.SQLConnection))
                {
                    da.SelectCommand.Connection.Open();
                    da.SelectCommand.Parameters.Add("ID", System.Data.SqlDbType.VarChar);
                    da.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;
                    da.SelectCommand.CommandText = sql;
                    int cnt = da.Fill(dataSet.PlaceFinancijsko);
                    da.SelectCommand.Connection.Close();
                    // With no surtax rows, the group row is removed and the method returns before
                    // either list is touched.
                    if (cnt <= 0)
                    {
                        rowPrirez.Delete();
                        return;
                    }

                    // The head entries are added only once, while ListaNaziva5 is empty.
                    if (ListaNaziva5.Count == 0)
                    {
                        ListaNaziva5.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaNaziva5.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                    }
                    if (ListaMjestaTroska5.Count == 0)
                    {
                        ListaMjestaTroska5.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaMjestaTroska5.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                    }
                    // Rows from groups 3 and 4 are already tagged by this point, so only the
                    // surtax rows still have a null GrupaID.
                    foreach (var item in dataSet.PlaceFinancijsko)
                    {
                        if (item.IsGrupaIDNull())
                        {
                            item.GrupaID = rowPrirez.GrupaID;
                            PlaceFinArgs.NazivSifra mToAdd = new PlaceFinArgs.NazivSifra(item.NAZIV_MJESTA_TROSKA, item.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra nazsifToAdd = new PlaceFinArgs.NazivSifra(item.Naziv, item.Sifra);
                            // Matches by name only, so the first code seen for a given office name
                            // is kept.
                            if (ListaNaziva5.Where(x => x.Naziv == item.Naziv).Count() == 0)
                            {
                                ListaNaziva5.Add(nazsifToAdd);
                            }
                            // Adds one entry per cost center name within this group.
                            if (ListaMjestaTroska5.Where(x => x.Naziv == item.NAZIV_MJESTA_TROSKA).Count() == 0)
                            {
                                ListaMjestaTroska5.Add(mToAdd);
                            }

                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Only the message text is shown; the exception is not rethrown.
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// Loads group 6 with one amount per cost center instead of one per code. Every row from
        /// one query shares the same fixed SIFRA and NAZIV.
        /// </summary>
        private void PlaceGetNetoPlaca()
        {
            try
            {
                PrinoMexDataSet.PlaceFinancijskoGrupeRow rowNetoPlaca = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();


                // GrupaID 6 pairs these rows with ListaNaziva6 and ListaMjestaTroska6.
                rowNetoPlaca.GrupaID = 6;
                rowNetoPlaca.NazivGrupe = "NETO PLAĆA";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(rowNetoPlaca);


                string sql = string.Empty;


                // Payroll runs compute net pay from the card columns, while UGOVORA runs read a
                // stored net column.
                if (args.ObracunPlaca)
                {
                    // Net pay is the OBR_BRUTO_PLACA sum minus the OBR_DOPRINOSI_IZ, OBR_POREZ and
                    // OBR_PRIREZ sums. For example, 1000 - 200 - 50 - 10 gives 740. The join
                    // condition excludes cards with RADNO_MJESTO 3. HAVING repeats the same
                    // expression, so a cost center whose net is 0 yields no row.
                    sql = @"
                 SELECT     Z.GODINA AS godina_obracuna,
                           Z.MJESEC as mjesec_obracuna,
                           Z.DATUM_ISPLATE as datum_isplate,
                           M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
                           M.NAZIV_MJESTA_TROSKA,
	                       'NETO PLAĆA' AS SIFRA, 
	   	                    'Plaća umanjena za doprinose, porez i prirez' as NAZIV,
                           SUM(K.OBR_BRUTO_PLACA)-SUM(K.OBR_DOPRINOSI_IZ) -SUM(K.OBR_POREZ)-SUM(K.OBR_PRIREZ) as iznos
 
                    FROM 
                         PL_OBR_ZAGLAVLJE_OBRACUNA Z
                          INNER JOIN PL_OBR_KARTICE_RADNIKA K ON 
                         (K.ID_OBRACUNA = Z.ID) and k.RADNO_MJESTO<>3 
                          INNER JOIN MJESTA_TROSKA M ON 
                         (M.SIFRA_MJESTA_TROSKA = K.SIFRA_MJESTA_TROSKA)
                    WHERE 
                          Z.id=@ID
                    GROUP BY Z.GODINA, 
                             Z.MJESEC, 
                                 Z.MJESEC,
                           Z.DATUM_ISPLATE,
                           M.SIFRA_MJESTA_TROSKA,
                           M.NAZIV_MJESTA_TROSKA
                           having SUM(K.OBR_BRUTO_PLACA)-SUM(K.OBR_DOPRINOSI_IZ) -SUM(K.OBR_POREZ)-SUM(K.OBR_PRIREZ) <>0
                          ";
                }
                else
                {
                    // Sums the stored OBR_NETO_PLACA with the fixed code 'Neto'. HAVING tests the
                    // OBR_BRUTO_PLACA sum instead, so a cost center is kept whenever its gross sum
                    // is nonzero, even if its net sum is 0.
                    sql = @"SELECT 

                         Z.GODINA AS godina_obracuna,   
                               Z.MJESEC as mjesec_obracuna,
                               Z.DATUM_ISPLATE as datum_isplate,
                               M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
                               M.NAZIV_MJESTA_TROSKA,
                               'Neto' as sifra,
                               'Neto za isplatu' as naziv,
 
                               SUM(K.OBR_NETO_PLACA) as iznos
       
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
                               having  SUM(K.OBR_BRUTO_PLACA)<>0";
                }
                // Follows the same open, bind, fill and close sequence as the other group methods.
                using (SqlDataAdapter da = new SqlDataAdapter("", args.SQLConnection))
                {
                    da.SelectCommand.Connection.Open();
                    da.SelectCommand.Parameters.Add("ID", System.Data.SqlDbType.VarChar);
                    da.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;
                    da.SelectCommand.CommandText = sql;
                    int cnt = da.Fill(dataSet.PlaceFinancijsko);
                    da.SelectCommand.Connection.Close();
                    // With no net rows, the group row is removed and the method returns before
                    // either list is touched.
                    if (cnt <= 0)
                    {
                        rowNetoPlaca.Delete();
                        return;
                    }

                    // The head entries are added only once, while ListaNaziva6 is empty.
                    if (ListaNaziva6.Count == 0)
                    {
                        ListaNaziva6.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaNaziva6.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                    }
                    if (ListaMjestaTroska6.Count == 0)
                    {
                        ListaMjestaTroska6.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaMjestaTroska6.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                    }
                    // Rows from groups 3, 4 and 5 are already tagged, so only the net rows receive
                    // 6.
                    foreach (var item in dataSet.PlaceFinancijsko)
                    {
                        if (item.IsGrupaIDNull())
                        {
                            item.GrupaID = rowNetoPlaca.GrupaID;
                            PlaceFinArgs.NazivSifra mToAdd = new PlaceFinArgs.NazivSifra(item.NAZIV_MJESTA_TROSKA, item.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra nazsifToAdd = new PlaceFinArgs.NazivSifra(item.Naziv, item.Sifra);
                            // All rows from one query share a single Naziv, so this adds at most
                            // one data entry after the two head entries.
                            if (ListaNaziva6.Where(x => x.Naziv == item.Naziv).Count() == 0)
                            {
                                ListaNaziva6.Add(nazsifToAdd);
                            }
                            // Each cost center that has a net amount gets one entry.
                            if (ListaMjestaTroska6.Where(x => x.Naziv == item.NAZIV_MJESTA_TROSKA).Count() == 0)
                            {
                                ListaMjestaTroska6.Add(mToAdd);
                            }

                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Only the message text is shown; the exception is not rethrown.
                MessageBox.Show(ex.Message);
            }



        }
    }
}
