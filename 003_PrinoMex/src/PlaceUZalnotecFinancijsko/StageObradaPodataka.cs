/*
 * Loads payroll amounts into the shared PlaceFinancijsko table and sets up the screen where they
 * are matched to accounts from the chart of accounts. On the first construction, the constructor
 * runs the Place… loaders in a fixed order. The bruto-pay and contributions-from-pay loaders each
 * add one row to PlaceFinancijskoGrupe, append that group's summed amounts per cost centre and
 * item, and tag only the rows still lacking a GrupaID. That is why the loaders must run one at a
 * time in this order. The dataset and the name and cost-centre lists live on PlFinStatics.args, so
 * they outlive this control, and args.DataLoaded stops a second load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    public partial class StageObradaPodataka : UserControl
    {
        #region "Controls"

        private System.ComponentModel.IContainer components;
        private Label lblLicenceName;
        private DataGridView dgvGrupe;
        private DataGridView dgvPodaci;
        private Panel panel1;
        private Label label5;
        private Panel pnlKorak1;
        private Panel pnlKorak2;
        private Panel pnlKorak3;
        private GroupBox groupRazradaGrupe;
        private Label label2;
        private ComboBox cboKontaGrupe;
        private Button btnPrimijeniNaGrupu;
        private BindingSource BSGrupe;
        private RadioButton radObeStrane;
        private Button btnPrimijeniNaStavke;
        private Label label1;
        private ComboBox cboKontaStavke;
        private RadioButton radDugujeSt;
        private RadioButton radPotrazujeST;
        private RadioButton radDugIPot;
        private RadioButton radDuguje;
        private RadioButton radPotrazuje;
        private Label label4;
        private ComboBox cboMjestoTroska;
        private Label label3;
        private ComboBox cboVrsteRada;
        private CheckBox chkDodatnaRazrada;
        private Panel pnlPodaciInfo;
        private Label lblPodaciBrojZapisa;
        private Label label7;
        private BindingSource BSPodaci;
        private TextBox txtUkupno;
        private Panel pnlGrupeInfo;
        private Label lblBrojZapisaGrupe;
        private Label label9;
        private CheckBox chkKnjizenje;
        private Label lblStatusStavki;
        private Button btnKnjiziVirtualno;
        private Panel grpDodatnaRazrada;
        private Panel pnlObrada;
        private Panel panel2;
        private DataGridViewTextBoxColumn NazivGrupe;
        private DataGridViewTextBoxColumn KnjiziGrupu;
        private DataGridViewTextBoxColumn Blank;
        private Button btnSpremiPostavkeGrupe;
        private Button btnPovuciPostavkeGrupe;
        private PrinoMexDataSetTableAdapters.PrinoMexPZagTableAdapter TAPrinoMexZag;
        private PrinoMexDataSetTableAdapters.PrinoMexPStavkeTableAdapter TAEvvarenTStavke;
        private CheckBox chkOznaciPonistiSve;
        private TextBox txtSifra;
        private TextBox txtKontoPotr;
        private TextBox txtKontoDug;
        private TextBox txtMjTrNaziv;
        private TextBox txtSifraMjTroska;
        private TextBox txtNaziv;
        private Button btnResetFilter;
        private ToolTip toolTip;
        private Label label6;
        private Button btnRedo;
        private Button btnUndo;
        private Button btnResetData;
        private PrinoMexDataSetTableAdapters.AVEPARTableAdapter aveparTA;
        private BindingSource aveparBS;
        private Button button1;
        private DataGridViewCheckBoxColumn Ozn;
        private DataGridViewTextBoxColumn Iznos;
        private DataGridViewTextBoxColumn PodSifraVrTr;
        private DataGridViewTextBoxColumn NazivVrsteRada;
        private DataGridViewTextBoxColumn PodSifraMJTr;
        private DataGridViewTextBoxColumn PodNazivMjTr;
        private DataGridViewTextBoxColumn Konto;
        private DataGridViewTextBoxColumn MjestoTroskaDug;
        private DataGridViewTextBoxColumn KontoPotrazna;
        private DataGridViewTextBoxColumn OdabranoMjestoTroska;
        private DataGridViewTextBoxColumn VirtGrupaDUG;
        private DataGridViewTextBoxColumn VirtGrupaPOT;
        private DataGridViewComboBoxColumn PartnerCbo;
        private DataGridViewTextBoxColumn podBlank;
        private ComboBox txtMjestoTroskaPosebno;
        private Label label8;

        #endregion

        #region "Variables"

        /// <summary>
        /// These fields hold references to objects owned by PlFinStatics.args. Changes made through
        /// dataSet or the lists below therefore go straight into the shared state, and a later
        /// instance of this control sees them.
        /// </summary>
        PlaceFinArgs args = PlFinStatics.args;
        PrinoMexDataSet dataSet = PlFinStatics.args.dataSet;
        EvvarenNGDataSet dataSetNG = PlFinStatics.args.dataSetNG;
        EvvarenNGDataSetTableAdapters.PartnerTableAdapter ngPartnerTA = new EvvarenNGDataSetTableAdapters.PartnerTableAdapter();


        PrinoMex.ZalnotecTableAdapters.KontniPlanTableAdapter kontniPlanTA = new PrinoMex.ZalnotecTableAdapters.KontniPlanTableAdapter();
        /// <summary>
        /// There is one list of item names per group, numbered like the GrupaID values:
        /// ListaNaziva1 belongs to group 1 (bruto pay) and ListaNaziva2 to group 2. Because these
        /// are the shared lists from args, their Count is still above zero when the control is
        /// built again.
        /// </summary>
        private List<PlaceFinArgs.NazivSifra> ListaNaziva1 = PlFinStatics.args.ListaNaziva1;
        private List<PlaceFinArgs.NazivSifra> ListaNaziva2 = PlFinStatics.args.ListaNaziva2;
        private List<PlaceFinArgs.NazivSifra> ListaNaziva3 = PlFinStatics.args.ListaNaziva3;
        private List<PlaceFinArgs.NazivSifra> ListaNaziva4 = PlFinStatics.args.ListaNaziva4;
        private List<PlaceFinArgs.NazivSifra> ListaNaziva5 = PlFinStatics.args.ListaNaziva5;
        private List<PlaceFinArgs.NazivSifra> ListaNaziva6 = PlFinStatics.args.ListaNaziva6;
        private List<PlaceFinArgs.NazivSifra> ListaNaziva7 = PlFinStatics.args.ListaNaziva7;
        private List<PlaceFinArgs.NazivSifra> ListaNaziva8 = PlFinStatics.args.ListaNaziva8;
        private List<PlaceFinArgs.NazivSifra> ListaNaziva9 = PlFinStatics.args.ListaNaziva9;
        private List<PlaceFinArgs.NazivSifra> ListaNaziva10 = PlFinStatics.args.ListaNaziva10;


        /// <summary>
        /// These are per-group lists of cost centres (name plus code), kept in step with
        /// ListaNaziva1..10. Each one is seeded and filled by the loader for the matching GrupaID.
        /// </summary>
        private List<PlaceFinArgs.NazivSifra> ListaMjestaTroska1 = PlFinStatics.args.ListaMjestaTroska1;
        private List<PlaceFinArgs.NazivSifra> ListaMjestaTroska2 = PlFinStatics.args.ListaMjestaTroska2;
        private List<PlaceFinArgs.NazivSifra> ListaMjestaTroska3 = PlFinStatics.args.ListaMjestaTroska3;
        private List<PlaceFinArgs.NazivSifra> ListaMjestaTroska4 = PlFinStatics.args.ListaMjestaTroska4;
        private List<PlaceFinArgs.NazivSifra> ListaMjestaTroska5 = PlFinStatics.args.ListaMjestaTroska5;
        private List<PlaceFinArgs.NazivSifra> ListaMjestaTroska6 = PlFinStatics.args.ListaMjestaTroska6;
        private List<PlaceFinArgs.NazivSifra> ListaMjestaTroska7 = PlFinStatics.args.ListaMjestaTroska7;
        private List<PlaceFinArgs.NazivSifra> ListaMjestaTroska8 = PlFinStatics.args.ListaMjestaTroska8;
        private List<PlaceFinArgs.NazivSifra> ListaMjestaTroska9 = PlFinStatics.args.ListaMjestaTroska9;
        private List<PlaceFinArgs.NazivSifra> ListaMjestaTroska10 = PlFinStatics.args.ListaMjestaTroska10;

        List<string> mjestaTroskaDic = new List<string>();
        List<Koraci> listaKoraka = new List<Koraci>();
        /// <summary>
        /// Starts at -1, one before the first index of listaKoraka, because no entry exists yet.
        /// </summary>
        int indexKor = -1;

        private List<ColorizeDGV> grupeDugovna = new List<ColorizeDGV>();
        private List<ColorizeDGV> grupePotrazna = new List<ColorizeDGV>();


        /// <summary>
        /// nazivSvi/sifraSvi form the first seeded entry of every name and cost-centre list. The
        /// two razrada codes mark the second seeded entry, one in the name lists and one in the
        /// cost-centre lists.
        /// </summary>
        private const string nazivSvi = "...svi";
        private const string sifraNazivRazrade = "NAZIV00";
        private const string sifraMjeTroskaRazrade = "MJESTA00";
        private const string sifraSvi = "SVI00";

        #endregion

        public StageObradaPodataka()
        {
            // The designer controls must exist before the loaders and bindings below touch
            // dgvPodaci, the binding sources and the combo boxes.
            InitializeComponent();
            try
            {

                // The load runs only once per args object. Each loader appends rows to
                // dataSet.PlaceFinancijsko, so running them again would add every amount a second
                // time.
                if (!args.DataLoaded)
                {
                    // The order matters. Each loader claims the rows whose GrupaID is still null
                    // after its own Fill, so a loader that ran early would tag only what had been
                    // appended by then.
                    PlaceGetGrupa1BrutoPlaca();
                    PlaceGetDoprinosiIzPlace();
                    PlaceGetDoprinosiNaPlacu();
                    PlaceGetGrupaPorez();
                    PlaceGetGrupaPrirez();
                    PlaceGetKreditiIOdbici();
                    PlaceGetNetoDODACI();
                    PlaceGetNetoPlaca();
                    PlaceGetBolovanjeIHZZO();
                    PlaceGetPoreznoPriznatiIzdatak();
                    args.DataLoaded = true;
                    
                }
                else
                {
                    // The data is already in the shared dataset, so only the grid grouping and
                    // colours are rebuilt for this new control.
                    GroupDataByColors();
                    dgvPodaci.Refresh();
                }
                // Both grids use AutoGenerateColumns = false, so they show only their designer
                // columns, bound through these binding sources.
                BSPodaci.DataSource = dataSet.PlaceFinancijsko;
                BSGrupe.DataSource = dataSet.PlaceFinancijskoGrupe;
                dgvGrupe.AutoGenerateColumns = false;
                dgvGrupe.DataSource = BSGrupe;

                dgvPodaci.AutoGenerateColumns = false;
                dgvPodaci.DataSource = BSPodaci;

                // Both combo boxes use the same KontniPlan table. The DataView comes after Fill,
                // so the lists already contain the accounts.
                kontniPlanTA.Connection = args.ZalnotecSQLConnection;
                // The chart of accounts is read through the separate Zalnotec connection, not the
                // payroll connection used for the amounts.
                kontniPlanTA.Fill(args.datasetZalnotec.KontniPlan);

                cboKontaGrupe.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboKontaGrupe.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                // Each combo box gets its own DataView. Bound to the same table directly, they
                // would share one CurrencyManager, and choosing an account in one would change the
                // other.
                cboKontaGrupe.DataSource = new DataView(args.datasetZalnotec.KontniPlan);
                cboKontaGrupe.DisplayMember = "KontoExp";
                cboKontaGrupe.ValueMember = "Konto";

                cboKontaStavke.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboKontaStavke.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboKontaStavke.DataSource = new DataView(args.datasetZalnotec.KontniPlan);
                cboKontaStavke.DisplayMember = "KontoExp";
                cboKontaStavke.ValueMember = "Konto";
                // This one starts with no account selected. cboKontaGrupe is not reset, so it
                // begins on the first account of the view.
                cboKontaStavke.SelectedIndex = -1;


                // Despite the txt prefix, this control is a ComboBox. It lists cost centres by
                // Naziv, and SelectedValue gives the Sifra.
                txtMjestoTroskaPosebno.AutoCompleteSource = AutoCompleteSource.ListItems;
                txtMjestoTroskaPosebno.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                txtMjestoTroskaPosebno.DataSource = new DataView(args.datasetZalnotec.MjestoTroska);
                txtMjestoTroskaPosebno.DisplayMember = "Naziv";
                txtMjestoTroskaPosebno.ValueMember = "Sifra";
                txtMjestoTroskaPosebno.SelectedIndex = -1;


                // Only the auto-complete behaviour is set here for these two combo boxes; their
                // DataSource is not assigned in this constructor.
                cboVrsteRada.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboVrsteRada.AutoCompleteSource = AutoCompleteSource.ListItems;


                cboMjestoTroska.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboMjestoTroska.AutoCompleteSource = AutoCompleteSource.ListItems;

                // The sort puts rows together by debit group code, then credit group code, then
                // name. Rows that share a debit/credit pairing therefore sit next to each other in
                // dgvPodaci.
                BSPodaci.Sort = "DugovnaGrupnaSifra,PotraznaGrupnaSifra,Naziv";
                // These two columns stay in the grid but are hidden from the user.
                dgvPodaci.Columns["VirtGrupaPOT"].Visible = false;
                dgvPodaci.Columns["VirtGrupaDUG"].Visible = false;

                // AVEPAR is read over the payroll connection (args.SQLConnection), not the
                // Zalnotec one. Fill opens and closes the connection itself when it is closed.
                aveparTA.Connection = args.SQLConnection;
                aveparTA.Fill(dataSet.AVEPAR);
                aveparBS.DataSource = dataSet.AVEPAR;
                // PartnerCbo is a grid combo-box column. Each row shows POPPAR and stores PPKPAR
                // in its cell.
                PartnerCbo.DataSource = aveparBS;
                PartnerCbo.DisplayMember = "POPPAR";
                PartnerCbo.ValueMember = "PPKPAR";

            }
            catch (System.Exception ex)
            {
                // Any exception here skips all the steps that follow it in the try block. The
                // control is still created, and the error is shown in a box titled "GREŠKA!".
                MessageBox.Show(ex.Message, "GREŠKA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #region "Initial method load"

        /// <summary>
        /// Adds group 1 and appends its rows. In payroll mode the rows are the summed bruto amounts
        /// per wage type and cost centre, plus the minuli-rad sums per cost centre. In the other
        /// mode there is one summed bruto row per cost centre.
        /// </summary>
        private void PlaceGetGrupa1BrutoPlaca()
        {
            try
            {
                // The group row is added before the query runs, so its GrupaID is ready for
                // tagging. It is removed again if the query returns nothing.
                PrinoMexDataSet.PlaceFinancijskoGrupeRow temp = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                temp.GrupaID = 1;
                temp.NazivGrupe = "BRUTO PLAĆA";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(temp);
                string query = "";
                // ObracunPlaca chooses both the source tables and the header whose ID becomes @ID.
                // True reads PL_OBR_ZAGLAVLJE_OBRACUNA with PlOBR_Zaglavlje_Obracuna; false reads
                // PL_OBR_ZAGLAVLJE_UGOVORA with PlOBR_Zaglavlje_Obracuna2Dohodak.
                if (args.ObracunPlaca)
                {
                    // In a UNION ALL the result takes its column names from the first SELECT. The
                    // second SELECT's aliases are therefore ignored, and its rows arrive with
                    // SIFRA 'MINULI' and NAZIV 'Minuli rad'. The listed TIP_OBRACUNA values are
                    // left out, and HAVING <> 0 drops groups that sum to zero.
                    query = @" (SELECT Z.GODINA AS godina_obracuna, 
      
                                       Z.MJESEC as mjesec_obracuna,
                                       Z.DATUM_ISPLATE as datum_isplate,
                                       M.SIFRA_MJESTA_TROSKA,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
                                       M.NAZIV_MJESTA_TROSKA,
                                       v.sifra as SIFRA,
                                       V.NAZIV AS NAZIV, 
                                       SUM(COALESCE(BRUTO_IZRACUNATI,0)) AS IZNOS
      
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
                                       AND ( V.TIP_OBRACUNA NOT IN ('52','21','22','50') )
                                GROUP BY Z.GODINA, 
                                         Z.MJESEC, 
                                         V.NAZIV, 
                                         V.SIFRA,
                                       M.SIFRA_MJESTA_TROSKA , M.NAZIV_MJESTA_TROSKA, 
                                         Z.DATUM_ISPLATE 
                                         HAVING SUM(COALESCE(BRUTO_IZRACUNATI,0))<>0)

                                        union all

                                        SELECT
	                                           Z.GODINA AS godina_obracuna,   
                                               Z.MJESEC as mjesec_obracuna,
                                               Z.DATUM_ISPLATE as datum_isplate,
                                               M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
                                               M.NAZIV_MJESTA_TROSKA,
                                               'MINULI' as SIFRA_VRSTE_RADA,
                                               'Minuli rad'  AS NAZIV_VRSTE_RADA, 
                                               SUM(COALESCE(k.obr_minuli_rad,0)) AS IZNOS
                                            FROM 
                                             PL_OBR_ZAGLAVLJE_OBRACUNA Z
                                              INNER JOIN PL_OBR_KARTICE_RADNIKA K ON 
                                             (K.ID_OBRACUNA = Z.ID)
                                              INNER JOIN MJESTA_TROSKA M ON 
                                             (M.SIFRA_MJESTA_TROSKA = K.SIFRA_MJESTA_TROSKA)
                                        WHERE 
                                              Z.ID=@ID 
      
                                        GROUP BY  Z.GODINA, Z.MJESEC,   
                                               M.SIFRA_MJESTA_TROSKA , M.NAZIV_MJESTA_TROSKA, 
                                                 Z.DATUM_ISPLATE
                                                 HAVING SUM(COALESCE(k.obr_minuli_rad,0))<>0";
                }
                else
                {
                    // Returns one row per cost centre, with the fixed sifra 'Bruto' and naziv
                    // 'Izračunati bruto'. Groups whose summed OBR_BRUTO_PLACA is zero are dropped.
                    query = @"SELECT 
                             Z.GODINA AS godina_obracuna,   
                                   Z.MJESEC as mjesec_obracuna,
                                   Z.DATUM_ISPLATE as datum_isplate,
                                   M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
                                   M.NAZIV_MJESTA_TROSKA,
                                   'Bruto' as sifra,
                                   'Izračunati bruto' as naziv,
                                   SUM(K.OBR_BRUTO_PLACA) as iznos

                            FROM
                                 PL_OBR_ZAGLAVLJE_UGOVORA Z
                                  INNER JOIN PL_OBR_KARTICE_UGOVORA K ON
                                 (K.ID_OBRACUNA = Z.ID)
                                 inner join mjesta_troska m on
                                 m.sifra_mjesta_troska = k.sifra_mjesta_troska
                            WHERE
                                 z.ID = @ID
                            GROUP BY
                                    Z.GODINA,
                                   Z.MJESEC, Z.DATUM_ISPLATE,
                                   M.SIFRA_MJESTA_TROSKA,
                                   M.NAZIV_MJESTA_TROSKA
                                   having  SUM(K.OBR_BRUTO_PLACA) <> 0";
                }
                // The adapter is built with an empty command, so the parameter and the query text
                // are set before Fill. The connection is opened and closed by hand here. Close
                // runs in a finally block, so the shared args.SQLConnection is closed even if
                // Fill throws.
                using (SqlDataAdapter ad = new SqlDataAdapter("", args.SQLConnection))
                {

                    ad.SelectCommand.Connection.Open();
                    // @ID is sent as VarChar whatever type the header ID has.
                    ad.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    ad.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;
                    ad.SelectCommand.CommandText = query;
                    int br;
                    try
                    {
                        // Fill appends to PlaceFinancijsko and does not clear it. Rows from
                        // earlier loaders stay, and br counts only the rows added by this query.
                        br = ad.Fill(dataSet.PlaceFinancijsko);
                    }
                    finally
                    {
                        ad.SelectCommand.Connection.Close();
                    }

                    // With no rows there is nothing to post for this group. Calling Delete on a
                    // row that is still in the Added state removes it from PlaceFinancijskoGrupe,
                    // so no empty group shows in dgvGrupe.
                    if (br <= 0)
                    {
                        temp.Delete();
                        return;
                    }
                    // The two fixed entries are added only while the list is empty. When args
                    // already holds the list, the seed is not duplicated and stays in the first
                    // two positions.
                    if (ListaNaziva1.Count == 0)
                    {
                        ListaNaziva1.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaNaziva1.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                    }
                    if (ListaMjestaTroska1.Count == 0)
                    {
                        ListaMjestaTroska1.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaMjestaTroska1.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                    }
                    // The loop walks the whole table but acts only on rows without a GrupaID. Rows
                    // from earlier loaders already carry their own GrupaID, so only this query's
                    // rows are tagged. For example, five new rows spread over cost centres A and B
                    // give ListaMjestaTroska1 the entries ...svi, razrada, A, B.
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow item in dataSet.PlaceFinancijsko)
                    {
                        if (item.IsGrupaIDNull())
                        {

                            item.GrupaID = temp.GrupaID;
                            PlaceFinArgs.NazivSifra nazSif = new PlaceFinArgs.NazivSifra(item.NAZIV_MJESTA_TROSKA, item.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra nazSif1 = new PlaceFinArgs.NazivSifra(item.Naziv, item.Sifra);

                            // Names are deduplicated by Naziv alone. A second Sifra with the same
                            // Naziv is not added, and the first code seen is the one kept.
                            if (ListaNaziva1.Where(x => x.Naziv == item.Naziv).Count() == 0)
                            {
                                ListaNaziva1.Add(nazSif1);
                            }
                            // Cost centres are deduplicated the same way, by NAZIV_MJESTA_TROSKA
                            // only, so the list holds one entry per distinct name.
                            if (ListaMjestaTroska1.Where(x => x.Naziv == item.NAZIV_MJESTA_TROSKA).Count() == 0)
                            {
                                ListaMjestaTroska1.Add(nazSif);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here ends only this loader. The constructor still calls the next
                // loader and then sets DataLoaded.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Adds group 2 and appends its rows: the contributions deducted from pay (IZNOS_IZ),
        /// summed per contribution and cost centre. The codes are prefixed with DOPR, so a
        /// contribution code never clashes with a wage-type code in Sifra.
        /// </summary>
        private void PlaceGetDoprinosiIzPlace()
        {
            try
            {
                // This follows the same pattern as group 1: the group row is added first and is
                // deleted again if the query returns no rows.
                PrinoMexDataSet.PlaceFinancijskoGrupeRow temp = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                temp.GrupaID = 2;
                temp.NazivGrupe = "DOPRINOSI IZ PLAĆE";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(temp);
                string query = string.Empty;
                if (args.ObracunPlaca)
                {
                    // The contributions are joined to the worker card on both the card ID and the
                    // calculation ID. HAVING <> 0 leaves out contributions whose total is zero for
                    // a cost centre.
                    query = @"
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
                           SUM(O.IZNOS_IZ) AS IZNOS 

     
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
                             HAVING SUM(O.IZNOS_IZ)<>0
                          ";

                }
                else
                {
                    // The contract-mode variant joins contributions through PL_OBR_KARTICE_UGOVORA
                    // with the same two-key join. It returns the same column set, so the rows fit
                    // the same PlaceFinancijsko columns.
                    query = @"SELECT
                         Z.GODINA AS godina_obracuna,   
                               Z.MJESEC as mjesec_obracuna,
                               Z.DATUM_ISPLATE as datum_isplate,
                               M.SIFRA_MJESTA_TROSKA,
M.SIFRA_MJESTA_TROSKA as MjestoTroskaDugovna,
                                       M.SIFRA_MJESTA_TROSKA as MjestoTroskaPotrazna,
                               M.NAZIV_MJESTA_TROSKA,

                         'DOPR'+d1.SIFRA as sifra,
                               D1.NAZIV as Naziv, 
   
                               SUM(D.IZNOS_IZ) as iznos
       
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
                               having SUM(D.IZNOS_IZ)<>0";
                }
                // The connection is opened before Fill and closed in the finally block, as in the
                // bruto loader, so args.SQLConnection is closed again before the next loader opens
                // it.
                using (SqlDataAdapter ad = new SqlDataAdapter("", args.SQLConnection))
                {
                    ad.SelectCommand.Connection.Open();
                    ad.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    // This is the same header choice as in the bruto loader, so both groups read
                    // the same calculation.
                    ad.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;
                    ad.SelectCommand.CommandText = query;

                    int br;
                    try
                    {
                        br = ad.Fill(dataSet.PlaceFinancijsko);
                    }
                    finally
                    {
                        ad.SelectCommand.Connection.Close();
                    }

                    // A group with no contribution rows is removed the same way, so dgvGrupe lists
                    // only groups that have data.
                    if (br <= 0)
                    {
                        temp.Delete();
                        return;
                    }
                    // The seed and the fill go to ListaNaziva2 and ListaMjestaTroska2, the lists
                    // belonging to GrupaID 2.
                    if (ListaNaziva2.Count == 0)
                    {
                        ListaNaziva2.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaNaziva2.Add(new PlaceFinArgs.NazivSifra("razrada po svim nazivima za odabrani konto..", sifraNazivRazrade));
                    }
                    if (ListaMjestaTroska2.Count == 0)
                    {
                        ListaMjestaTroska2.Add(new PlaceFinArgs.NazivSifra(nazivSvi, sifraSvi));
                        ListaMjestaTroska2.Add(new PlaceFinArgs.NazivSifra("razrada po svim mjestima troška za odabrani konto..", sifraMjeTroskaRazrade));
                    }

                    // After group 1's loader, only the rows just appended still have a null
                    // GrupaID, so this loop tags exactly the contribution rows with 2.
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow item in dataSet.PlaceFinancijsko)
                    {
                        if (item.IsGrupaIDNull())
                        {
                            item.GrupaID = temp.GrupaID;
                            PlaceFinArgs.NazivSifra nazSif = new PlaceFinArgs.NazivSifra(item.NAZIV_MJESTA_TROSKA, item.SIFRA_MJESTA_TROSKA);
                            PlaceFinArgs.NazivSifra nazSif1 = new PlaceFinArgs.NazivSifra(item.Naziv, item.Sifra);

                            // As in group 1, a name or cost centre is added only if its Naziv is
                            // not already in that group's list.
                            if (ListaNaziva2.Where(x => x.Naziv == item.Naziv).Count() == 0)
                            {
                                ListaNaziva2.Add(nazSif1);
                            }
                            if (ListaMjestaTroska2.Where(x => x.Naziv == item.NAZIV_MJESTA_TROSKA).Count() == 0)
                            {
                                ListaMjestaTroska2.Add(nazSif);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown and the constructor carries on with the remaining loaders.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
