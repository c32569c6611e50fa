/*
 * A settings dialog for the inbound and outbound invoice groups. For each group it edits a default
 * account, an alternate partner and a list of special-case OIB entries. The constructor loads
 * account and partner rows through the table adapters on the caller's connection and binds them to
 * the combo boxes. Load then fills postavkeDS from ObvovioEvvarenStatics.ReadXmlToDataset and
 * preselects the stored values. The add and remove buttons change the special-case tables in
 * postavkeDS at once. Spremi copies the combo selections into postavkeDS and hands the whole set
 * to ObvovioEvvarenStatics.SaveChanges.
 */
using static PrinoMex.Moduli.Obvovio.ImportEskEvvaren;
using LanroRix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Obvovio
{
    public class PostavkeObvovio : Form
    {
        /// <summary>
        /// Connection supplied by the caller and given to both table adapters before they fill
        /// dataSet.
        /// </summary>
        private SqlConnection sqlConn;
        private IContainer components;
        private PrinoMexDataSetTableAdapters.AVEKONTableAdapter kontaTA;
        private PrinoMexDataSet dataSet;
        private PrinoMex.PrinoMexDataSetTableAdapters.AVEPARTableAdapter aveparTA;
        private DataGridView dgvGrupe;
        private DataGridViewTextBoxColumn Sifra;
        private DataGridViewTextBoxColumn Naziv;
        private Label label1;
        private Panel pnlPostUlazni;
        private Label label2;
        private ComboBox cboKontaUlazni;
        private Label label3;
        private ComboBox cboPartneriUlaz;
        private Button btnDodajIzostIzl;
        private TextBox txtBoxOIb;
        private Label label4;
        private Panel pnlPostIzlazni;
        private Label label6;
        private ComboBox cboPartnIzlaz;
        private Label label7;
        private ComboBox cboKontaIzl;
        private BindingSource kontaIzlazniBS;
        private BindingSource kontaUlazniBS;
        private BindingSource aveparUlazniBS;
        private BindingSource aveparIzlazniBS;
        private Button btnSpremi;
        private Button btnOdustani;
        /// <summary>
        /// Replaced in the constructor by the caller's list, which then backs the group grid
        /// through grupeBS.
        /// </summary>
        private List<DeskriptorNames> listaImena = new List<DeskriptorNames>();
        private BindingSource grupeBS = new BindingSource();
        /// <summary>
        /// Holds the settings that Load reads and Spremi saves: one row each in UlazniRacuni and
        /// IzlazniRacuni, plus the two special-case OIB tables.
        /// </summary>
        private PostavkeObvovioEvvaren postavkeDS = new PostavkeObvovioEvvaren();
        private DataGridView dgvOibNepoUl;
        private Button btnRemoveUlazniPos;
        private BindingSource BSkotnaPosebnaUlazni = new BindingSource();
        private BindingSource BSkotnaPosebnaIzlazni = new BindingSource();
        private Label label9;
        private ComboBox cboKontaPosebnaUlazni;
        private CheckBox chkIzuzmi;
        private Label label8;
        /// <summary>
        /// Binds the inbound special-case table to its grid; Load sets it, and the remove handler
        /// reads its Current row.
        /// </summary>
        private BindingSource bsPosebniUlazni = new BindingSource();
        private BindingSource bsPosebniIzlazni = new BindingSource();
        private Label label10;
        private ComboBox cboKontoIzlPart;
        private CheckBox chkIzuzmiIzl;
        private Label label11;
        private Button btnIzbrisiIzl;
        private DataGridView dgvPosebniIzl;
        private Button btnDodajIzl;
        private TextBox txtOibIzlz;
        private Label label12;
        private Panel panel1;

        /// <summary>
        /// Builds all bindings up front, so Load can select stored values in combos that already
        /// hold their lists.
        /// </summary>
        public PostavkeObvovio(SqlConnection conn, List<DeskriptorNames> listImena)
        {
            InitializeComponent();
            try
            {
                this.sqlConn = conn;
                this.listaImena = listImena;
                // With auto generation off, the grid shows only the Sifra and Naziv columns, bound
                // through their DataPropertyName.
                dgvGrupe.AutoGenerateColumns = false;

                grupeBS.DataSource = listaImena;
                dgvGrupe.DataSource = grupeBS;

                kontaTA.Connection = sqlConn;
                // Fills the account table; both adapters use the same caller-owned connection.
                kontaTA.Fill(dataSet.AVEKON);

                aveparTA.Connection = sqlConn;
                aveparTA.FillByNew(dataSet.AVEPAR);

                // Each combo gets its own BindingSource over its own DataView of the same table.
                // Moving the selection in one combo therefore does not move the current row of
                // another.
                kontaIzlazniBS.DataSource = new DataView(dataSet.AVEKON);
                this.BSkotnaPosebnaIzlazni.DataSource = new DataView(dataSet.AVEKON);

                this.BSkotnaPosebnaUlazni.DataSource = new DataView(dataSet.AVEKON);

                kontaUlazniBS.DataSource = new DataView(dataSet.AVEKON);
                aveparUlazniBS.DataSource = new DataView(dataSet.AVEPAR);

                aveparIzlazniBS.DataSource = new DataView(dataSet.AVEPAR);


                cboKontaIzl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboKontaIzl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboKontaIzl.DataSource = kontaIzlazniBS;
                cboKontaIzl.DisplayMember = "KontoExp";
                cboKontaIzl.ValueMember = "PPKKON";
                // Binding selects the first row, so it is cleared here; the combo stays empty
                // unless Load finds a stored value.
                cboKontaIzl.SelectedIndex = -1;

                cboKontaUlazni.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboKontaUlazni.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboKontaUlazni.DataSource = kontaUlazniBS;
                cboKontaUlazni.DisplayMember = "KontoExp";
                cboKontaUlazni.ValueMember = "PPKKON"; ;
                cboKontaUlazni.SelectedIndex = -1;

                this.cboKontoIzlPart.AutoCompleteSource = AutoCompleteSource.ListItems;
                this.cboKontoIzlPart.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.cboKontoIzlPart.DataSource = this.BSkotnaPosebnaIzlazni;
                this.cboKontoIzlPart.DisplayMember = "KontoExp";
                this.cboKontoIzlPart.ValueMember = "PPKKON"; ;
                this.cboKontoIzlPart.SelectedIndex = -1;

                this.cboKontaPosebnaUlazni.AutoCompleteSource = AutoCompleteSource.ListItems;
                this.cboKontaPosebnaUlazni.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.cboKontaPosebnaUlazni.DataSource = this.BSkotnaPosebnaUlazni;
                this.cboKontaPosebnaUlazni.DisplayMember = "KontoExp";
                this.cboKontaPosebnaUlazni.ValueMember = "PPKKON";
                this.cboKontaPosebnaUlazni.SelectedIndex = -1;


                cboPartneriUlaz.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPartneriUlaz.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboPartneriUlaz.DataSource = aveparUlazniBS;
                // Shows the POPPAR column and keeps the PPKPAR column as SelectedValue, which is
                // the value SpremiStaticke stores.
                cboPartneriUlaz.DisplayMember = "POPPAR";
                cboPartneriUlaz.ValueMember = "PPKPAR";
                cboPartneriUlaz.SelectedIndex = -1;

                cboPartnIzlaz.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPartnIzlaz.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboPartnIzlaz.DataSource = this.aveparIzlazniBS;
                cboPartnIzlaz.DisplayMember = "POPPAR";
                cboPartnIzlaz.ValueMember = "PPKPAR";
                cboPartnIzlaz.SelectedIndex = -1;

            }
            catch (Exception ex)
            {
                // Any failure while loading lists is only shown, and the dialog still opens with
                // whatever was bound before the error.
                MessageBox.Show(ex.Message);
            }
            // Attached after the try block, so group switching works even when loading the lookup
            // lists failed.
            dgvGrupe.SelectionChanged += DgvGrupe_SelectionChanged;

        }

        /// <summary>
        /// The two panels occupy the same area, and bringing one to the front picks which group is
        /// edited. Code "12" shows the outbound panel and "13" the inbound one. Any other code
        /// leaves the current panel visible. If Current is not a DeskriptorNames, the empty catch
        /// swallows the resulting exception.
        /// </summary>
        private void DgvGrupe_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                DeskriptorNames selectedSifra = grupeBS.Current as DeskriptorNames;

                if (selectedSifra.DeskriptorSifra == "12")//izlazni racun
                {
                    pnlPostIzlazni.BringToFront();
                }

                if (selectedSifra.DeskriptorSifra == "13")//ulazni racun
                {
                    pnlPostUlazni.BringToFront();
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// SpremiStaticke must run first so the combo choices are inside postavkeDS when it is
        /// saved. SaveChanges returning true gives DialogResult OK; false gives Cancel. Any
        /// exception is shown and leaves DialogResult unchanged.
        /// </summary>
        private void btnSpremi_Click(object sender, EventArgs e)
        {
            try
            {
                SpremiStaticke();
                ObvovioEvvarenStatics.CreateDirIfNotExists("");
                if (ObvovioEvvarenStatics.SaveChanges(postavkeDS))
                {
                    MessageBox.Show("Postavke uspješno spremljene!", "Uspjeh!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Uses only the first row of each settings table and creates it if the table is empty, so
        /// after this call each table has at least one row. Exceptions are swallowed, so a failure
        /// partway can leave some fields unchanged.
        /// </summary>
        private void SpremiStaticke()
        {
            try
            {
                PostavkeObvovioEvvaren.UlazniRacuniRow ulazRow = null;
                if (postavkeDS.UlazniRacuni.Count > 0)
                {
                    ulazRow = postavkeDS.UlazniRacuni[0];
                }

                if (ulazRow == null)
                {
                    ulazRow = postavkeDS.UlazniRacuni.NewUlazniRacuniRow();
                    postavkeDS.UlazniRacuni.AddUlazniRacuniRow(ulazRow);
                }
                // SelectedItem is checked rather than SelectedValue, and an empty string is stored
                // when nothing is chosen.
                if (cboKontaUlazni.SelectedItem != null)
                    ulazRow.Konto = cboKontaUlazni.SelectedValue.ToString();
                else ulazRow.Konto = "";

                if (cboPartneriUlaz.SelectedItem != null)
                    ulazRow.AlternativniPartner = cboPartneriUlaz.SelectedValue.ToString();
                else ulazRow.AlternativniPartner = "";

                PostavkeObvovioEvvaren.IzlazniRacuniRow izlazRow = null;
                if (postavkeDS.IzlazniRacuni.Count > 0)
                {
                    izlazRow = postavkeDS.IzlazniRacuni[0];
                }
                if (izlazRow == null)
                {
                    izlazRow = postavkeDS.IzlazniRacuni.NewIzlazniRacuniRow();
                    postavkeDS.IzlazniRacuni.AddIzlazniRacuniRow(izlazRow);
                }
                // The outbound row gets the same treatment, with partner and account each falling
                // back to an empty string.
                if (cboPartnIzlaz.SelectedItem != null)
                    izlazRow.AlternativniPartner = cboPartnIzlaz.SelectedValue.ToString();
                else izlazRow.AlternativniPartner = "";

                if (cboKontaIzl.SelectedItem != null)
                    izlazRow.Konto = cboKontaIzl.SelectedValue.ToString();
                else izlazRow.Konto = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs after the constructor, so the combos already hold their rows and setting
        /// SelectedValue to a stored code can select the matching one. Only the first row of each
        /// settings table is read.
        /// </summary>
        private void PostavkeObvovio_Load(object sender, EventArgs e)
        {
            try
            {
                ObvovioEvvarenStatics.ReadXmlToDataset(postavkeDS);

                if (postavkeDS.UlazniRacuni.Count > 0)
                {
                    var ulazRow = postavkeDS.UlazniRacuni[0];
                    cboKontaUlazni.SelectedValue = ulazRow.Konto;
                    cboPartneriUlaz.SelectedValue = ulazRow.AlternativniPartner;
                }

                if (postavkeDS.IzlazniRacuni.Count > 0)
                {
                    var izlazRow = postavkeDS.IzlazniRacuni[0];
                    cboKontaIzl.SelectedValue = izlazRow.Konto;
                    cboPartnIzlaz.SelectedValue = izlazRow.AlternativniPartner;
                }


                // The grids are bound only after the read, so they show the loaded special cases.
                // They are also bound to the same table objects that the add and remove handlers
                // change.
                bsPosebniUlazni.DataSource = postavkeDS.NepozeljniOIBUlazni;
                dgvOibNepoUl.DataSource = bsPosebniUlazni;

                this.bsPosebniIzlazni.DataSource = this.postavkeDS.NepozeljniOIBIzlazni;
                this.dgvPosebniIzl.DataSource = this.bsPosebniIzlazni;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Deletes the grid's current inbound row, and AcceptChanges then removes it from the table
        /// at once. AcceptChanges also commits pending changes in every other table of postavkeDS.
        /// An empty list returns without doing anything.
        /// </summary>
        private void btnRemoveUlazniPos_Click(object sender, EventArgs e)
        {
            try
            {
                if (bsPosebniUlazni.Count == 0) return;
                ((bsPosebniUlazni.Current as DataRowView).Row as PostavkeObvovioEvvaren.NepozeljniOIBUlazniRow).Delete();
                postavkeDS.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Outbound counterpart of the remove handler, wired to btnIzbrisiIzl and working on the
        /// NepozeljniOIBIzlazni table.
        /// </summary>
        private void btnRemoveIzlazniPos_Click(object sender, EventArgs e)
        {
            try
            {
                if (bsPosebniIzlazni.Count == 0) return;
                ((bsPosebniIzlazni.Current as DataRowView).Row as PostavkeObvovioEvvaren.NepozeljniOIBIzlazniRow).Delete();
                postavkeDS.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Clears the special-case inputs on both panels, whichever panel triggered the call.
        /// </summary>
        private void ResetBoxes()
        {
            chkIzuzmi.Checked = false;
            chkIzuzmiIzl.Checked = false;

            this.cboKontaPosebnaUlazni.SelectedIndex = -1;
            this.cboKontoIzlPart.SelectedIndex = -1;

            this.txtBoxOIb.ResetText();
            this.txtOibIzlz.ResetText();
        }

        /// <summary>
        /// Adds an outbound special case; it is wired to btnDodajIzl despite the method name.
        /// Whitespace-only input is rejected, but the OIB is stored untrimmed; the text box limits
        /// it to 11 characters. Duplicates are not checked. PosebniKonto is set only when an
        /// account is chosen. The inputs are reset on success and on error.
        /// </summary>
        private void btnDodajIzostIzl_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtOibIzlz.Text.Trim() == "")
                {
                    MessageBox.Show("Potrebno je navesti OIB!");
                    return;
                }

                PostavkeObvovioEvvaren.NepozeljniOIBIzlazniRow addRow = this.postavkeDS.NepozeljniOIBIzlazni.NewNepozeljniOIBIzlazniRow();
                addRow.Oib = this.txtOibIzlz.Text;
                addRow.PreskociPartnera = this.chkIzuzmiIzl.Checked;
                if (this.cboKontoIzlPart.SelectedItem != null)
                    addRow.PosebniKonto = this.cboKontoIzlPart.SelectedValue.ToString();

                this.postavkeDS.NepozeljniOIBIzlazni.AddNepozeljniOIBIzlazniRow(addRow);
                this.postavkeDS.AcceptChanges();
                this.dgvPosebniIzl.Refresh();

                ResetBoxes();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);

                ResetBoxes();
            }
        }

        /// <summary>
        /// Inbound counterpart, wired to btnDodajIzostIzl. It reads txtBoxOIb, chkIzuzmi and
        /// cboKontaPosebnaUlazni and adds the row to NepozeljniOIBUlazni.
        /// </summary>
        private void btnDodajIzostIzl_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (this.txtBoxOIb.Text.Trim() == "")
                {
                    MessageBox.Show("Potrebno je navesti OIB!");
                    return;
                }

                PostavkeObvovioEvvaren.NepozeljniOIBUlazniRow addRow = this.postavkeDS.NepozeljniOIBUlazni.NewNepozeljniOIBUlazniRow();
                addRow.Oib = this.txtBoxOIb.Text;
                addRow.PreskociPartnera = this.chkIzuzmi.Checked;
                if (this.cboKontaPosebnaUlazni.SelectedItem != null)
                    addRow.PosebniKonto = this.cboKontaPosebnaUlazni.SelectedValue.ToString();

                this.postavkeDS.NepozeljniOIBUlazni.AddNepozeljniOIBUlazniRow(addRow);
                this.postavkeDS.AcceptChanges();
                this.dgvPosebniIzl.Refresh();

                ResetBoxes();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);

                ResetBoxes();
            }
        }

        /// <summary>
        /// Sets DialogResult to Cancel; nothing is written, and edits made only in postavkeDS are
        /// not saved.
        /// </summary>
        private void btnOdustani_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Disposes the container holding the four designer binding sources before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. Both settings panels are placed at nearly the same
        /// spot, and DgvGrupe_SelectionChanged decides which one is in front. The three OIB text
        /// boxes, including txtOibIzlz, are capped at 11 characters. The buttons are wired to their
        /// handlers here, while dgvGrupe.SelectionChanged is attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.kontaTA = new PrinoMex.PrinoMexDataSetTableAdapters.AVEKONTableAdapter();
            this.dataSet = new PrinoMexDataSet();
            this.aveparTA = new PrinoMex.PrinoMexDataSetTableAdapters.AVEPARTableAdapter();
            this.dgvGrupe = new DataGridView();
            this.Sifra = new DataGridViewTextBoxColumn();
            this.Naziv = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.pnlPostUlazni = new Panel();
            this.label9 = new Label();
            this.cboKontaPosebnaUlazni = new ComboBox();
            this.chkIzuzmi = new CheckBox();
            this.label8 = new Label();
            this.btnRemoveUlazniPos = new Button();
            this.dgvOibNepoUl = new DataGridView();
            this.btnDodajIzostIzl = new Button();
            this.txtBoxOIb = new TextBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.cboPartneriUlaz = new ComboBox();
            this.label2 = new Label();
            this.cboKontaUlazni = new ComboBox();
            this.pnlPostIzlazni = new Panel();
            this.label10 = new Label();
            this.cboKontoIzlPart = new ComboBox();
            this.chkIzuzmiIzl = new CheckBox();
            this.label11 = new Label();
            this.btnIzbrisiIzl = new Button();
            this.dgvPosebniIzl = new DataGridView();
            this.btnDodajIzl = new Button();
            this.txtOibIzlz = new TextBox();
            this.label12 = new Label();
            this.label6 = new Label();
            this.cboPartnIzlaz = new ComboBox();
            this.label7 = new Label();
            this.cboKontaIzl = new ComboBox();
            this.kontaIzlazniBS = new BindingSource(this.components);
            this.kontaUlazniBS = new BindingSource(this.components);
            this.aveparUlazniBS = new BindingSource(this.components);
            this.aveparIzlazniBS = new BindingSource(this.components);
            this.btnSpremi = new Button();
            this.btnOdustani = new Button();
            this.panel1 = new Panel();
            ((ISupportInitialize)(this.dataSet)).BeginInit();
            ((ISupportInitialize)(this.dgvGrupe)).BeginInit();
            this.pnlPostUlazni.SuspendLayout();
            ((ISupportInitialize)(this.dgvOibNepoUl)).BeginInit();
            this.pnlPostIzlazni.SuspendLayout();
            ((ISupportInitialize)(this.dgvPosebniIzl)).BeginInit();
            ((ISupportInitialize)(this.kontaIzlazniBS)).BeginInit();
            ((ISupportInitialize)(this.kontaUlazniBS)).BeginInit();
            ((ISupportInitialize)(this.aveparUlazniBS)).BeginInit();
            ((ISupportInitialize)(this.aveparIzlazniBS)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kontaTA
            // 
            this.kontaTA.ClearBeforeFill = true;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "PrinoMexDataSet";
            this.dataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // aveparTA
            // 
            this.aveparTA.ClearBeforeFill = true;
            // 
            // dgvGrupe
            // 
            this.dgvGrupe.AllowUserToAddRows = false;
            this.dgvGrupe.AllowUserToDeleteRows = false;
            this.dgvGrupe.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Cornsilk;
            this.dgvGrupe.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGrupe.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.dgvGrupe.BackgroundColor = Color.White;
            this.dgvGrupe.BorderStyle = BorderStyle.None;
            this.dgvGrupe.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGrupe.Columns.AddRange(new DataGridViewColumn[] {
            this.Sifra,
            this.Naziv});
            this.dgvGrupe.Location = new Point(12, 35);
            this.dgvGrupe.MultiSelect = false;
            this.dgvGrupe.Name = "dgvGrupe";
            this.dgvGrupe.ReadOnly = true;
            this.dgvGrupe.RowHeadersVisible = false;
            this.dgvGrupe.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvGrupe.Size = new Size(218, 357);
            this.dgvGrupe.TabIndex = 4;
            // 
            // Sifra
            // 
            this.Sifra.DataPropertyName = "DeskriptorSifra";
            this.Sifra.HeaderText = "Sifra";
            this.Sifra.Name = "Sifra";
            this.Sifra.ReadOnly = true;
            this.Sifra.Width = 50;
            // 
            // Naziv
            // 
            this.Naziv.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Naziv.DataPropertyName = "Naziv";
            this.Naziv.HeaderText = "Naziv";
            this.Naziv.Name = "Naziv";
            this.Naziv.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(48, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "GRUPE:";
            // 
            // pnlPostUlazni
            // 
            this.pnlPostUlazni.Controls.Add(this.label9);
            this.pnlPostUlazni.Controls.Add(this.cboKontaPosebnaUlazni);
            this.pnlPostUlazni.Controls.Add(this.chkIzuzmi);
            this.pnlPostUlazni.Controls.Add(this.label8);
            this.pnlPostUlazni.Controls.Add(this.btnRemoveUlazniPos);
            this.pnlPostUlazni.Controls.Add(this.dgvOibNepoUl);
            this.pnlPostUlazni.Controls.Add(this.btnDodajIzostIzl);
            this.pnlPostUlazni.Controls.Add(this.txtBoxOIb);
            this.pnlPostUlazni.Controls.Add(this.label4);
            this.pnlPostUlazni.Controls.Add(this.label3);
            this.pnlPostUlazni.Controls.Add(this.cboPartneriUlaz);
            this.pnlPostUlazni.Controls.Add(this.label2);
            this.pnlPostUlazni.Controls.Add(this.cboKontaUlazni);
            this.pnlPostUlazni.Location = new Point(237, 36);
            this.pnlPostUlazni.Name = "pnlPostUlazni";
            this.pnlPostUlazni.Size = new Size(488, 356);
            this.pnlPostUlazni.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(32, 150);
            this.label9.Name = "label9";
            this.label9.Size = new Size(134, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Posebni konto za partnera:";
            // 
            // cboKontaPosebnaUlazni
            // 
            this.cboKontaPosebnaUlazni.FormattingEnabled = true;
            this.cboKontaPosebnaUlazni.Location = new Point(172, 147);
            this.cboKontaPosebnaUlazni.Name = "cboKontaPosebnaUlazni";
            this.cboKontaPosebnaUlazni.Size = new Size(304, 21);
            this.cboKontaPosebnaUlazni.TabIndex = 21;
            // 
            // chkIzuzmi
            // 
            this.chkIzuzmi.AutoSize = true;
            this.chkIzuzmi.Location = new Point(203, 128);
            this.chkIzuzmi.Name = "chkIzuzmi";
            this.chkIzuzmi.Size = new Size(55, 17);
            this.chkIzuzmi.TabIndex = 20;
            this.chkIzuzmi.Text = "Izuzmi";
            this.chkIzuzmi.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(32, 128);
            this.label8.Name = "label8";
            this.label8.Size = new Size(28, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "OIB:";
            // 
            // btnRemoveUlazniPos
            // 
            this.btnRemoveUlazniPos.FlatStyle = FlatStyle.Flat;
            this.btnRemoveUlazniPos.Location = new Point(401, 205);
            this.btnRemoveUlazniPos.Name = "btnRemoveUlazniPos";
            this.btnRemoveUlazniPos.Size = new Size(75, 23);
            this.btnRemoveUlazniPos.TabIndex = 18;
            this.btnRemoveUlazniPos.Text = "Izbriši";
            this.btnRemoveUlazniPos.UseVisualStyleBackColor = true;
            this.btnRemoveUlazniPos.Click += new EventHandler(this.btnRemoveUlazniPos_Click);
            // 
            // dgvOibNepoUl
            // 
            this.dgvOibNepoUl.AllowUserToAddRows = false;
            this.dgvOibNepoUl.AllowUserToDeleteRows = false;
            this.dgvOibNepoUl.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = Color.Cornsilk;
            this.dgvOibNepoUl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOibNepoUl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.dgvOibNepoUl.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.dgvOibNepoUl.BorderStyle = BorderStyle.None;
            this.dgvOibNepoUl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOibNepoUl.Location = new Point(25, 174);
            this.dgvOibNepoUl.MultiSelect = false;
            this.dgvOibNepoUl.Name = "dgvOibNepoUl";
            this.dgvOibNepoUl.ReadOnly = true;
            this.dgvOibNepoUl.RowHeadersVisible = false;
            this.dgvOibNepoUl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvOibNepoUl.Size = new Size(370, 140);
            this.dgvOibNepoUl.TabIndex = 17;
            // 
            // btnDodajIzostIzl
            // 
            this.btnDodajIzostIzl.FlatStyle = FlatStyle.Flat;
            this.btnDodajIzostIzl.Location = new Point(401, 174);
            this.btnDodajIzostIzl.Name = "btnDodajIzostIzl";
            this.btnDodajIzostIzl.Size = new Size(75, 23);
            this.btnDodajIzostIzl.TabIndex = 12;
            this.btnDodajIzostIzl.Text = "Dodaj";
            this.btnDodajIzostIzl.UseVisualStyleBackColor = true;
            this.btnDodajIzostIzl.Click += new EventHandler(this.btnDodajIzostIzl_Click_1);
            // 
            // txtBoxOIb
            // 
            this.txtBoxOIb.Location = new Point(66, 125);
            this.txtBoxOIb.MaxLength = 11;
            this.txtBoxOIb.Name = "txtBoxOIb";
            this.txtBoxOIb.Size = new Size(130, 20);
            this.txtBoxOIb.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(31, 95);
            this.label4.Name = "label4";
            this.label4.Size = new Size(92, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Posebni slučajevi:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(26, 55);
            this.label3.Name = "label3";
            this.label3.Size = new Size(98, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Alternativni partner:";
            // 
            // cboPartneriUlaz
            // 
            this.cboPartneriUlaz.FormattingEnabled = true;
            this.cboPartneriUlaz.Location = new Point(133, 52);
            this.cboPartneriUlaz.Name = "cboPartneriUlaz";
            this.cboPartneriUlaz.Size = new Size(321, 21);
            this.cboPartneriUlaz.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(26, 28);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Konto grupe:";
            // 
            // cboKontaUlazni
            // 
            this.cboKontaUlazni.FormattingEnabled = true;
            this.cboKontaUlazni.Location = new Point(133, 25);
            this.cboKontaUlazni.Name = "cboKontaUlazni";
            this.cboKontaUlazni.Size = new Size(321, 21);
            this.cboKontaUlazni.TabIndex = 0;
            // 
            // pnlPostIzlazni
            // 
            this.pnlPostIzlazni.Controls.Add(this.label10);
            this.pnlPostIzlazni.Controls.Add(this.cboKontoIzlPart);
            this.pnlPostIzlazni.Controls.Add(this.chkIzuzmiIzl);
            this.pnlPostIzlazni.Controls.Add(this.label11);
            this.pnlPostIzlazni.Controls.Add(this.btnIzbrisiIzl);
            this.pnlPostIzlazni.Controls.Add(this.dgvPosebniIzl);
            this.pnlPostIzlazni.Controls.Add(this.btnDodajIzl);
            this.pnlPostIzlazni.Controls.Add(this.txtOibIzlz);
            this.pnlPostIzlazni.Controls.Add(this.label12);
            this.pnlPostIzlazni.Controls.Add(this.label6);
            this.pnlPostIzlazni.Controls.Add(this.cboPartnIzlaz);
            this.pnlPostIzlazni.Controls.Add(this.label7);
            this.pnlPostIzlazni.Controls.Add(this.cboKontaIzl);
            this.pnlPostIzlazni.Location = new Point(236, 34);
            this.pnlPostIzlazni.Name = "pnlPostIzlazni";
            this.pnlPostIzlazni.Size = new Size(488, 358);
            this.pnlPostIzlazni.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(33, 152);
            this.label10.Name = "label10";
            this.label10.Size = new Size(134, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "Posebni konto za partnera:";
            // 
            // cboKontoIzlPart
            // 
            this.cboKontoIzlPart.FormattingEnabled = true;
            this.cboKontoIzlPart.Location = new Point(173, 149);
            this.cboKontoIzlPart.Name = "cboKontoIzlPart";
            this.cboKontoIzlPart.Size = new Size(304, 21);
            this.cboKontoIzlPart.TabIndex = 30;
            // 
            // chkIzuzmiIzl
            // 
            this.chkIzuzmiIzl.AutoSize = true;
            this.chkIzuzmiIzl.Location = new Point(204, 130);
            this.chkIzuzmiIzl.Name = "chkIzuzmiIzl";
            this.chkIzuzmiIzl.Size = new Size(55, 17);
            this.chkIzuzmiIzl.TabIndex = 29;
            this.chkIzuzmiIzl.Text = "Izuzmi";
            this.chkIzuzmiIzl.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(33, 130);
            this.label11.Name = "label11";
            this.label11.Size = new Size(28, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "OIB:";
            // 
            // btnIzbrisiIzl
            // 
            this.btnIzbrisiIzl.FlatStyle = FlatStyle.Flat;
            this.btnIzbrisiIzl.Location = new Point(402, 207);
            this.btnIzbrisiIzl.Name = "btnIzbrisiIzl";
            this.btnIzbrisiIzl.Size = new Size(75, 23);
            this.btnIzbrisiIzl.TabIndex = 27;
            this.btnIzbrisiIzl.Text = "Izbriši";
            this.btnIzbrisiIzl.UseVisualStyleBackColor = true;
            this.btnIzbrisiIzl.Click += new EventHandler(this.btnRemoveIzlazniPos_Click);
            // 
            // dgvPosebniIzl
            // 
            this.dgvPosebniIzl.AllowUserToAddRows = false;
            this.dgvPosebniIzl.AllowUserToDeleteRows = false;
            this.dgvPosebniIzl.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = Color.Cornsilk;
            this.dgvPosebniIzl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPosebniIzl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.dgvPosebniIzl.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.dgvPosebniIzl.BorderStyle = BorderStyle.None;
            this.dgvPosebniIzl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPosebniIzl.Location = new Point(26, 176);
            this.dgvPosebniIzl.MultiSelect = false;
            this.dgvPosebniIzl.Name = "dgvPosebniIzl";
            this.dgvPosebniIzl.ReadOnly = true;
            this.dgvPosebniIzl.RowHeadersVisible = false;
            this.dgvPosebniIzl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPosebniIzl.Size = new Size(370, 139);
            this.dgvPosebniIzl.TabIndex = 26;
            // 
            // btnDodajIzl
            // 
            this.btnDodajIzl.FlatStyle = FlatStyle.Flat;
            this.btnDodajIzl.Location = new Point(402, 176);
            this.btnDodajIzl.Name = "btnDodajIzl";
            this.btnDodajIzl.Size = new Size(75, 23);
            this.btnDodajIzl.TabIndex = 25;
            this.btnDodajIzl.Text = "Dodaj";
            this.btnDodajIzl.UseVisualStyleBackColor = true;
            this.btnDodajIzl.Click += new EventHandler(this.btnDodajIzostIzl_Click);
            // 
            // txtOibIzlz
            // 
            this.txtOibIzlz.Location = new Point(67, 127);
            this.txtOibIzlz.MaxLength = 11;
            this.txtOibIzlz.Name = "txtOibIzlz";
            this.txtOibIzlz.Size = new Size(130, 20);
            this.txtOibIzlz.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(32, 97);
            this.label12.Name = "label12";
            this.label12.Size = new Size(92, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Posebni slučajevi:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(26, 55);
            this.label6.Name = "label6";
            this.label6.Size = new Size(98, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Alternativni partner:";
            // 
            // cboPartnIzlaz
            // 
            this.cboPartnIzlaz.FormattingEnabled = true;
            this.cboPartnIzlaz.Location = new Point(133, 52);
            this.cboPartnIzlaz.Name = "cboPartnIzlaz";
            this.cboPartnIzlaz.Size = new Size(321, 21);
            this.cboPartnIzlaz.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(26, 28);
            this.label7.Name = "label7";
            this.label7.Size = new Size(68, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Konto grupe:";
            // 
            // cboKontaIzl
            // 
            this.cboKontaIzl.FormattingEnabled = true;
            this.cboKontaIzl.Location = new Point(133, 25);
            this.cboKontaIzl.Name = "cboKontaIzl";
            this.cboKontaIzl.Size = new Size(321, 21);
            this.cboKontaIzl.TabIndex = 0;
            // 
            // btnSpremi
            // 
            this.btnSpremi.BackColor = Color.FromArgb(0, 192, 0);
            this.btnSpremi.FlatStyle = FlatStyle.Flat;
            this.btnSpremi.ForeColor = Color.White;
            this.btnSpremi.Location = new Point(616, 10);
            this.btnSpremi.Name = "btnSpremi";
            this.btnSpremi.Size = new Size(112, 39);
            this.btnSpremi.TabIndex = 14;
            this.btnSpremi.Text = "Spremi";
            this.btnSpremi.UseVisualStyleBackColor = false;
            this.btnSpremi.Click += new EventHandler(this.btnSpremi_Click);
            // 
            // btnOdustani
            // 
            this.btnOdustani.BackColor = Color.FromArgb(192, 0, 0);
            this.btnOdustani.FlatStyle = FlatStyle.Flat;
            this.btnOdustani.ForeColor = Color.White;
            this.btnOdustani.Location = new Point(499, 10);
            this.btnOdustani.Name = "btnOdustani";
            this.btnOdustani.Size = new Size(112, 39);
            this.btnOdustani.TabIndex = 15;
            this.btnOdustani.Text = "Odustani";
            this.btnOdustani.UseVisualStyleBackColor = false;
            this.btnOdustani.Click += new EventHandler(this.btnOdustani_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.ActiveCaption;
            this.panel1.Controls.Add(this.btnSpremi);
            this.panel1.Controls.Add(this.btnOdustani);
            this.panel1.Location = new Point(-2, 398);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(741, 54);
            this.panel1.TabIndex = 16;
            // 
            // PostavkeObvovio
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(736, 453);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvGrupe);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlPostUlazni);
            this.Controls.Add(this.pnlPostIzlazni);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "PostavkeObvovio";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PostavkeObvovio";
            this.Load += new EventHandler(this.PostavkeObvovio_Load);
            ((ISupportInitialize)(this.dataSet)).EndInit();
            ((ISupportInitialize)(this.dgvGrupe)).EndInit();
            this.pnlPostUlazni.ResumeLayout(false);
            this.pnlPostUlazni.PerformLayout();
            ((ISupportInitialize)(this.dgvOibNepoUl)).EndInit();
            this.pnlPostIzlazni.ResumeLayout(false);
            this.pnlPostIzlazni.PerformLayout();
            ((ISupportInitialize)(this.dgvPosebniIzl)).EndInit();
            ((ISupportInitialize)(this.kontaIzlazniBS)).EndInit();
            ((ISupportInitialize)(this.kontaUlazniBS)).EndInit();
            ((ISupportInitialize)(this.aveparUlazniBS)).EndInit();
            ((ISupportInitialize)(this.aveparIzlazniBS)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
