/*
 * Sums database amounts per cost center and item and loads them into the shared PlaceFinancijsko
 * table, split into numbered groups listed in PlaceFinancijskoGrupe. Each loader adds its group
 * row and fills the table with either the payroll query or the contract query, chosen by
 * args.ObracunPlaca. It then claims every row that still has no GrupaID and collects that group's
 * distinct item names and cost centers into its filter lists. All tables and lists live on the
 * static PlFinStatics.args, so a later instance skips the queries once DataLoaded is set. The
 * constructor then binds the grids and fills the account and partner lookups from either the AVE
 * tables or the NG dataset, chosen by PlFinStatics.EvvarenNGFin.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using PrinoMex.PlaceUFinancijsko;
using PrinoMex.PrinoMexDataSetTableAdapters;
using PrinoMex.EvvarenNGDataSetTableAdapters;

namespace PrinoMex.PlaceUFinancijsko
{
    public partial class StageObradaPodataka : UserControl
    {
        private IContainer components;
        private Label lblLicenceName;
        private DataGridView dgvGrupe;
        private DataGridView dgvPodaci;
        private Panel panel1;
        private Label label5;
        private Panel pnlKorak1;
        private Panel pnlKorak2;
        private Panel pnlKorak3;
        private AVEKONTableAdapter TAKonta;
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
        private PrinoMexPZagTableAdapter TAPrinoMexZag;
        private PrinoMexPStavkeTableAdapter TAEvvarenTStavke;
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
        private AVEPARTableAdapter aveparTA;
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

        /// <summary>
        /// These fields and the list fields below copy references from the static
        /// PlFinStatics.args, so every instance of the control works on the same dataset and list
        /// objects. PlFinStatics.args must be assigned before construction, because field
        /// initializers run before the constructor body and outside its try block.
        /// </summary>
        PlaceFinArgs args = PlFinStatics.args;
        PrinoMexDataSet dataSet = PlFinStatics.args.dataSet;
        EvvarenNGDataSet dataSetNG = PlFinStatics.args.dataSetNG;

        /// <summary>
        /// These are the seeds of each filter list. nazivSvi with sifraSvi is always the first
        /// entry. The second entry is coded sifraNazivRazrade in name lists and
        /// sifraMjeTroskaRazrade in cost-center lists. The loaders add both only when a list is
        /// empty.
        /// </summary>
        private const string nazivSvi = "...svi";
        private const string sifraNazivRazrade = "NAZIV00";
        private const string sifraMjeTroskaRazrade = "MJESTA00";
        private const string sifraSvi = "SVI00";
        List<string> mjestaTroskaDic = new List<string>();
        List<StageObradaPodataka.Koraci> listaKoraka = new List<StageObradaPodataka.Koraci>();
        int indexKor = -1;
        PartnerTableAdapter ngPartnerTA = new PartnerTableAdapter();

        /// <summary>
        /// ListaNaziva1 and ListaMjestaTroska1 are filled by the GrupaID 1 loader, and the lists
        /// numbered 2 by the GrupaID 2 loader. Because they are shared references, entries added
        /// here remain for later instances.
        /// </summary>
        List<PlaceFinArgs.NazivSifra> ListaNaziva1 = PlFinStatics.args.ListaNaziva1;
        List<PlaceFinArgs.NazivSifra> ListaNaziva2 = PlFinStatics.args.ListaNaziva2;
        List<PlaceFinArgs.NazivSifra> ListaNaziva3 = PlFinStatics.args.ListaNaziva3;
        List<PlaceFinArgs.NazivSifra> ListaNaziva4 = PlFinStatics.args.ListaNaziva4;
        List<PlaceFinArgs.NazivSifra> ListaNaziva5 = PlFinStatics.args.ListaNaziva5;
        List<PlaceFinArgs.NazivSifra> ListaNaziva6 = PlFinStatics.args.ListaNaziva6;
        List<PlaceFinArgs.NazivSifra> ListaNaziva7 = PlFinStatics.args.ListaNaziva7;
        List<PlaceFinArgs.NazivSifra> ListaNaziva8 = PlFinStatics.args.ListaNaziva8;
        List<PlaceFinArgs.NazivSifra> ListaNaziva9 = PlFinStatics.args.ListaNaziva9;
        List<PlaceFinArgs.NazivSifra> ListaNaziva10 = PlFinStatics.args.ListaNaziva10;
        List<PlaceFinArgs.NazivSifra> ListaMjestaTroska1 = PlFinStatics.args.ListaMjestaTroska1;
        List<PlaceFinArgs.NazivSifra> ListaMjestaTroska2 = PlFinStatics.args.ListaMjestaTroska2;
        List<PlaceFinArgs.NazivSifra> ListaMjestaTroska3 = PlFinStatics.args.ListaMjestaTroska3;
        List<PlaceFinArgs.NazivSifra> ListaMjestaTroska4 = PlFinStatics.args.ListaMjestaTroska4;
        List<PlaceFinArgs.NazivSifra> ListaMjestaTroska5 = PlFinStatics.args.ListaMjestaTroska5;
        List<PlaceFinArgs.NazivSifra> ListaMjestaTroska6 = PlFinStatics.args.ListaMjestaTroska6;
        List<PlaceFinArgs.NazivSifra> ListaMjestaTroska7 = PlFinStatics.args.ListaMjestaTroska7;
        List<PlaceFinArgs.NazivSifra> ListaMjestaTroska8 = PlFinStatics.args.ListaMjestaTroska8;
        List<PlaceFinArgs.NazivSifra> ListaMjestaTroska9 = PlFinStatics.args.ListaMjestaTroska9;
        List<PlaceFinArgs.NazivSifra> ListaMjestaTroska10 = PlFinStatics.args.ListaMjestaTroska10;

        List<StageObradaPodataka.ColorizeDGV> grupeDugovna = new List<StageObradaPodataka.ColorizeDGV>();
        List<StageObradaPodataka.ColorizeDGV> grupePotrazna = new List<StageObradaPodataka.ColorizeDGV>();

        public StageObradaPodataka()
        {
            InitializeComponent();
            try
            {
                // On first construction the loaders run in GrupaID order. Each loader tags the
                // rows whose GrupaID is still null, so a loader must finish tagging before the
                // next one fills the table, or the next group will claim its rows. Each loader
                // catches its own exceptions, so DataLoaded becomes true even after an error was
                // shown. Later constructions then take the else branch unless DataLoaded is reset.
                if (!args.DataLoaded)
                {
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
                    // The shared tables already hold the data, so no query runs here; only
                    // GroupDataByColors and a grid redraw happen.
                    GroupDataByColors();
                    dgvPodaci.Refresh();
                }

                // The binding sources point at the shared tables, so edits made through the grids
                // change args.dataSet itself.
                BSPodaci.DataSource = dataSet.PlaceFinancijsko;
                BSGrupe.DataSource = dataSet.PlaceFinancijskoGrupe;

                // With AutoGenerateColumns off, only the columns declared on the grids appear, not
                // one per table column.
                dgvGrupe.AutoGenerateColumns = false;
                dgvGrupe.DataSource = BSGrupe;
                dgvPodaci.AutoGenerateColumns = false;
                dgvPodaci.DataSource = BSPodaci;

                // Outside NG mode the AVEKON account list is filled through args.SQLConnection and
                // bound to cboKontaGrupe. In NG mode cboKontaGrupe gets its display and value
                // member names but no data source here.
                if (!PlFinStatics.EvvarenNGFin)
                {
                    TAKonta.Connection = args.SQLConnection;
                    TAKonta.Fill(dataSet.AVEKON);
                    cboKontaGrupe.AutoCompleteSource = AutoCompleteSource.ListItems;
                    cboKontaGrupe.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    // Each combo gets its own DataView, so each has its own currency manager and
                    // picking an account in one does not move the other.
                    cboKontaGrupe.DataSource = new DataView(dataSet.AVEKON);
                    cboKontaGrupe.DisplayMember = "KontoExp";
                    cboKontaGrupe.ValueMember = "PPKKON";
                }
                else
                {
                    cboKontaGrupe.AutoCompleteSource = AutoCompleteSource.ListItems;
                    cboKontaGrupe.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboKontaGrupe.DisplayMember = "KontoExp";
                    cboKontaGrupe.ValueMember = "PPKKON";
                }

                cboKontaStavke.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboKontaStavke.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                // cboKontaStavke is bound to AVEKON in both modes, but in NG mode this constructor
                // does not fill that table.
                cboKontaStavke.DataSource = new DataView(dataSet.AVEKON);
                cboKontaStavke.DisplayMember = "KontoExp";
                cboKontaStavke.ValueMember = "PPKKON";

                cboVrsteRada.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboVrsteRada.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboMjestoTroska.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboMjestoTroska.AutoCompleteSource = AutoCompleteSource.ListItems;

                // Rows are ordered by DugovnaGrupnaSifra, then PotraznaGrupnaSifra, then Naziv.
                BSPodaci.Sort = "DugovnaGrupnaSifra,PotraznaGrupnaSifra,Naziv";

                // Looking these columns up by name throws if either is absent. That lands in the
                // catch below and skips the partner setup.
                dgvPodaci.Columns["VirtGrupaPOT"].Visible = false;
                dgvPodaci.Columns["VirtGrupaDUG"].Visible = false;

                // Outside NG mode, the partner combo column lists AVEPAR rows read through
                // args.SQLConnection, showing POPPAR and storing PPKPAR. In NG mode it lists
                // Partner rows from dataSetNG, showing Naziv and storing Id; that adapter is given
                // no connection here.
                if (!PlFinStatics.EvvarenNGFin)
                {
                    aveparTA.Connection = args.SQLConnection;
                    aveparTA.Fill(dataSet.AVEPAR);
                    aveparBS.DataSource = dataSet.AVEPAR;
                    PartnerCbo.DataSource = aveparBS;
                    PartnerCbo.DisplayMember = "POPPAR";
                    PartnerCbo.ValueMember = "PPKPAR";
                }
                else
                {
                    ngPartnerTA.Fill(dataSetNG.Partner);
                    aveparBS.DataSource = dataSetNG.Partner;
                    PartnerCbo.DataSource = aveparBS;
                    PartnerCbo.DisplayMember = "Naziv";
                    PartnerCbo.ValueMember = "Id";
                }

            }
            catch (Exception ex)
            {
                // Any failure only shows its message. The steps after the failing one are skipped,
                // but the control is still created, possibly with unbound combos.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This is the loader for GrupaID 1. It adds the group row, sums amounts per cost center
        /// and item for the selected calculation header, assigns the new rows to group 1 and
        /// extends ListaNaziva1 and ListaMjestaTroska1.
        /// </summary>
        private void PlaceGetGrupa1BrutoPlaca()
        {
            try
            {
                // The group row is added before querying, so it exists while rows are tagged. It
                // is removed again if the query returns nothing.
                PrinoMexDataSet.PlaceFinancijskoGrupeRow nn = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                nn.GrupaID = 1;
                nn.NazivGrupe = "BRUTO PLAĆA";
                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(nn);

                string command = string.Empty;
                // When args.ObracunPlaca is set, the payroll query over PL_OBR_ZAGLAVLJE_OBRACUNA
                // runs; otherwise the contract query over PL_OBR_ZAGLAVLJE_UGOVORA runs. The @ID
                // value below follows the same choice.
                if (args.ObracunPlaca)
                {
                    // Two summed sets are joined with UNION ALL. The first gives, per item type
                    // and cost center, the sum of BRUTO_IZRACUNATI for types whose TIP_OBRACUNA is
                    // outside the listed codes. The second gives one row per cost center with
                    // summed obr_minuli_rad under the fixed code 'MINULI'. Result column names
                    // come from the first SELECT, so the aliases SIFRA_VRSTE_RADA and
                    // NAZIV_VRSTE_RADA still arrive as SIFRA and NAZIV. HAVING drops zero totals,
                    // so a cost center without minuli rad gets no MINULI row.
                    command =
                        " (SELECT Z.GODINA AS godina_obracuna, \r\n      \r\n" +
                        "                                       Z.MJESEC as mjesec_obracuna,\r\n" +
                        "                                       Z.DATUM_ISPLATE as datum_isplate,\r\n" +
                        "                                       M.SIFRA_MJESTA_TROSKA,\r\n" +
                        "                                       M.NAZIV_MJESTA_TROSKA,\r\n" +
                        "                                       v.sifra as SIFRA,\r\n" +
                        "                                       V.NAZIV AS NAZIV, \r\n" +
                        "                                       SUM(COALESCE(BRUTO_IZRACUNATI,0)) AS IZNOS\r\n      \r\n" +
                        "                                FROM \r\n" +
                        "                                     PL_OBR_ZAGLAVLJE_OBRACUNA Z\r\n" +
                        "                                      INNER JOIN PL_OBR_KARTICE_RADNIKA K ON \r\n" +
                        "                                     (K.ID_OBRACUNA = Z.ID)\r\n" +
                        "                                      INNER JOIN PL_OBR_STAVKE_KARTICA S ON \r\n" +
                        "                                     (S.ID_KARTICE_RADNIKA = K.ID_KARTICE)\r\n" +
                        "                                      INNER JOIN PL_VRSTE_RADA V ON \r\n" +
                        "                                     (V.SIFRA = S.SIFRA_VRSTE_RADA)\r\n" +
                        "                                      INNER JOIN MJESTA_TROSKA M ON \r\n" +
                        "                                     (M.SIFRA_MJESTA_TROSKA = K.SIFRA_MJESTA_TROSKA)\r\n" +
                        "                                WHERE \r\n" +
                        "                                       Z.id=@ID\r\n" +
                        "                                       AND ( V.TIP_OBRACUNA NOT IN ('52','21','22','50') )\r\n" +
                        "                                GROUP BY Z.GODINA, \r\n" +
                        "                                         Z.MJESEC, \r\n" +
                        "                                         V.NAZIV, \r\n" +
                        "                                         V.SIFRA,\r\n" +
                        "                                       M.SIFRA_MJESTA_TROSKA , M.NAZIV_MJESTA_TROSKA, \r\n" +
                        "                                         Z.DATUM_ISPLATE \r\n" +
                        "                                         HAVING SUM(COALESCE(BRUTO_IZRACUNATI,0))<>0)\r\n\r\n" +
                        "                                        union all\r\n\r\n" +
                        "                                        SELECT\r\n\t                                           Z.GODINA AS godina_obracuna,   \r\n" +
                        "                                               Z.MJESEC as mjesec_obracuna,\r\n" +
                        "                                               Z.DATUM_ISPLATE as datum_isplate,\r\n" +
                        "                                               M.SIFRA_MJESTA_TROSKA,\r\n" +
                        "                                               M.NAZIV_MJESTA_TROSKA,\r\n" +
                        "                                               'MINULI' as SIFRA_VRSTE_RADA,\r\n" +
                        "                                               'Minuli rad'  AS NAZIV_VRSTE_RADA, \r\n" +
                        "                                               SUM(COALESCE(k.obr_minuli_rad,0)) AS IZNOS\r\n" +
                        "                                            FROM \r\n" +
                        "                                             PL_OBR_ZAGLAVLJE_OBRACUNA Z\r\n" +
                        "                                              INNER JOIN PL_OBR_KARTICE_RADNIKA K ON \r\n" +
                        "                                             (K.ID_OBRACUNA = Z.ID)\r\n" +
                        "                                              INNER JOIN MJESTA_TROSKA M ON \r\n" +
                        "                                             (M.SIFRA_MJESTA_TROSKA = K.SIFRA_MJESTA_TROSKA)\r\n" +
                        "                                        WHERE \r\n" +
                        "                                              Z.ID=@ID \r\n" +
                        "      \r\n" +
                        "                                        GROUP BY  Z.GODINA, Z.MJESEC,   \r\n" +
                        "                                               M.SIFRA_MJESTA_TROSKA , M.NAZIV_MJESTA_TROSKA, \r\n" +
                        "                                                 Z.DATUM_ISPLATE\r\n" +
                        "                                                 HAVING SUM(COALESCE(k.obr_minuli_rad,0))<>0";
                }
                else
                {
                    // Contract calculations are not split by item. There is one row per cost
                    // center, with the fixed sifra 'Bruto' and naziv 'Izračunati bruto', holding
                    // SUM(OBR_BRUTO_PLACA). For example, two cards of 500 and 300 in one cost
                    // center give a single row of 800. Zero totals are dropped.
                    command =
                        "SELECT \r\n" +
                        "                             Z.GODINA AS godina_obracuna,   \r\n" +
                        "                                   Z.MJESEC as mjesec_obracuna,\r\n" +
                        "                                   Z.DATUM_ISPLATE as datum_isplate,\r\n" +
                        "                                   M.SIFRA_MJESTA_TROSKA,\r\n" +
                        "                                   M.NAZIV_MJESTA_TROSKA,\r\n" +
                        "                                   'Bruto' as sifra,\r\n" +
                        "                                   'Izračunati bruto' as naziv,\r\n" +
                        "                                   SUM(K.OBR_BRUTO_PLACA) as iznos\r\n\r\n" +
                        "                            FROM\r\n" +
                        "                                 PL_OBR_ZAGLAVLJE_UGOVORA Z\r\n" +
                        "                                  INNER JOIN PL_OBR_KARTICE_UGOVORA K ON\r\n" +
                        "                                 (K.ID_OBRACUNA = Z.ID)\r\n" +
                        "                                 inner join mjesta_troska m on\r\n" +
                        "                                 m.sifra_mjesta_troska = k.sifra_mjesta_troska\r\n" +
                        "                            WHERE\r\n" +
                        "                                 z.ID = @ID\r\n" +
                        "                            GROUP BY\r\n" +
                        "                                    Z.GODINA,\r\n" +
                        "                                   Z.MJESEC, Z.DATUM_ISPLATE,\r\n" +
                        "                                   M.SIFRA_MJESTA_TROSKA,\r\n" +
                        "                                   M.NAZIV_MJESTA_TROSKA\r\n" +
                        "                                   having  SUM(K.OBR_BRUTO_PLACA) <> 0";
                }

                // The adapter starts with empty command text; the parameter and the real query are
                // set before Fill runs.
                using (SqlDataAdapter xTA = new SqlDataAdapter(string.Empty, args.SQLConnection))
                {
                    // The connection is opened explicitly. Fill leaves an already open connection
                    // open, so the finally block below is what closes it, even when the query
                    // throws.
                    xTA.SelectCommand.Connection.Open();
                    xTA.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    // This VarChar parameter holds the payroll header's ID when ObracunPlaca is
                    // set, otherwise the contract header's ID.
                    xTA.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;
                    xTA.SelectCommand.CommandText = command;

                    int rowAffected;
                    try
                    {
                        // Fill appends to the shared PlaceFinancijsko table, which may already
                        // hold other groups' rows. It returns the number of rows it added or
                        // refreshed.
                        rowAffected = xTA.Fill(dataSet.PlaceFinancijsko);
                    }
                    finally
                    {
                        xTA.SelectCommand.Connection.Close();
                    }


                    if (rowAffected <= 0)
                    {
                        // The group row is still in the Added state, so Delete removes it from the
                        // table outright and no empty group is listed.
                        nn.Delete();
                    }
                    else
                    {
                        // The lists are seeded only when empty, so a repeated load keeps earlier
                        // entries and does not duplicate the two leading seeds.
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
                        // The rows still without a GrupaID are the ones this Fill just added,
                        // provided every earlier loader tagged its own rows. Each such row is
                        // assigned to this group.
                        foreach (var item in dataSet.PlaceFinancijsko)
                        {
                            if (item.IsGrupaIDNull())
                            {
                                item.GrupaID = nn.GrupaID;
                                PlaceFinArgs.NazivSifra z = new PlaceFinArgs.NazivSifra(item.NAZIV_MJESTA_TROSKA, item.SIFRA_MJESTA_TROSKA);
                                PlaceFinArgs.NazivSifra q = new PlaceFinArgs.NazivSifra(item.Naziv, item.Sifra);
                                // Entries are de-duplicated by name only, not by code. For rows
                                // (name A, center X), (A, Y) and (B, X), the name list gains A and
                                // B and the center list gains X and Y, after the two seeds. A
                                // second code under a name already listed is not added, so the
                                // first code seen stays. Each check scans the whole list.
                                if (ListaNaziva1.Where(x => x.Naziv == item.Naziv).Count() == 0)
                                {
                                    ListaNaziva1.Add(q);
                                }
                                if (ListaMjestaTroska1.Where
                                    (x => x.Naziv == item.NAZIV_MJESTA_TROSKA).Count() == 0)
                                {
                                    ListaMjestaTroska1.Add(z);
                                }

                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // The error is reported and swallowed, so the constructor continues with the next
                // loader.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This is the loader for GrupaID 2, following the same add, fill, tag and collect steps as
        /// the group 1 loader. It sums contribution amounts per contribution and cost center into
        /// ListaNaziva2 and ListaMjestaTroska2.
        /// </summary>
        private void PlaceGetDoprinosiIzPlace()
        {
            try
            {
                PrinoMexDataSet.PlaceFinancijskoGrupeRow nn = dataSet.PlaceFinancijskoGrupe.NewPlaceFinancijskoGrupeRow();
                nn.GrupaID = 2;
                nn.NazivGrupe = "DOPRINOSI IZ PLAĆE";

                dataSet.PlaceFinancijskoGrupe.AddPlaceFinancijskoGrupeRow(nn);


                string command = string.Empty;
                if (args.ObracunPlaca)
                {
                    // Contributions are matched to the worker card by both card ID and calculation
                    // ID. Codes get a prefix: a contribution with SIFRA 10 yields 'DOPR10'. Only
                    // non-zero IZNOS_IZ totals are kept.
                    command =
                   "\r\n                              SELECT\r\n\t                      Z.GODINA AS godina_obracuna, \r\n" +
                   "                           Z.MJESEC as mjesec_obracuna,\r\n" +
                   "                           Z.DATUM_ISPLATE as datum_isplate,\r\n" +
                   "                           M.SIFRA_MJESTA_TROSKA,\r\n" +
                   "                           M.NAZIV_MJESTA_TROSKA,   \r\n" +
                   "                           'DOPR'+D.SIFRA as SIFRA,   \r\n" +
                   "                           D.NAZIV,     \r\n" +
                   "                           SUM(O.IZNOS_IZ) AS IZNOS \r\n\r\n     \r\n" +
                   "                    FROM \r\n" +
                   "                         PL_OBR_ZAGLAVLJE_OBRACUNA Z\r\n" +
                   "                          INNER JOIN PL_OBR_KARTICE_RADNIKA K ON \r\n" +
                   "                         (K.ID_OBRACUNA = Z.ID)\r\n" +
                   "                          INNER JOIN PL_OBR_DOPRINOSI O ON \r\n" +
                   "                         (O.ID_OBR_KARTICE_RADNIKA =K.ID_KARTICE)\r\n" +
                   "                          AND (O.ID_OBRACUNA =K.ID_OBRACUNA)\r\n" +
                   "                          INNER JOIN PL_DOPRINOSI D ON \r\n" +
                   "                         (D.SIFRA = O.SIFRA_DOPRINOSA)\r\n" +
                   "                          INNER JOIN MJESTA_TROSKA M ON \r\n" +
                   "                         (M.SIFRA_MJESTA_TROSKA =K.SIFRA_MJESTA_TROSKA)\r\n" +
                   "                    WHERE \r\n    \r\n" +
                   "                           Z.ID=@ID\r\n    \r\n" +
                   "                    GROUP BY  Z.GODINA, Z.MJESEC,   \r\n" +
                   "                           M.SIFRA_MJESTA_TROSKA , M.NAZIV_MJESTA_TROSKA, \r\n" +
                   "                             Z.DATUM_ISPLATE,\r\n" +
                   "                             D.NAZIV, D.SIFRA         \r\n" +
                   "                             HAVING SUM(O.IZNOS_IZ)<>0\r\n" +
                   "                          ";
                }
                else
                {
                    // This contract variant groups the same way over PL_OBR_KARTICE_UGOVORA. It
                    // matches contributions by calculation ID and by ID_OBR_KARTICE_RADNIKA
                    // against the contract card's ID_KARTICE.
                    command = "SELECT\r\n" +
                        "                         Z.GODINA AS godina_obracuna,   \r\n" +
                        "                               Z.MJESEC as mjesec_obracuna,\r\n" +
                         "                               Z.DATUM_ISPLATE as datum_isplate,\r\n" +
                        "                               M.SIFRA_MJESTA_TROSKA,\r\n" +
                        "                               M.NAZIV_MJESTA_TROSKA,\r\n" +

                        "\r\n                         'DOPR'+d1.SIFRA as sifra,\r\n" +
                        "                               D1.NAZIV as Naziv, \r\n   \r\n" +
                        "                               SUM(D.IZNOS_IZ) as iznos\r\n       \r\n" +
                        "                        FROM \r\n" +
                        "                             PL_OBR_ZAGLAVLJE_UGOVORA Z\r\n" +
                        "                              INNER JOIN PL_OBR_KARTICE_UGOVORA K ON \r\n" +
                        "                             (K.ID_OBRACUNA = Z.ID)\r\n" +
                        "                              INNER JOIN PL_OBR_DOPRINOSI D ON \r\n" +
                        "                             (D.ID_OBRACUNA = K.ID_OBRACUNA)\r\n" +
                        "                              AND (D.ID_OBR_KARTICE_RADNIKA = K.ID_KARTICE)\r\n" +
                        "                              INNER JOIN PL_DOPRINOSI D1 ON \r\n" +
                        "                             (D1.SIFRA = D.SIFRA_DOPRINOSA)\r\n" +
                        "                                       inner join mjesta_troska m on\r\n" +
                        "                             m.sifra_mjesta_troska=k.sifra_mjesta_troska\r\n" +
                        "                        WHERE \r\n" +
                        "                              Z.ID=@ID\r\n" +
                        "                        GROUP BY     Z.GODINA,d1.NAZIV,\r\n" +
                        "                               Z.MJESEC, Z.DATUM_ISPLATE,\r\n" +
                        "                               M.SIFRA_MJESTA_TROSKA,\r\n" +
                        "                               M.NAZIV_MJESTA_TROSKA, d1.SIFRA\r\n" +
                        "                               having SUM(D.IZNOS_IZ)<>0";
                }

                using (SqlDataAdapter xTA = new SqlDataAdapter(
                                string.Empty,
                                args.SQLConnection))
                {
                    // This is the same explicit open, Fill and close sequence as in the group 1
                    // loader, so the shared connection is closed again when the method returns.
                    xTA.SelectCommand.Connection.Open();
                    xTA.SelectCommand.Parameters.Add("ID", SqlDbType.VarChar);
                    xTA.SelectCommand.Parameters["ID"].Value = args.ObracunPlaca ? args.PlOBR_Zaglavlje_Obracuna.ID : args.PlOBR_Zaglavlje_Obracuna2Dohodak.ID;
                    xTA.SelectCommand.CommandText = command;

                    int rowAffected;
                    try
                    {
                        rowAffected = xTA.Fill(dataSet.PlaceFinancijsko);
                    }
                    finally
                    {
                        xTA.SelectCommand.Connection.Close();
                    }
                    // If there are no contribution rows, the group row, still in the Added state,
                    // is removed from the table.
                    if (rowAffected <= 0)
                    {
                        nn.Delete();
                    }
                    else
                    {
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
                        // Rows loaded by the group 1 loader are skipped here because they already
                        // carry GrupaID 1. Only this Fill's rows are claimed for group 2.
                        foreach (var item in dataSet.PlaceFinancijsko)
                        {
                            if (item.IsGrupaIDNull())
                            {
                                item.GrupaID = nn.GrupaID;
                                PlaceFinArgs.NazivSifra z = new PlaceFinArgs.NazivSifra(item.NAZIV_MJESTA_TROSKA, item.SIFRA_MJESTA_TROSKA);
                                PlaceFinArgs.NazivSifra q = new PlaceFinArgs.NazivSifra(item.Naziv, item.Sifra);
                                // This uses the same name-only de-duplication as group 1, writing
                                // into the group 2 lists.
                                if (ListaNaziva2.Where(x => x.Naziv == item.Naziv).Count() == 0)
                                {
                                    ListaNaziva2.Add(q);
                                }
                                if (ListaMjestaTroska2.Where
                                    (x => x.Naziv == item.NAZIV_MJESTA_TROSKA).Count() == 0)
                                {
                                    ListaMjestaTroska2.Add(z);
                                }
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so the constructor still goes on to the
                // remaining loaders and sets DataLoaded.
                MessageBox.Show(ex.Message);
            }
        }
    }

}
