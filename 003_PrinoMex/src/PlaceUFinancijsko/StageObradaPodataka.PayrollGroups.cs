/*
 * Loads four posting groups for one payroll or contract calculation into the shared dataSet. These
 * are contributions, tax, surtax and net pay, with GrupaID 3 to 6. Each method first adds a group
 * row with a fixed GrupaID to PlaceFinancijskoGrupe. It then picks one of two SQL texts by
 * args.ObracunPlaca and appends amounts to PlaceFinancijsko, summed per year, month, payment date
 * and cost center. It removes the group row again when the query returns nothing. The new rows are
 * tied to their group by stamping GrupaID on every row of the table that still has none, so each
 * method relies on no untagged rows being left over from earlier work. Each group also keeps its
 * own pair of lists of names and cost centers, seeded with two fixed entries and extended with
 * each new name found.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace PrinoMex.PlaceUFinancijsko
{
    public partial class StageObradaPodataka : UserControl
    {
        /// <summary>
        /// Adds group 3 and fills it with contribution amounts, one row per contribution type and
        /// cost center of the selected calculation. Any exception is shown in a message box and the
        /// method then returns normally.
        /// </summary>
        private void PlaceGetDoprinosiNaPlacu()
        {
            try
            {
                // The group row is added before the query runs so its GrupaID can be stamped on
                // the filled rows below; it is removed again if the query returns no rows.
                PrinoMexDataSet.PlaceFinancijskoGrupeRow doprinosiNaPlacu = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                doprinosiNaPlacu.GrupaID = 3;
                doprinosiNaPlacu.NazivGrupe = "DOPRINOSI NA PLAĆU";


                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(doprinosiNaPlacu);


                string SqlGetDoprinosi = string.Empty;

                // This flag picks both the query text here and, further down, which header's ID is
                // bound to @ID. When true, the payroll header and card tables are read; otherwise
                // the contract tables are read.
                if (args.ObracunPlaca)
                {

                    // Each row is one contribution type within one cost center. Its code is the
                    // contribution code appended to DOPR, so a code '10' gives 'DOPR10'. HAVING
                    // drops groups whose sum is zero, so a calculation whose contributions all sum
                    // to zero yields no rows and the group is removed.
                    SqlGetDoprinosi = @"
                                             SELECT
	                  Z.GODINA AS godina_obracuna, 
                       Z.MJESEC as mjesec_obracuna,
                       Z.DATUM_ISPLATE as datum_isplate,
                       M.SIFRA_MJESTA_TROSKA,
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
                    // The contract branch reads the contract header and card tables but the same
                    // contributions table, joined on both the calculation ID and the card ID. Its
                    // column aliases are meant to land in the same PlaceFinancijsko columns as the
                    // payroll branch.
                    SqlGetDoprinosi =
                    @"SELECT
                         Z.GODINA AS godina_obracuna,   
                               Z.MJESEC as mjesec_obracuna,
                               Z.DATUM_ISPLATE as datum_isplate,
                               M.SIFRA_MJESTA_TROSKA,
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

                // The command starts with empty text. The parameter and the real query are set
                // before Fill, which is the only place the command runs.
                using (var myAdapter = new SqlDataAdapter("", args.SQLConnection))
                {
                    // The connection is opened explicitly, so Fill leaves it open and the explicit
                    // Close below is what releases it. A failing Fill still reaches that Close.
                    myAdapter.SelectCommand.Connection.Open();
                    myAdapter.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    // The ID comes from the header that matches the query chosen above, so the
                    // parameter and the SQL always refer to the same kind of calculation.
                    myAdapter.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;

                    myAdapter.SelectCommand.CommandText = SqlGetDoprinosi;

                    int count;
                    try
                    {
                        // Fill appends to PlaceFinancijsko, which may already hold rows from other
                        // groups. It returns only the number of rows added or refreshed by this
                        // call, not the table's total.
                        count = myAdapter.Fill(dataSet.PlaceFinancijsko);
                    }
                    finally
                    {
                        myAdapter.SelectCommand.Connection.Close();
                    }

                    // If the group row is still in the Added state, Delete removes it from the
                    // table outright rather than marking it, so an empty group leaves no row
                    // behind.
                    if (count <= 0)
                    {
                        doprinosiNaPlacu.Delete();
                    }
                    else
                    {
                        //Dodatak lista listi
                        if (ListaNaziva3.Count == 0)
                        {
                            // The list is seeded only while empty, so calling the method again
                            // does not repeat the two leading entries: one built from nazivSvi and
                            // sifraSvi, and one carrying sifraNazivRazrade.
                            ListaNaziva3.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                            ListaNaziva3.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                        }

                        if (ListaMjestaTroska3.Count == 0)
                        {
                            // The cost-center list gets the same kind of seeding, with its second
                            // entry carrying sifraMjeTroskaRazrade instead.
                            ListaMjestaTroska3.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                            ListaMjestaTroska3.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                        }

                        // The loop walks the whole table, not just the rows this Fill added. It
                        // relies on GrupaID being null exactly for the new rows. Rows stamped by
                        // earlier groups are skipped, while any other untagged row would be taken
                        // into this group as well.
                        foreach (var item in dataSet.PlaceFinancijsko)
                        {
                            if (item.IsGrupaIDNull())
                            {
                                item.GrupaID = doprinosiNaPlacu.GrupaID;


                                // Both list entries pair a display name with its code, taken from
                                // the row being tagged.
                                var mjt = new PlaceFinArgs.NazivSifra(item.NAZIV_MJESTA_TROSKA, item.SIFRA_MJESTA_TROSKA);
                                var NazivSifra = new PlaceFinArgs.NazivSifra(item.Naziv, item.Sifra);

                                // Names are deduplicated on Naziv alone, so the first code seen
                                // for a name is the one kept. For example, rows (X, DOPR10) and
                                // then (X, DOPR20) leave a single entry X with DOPR10.
                                if (ListaNaziva3.Where(x => x.Naziv == item.Naziv).Count() == 0)
                                {
                                    ListaNaziva3.Add(NazivSifra);
                                }

                                // Cost centers are matched on name only, and the comparison also
                                // runs against the two seeded entries. A cost center that appears
                                // under several contribution types is therefore added once.
                                if (ListaMjestaTroska3.Where(x => x.Naziv == item.NAZIV_MJESTA_TROSKA).Count() == 0)
                                {
                                    ListaMjestaTroska3.Add(mjt);
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from opening the connection, running the query or updating the lists
                // all end here. If the failure happens before the count check, the group row added
                // at the start remains in PlaceFinancijskoGrupe.
                MessageBox.Show(ex.Message);
            }
        }
        #region Stage3
        /// <summary>
        /// Adds group 4 and fills it with income tax, summed per tax office and cost center. It
        /// follows the same steps as the contributions method but uses its own pair of lists.
        /// </summary>
        private void PlaceGetGrupaPorez()
        {
            try
            {
                // GrupaID 4 identifies this group both in the group table and on every row stamped
                // in the loop below.
                PrinoMexDataSet.PlaceFinancijskoGrupeRow porez = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                porez.GrupaID = 4;
                porez.NazivGrupe = "POREZ";

                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(porez);

                string SqlGetPorez = string.Empty;

                if (args.ObracunPlaca)
                {
                    // Each row is one tax office within one cost center. The code is 'POREZ ' plus
                    // the office number, with a space, so office '123' gives 'POREZ 123'. The
                    // inner join to AVEZIP keeps only cards whose office place has a matching
                    // AVEZIP row. G.POPZIP is grouped on but not returned.
                    SqlGetPorez = @"
                                  SELECT
                                Z.GODINA AS godina_obracuna, 
      
                                       Z.MJESEC as mjesec_obracuna,
                                       Z.DATUM_ISPLATE as datum_isplate,
                                       M.SIFRA_MJESTA_TROSKA,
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
                    // The contract branch differs only in the card and header tables. The amount
                    // is still the OBR_POREZ column summed from the cards.
                    SqlGetPorez = @"SELECT
                                    Z.GODINA AS godina_obracuna, 
      
                                       Z.MJESEC as mjesec_obracuna,
                                       Z.DATUM_ISPLATE as datum_isplate,
                                       M.SIFRA_MJESTA_TROSKA,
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

                using (var myAdapter = new SqlDataAdapter("", args.SQLConnection))
                {
                    myAdapter.SelectCommand.Connection.Open();
                    myAdapter.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    // The same flag as for the SQL text decides which header supplies the ID.
                    myAdapter.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;

                    myAdapter.SelectCommand.CommandText = SqlGetPorez;

                    int count;
                    try
                    {
                        // Tax rows are appended after whatever rows the table already holds,
                        // including any contribution rows from group 3.
                        count = myAdapter.Fill(dataSet.PlaceFinancijsko);
                    }
                    finally
                    {
                        myAdapter.SelectCommand.Connection.Close();
                    }

                    // A count of zero also results when every office's tax sums to zero, because
                    // HAVING filters those groups out before Fill sees them.
                    if (count <= 0)
                    {
                        porez.Delete();
                    }
                    else
                    {
                        //Dodatak lista listi
                        if (ListaNaziva4.Count == 0)
                        {
                            // The two leading entries are added only on the first run that finds
                            // data, so later runs keep them at the front without duplicating them.
                            ListaNaziva4.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                            ListaNaziva4.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                        }

                        if (ListaMjestaTroska4.Count == 0)
                        {
                            ListaMjestaTroska4.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                            ListaMjestaTroska4.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                        }

                        // Only rows whose GrupaID is still null receive 4. Contribution rows
                        // stamped with 3 earlier are left unchanged.
                        foreach (var item in dataSet.PlaceFinancijsko)
                        {
                            if (item.IsGrupaIDNull())
                            {
                                item.GrupaID = porez.GrupaID;
                                var mjt = new PlaceFinArgs.NazivSifra(item.NAZIV_MJESTA_TROSKA, item.SIFRA_MJESTA_TROSKA);
                                var NazivSifra = new PlaceFinArgs.NazivSifra(item.Naziv, item.Sifra);

                                // Tax office names are the keys here. Two cost centers under the
                                // same office produce one name entry and two cost-center entries.
                                if (ListaNaziva4.Where(x => x.Naziv == item.Naziv).Count() == 0)
                                {
                                    ListaNaziva4.Add(NazivSifra);
                                }

                                if (ListaMjestaTroska4.Where(x => x.Naziv == item.NAZIV_MJESTA_TROSKA).Count() == 0)
                                {
                                    ListaMjestaTroska4.Add(mjt);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the other groups, any error is only shown. The calling code continues, and
                // group 4 may be missing or left without rows.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Stage4
        /// <summary>
        /// Adds group 5 and fills it with surtax. The query has the same shape as the tax query,
        /// with only the summed column and the code prefix changed.
        /// </summary>
        private void PlaceGetGrupaPrirez()
        {
            try
            {
                // GrupaID 5 is stamped on the surtax rows below.
                PrinoMexDataSet.PlaceFinancijskoGrupeRow prirez = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                prirez.GrupaID = 5;
                prirez.NazivGrupe = "PRIREZ";

                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(prirez);

                string SqlGetPrirez = string.Empty;

                if (args.ObracunPlaca)
                {
                    // An office listed under group 4 appears here with the same office number
                    // after 'PRIREZ ', for example 'PRIREZ 123', but only if its surtax sum is
                    // non-zero. Offices without a surtax amount are therefore absent from this
                    // group.
                    SqlGetPrirez = @"
                                                   SELECT
                            Z.GODINA AS godina_obracuna, 
      
                                   Z.MJESEC as mjesec_obracuna,
                                   Z.DATUM_ISPLATE as datum_isplate,
                                   M.SIFRA_MJESTA_TROSKA,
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
                    // The contract branch reads the contract card and header tables, summing the
                    // same OBR_PRIREZ column.
                    SqlGetPrirez = @"SELECT
                            Z.GODINA AS godina_obracuna, 
      
                                   Z.MJESEC as mjesec_obracuna,
                                   Z.DATUM_ISPLATE as datum_isplate,
                                   M.SIFRA_MJESTA_TROSKA,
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

                using (var myAdapter = new SqlDataAdapter("", args.SQLConnection))
                {
                    myAdapter.SelectCommand.Connection.Open();
                    myAdapter.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    // The ID bound here must come from the same kind of header as the query text
                    // selected above.
                    myAdapter.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;

                    myAdapter.SelectCommand.CommandText = SqlGetPrirez;

                    // Surtax rows are appended after the rows of any earlier groups. The count
                    // covers only this call.
                    int count = myAdapter.Fill(dataSet.PlaceFinancijsko);

                    myAdapter.SelectCommand.Connection.Close();

                    // When no office has a non-zero surtax, the group row is removed and no lists
                    // are touched.
                    if (count <= 0)
                    {
                        prirez.Delete();
                    }
                    else
                    {
                        //Dodatak lista listi
                        if (ListaNaziva5.Count == 0)
                        {
                            // The seeding, like the lists themselves, is separate from groups 3
                            // and 4, so each group's lists start with their own two fixed entries.
                            ListaNaziva5.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                            ListaNaziva5.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                        }

                        if (ListaMjestaTroska5.Count == 0)
                        {
                            ListaMjestaTroska5.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                            ListaMjestaTroska5.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                        }

                        foreach (var item in dataSet.PlaceFinancijsko)
                        {
                            // Rows from the contribution and tax groups already carry their
                            // GrupaID, so only the surtax rows just added reach this branch.
                            if (item.IsGrupaIDNull())
                            {
                                item.GrupaID = prirez.GrupaID;
                                var mjt = new PlaceFinArgs.NazivSifra(item.NAZIV_MJESTA_TROSKA, item.SIFRA_MJESTA_TROSKA);
                                var NazivSifra = new PlaceFinArgs.NazivSifra(item.Naziv, item.Sifra);

                                // The names are again tax office names. The code stored with each
                                // name is the 'PRIREZ ' variant, not the one used for tax.
                                if (ListaNaziva5.Where(x => x.Naziv == item.Naziv).Count() == 0)
                                {
                                    ListaNaziva5.Add(NazivSifra);
                                }

                                if (ListaMjestaTroska5.Where(x => x.Naziv == item.NAZIV_MJESTA_TROSKA).Count() == 0)
                                {
                                    ListaMjestaTroska5.Add(mjt);
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported the same way as in the other groups, and the method returns
                // without rethrowing.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Stage5
        /// <summary>
        /// Adds group 6 with one net-pay row per cost center. For payroll the amount is derived
        /// from the cards; for contracts it is read from a stored net amount.
        /// </summary>
        private void PlaceGetNetoPlaca()
        {
            try
            {
                // GrupaID 6 is stamped on the net-pay rows below.
                PrinoMexDataSet.PlaceFinancijskoGrupeRow netoPlaca = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                netoPlaca.GrupaID = 6;
                netoPlaca.NazivGrupe = "NETO PLAĆA";

                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(netoPlaca);

                string SqlGetNetoPlaca = string.Empty;

                if (args.ObracunPlaca)
                {
                    // Net pay is gross minus employee contributions, tax and surtax, each summed
                    // over the cards. For example, gross 1000, contributions 200, tax 100 and
                    // surtax 18 give 682. Cards with RADNO_MJESTO equal to 3 are excluded by the
                    // join condition. If any of the four sums is NULL, the difference is NULL and
                    // HAVING drops that cost center.
                    SqlGetNetoPlaca = @"
                 SELECT     Z.GODINA AS godina_obracuna,
                           Z.MJESEC as mjesec_obracuna,
                           Z.DATUM_ISPLATE as datum_isplate,
                           M.SIFRA_MJESTA_TROSKA,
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
                else //ovdje ide polje za neto placu
                {
                    // Contracts use the summed OBR_NETO_PLACA directly, under a different fixed
                    // code and name. The HAVING test is on gross pay, so a cost center with
                    // non-zero gross and zero net still returns a row with amount 0.
                    SqlGetNetoPlaca =
                    @"SELECT 

                         Z.GODINA AS godina_obracuna,   
                               Z.MJESEC as mjesec_obracuna,
                               Z.DATUM_ISPLATE as datum_isplate,
                               M.SIFRA_MJESTA_TROSKA,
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

                using (var myAdapter = new SqlDataAdapter("", args.SQLConnection))
                {
                    myAdapter.SelectCommand.Connection.Open();
                    myAdapter.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    // The parameter source follows the same flag as the query text above.
                    myAdapter.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;

                    myAdapter.SelectCommand.CommandText = SqlGetNetoPlaca;

                    // Fill's return value alone decides whether the group row is removed and
                    // whether the lists are updated.
                    int count = myAdapter.Fill(dataSet.PlaceFinancijsko);


                    myAdapter.SelectCommand.Connection.Close();

                    if (count <= 0)
                    {
                        // With no rows the group row is removed, just as for the other groups.
                        netoPlaca.Delete();
                    }
                    else
                    {
                        //Dodatak lista listi
                        if (ListaNaziva6.Count == 0)
                        {
                            // As in the other groups, the two leading entries go in only once per
                            // list.
                            ListaNaziva6.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                            ListaNaziva6.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                        }

                        if (ListaMjestaTroska6.Count == 0)
                        {
                            ListaMjestaTroska6.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                            ListaMjestaTroska6.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                        }

                        // Rows from groups 3 to 5 are already stamped, so only the net-pay rows
                        // appended above are given GrupaID 6 here.
                        foreach (var item in dataSet.PlaceFinancijsko)
                        {
                            if (item.IsGrupaIDNull())
                            {
                                item.GrupaID = netoPlaca.GrupaID;
                                var mjt = new PlaceFinArgs.NazivSifra(item.NAZIV_MJESTA_TROSKA, item.SIFRA_MJESTA_TROSKA);
                                var NazivSifra = new PlaceFinArgs.NazivSifra(item.Naziv, item.Sifra);

                                // All rows from one branch share a single fixed name. After the
                                // first row this test is false, so the name list ends up with the
                                // two seeded entries plus one.
                                if (ListaNaziva6.Where(x => x.Naziv == item.Naziv).Count() == 0)
                                {
                                    ListaNaziva6.Add(NazivSifra);
                                }

                                // Each cost center appears in at most one net-pay row per
                                // calculation, so every cost center with a returned row is added
                                // here unless another one has the same name.
                                if (ListaMjestaTroska6.Where(x => x.Naziv == item.NAZIV_MJESTA_TROSKA).Count() == 0)
                                {
                                    ListaMjestaTroska6.Add(mjt);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures end here, as in the other groups, and leave any earlier groups' rows in
                // place.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
