/*
 * Lets a user pick a Word template, a master table or view and some of its rows, then writes one
 * filled-in document per picked row into a chosen folder. At construction the form reads server
 * and database names from the registry, loads the ViewsAndTables catalogue through the tools
 * connection, wraps each catalogue row in a TablesViewsInfo and fills each wrapped table's data
 * through the contracts connection. Picking rows copies them from dataBS into the form-owned
 * DataTable dt, which selectedBS shows in the right grid. Generation checks the folder and
 * template, then a BackgroundWorker writes the template to a temp file and, for each picked row,
 * opens it in Word, expands an optional repeated line from child rows, replaces column-name
 * placeholders with row values and saves under a name built from a timestamp and row values. The
 * worker reads controls through Invoke, and the completion handler clears the template and opens
 * the save folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using PrinoMex.PrinoMexDBTableAdapters;
using System.Data.SqlClient;

namespace PrinoMex.Moduli
{
    /// <summary>
    /// Form with two grids: the rows of the selected master table on the left and the picked rows
    /// on the right. The fields below hold the catalogue, connections and selection state shared by
    /// the event handlers and the worker.
    /// </summary>
    public class GeneriranjeUgovora : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Left grid, read-only, bound to dataBS and so to the selected entry's DataTable_data.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource dataBS;
        private System.Windows.Forms.Button btnOdabirPredloska;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblOdabraniPredlozak;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboDataTables;
        /// <summary>
        /// Right grid, bound to selectedBS over dt; double-clicking it removes the current row.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvOdabraniZapisi;
        private System.Windows.Forms.Label lblLokacijaSpremanja;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnGenerirajDokument;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnUkloni;
        private System.Windows.Forms.BindingSource selectedBS;
        /// <summary>
        /// Catalogue adapter; it is given the tools connection in the constructor, and
        /// btnDodatakNazivu_Click refills through it later.
        /// </summary>
        private ViewsAndTablesTableAdapter viewsTA;
        private System.Windows.Forms.BindingSource viewsBS;
        private PrinoMexDB prinoMexDB;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblBrojZapisaData;
        private System.Windows.Forms.Label lblSelectedBrZapisa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnResetSelected;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnPrebaciSve;
        private System.Windows.Forms.Button btnMakniSve;
        private System.Windows.Forms.Button btnDodatakNazivu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDodatakNazivu;

        /// <summary>
        /// One entry per catalogue row, masters and children alike. The combo box shows only
        /// masters, while Bw_DoWork and button2_Click search the whole list for the child named by
        /// a master.
        /// </summary>
        private List<TablesViewsInfo> listOfViewsAndTables = new List<TablesViewsInfo>();
        /// <summary>
        /// Template chosen through UgovoriFiles. It is null until one is picked and is set back to
        /// null after each generation run, so every run needs a fresh pick.
        /// </summary>
        private PrinoMexDB.FilesRow fileRow = null;
        /// <summary>
        /// The data connection string (UgovoriBaza) used to read table contents; connStringTools
        /// below points at the catalogue database. Both are built in the constructor, which also
        /// replaces the two empty connections.
        /// </summary>
        string connString = "";
        string connStringTools = "";
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
        System.Data.SqlClient.SqlConnection connTools = new System.Data.SqlClient.SqlConnection();
        string savePath = string.Empty;
        /// <summary>
        /// Marker text that identifies, in a template, the single line to repeat once per child
        /// row; the marker is removed from each copy.
        /// </summary>
        string loop = "<loops>";
        /// <summary>
        /// Runs Bw_DoWork off the UI thread. GenerirajDokument starts it, and the same worker is
        /// reused for every run.
        /// </summary>
        BackgroundWorker bw = new BackgroundWorker();
        /// <summary>
        /// Binds the combo box to the master-only list and is rebuilt whenever the catalogue
        /// reloads.
        /// </summary>
        BindingSource tables = new BindingSource();
        /// <summary>
        /// Target folder for generated files. It is read from the registry at start, replaced or
        /// emptied by button1_Click, and checked with Directory.Exists before generation.
        /// </summary>
        string saveFolderPath = string.Empty;
        /// <summary>
        /// Holds copies of the picked rows. Its columns are created lazily from the current table's
        /// schema, so it is replaced by a fresh table without columns whenever the master table
        /// changes or the selection is reset.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        List<int> selected = new List<int>();
        /// <summary>
        /// Order matters here. The catalogue must be filled and wrapped before PopulateTablesData
        /// iterates it. Binding the combo box first ties dataBS to the first master's DataTable
        /// instance, and the later fill of that same instance then shows in the grid. Any exception
        /// is shown in a message box and leaves the form only partly set up.
        /// </summary>
        public GeneriranjeUgovora()
        {
            try
            {
                InitializeComponent();

                // Runs before Bw_DoWork writes any template copy into TempLog.dirTempFilesFolder.
                TempLog.CleanTemp();

                bw.DoWork += Bw_DoWork;
                bw.RunWorkerCompleted += Bw_RunWorkerCompleted;

                // MainServerName hosts both databases: ToolsBazaNaziv feeds the catalogue
                // connection and UgovoriBaza the data connection.
                var serverName = HelpClasses.HelpMethods.GetKey("MainServerName", Microsoft.Win32.RegistryValueKind.String, "", "");
                var logBaza = HelpClasses.HelpMethods.GetKey("ToolsBazaNaziv", Microsoft.Win32.RegistryValueKind.String, "", "");
                var ugovoriBaza = HelpClasses.HelpMethods.GetKey("UgovoriBaza", Microsoft.Win32.RegistryValueKind.String, "", "");
                connString = HelpClasses.HelpMethods.GenerateSQLConnectionString(serverName, ugovoriBaza, "evvaren", "<db-password>", 120, false);
                connStringTools = HelpClasses.HelpMethods.GenerateSQLConnectionString(serverName, logBaza, "evvaren", "<db-password>", 120, false);
                conn = new System.Data.SqlClient.SqlConnection(connString);
                connTools = new System.Data.SqlClient.SqlConnection(connStringTools);

                viewsTA.Connection = connTools;
                viewsTA.Fill(prinoMexDB.ViewsAndTables);
                viewsBS.DataSource = prinoMexDB.ViewsAndTables;


                // Each catalogue row becomes a TablesViewsInfo. Null child-table, child-link and
                // ID-column fields become empty strings, so later comparisons and Select filters
                // work on text.
                foreach (var tableOrView in prinoMexDB.ViewsAndTables)
                {
                    TablesViewsInfo tView = new TablesViewsInfo(tableOrView.Naziv, tableOrView.NazivZaPregled, tableOrView.MasterTablica, tableOrView.NazivIDPolja, tableOrView.IsPoljeIDZaChildTablicuNull() ? "" : tableOrView.PoljeIDZaChildTablicu, tableOrView.ID);
                    tView.NameOfChildTable = tableOrView.IsChildTablicaNazivNull() ? "" : tableOrView.ChildTablicaNaziv;
                    tView.IDColumnName = tableOrView.IsNazivIDPoljaNull() ? "" : tableOrView.NazivIDPolja;
                    listOfViewsAndTables.Add(tView);
                }

                // Only master entries are offered for selection; child entries stay in the list
                // for loop expansion and for the variable list.
                var masterTable = listOfViewsAndTables.Where(x => x.MasterTable).ToList();
                tables.DataSource = masterTable;

                cboDataTables.DataSource = tables;
                // The combo box shows TableNameForUser, and its SelectedValue is the catalogue ID
                // that GenerateDodatakNazivu and DodatakNazivu use to find the matching row.
                cboDataTables.DisplayMember = "TableNameForUser";
                cboDataTables.ValueMember = "IdFromDB";


                PopulateTablesData();

                // An empty registry value leaves the label blank and fails the Directory.Exists
                // check until a folder is chosen.
                saveFolderPath = HelpClasses.HelpMethods.GetKey("UgovoriLokacijaIzvoza", Microsoft.Win32.RegistryValueKind.String, "", "");
                lblLokacijaSpremanja.Text = this.saveFolderPath;
                GenerateDodatakNazivu();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads every catalogue entry, masters and children, with all rows of its table or view
        /// through the data connection, then records its column names, which later act as
        /// placeholder texts. The connection is opened and closed once per entry. An exception ends
        /// the loop, so entries after the failing one stay empty, and it is only written to the
        /// console.
        /// </summary>
        private void PopulateTablesData()
        {
            try
            {

                foreach (var item in listOfViewsAndTables)
                {
                    // The adapter starts with empty command text, which is set before Fill.
                    using (SqlDataAdapter da = new SqlDataAdapter("", conn))
                    {
                        da.SelectCommand.Connection.Open();
                        da.SelectCommand.CommandText = "SELECT * FROM " + item.Name;
                        da.Fill(item.DataTable_data);

                        // Names are appended, so each entry must be populated only once; a reload
                        // in btnDodatakNazivu_Click builds fresh entries instead.
                        item.PopulateColumnNames();
                        da.SelectCommand.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine();
            }

        }


        /// <summary>
        /// Rebuilds the file-name addition in txtDodatakNazivu for the selected master. When the
        /// catalogue row has a DodatakNazivuDatoteke value, the text starts as the template's name
        /// without extension (spaces removed, slashes turned into dashes), and each non-empty ';'
        /// part of the value is appended. Without such a value the text is only the cleaned
        /// template name. For example, template 'Ugovor o radu.docx' with value 'Ime;Prezime' gives
        /// 'UgovororaduImePrezime'. Errors are swallowed, and the text keeps whatever was set so
        /// far.
        /// </summary>
        private void GenerateDodatakNazivu()
        {
            try
            {
                // SelectedIndex is -1 while the combo box is unbound or being rebuilt.
                if (cboDataTables.SelectedIndex == -1)
                    return;

                txtDodatakNazivu.Text = "";
                var column = Convert.ToInt32(cboDataTables.SelectedValue);
                var row = prinoMexDB.ViewsAndTables.Where(x => x.ID == column).FirstOrDefault();
                if (row != null)
                {
                    if (!row.IsDodatakNazivuDatotekeNull() && row.DodatakNazivuDatoteke != "")
                    {
                        txtDodatakNazivu.Text = "";
                        if (fileRow != null)
                        {
                            if (!fileRow.IsFileNameNull() && fileRow.FileName != "")
                                txtDodatakNazivu.Text = System.IO.Path.GetFileNameWithoutExtension(fileRow.FileName).Replace(" ", "").Replace("/", "-").Replace("\\", "-").ToString();
                            else
                                txtDodatakNazivu.Text = "";
                        }
                        else
                            txtDodatakNazivu.Text = "";
                    }
                    else
                    {
                        // With no configured addition, the text is just the cleaned template name.
                        txtDodatakNazivu.Text = System.IO.Path.GetFileNameWithoutExtension(fileRow.FileName).Replace(" ", "").Replace("/", "-").Replace("\\", "-").ToString();
                    }

                    if (!row.IsDodatakNazivuDatotekeNull() && row.DodatakNazivuDatoteke != "")
                    {
                        // Parts are appended as written. Where they equal column names, Bw_DoWork
                        // swaps them for the row's values in each output path, so 'Ime;Prezime'
                        // acts as per-row name fields.
                        var lista = row.DodatakNazivuDatoteke.Trim().Split(';');

                        foreach (var item in lista)
                        {
                            if (item != "")
                                this.txtDodatakNazivu.Text += item;
                        }

                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Switching the master table discards the picked rows, because dt's columns belong to the
        /// previous table, and then rebinds the left grid to the new entry's data.
        /// </summary>
        private void cboDataTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                selected = new List<int>();
                dt = new System.Data.DataTable();
                selectedBS.DataSource = dt;
                var selectedTable = cboDataTables.SelectedItem as TablesViewsInfo;

                if (selectedTable != null)
                {
                    dataBS.DataSource = selectedTable.DataTable_data;
                    dgvData.DataSource = dataBS;
                    this.GenerateDodatakNazivu();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the UgovoriFiles picker. On OK its files row becomes the template; on any other
        /// result the template is cleared. Either way the name addition is rebuilt, because it
        /// starts from the template's file name.
        /// </summary>
        private void btnOdabirPredloska_Click(object sender, EventArgs e)
        {
            try
            {
                var fileDialog = new UgovoriFiles(true);
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileRow = fileDialog.GetFileRow;
                    // The label shows 'CustomName (FileName)', with an empty custom name when none
                    // is set.
                    lblOdabraniPredlozak.Text = (fileRow.IsCustomNameNull() ? "" : fileRow.CustomName) + " (" + fileRow.FileName + ")";
                    GenerateDodatakNazivu();
                }
                else
                {
                    fileRow = null;
                    lblOdabraniPredlozak.Text = "-";
                    this.GenerateDodatakNazivu();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Cancelling the dialog clears the folder, which then fails the Directory.Exists check
        /// before generation.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    this.saveFolderPath = fbd.SelectedPath;
                    lblLokacijaSpremanja.Text = fbd.SelectedPath;
                }
                else
                {
                    this.saveFolderPath = string.Empty;
                    lblLokacijaSpremanja.Text = "-";
                }
            }
            catch (Exception)
            {
                lblLokacijaSpremanja.Text = "-";
            }

        }

        /// <summary>
        /// Copies the current left-grid row into dt. The first copy creates dt's columns from the
        /// selected table's schema, and later copies rely on the same columns; that holds because
        /// switching tables replaces dt. Nothing prevents duplicates, so a row picked twice yields
        /// two documents.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedTable = cboDataTables.SelectedItem as TablesViewsInfo;

                if (dt.Columns.Count == 0)
                {
                    for (int i = 0; i < selectedTable.DataTable_data.Columns.Count; i++)
                    {
                        var dc = selectedTable.DataTable_data.Columns[i];
                        // The empty expression makes each column a plain stored column rather than
                        // a computed one.
                        dt.Columns.Add(new System.Data.DataColumn(dc.ColumnName, dc.DataType, ""));
                    }
                }

                var row = dt.NewRow();

                // The values are copied through ItemArray, so the new row belongs to dt and not to
                // the source table.
                row.ItemArray = ((System.Data.DataRowView)dataBS.Current).Row.ItemArray;

                dt.Rows.Add(row);

                // Rebinding on every pick keeps the right grid showing dt even after a table
                // change or reset has replaced it.
                selectedBS.DataSource = dt;
                dgvOdabraniZapisi.DataSource = selectedBS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes the current right-grid row. The current row already belongs to dt, so the inner
        /// lookup finds and deletes it. Because the row was added and never accepted, Delete
        /// removes it from dt outright, which updates selectedBS and its count label. Errors from
        /// either step are swallowed, and with nothing selected Current is null and nothing
        /// happens.
        /// </summary>
        private void btnUkloni_Click(object sender, EventArgs e)
        {
            try
            {
                var row = (selectedBS.Current as DataRowView).Row;

                try
                {
                    int index = dt.Rows.IndexOf(row);
                    dt.Rows[index].Delete();
                }
                catch
                {

                }

                row.Delete();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Gathers every missing prerequisite, folder and template, into one message so that both
        /// show at once. It returns false when any is missing or when building the message fails.
        /// </summary>
        bool ValidacijaGeneriranja()
        {
            try
            {
                StringBuilder reason = new StringBuilder();

                if (string.IsNullOrEmpty(saveFolderPath))
                    reason.AppendLine("Potrebno je odabrati lokaciju spremanja generiranog dokumenta!");

                if (fileRow == null)
                    reason.AppendLine("Potrebno je odabrati predložak za generiranje dokumenta!");

                if (reason.Length > 0)
                {
                    MessageBox.Show("Podaci nisu ispravni:" + reason.ToString(), "podaci!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs on the UI thread. It refuses an empty selection, then sizes the progress bar to the
        /// number of picked rows so the worker's per-row Increment(1) ends at Maximum. Starting the
        /// worker while a run is still busy throws, and btnGenerirajDokument_Click shows that as a
        /// message.
        /// </summary>
        void GenerirajDokument()
        {
            if (selectedBS.Count == 0)
            {
                MessageBox.Show("Nema odabranih zapisa!", "Zapis!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            progressBar.Visible = true;
            progressBar.Maximum = selectedBS.Count;
            progressBar.Minimum = 0;
            progressBar.Value = 0;
            lblStatus.Visible = true;
            lblStatus.Text = "Priprema dokumenata...";
            bw.RunWorkerAsync();

        }


        /// <summary>
        /// Worker-thread body that produces one Word document per picked row, reading controls
        /// through Invoke. The template's Base64 is written once to a time-stamped temp file, and
        /// each row opens that same unchanged file, so one row's replacements never carry into the
        /// next. Per row it builds the output path, expands the optional loop line from child rows,
        /// replaces every master column name with the row's value and saves. Exceptions are logged
        /// and rethrown, so RunWorkerCompleted receives them in e.Error.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                TablesViewsInfo table = null;
                // The selected master entry is read on the UI thread, where the combo box lives.
                Invoke(new Action(() =>
                {
                    if (cboDataTables.SelectedItem == null)
                        return;

                    table = cboDataTables.SelectedItem as TablesViewsInfo;
                }));


                // These master column names are both the placeholder texts in the template and the
                // tokens replaced in each output path.
                var columns = table.ColumnNames;
                var file = string.Empty;
                var pathNames = string.Empty;
                string dodatakNazivu = "";
                string ekstenzija = "";

                Invoke(new Action(() =>
                {
                    dodatakNazivu = txtDodatakNazivu.Text;
                }));
                // The extension comes from the template name, so an output named after the
                // addition keeps the template's file type.
                ekstenzija = System.IO.Path.GetExtension(fileRow.FileName);

                // The temp copy is named with the dd_MM_yyyy_HH_mm_ss timestamp followed by either
                // the template name or the addition plus extension.
                if (dodatakNazivu == "")
                    file = Path.Combine(TempLog.dirTempFilesFolder, DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + "_" + fileRow.FileName);
                else
                    file = Path.Combine(TempLog.dirTempFilesFolder, DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + "_" + dodatakNazivu + ekstenzija);

                // If the template cannot be written, nothing is produced, and the completion
                // handler still opens the save folder.
                if (!Base64Tools.CreateDocumentFromBase64(file, fileRow.Base64, false))
                    return;

                // sLoop lives outside the row loop and is overwritten whenever a row's document
                // contains the marker.
                string sLoop = string.Empty;
                // rbr numbers outputs 1, 2, 3 and so on, but only in the branch without an
                // addition.
                int rbr = 0;

                foreach (object item in selectedBS)
                {

                    // Progress advances before the row is processed, so the label reads 1/N while
                    // the first document is still being built.
                    Invoke(new Action(() =>
                    {
                        progressBar.Increment(1);
                        lblStatus.Text = progressBar.Value.ToString() + "/" + selectedBS.Count.ToString();
                    }));

                    var row = ((System.Data.DataRowView)item).Row;

                    // Example: addition 'UgovorGrad' with template 'Ugovor.docx' gives
                    // '<folder>\<timestamp>_UgovorGrad.docx'. If column 'Grad' holds ' Zagreb 1 ',
                    // the loop below turns the name into '<timestamp>_Ugovor_Zagreb_1_.docx'.
                    if (dodatakNazivu == "")
                        pathNames = Path.Combine(this.saveFolderPath, DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + "_" + (++rbr) + "_" + fileRow.FileName);
                    else
                        pathNames = Path.Combine(this.saveFolderPath, DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + "_" + dodatakNazivu + ekstenzija);


                    foreach (var c in columns)
                    {
                        // Only non-empty values are substituted; a null or empty value leaves the
                        // column name in the path as written.
                        if ((row.IsNull(c) ? "" : row[c].ToString()) != "")
                        {
                            var value = row[c];
                            // Trims the value, turns spaces into underscores and slashes into
                            // dashes, and wraps it in underscores; other characters pass through
                            // unchanged.
                            pathNames = pathNames.Replace(c, "_" + row[c].ToString().TrimStart().TrimEnd().Replace(" ", "_").Replace("\\", "-").Replace("/", "-") + "_");
                        }
                    }

                    string path = (file);

                    // A separate Word instance is started for each row and is quit in the finally
                    // block.
                    Microsoft.Office.Interop.Word.Application oWord;
                    Microsoft.Office.Interop.Word.Document oDoc;

                    oWord = new Microsoft.Office.Interop.Word.Application();
                    oDoc = null;
                    try
                    {


                    var documents = oWord.Documents;
                    // Opens the temp copy. It stays unchanged, because the filled document is
                    // saved under another path and closed without saving.
                    oDoc = documents.Open(path);
                    oDoc.Activate();

                    bool wordLoop = false;

                    // Takes the first story range that contains the marker, so at most one loop
                    // block per document is expanded.
                    foreach (Microsoft.Office.Interop.Word.Range range in oDoc.StoryRanges)
                    {
                        if (range.Text.Contains(loop))
                        {
                            sLoop = range.Text;
                            wordLoop = true;
                            break;
                        }
                    }

                    if (wordLoop)
                    {
                        // Narrows the story text to the paragraph that holds the marker; Word
                        // separates paragraphs with '\r'.
                        foreach (var line in sLoop.Split('\r'))
                        {
                            if (line.Contains(loop))
                            {
                                sLoop = line;
                                break;
                            }
                        }

                        List<System.Data.DataRow> rows = null;
                        TablesViewsInfo child = null;
                        // The child is the non-master entry named by the master's
                        // NameOfChildTable. Its rows are filtered with a DataTable.Select
                        // expression that compares the child's link column to this row's ID as
                        // quoted text, with single quotes doubled. For example, ID 42 and link
                        // column 'UgovorID' give "UgovorID = '42'".
                        foreach (var item2 in listOfViewsAndTables)
                        {
                            if (!item2.MasterTable && item2.Name == table.NameOfChildTable)
                            {
                                rows = item2.DataTable_data.Select(table.NameOFIDOfChildTable + " = '" + row[table.IDColumnName]?.ToString()?.Replace("'", "''") + "'").ToList();
                                child = item2;
                                break;
                            }
                        }


                        // With no matching child entry, the marker line stays in the document
                        // unchanged.
                        if (child != null)
                        {
                            var num = rows.Count;
                            Console.WriteLine(num.ToString());


                            var sb = new StringBuilder();

                            // Each child row yields one copy of the marker line, with the marker
                            // removed and each child column name replaced by that row's value, and
                            // the copies are joined with line breaks. Replacement is plain
                            // substring matching in column order, so a column name that is part of
                            // another name or of literal text is replaced there too.
                            foreach (var n in rows)
                            {
                                var result2 = sLoop;

                                result2 = result2.Replace(loop, "");

                                foreach (var c in child.ColumnNames)
                                {
                                    result2 = result2.Replace(c, (n.IsNull(c) ? "" : n[c].ToString()));
                                }

                                sb.AppendLine(result2);
                            }


                            // The replacement happens in two steps: a whole-word, case-insensitive
                            // find swaps the loop line for '<temp>', then a Selection find locates
                            // '<temp>' and the selection's Text is set to the built block.
                            object tempText = "<temp>";

                            Microsoft.Office.Interop.Word.Find find = oDoc.Content.Find;

                            object findText = sLoop;
                            object matchCase = false;
                            object matchWholeWord = true;
                            object matchWildCards = false;
                            object matchSoundsLike = false;
                            object matchAllWordForms = false;
                            object forward = true;
                            object wrap = 1;
                            object format = false;
                            object replaceWith = tempText;
                            object replace = 2;
                            object matchKashida = false;
                            object matchDiacritics = false;
                            object matchAlefHamza = false;
                            object matchControl = false;

                            find.Execute(ref findText, ref matchCase, ref matchWholeWord, ref matchWildCards, ref matchSoundsLike, ref matchAllWordForms, ref forward, ref wrap, ref format, ref replaceWith, ref replace, ref matchKashida, ref matchDiacritics, ref matchAlefHamza, ref matchControl);

                            object missing = System.Reflection.Missing.Value;

                            // A successful Selection.Find moves the selection onto the '<temp>'
                            // hit, so the assignment below overwrites exactly that text.
                            oWord.Application.Selection.Find.ClearFormatting();
                            oWord.Application.Selection.Find.Text = (string)tempText;
                            oWord.Application.Selection.Find.Replacement.ClearFormatting();

                            oWord.Application.Selection.Find.Execute(ref tempText, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

                            oWord.Application.Selection.Text = sb.ToString();
                        }

                    }

                    // Each master column name in the document is replaced by the row's value, with
                    // null written as empty; whole-word matching keeps a name that is embedded in
                    // a longer word from being hit.
                    foreach (var column in columns)
                    {
                        Console.WriteLine((row.IsNull(column) ? "" : row[column].ToString()));
                        Console.WriteLine();

                        Microsoft.Office.Interop.Word.Find findObject = oDoc.Content.Find;

                        object findText = column;
                        object matchCase = false;
                        object matchWholeWord = true;
                        object matchWildCards = false;
                        object matchSoundsLike = false;
                        object matchAllWordForms = false;
                        object forward = true;
                        object format = false;
                        object matchKashida = false;
                        object matchDiacritics = false;
                        object matchAlefHamza = false;
                        object matchControl = false;
                        object replaceWith = (row.IsNull(column) ? "" : row[column].ToString());
                        object replace = 2;
                        object wrap = 1;


                        findObject.Execute(ref findText, ref matchCase, ref matchWholeWord, ref matchWildCards, ref matchSoundsLike, ref matchAllWordForms, ref forward, ref wrap, ref format, ref replaceWith, ref replace, ref matchKashida, ref matchDiacritics, ref matchAlefHamza, ref matchControl);


                    }


                    // Saved under the row's built path. The open document then refers to that
                    // file, so closing it without saving below keeps the saved content and leaves
                    // the temp template as it was.
                    object saveFileName = pathNames;
                    object notSet = Type.Missing;

                    ((Microsoft.Office.Interop.Word._Document)oDoc).SaveAs(ref saveFileName,
                    ref notSet, ref notSet, ref notSet, ref notSet,
                    ref notSet, ref notSet, ref notSet,
                    ref notSet, ref notSet, ref notSet,
                    ref notSet, ref notSet, ref notSet, ref notSet, ref notSet);



                    }
                    finally
                    {
                    // Runs even when a Word call throws, so each row's document is closed without
                    // saving and its Word instance quits before the exception propagates.
                    object saveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                    object originalFormat = Type.Missing;
                    object routeDocument = Type.Missing;

                    if (oDoc != null)
                        ((Microsoft.Office.Interop.Word._Document)oDoc).Close(ref saveChanges, ref originalFormat, ref routeDocument);

                    ((Microsoft.Office.Interop.Word._Application)oWord).Quit(ref saveChanges, ref originalFormat, ref routeDocument);
                    }


                }


            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Back on the UI thread, it hides the progress controls and clears the template so the
        /// next run needs a new pick. An error is shown and ends the handler there.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar.Visible = false;
                lblStatus.Visible = false;

                fileRow = null;
                lblOdabraniPredlozak.Text = "-";


                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message);
                    return;
                }

                // This opens the save folder through the shell, even when the worker returned
                // early, but not when it ended with an error.
                System.Diagnostics.Process.Start(this.saveFolderPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The folder check comes first, so an empty or missing folder is reported before the
        /// combined validation message.
        /// </summary>
        private void btnGenerirajDokument_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Directory.Exists(this.saveFolderPath))
                {
                    MessageBox.Show("Mapa u koju želite spremiti datoteke nije pronađena!", "Mapa!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (this.ValidacijaGeneriranja())
                {
                    this.GenerirajDokument();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists the placeholder names usable in a template, first the master columns and then, if
        /// a child table is configured, its columns under a second heading. The list goes to a
        /// time-stamped text file through TempLog.SaveFileInLog. Failures, including having no
        /// selected table, are silently ignored.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedTable = cboDataTables.SelectedItem as TablesViewsInfo;

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.AppendLine("TABLICA PODATAKA - VARIJABLE ZA KORIŠTENJE");
                foreach (var column in selectedTable.ColumnNames)
                {
                    sb.AppendLine(column);
                }

                if (!string.IsNullOrEmpty(selectedTable.NameOfChildTable))
                {
                    foreach (var item2 in listOfViewsAndTables)
                    {
                        // Matches on Name only, whereas Bw_DoWork also requires the entry to be a
                        // non-master.
                        if (item2.Name == selectedTable.NameOfChildTable)
                        {
                            sb.AppendLine("");

                            sb.AppendLine("TABLICA DETALJA - VARIJABLE ZA KORIŠTENJE");
                            foreach (var column in item2.ColumnNames)
                            {
                                sb.AppendLine(column);
                            }
                        }
                    }
                }





                TempLog.SaveFileInLog("variables_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + ".txt", sb.ToString(), true);
            }
            catch
            {

            }
        }

        /// <summary>
        /// A double-click anywhere in the left grid picks the current row, like the &gt; button.
        /// The handler ignores its arguments, so null is passed.
        /// </summary>
        private void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            button3_Click(null, null);
        }

        /// <summary>
        /// A double-click removes the current picked row, like the &lt; button.
        /// </summary>
        private void dgvOdabraniZapisi_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnUkloni_Click(null, null);
        }

        /// <summary>
        /// Keeps the row counter in step with the bound table; the event fires on rebinding and
        /// when rows are filled.
        /// </summary>
        private void dataBS_ListChanged(object sender, ListChangedEventArgs e)
        {
            try
            {
                lblBrojZapisaData.Text = dataBS.Count.ToString();
            }
            catch
            {
                lblBrojZapisaData.Text = "-";
            }
        }

        private void selectedBS_ListChanged(object sender, ListChangedEventArgs e)
        {
            try
            {
                lblSelectedBrZapisa.Text = selectedBS.Count.ToString();
            }
            catch
            {
                lblSelectedBrZapisa.Text = "-";
            }
        }

        /// <summary>
        /// Unbinds, replaces dt with a fresh table that has no columns, and rebinds, so the next
        /// pick rebuilds the columns.
        /// </summary>
        private void btnResetSelected_Click(object sender, EventArgs e)
        {
            try
            {
                selectedBS.DataSource = null;
                dgvOdabraniZapisi.DataSource = null;
                this.selected = new List<int>();
                this.dt = new System.Data.DataTable();
                selectedBS.DataSource = dt;
                dgvOdabraniZapisi.DataSource = selectedBS;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Copies every row of the shown table into dt; its button is created hidden in the
        /// designer. dt.Rows.IndexOf compares row objects, and dt holds only copies, so the check
        /// returns -1 for each source row.
        /// </summary>
        private void btnPrebaciSve_Click(object sender, EventArgs e)
        {
            try
            {
                var datarows = ((dataBS.DataSource as DataTable).Rows);
                if (dt.Columns.Count == 0)
                    foreach (DataColumn dc in (dataBS.DataSource as DataTable).Columns)
                        dt.Columns.Add(dc.ColumnName, dc.DataType);

                foreach (DataRow row in datarows)
                {

                    if (dt.Rows.IndexOf(row) == -1)
                    {
                        DataRow newRow = dt.NewRow();
                        newRow.ItemArray = row.ItemArray;
                        dt.Rows.Add(newRow);
                    }
                }


                selectedBS.DataSource = dt;
                dgvOdabraniZapisi.DataSource = selectedBS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the DodatakNazivu editor for the selected master's columns and catalogue ID. On OK
        /// the catalogue is reloaded from the tools database, each TablesViewsInfo and its data are
        /// rebuilt, and the previous combo index is restored so the new addition setting is picked
        /// up. Rebinding the combo box raises SelectedIndexChanged, which also resets the left grid
        /// and the picked rows.
        /// </summary>
        private void btnDodatakNazivu_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new ModulUgovori.DodatakNazivu((cboDataTables.SelectedItem as TablesViewsInfo).ColumnNames, connStringTools, Convert.ToInt32(cboDataTables.SelectedValue));
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int index = cboDataTables.SelectedIndex;

                    try
                    {
                        // Unbinds before clearing so the bound controls do not react while the
                        // table empties; viewsTA keeps the tools connection set in the
                        // constructor.
                        cboDataTables.DataSource = null;
                        viewsBS.DataSource = null;
                        prinoMexDB.ViewsAndTables.Clear();

                        viewsTA.Fill(prinoMexDB.ViewsAndTables);
                        viewsBS.DataSource = prinoMexDB.ViewsAndTables;


                        listOfViewsAndTables = new List<TablesViewsInfo>();
                        foreach (var tableOrView in prinoMexDB.ViewsAndTables)
                        {
                            TablesViewsInfo tView = new TablesViewsInfo(tableOrView.Naziv, tableOrView.NazivZaPregled, tableOrView.MasterTablica, tableOrView.NazivIDPolja, tableOrView.IsPoljeIDZaChildTablicuNull() ? "" : tableOrView.PoljeIDZaChildTablicu, tableOrView.ID);
                            tView.NameOfChildTable = tableOrView.IsChildTablicaNazivNull() ? "" : tableOrView.ChildTablicaNaziv;
                            tView.IDColumnName = tableOrView.IsNazivIDPoljaNull() ? "" : tableOrView.NazivIDPolja;
                            listOfViewsAndTables.Add(tView);
                        }

                        var masterTable = listOfViewsAndTables.Where(x => x.MasterTable).ToList();
                        tables.DataSource = masterTable;

                        cboDataTables.DataSource = tables;
                        cboDataTables.DisplayMember = "TableNameForUser";
                        cboDataTables.ValueMember = "IdFromDB";


                        // Data is loaded into the new entries before the index is restored, so
                        // restoring binds dataBS to a filled table.
                        PopulateTablesData();
                        cboDataTables.SelectedIndex = index;
                    }
                    catch
                    {

                    }

                    this.GenerateDodatakNazivu();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the binding sources and tooltip created with
        /// it in InitializeComponent.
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
        /// Designer layout: the left and right grids with move buttons between them, a progress bar
        /// and status label hidden until a run starts, the &gt;&gt; and &lt;&lt; buttons created
        /// hidden, and the wiring of the control event handlers. label7 shows the timestamp format
        /// that precedes the name addition.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOdabirPredloska = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblOdabraniPredlozak = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboDataTables = new System.Windows.Forms.ComboBox();
            this.dgvOdabraniZapisi = new System.Windows.Forms.DataGridView();
            this.lblLokacijaSpremanja = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnUkloni = new System.Windows.Forms.Button();
            this.btnGenerirajDokument = new System.Windows.Forms.Button();
            this.dataBS = new System.Windows.Forms.BindingSource(this.components);
            this.selectedBS = new System.Windows.Forms.BindingSource(this.components);
            this.viewsBS = new System.Windows.Forms.BindingSource(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBrojZapisaData = new System.Windows.Forms.Label();
            this.lblSelectedBrZapisa = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnResetSelected = new System.Windows.Forms.Button();
            this.btnPrebaciSve = new System.Windows.Forms.Button();
            this.btnMakniSve = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.viewsTA = new PrinoMex.PrinoMexDBTableAdapters.ViewsAndTablesTableAdapter();
            this.prinoMexDB = new PrinoMex.PrinoMexDB();
            this.btnDodatakNazivu = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDodatakNazivu = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOdabraniZapisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prinoMexDB)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Location = new System.Drawing.Point(15, 118);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(512, 381);
            this.dgvData.TabIndex = 2;
            this.dgvData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseDoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Prikaz podataka";
            // 
            // btnOdabirPredloska
            // 
            this.btnOdabirPredloska.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnOdabirPredloska.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOdabirPredloska.ForeColor = System.Drawing.Color.White;
            this.btnOdabirPredloska.Location = new System.Drawing.Point(15, 24);
            this.btnOdabirPredloska.Name = "btnOdabirPredloska";
            this.btnOdabirPredloska.Size = new System.Drawing.Size(159, 36);
            this.btnOdabirPredloska.TabIndex = 4;
            this.btnOdabirPredloska.Text = "Odaberi predložak dokumenta";
            this.btnOdabirPredloska.UseVisualStyleBackColor = false;
            this.btnOdabirPredloska.Click += new System.EventHandler(this.btnOdabirPredloska_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(180, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Odabrani predložak:";
            // 
            // lblOdabraniPredlozak
            // 
            this.lblOdabraniPredlozak.AutoSize = true;
            this.lblOdabraniPredlozak.Location = new System.Drawing.Point(288, 36);
            this.lblOdabraniPredlozak.Name = "lblOdabraniPredlozak";
            this.lblOdabraniPredlozak.Size = new System.Drawing.Size(10, 13);
            this.lblOdabraniPredlozak.TabIndex = 6;
            this.lblOdabraniPredlozak.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Odabir tablice podataka:";
            // 
            // cboDataTables
            // 
            this.cboDataTables.BackColor = System.Drawing.Color.White;
            this.cboDataTables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDataTables.FormattingEnabled = true;
            this.cboDataTables.Location = new System.Drawing.Point(141, 73);
            this.cboDataTables.Name = "cboDataTables";
            this.cboDataTables.Size = new System.Drawing.Size(440, 21);
            this.cboDataTables.TabIndex = 7;
            this.cboDataTables.SelectedIndexChanged += new System.EventHandler(this.cboDataTables_SelectedIndexChanged);
            // 
            // dgvOdabraniZapisi
            // 
            this.dgvOdabraniZapisi.AllowUserToAddRows = false;
            this.dgvOdabraniZapisi.AllowUserToDeleteRows = false;
            this.dgvOdabraniZapisi.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvOdabraniZapisi.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOdabraniZapisi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOdabraniZapisi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvOdabraniZapisi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOdabraniZapisi.Location = new System.Drawing.Point(587, 118);
            this.dgvOdabraniZapisi.MultiSelect = false;
            this.dgvOdabraniZapisi.Name = "dgvOdabraniZapisi";
            this.dgvOdabraniZapisi.ReadOnly = true;
            this.dgvOdabraniZapisi.RowHeadersVisible = false;
            this.dgvOdabraniZapisi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOdabraniZapisi.Size = new System.Drawing.Size(405, 327);
            this.dgvOdabraniZapisi.TabIndex = 9;
            this.dgvOdabraniZapisi.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvOdabraniZapisi_MouseDoubleClick);
            // 
            // lblLokacijaSpremanja
            // 
            this.lblLokacijaSpremanja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLokacijaSpremanja.AutoSize = true;
            this.lblLokacijaSpremanja.Location = new System.Drawing.Point(234, 517);
            this.lblLokacijaSpremanja.Name = "lblLokacijaSpremanja";
            this.lblLokacijaSpremanja.Size = new System.Drawing.Size(10, 13);
            this.lblLokacijaSpremanja.TabIndex = 11;
            this.lblLokacijaSpremanja.Text = "-";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(15, 505);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(213, 36);
            this.button1.TabIndex = 10;
            this.button1.Text = "Odabir lokacije spremanja dokumenata:";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(535, 118);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(46, 36);
            this.button3.TabIndex = 13;
            this.button3.Text = ">";
            this.toolTip1.SetToolTip(this.button3, "Prebaci odabrani zapis");
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnUkloni
            // 
            this.btnUkloni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUkloni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnUkloni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUkloni.ForeColor = System.Drawing.Color.White;
            this.btnUkloni.Location = new System.Drawing.Point(535, 157);
            this.btnUkloni.Name = "btnUkloni";
            this.btnUkloni.Size = new System.Drawing.Size(46, 36);
            this.btnUkloni.TabIndex = 14;
            this.btnUkloni.Text = "<";
            this.toolTip1.SetToolTip(this.btnUkloni, "Ukloni odabrani zapis");
            this.btnUkloni.UseVisualStyleBackColor = false;
            this.btnUkloni.Click += new System.EventHandler(this.btnUkloni_Click);
            // 
            // btnGenerirajDokument
            // 
            this.btnGenerirajDokument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerirajDokument.BackColor = System.Drawing.Color.Green;
            this.btnGenerirajDokument.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerirajDokument.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnGenerirajDokument.ForeColor = System.Drawing.Color.White;
            this.btnGenerirajDokument.Image = global::PrinoMex.Properties.Resources.export_icon_copy1;
            this.btnGenerirajDokument.Location = new System.Drawing.Point(587, 505);
            this.btnGenerirajDokument.Name = "btnGenerirajDokument";
            this.btnGenerirajDokument.Size = new System.Drawing.Size(405, 91);
            this.btnGenerirajDokument.TabIndex = 12;
            this.btnGenerirajDokument.Text = "GENERIRAJ DOKUMENT/E";
            this.btnGenerirajDokument.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGenerirajDokument.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerirajDokument.UseVisualStyleBackColor = false;
            this.btnGenerirajDokument.Click += new System.EventHandler(this.btnGenerirajDokument_Click);
            // 
            // dataBS
            // 
            this.dataBS.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.dataBS_ListChanged);
            // 
            // selectedBS
            // 
            this.selectedBS.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.selectedBS_ListChanged);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(587, 68);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(167, 29);
            this.button2.TabIndex = 15;
            this.button2.Text = "Lista varijabli za korištenje";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(12, 602);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(980, 18);
            this.progressBar.TabIndex = 16;
            this.progressBar.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatus.ForeColor = System.Drawing.Color.Gray;
            this.lblStatus.Location = new System.Drawing.Point(11, 576);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(31, 20);
            this.lblStatus.TabIndex = 17;
            this.lblStatus.Text = "1/1";
            this.lblStatus.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Broj zapisa:";
            // 
            // lblBrojZapisaData
            // 
            this.lblBrojZapisaData.AutoSize = true;
            this.lblBrojZapisaData.Location = new System.Drawing.Point(89, 102);
            this.lblBrojZapisaData.Name = "lblBrojZapisaData";
            this.lblBrojZapisaData.Size = new System.Drawing.Size(10, 13);
            this.lblBrojZapisaData.TabIndex = 19;
            this.lblBrojZapisaData.Text = "-";
            // 
            // lblSelectedBrZapisa
            // 
            this.lblSelectedBrZapisa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelectedBrZapisa.AutoSize = true;
            this.lblSelectedBrZapisa.Location = new System.Drawing.Point(943, 102);
            this.lblSelectedBrZapisa.Name = "lblSelectedBrZapisa";
            this.lblSelectedBrZapisa.Size = new System.Drawing.Size(10, 13);
            this.lblSelectedBrZapisa.TabIndex = 21;
            this.lblSelectedBrZapisa.Text = "-";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(876, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Broj zapisa:";
            // 
            // btnResetSelected
            // 
            this.btnResetSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnResetSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetSelected.ForeColor = System.Drawing.Color.White;
            this.btnResetSelected.Location = new System.Drawing.Point(587, 451);
            this.btnResetSelected.Name = "btnResetSelected";
            this.btnResetSelected.Size = new System.Drawing.Size(405, 36);
            this.btnResetSelected.TabIndex = 22;
            this.btnResetSelected.Text = "Poništi odabrane...";
            this.btnResetSelected.UseVisualStyleBackColor = false;
            this.btnResetSelected.Click += new System.EventHandler(this.btnResetSelected_Click);
            // 
            // btnPrebaciSve
            // 
            this.btnPrebaciSve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrebaciSve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnPrebaciSve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrebaciSve.ForeColor = System.Drawing.Color.White;
            this.btnPrebaciSve.Location = new System.Drawing.Point(535, 199);
            this.btnPrebaciSve.Name = "btnPrebaciSve";
            this.btnPrebaciSve.Size = new System.Drawing.Size(46, 36);
            this.btnPrebaciSve.TabIndex = 23;
            this.btnPrebaciSve.Text = ">>";
            this.toolTip1.SetToolTip(this.btnPrebaciSve, "Prebaci sve");
            this.btnPrebaciSve.UseVisualStyleBackColor = false;
            this.btnPrebaciSve.Visible = false;
            this.btnPrebaciSve.Click += new System.EventHandler(this.btnPrebaciSve_Click);
            // 
            // btnMakniSve
            // 
            this.btnMakniSve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMakniSve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnMakniSve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMakniSve.ForeColor = System.Drawing.Color.White;
            this.btnMakniSve.Location = new System.Drawing.Point(535, 241);
            this.btnMakniSve.Name = "btnMakniSve";
            this.btnMakniSve.Size = new System.Drawing.Size(46, 36);
            this.btnMakniSve.TabIndex = 24;
            this.btnMakniSve.Text = "<<";
            this.toolTip1.SetToolTip(this.btnMakniSve, "Ukloni sve");
            this.btnMakniSve.UseVisualStyleBackColor = false;
            this.btnMakniSve.Visible = false;
            // 
            // viewsTA
            // 
            this.viewsTA.ClearBeforeFill = true;
            // 
            // prinoMexDB
            // 
            this.prinoMexDB.DataSetName = "PrinoMexDB";
            this.prinoMexDB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnDodatakNazivu
            // 
            this.btnDodatakNazivu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDodatakNazivu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDodatakNazivu.ForeColor = System.Drawing.Color.White;
            this.btnDodatakNazivu.Location = new System.Drawing.Point(756, 68);
            this.btnDodatakNazivu.Name = "btnDodatakNazivu";
            this.btnDodatakNazivu.Size = new System.Drawing.Size(167, 29);
            this.btnDodatakNazivu.TabIndex = 25;
            this.btnDodatakNazivu.Text = "Dodatak nazivu dokumenta";
            this.btnDodatakNazivu.UseVisualStyleBackColor = false;
            this.btnDodatakNazivu.Click += new System.EventHandler(this.btnDodatakNazivu_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 549);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "Naziv datoteke:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(110, 549);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(135, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "dd_MM_yyyy_HH_mm_ss_";
            // 
            // txtDodatakNazivu
            // 
            this.txtDodatakNazivu.Location = new System.Drawing.Point(251, 546);
            this.txtDodatakNazivu.Multiline = true;
            this.txtDodatakNazivu.Name = "txtDodatakNazivu";
            this.txtDodatakNazivu.Size = new System.Drawing.Size(276, 50);
            this.txtDodatakNazivu.TabIndex = 28;
            // 
            // GeneriranjeUgovora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1009, 632);
            this.Controls.Add(this.txtDodatakNazivu);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnDodatakNazivu);
            this.Controls.Add(this.btnMakniSve);
            this.Controls.Add(this.btnPrebaciSve);
            this.Controls.Add(this.btnResetSelected);
            this.Controls.Add(this.lblSelectedBrZapisa);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblBrojZapisaData);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnUkloni);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btnGenerirajDokument);
            this.Controls.Add(this.lblLokacijaSpremanja);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dgvOdabraniZapisi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboDataTables);
            this.Controls.Add(this.lblOdabraniPredlozak);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnOdabirPredloska);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvData);
            this.Name = "GeneriranjeUgovora";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOdabraniZapisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prinoMexDB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Pairs one catalogue row with its loaded data. It holds the real table or view name used
        /// in the query, the display name, the master flag, the ID column, the child table name and
        /// the child link column, plus the DataTable and its column names. ColumnNames stays empty
        /// until PopulateColumnNames runs after the fill.
        /// </summary>
        class TablesViewsInfo
        {
            public int IdFromDB { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Created empty by the constructor, so the combo box can bind it before
            /// PopulateTablesData has filled it.
            /// </summary>
            public DataTable DataTable_data { get; set; }
            public string IDColumnName { get; set; }
            /// <summary>
            /// Column names in table order; they are the literal placeholder texts looked for in
            /// templates, loop lines and output paths.
            /// </summary>
            public List<string> ColumnNames { get; set; }
            public string TableNameForUser { get; set; }
            public bool MasterTable { get; set; }

            public string NameOfChildTable { get; set; }

            /// <summary>
            /// Column in the child table that is compared with the master row's IDColumnName value
            /// when selecting loop rows.
            /// </summary>
            public string NameOFIDOfChildTable { get; set; }
            /// <summary>
            /// Appends each non-empty column name and does nothing when the table is null or has no
            /// columns; any exception is swallowed.
            /// </summary>
            public void PopulateColumnNames()
            {
                try
                {
                    if (DataTable_data != null)
                    {
                        if (this.DataTable_data.Columns.Count > 0)
                        {
                            foreach (DataColumn item3 in this.DataTable_data.Columns)
                            {
                                if (!string.IsNullOrEmpty(item3.ColumnName))
                                    this.ColumnNames.Add(item3.ColumnName);
                            }
                        }
                    }

                }
                catch (Exception)
                {

                }

            }

            private void AddColumnName(string columnName)
            {
                this.ColumnNames.Add(columnName);
            }

            /// <summary>
            /// The defaults let a bare name make a non-master entry with ID -1, and an empty
            /// display name falls back to name. Callers set IDColumnName and NameOfChildTable after
            /// construction.
            /// </summary>
            public TablesViewsInfo(string name, string tableNameForUser = "", bool masterTable = false, string IDCOlumnName = "", string childIDName = "", int id = -1)
            {
                this.Name = name;
                this.TableNameForUser = tableNameForUser;
                this.ColumnNames = new List<string>();
                this.MasterTable = masterTable;
                this.IDColumnName = IDColumnName;
                this.NameOFIDOfChildTable = childIDName;
                this.IdFromDB = id;

                if (string.IsNullOrEmpty(tableNameForUser))
                {
                    this.TableNameForUser = name;
                }

                DataTable_data = new DataTable();


            }
        }


    }
}
