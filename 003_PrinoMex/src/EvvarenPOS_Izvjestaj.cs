/*
 * Builds three plain-text daily sales reports for the date chosen in dateTimePicker1, shows the
 * result in a multiline text box and prints that text page by page. Every report first reads the
 * active premises rows for the tax number stored under the registry key TransfPoslOIB. For each
 * row it then looks up that premises' database name and runs its report queries against that
 * database on the server held in PrinoMexStatic.TransferiKasaNazivServera. The refresh button
 * picks a report by the combo box index, starts a one-second timer that counts into a label, and
 * awaits one of the async builders, which disable the input controls until they finish. Printing
 * reads back whatever text the box holds, and currPos carries the next line index from one page
 * callback to the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;

using System.Data.SqlClient;

using Microsoft.Win32;

using System.Drawing.Printing;

namespace PrinoMex
{
    /// <summary>
    /// Form that owns the report text, the print job state and the elapsed-time counter.
    /// Synchronous and async builders with the same layouts sit side by side;
    /// btnOsvjeziPodatke_Click calls the async ones. All builders write into a single StringBuilder
    /// and assign it to textBoxReport only once the loop over locations has finished.
    /// </summary>
    public class EvvarenPOS_Izvjestaj : System.Windows.Forms.Form
    {
        private int currLine;
        /// <summary>
        /// Index into the lines of textBoxReport.Text at which the next printed page starts.
        /// document_PrintPage moves it past every line it draws, and btnPrint_Click puts it back to
        /// 0 so each new job starts at the top.
        /// </summary>
        private int currPos;
        /// <summary>
        /// Counts PrintPage callbacks within one job. It goes up once per page and is set back to 0
        /// by btnPrint_Click.
        /// </summary>
        private int currPage;
        private IContainer components;
        private TextBox textBoxReport;
        private DateTimePicker dateTimePicker1;
        private Label label1;
        /// <summary>
        /// Windows Forms timer, so its Tick runs on the UI thread and may touch labels directly.
        /// The constructor sets its interval to one second. The click handler starts it, and each
        /// async builder stops it on both the success path and the error path.
        /// </summary>
        private System.Windows.Forms.Timer elapsedTime = new System.Windows.Forms.Timer();
        /// <summary>
        /// Next number elapsedTime_Tick will show. The click handler sets it back to 1 before every
        /// run, so the first tick, about a second in, displays 1.
        /// </summary>
        private int elapsedTimeCounter = 1;
        private Button btnOsvjeziPodatke;
        private Button btnPrint;
        private Label lblGenIzvj;
        /// <summary>
        /// User name given to the constructor. The summary and reversal reports print it in their
        /// header block.
        /// </summary>
        private string logiraniKorisnik = "";
        private ComboBox comboBox1;
        /// <summary>
        /// Filled once in the constructor by TransferAPIComunicator.GetAllWU.
        /// </summary>
        private List<PrinoMex.Moduli.Transferi.REST.TransferWU> listaWU = new List<PrinoMex.Moduli.Transferi.REST.TransferWU>();
        /// <summary>
        /// A single PrintDocument is kept for the form's whole life. Its PrintPage handler is
        /// attached once, which is why btnPrint_Click has to reset the page state before each job.
        /// </summary>
        private PrintDocument document = new PrintDocument();
        private PrintDialog dialog = new PrintDialog();
        private Label lblElapsedTime;

        //constructor
        public EvvarenPOS_Izvjestaj(string userLoggedIn)
        {
            // Must run first: the lines after it use comboBox1, document and the labels, and it is
            // also what fills the three combo items.
            InitializeComponent();
            logiraniKorisnik = userLoggedIn;
            // Attached here, once. Attaching it in btnPrint_Click would add one more handler per
            // print, and every handler would draw and advance currPos.
            this.document.PrintPage += new PrintPageEventHandler(this.document_PrintPage);
            // Plain synchronous call, so the form is not built until it returns, and any exception
            // it throws leaves the constructor.
            this.listaWU = PrinoMex.Moduli.Transferi.REST.TransferAPIComunicator.GetAllWU();
            // Setting SelectedIndex on a combo with no items throws ArgumentOutOfRangeException.
            // This works only because InitializeComponent has already added the three entries.
            // Index 0 makes the summary report the default.
            this.comboBox1.SelectedIndex = 0;
            this.elapsedTime.Tick += new EventHandler(this.elapsedTime_Tick);
            // 1000 ms, so elapsedTimeCounter counts roughly whole seconds. The timer is only
            // configured here; btnOsvjeziPodatke_Click starts it.
            this.elapsedTime.Interval = 1000;
        }

        //funkcija generira izvještaje Zbirni izvještaj, sinkr izvještaja, anal izvještaj
        private void ZbirniIzvjestaj()
        {
            // Synchronous summary report. For each premises row it prints the location name, then
            // one line per cashier and register with the day's summed DE_IZNOS_ZA_PLATITI, then a
            // location total, and after the loop a grand total over all locations. The whole
            // method runs on the UI thread, so the form does not respond until it ends. Any
            // exception jumps to the catch, which shows the message and leaves the previous report
            // text in place, because textBoxReport is written only at the end.
            try
            {
                // Grand total over all locations; new decimal() is 0.
                decimal sveukupno = new decimal();
                this.Cursor = Cursors.WaitCursor;
                lblGenIzvj.Visible = true;
                // The queries below block the message loop. Refresh paints the label at once
                // instead of when the method returns.
                lblGenIzvj.Refresh();

                // PadLeft on an empty string gives a string of 90 '-' characters, used as the
                // separator rule.
                string dottedLine = "".ToString().PadLeft(90, '-');
                // Empty string, so AppendLine(line) just writes a blank line.
                string line = "";

                // Connection to the fixed master database. Here it serves only the per-row
                // database-name lookup inside the loop.
                string con = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, "EvvarenPOS_Master", "evvaren", "<sql-password>", 120, false);
                // Tax number read from the registry. Both the premises list query and the per-row
                // lookup filter on it.
                string oibPosl = HelpClasses.HelpMethods.GetKey("TransfPoslOIB", RegistryValueKind.String, "", "");

                //Dohvat svih firmi za slogove
                DataTable datatable = new DataTable();
                // Gives one row per distinct combination of the listed columns among active
                // settings rows (p.Aktivan = 1) of the business whose OibPoslovnogSubjekta equals
                // oibPosl. Each row drives one location section. With no rows the loop is skipped
                // and the report holds only the closing rule and a grand total of 0.
                datatable = SQL.Select(HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, "EvvarenPOS_Master", "evvaren", "<sql-password>", 120, false), "select distinct(SqlBaza),SqlServer,SqlUser,SqlPassword,IdentifikatorPoslovnogProstora,NazivPoslovnogProstora from poslovnisubjektpostavke p INNER JOIN PoslovniSubjekt s on S.Id = p.IdVezaNaPoslovniSubjekt WHERE p.Aktivan = 1 and s.OibPoslovnogSubjekta = '" + oibPosl + "'", true, 600);
                // Makes sure the company header block is written once, from the database of the
                // first row.
                bool headerPopulated = false;
                StringBuilder sb = new StringBuilder();
                foreach (DataRow row in datatable.Rows)
                {
                    string sqlbaza = "";
                    // Looks up the database name again with a parameterized TOP(1) query on the
                    // OIB and this row's IdentifikatorPoslovnogProstora. The using blocks open a
                    // fresh connection for each row and dispose it before the next one.
                    using (SqlConnection bazaVeza = new SqlConnection(con))
                    using (SqlCommand getDatabase = new SqlCommand("select TOP(1)o.SqlBaza from poslovnisubjekt p inner join PoslovniSubjektPostavke o on p.Id = o.IdVezaNaPoslovniSubjekt where p.OibPoslovnogSubjekta = @oib   and o.IdentifikatorPoslovnogProstora = @prostor and o.Aktivan = 1", bazaVeza))
                    {
                        // AddWithValue with a null value leaves the parameter unsupplied and the
                        // command fails, so a missing registry value is bound as an empty string
                        // instead.
                        getDatabase.Parameters.AddWithValue("@oib", oibPosl ?? "");
                        getDatabase.Parameters.AddWithValue("@prostor", row["IdentifikatorPoslovnogProstora"].ToString().Trim());
                        getDatabase.Connection.Open();
                        var temp = getDatabase.ExecuteScalar();
                        // ExecuteScalar returns null when no row matches, and then sqlbaza stays
                        // empty. A NULL column comes back as DBNull, whose ToString also gives an
                        // empty string.
                        if (temp != null)
                        {
                            sqlbaza = temp.ToString();
                        }
                    }
                    // Same server and credentials as con; only the database name changes to the
                    // one just looked up.
                    string connString = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, sqlbaza, "evvaren", "<sql-password>", 120, false);

                    if (!headerPopulated)
                    {
                        // Company data comes from TB_FIRME row 1 of the first location's database.
                        // If that row is missing, Rows[0] throws IndexOutOfRangeException and the
                        // outer catch ends the whole report.
                        DataRow headerTvr = SQL.Select(connString, @"
                            SELECT

                                F.CH_NAZIV_FIRME        AS Tvrtka,
                                F.CH_POREZNI_BROJ       AS OIB,
                                F.CH_ADRESA             AS Adresa,
                                F.CH_POSTANSKI_BROJ + ' ' + F.CH_MJESTO Mjesto
                            FROM TB_FIRME F WHERE _ID_FIRME = 1

                            ", false, 600).Rows[0];
                        // Printed as name, OIB, place, address. Mjesto joins postal code and place
                        // in SQL; under SQL Server's default null handling, a NULL in either part
                        // makes the whole value NULL, which prints as an empty line.
                        sb.AppendLine(headerTvr["Tvrtka"].ToString().Trim());
                        sb.AppendLine("OIB: " + headerTvr["OIB"].ToString().Trim());
                        sb.AppendLine(headerTvr["Mjesto"].ToString().Trim());
                        sb.AppendLine(headerTvr["Adresa"].ToString().Trim());

                        sb.AppendLine("");
                        sb.AppendLine(dottedLine);
                        sb.AppendLine("Rekapitulacija prodaje po blagajnicima");
                        // Only the date part of the picker is printed, as dd.MM.yyyy. The queries
                        // likewise ignore its time.
                        sb.AppendLine("Datum prodaje: " + dateTimePicker1.Value.ToString("dd.MM.yyyy"));
                        sb.AppendLine("Izvještaj izradio:   " + logiraniKorisnik);
                        // Creation timestamp from the local clock at build time, not the report
                        // date.
                        sb.AppendLine("Vrijeme izrade: " + System.DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                        sb.AppendLine("");
                        // Header widths 25/10/10 match the padding of the per-cashier rows, so the
                        // columns line up in the fixed-width report font.
                        sb.AppendLine("Blagajnik".PadRight(25, ' ') + "Kasa".PadRight(10, ' ') + "Iznos".PadRight(10, ' '));
                        sb.AppendLine(line);
                        headerPopulated = true;
                    }
                    else
                    {
                        // After the first location, sections are set apart only by a blank line;
                        // the company block is not repeated.
                        sb.AppendLine("");
                    }

                    // Reads TB_FIRME_OBJEKTI row 1 of each location database; only OBJEKT is
                    // printed here. Rows[0] throws if that row is missing, which aborts the
                    // report.
                    DataRow headerPM = SQL.Select(connString, @"
                            SELECT		
	                            O.CH_NAZIV_OBJEKTA		AS OBJEKT,
	                            O.CH_ADRESA				AS ADRESA_OBJ,
	                            O.CH_BROJPOSTE + ' ' + O.CH_MJESTO OBJ_MJESTO,
	                            O.CH_TELEFON			AS TEL_OBJ
                            FROM TB_FIRME_OBJEKTI O WHERE _ID_FIRME_OBJEKTI = 1


                            ", false, 600).Rows[0];

                    sb.AppendLine("Prodajno mjesto: " + headerPM["OBJEKT"].ToString().Trim());

                    // The queries in this block select receipts by comparing the date part of
                    // R.DT_DATUM with the picker date written as a yyyy.MM.dd literal, so every
                    // receipt of that calendar day matches whatever its time of day.
                    DataTable ukupno = SQL.Select(connString, @"Ukupno:
                            SELECT 
                                SUM(T.DE_KOLICINA) AS KOLICINA, 
                            SUM( ROUND( T.DE_CIJENA*T.DE_KOLICINA, 2)) AS DE_VRIJEDNOST, 
                                SUM(T.DE_POPUST_IZNOS) AS DE_POPUST, 
                                SUM(T.DE_IZNOS_ZA_PLATITI) AS DE_IZNOS_STAVKE, 
                                SUM(T.DE_POREZ_IZNOS) AS DE_IZNOS_POREZA, 
                                SUM(T.DE_IZNOS_BEZ_POREZA) AS DE_IZNOS_BEZ_POREZA
                                FROM TB_RACUNI R                                         
  	                            INNER JOIN TB_RACUNI_STAVKE T ON (T.ID_RACUNI=R._ID_RACUNI)
                                WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"' 
                                ", false, 600);

                    //scrapaj išta od blagajnika s PM - računi / plaćanja
                    // po korisniku
                    DataTable uKorisnika = SQL.Select(connString, @"SELECT   ID_FIRME_OBJEKTI_KASE AS Kasa,K.CH_IME_KORISNIKA + ' ' + K.CH_PREZIME_KORISNIKA AS Operater, 
  
                                        SUM(T.DE_IZNOS_ZA_PLATITI) AS Iznos
                                        FROM TB_RACUNI R                                         
  
		                                    INNER JOIN	TB_RACUNI_STAVKE T ON (T.ID_RACUNI=R._ID_RACUNI)
	                                        LEFT JOIN	TB_KORISNICI K ON (K._ID_KORISNICI=R.ID_KORISNICI)
	                                        INNER JOIN	TB_ARTIKLI A ON (A._ID_ARTIKLI=T.ID_ARTIKLI)
		                                    LEFT JOIN	TB_ARTIKLI_GRUPE G ON (G._ID_ARTIKLI_GRUPE=A.ID_ARTIKLI_GRUPE)
		                                    WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"'  
  	
                                    GROUP BY  K.CH_IME_KORISNIKA,K.CH_PREZIME_KORISNIKA, ID_FIRME_OBJEKTI_KASE
                                    ORDER BY   K.CH_IME_KORISNIKA
                                    ", false, 600);

                    // Location total. The query above groups the day's item amounts by cashier
                    // first and last name and by register (ID_FIRME_OBJEKTI_KASE), ordered by
                    // first name. The LEFT JOIN to TB_KORISNICI keeps receipts with no user; those
                    // rows get a NULL Operater and print with an empty name. The INNER JOIN to
                    // TB_ARTIKLI drops item lines whose article row is missing.
                    decimal ukupnoBlag = new decimal();
                    foreach (DataRow k in uKorisnika.Rows)
                    {
                        // Each field is trimmed and right-padded. For example, a 9-character
                        // operator name becomes 25 characters with 16 trailing spaces, and
                        // register 2 becomes "2" plus 9 spaces. The amount is printed as its
                        // ToString under the current culture.
                        sb.AppendLine(k["Operater"].ToString().Trim().PadRight(25, ' ') + k["Kasa"].ToString().Trim().PadRight(10, ' ') + k["Iznos"].ToString().Trim().PadRight(10, ' '));
                        try
                        {
                            // The amount is parsed back from its string. A NULL Iznos becomes an
                            // empty string, Convert.ToDecimal throws FormatException, and the
                            // empty catch skips it: the row stays printed but adds nothing to the
                            // total.
                            ukupnoBlag = ukupnoBlag + System.Convert.ToDecimal(k["Iznos"].ToString().Trim());
                        }
                        catch (Exception)
                        {
                        }
                    }

                    sb.AppendLine("");
                    // 35 = 25 + 10, the widths of the name and register columns, so the location
                    // total lands under the amount column.
                    sb.AppendLine("Ukupno".PadRight(35, ' ') + ukupnoBlag.ToString().PadRight(10, ' '));
                    // Adds the location total to the grand total after its own line has been
                    // written.
                    sveukupno = sveukupno + ukupnoBlag;
                }

                sb.AppendLine(dottedLine);
                // Same 35-character pad as the location totals, so the grand total lines up with
                // them.
                sb.AppendLine("SVEUKUPNO:".PadRight(35, ' ') + sveukupno.ToString().PadRight(10, ' '));


                // Replaces the whole box content in one step. Nothing appears until every location
                // has been processed.
                textBoxReport.Text = sb.ToString();

                this.Cursor = Cursors.Default;
                lblGenIzvj.Visible = false;
                lblGenIzvj.Refresh();
            }
            catch (Exception er)
            {
                // Shows the exception text, including failures from the SQL helper, and puts the
                // cursor and progress label back. No partial report is shown.
                MessageBox.Show(er.Message);
                this.Cursor = Cursors.Default;
                lblGenIzvj.Visible = false;
            }
        }

        /// <summary>
        /// Synchronous reversal report: for each location it lists the day's receipt lines with a
        /// negative DE_KOLICINA, with a location subtotal and a grand total. The header and date
        /// handling match ZbirniIzvjestaj, but the column layout is wider and a location heading
        /// appears only when it has such lines.
        /// </summary>
        private void IzvjestajStornoRacuna()
        {
            try
            {
                decimal sveukupno = new decimal();
                this.Cursor = Cursors.WaitCursor;
                lblGenIzvj.Visible = true;
                lblGenIzvj.Refresh();

                // 110 dashes, wider than the 103 characters taken by the nine padded columns.
                string dottedLine = "".ToString().PadLeft(110, '-');
                string line = "";

                string con = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, "EvvarenPOS_Master", "evvaren", "<sql-password>", 120, false);
                string oibPosl = HelpClasses.HelpMethods.GetKey("TransfPoslOIB", RegistryValueKind.String, "", "");

                //Dohvat svih firmi za slogove
                DataTable datatable = new DataTable();
                // Same premises list as the summary report; each row becomes one location section.
                datatable = SQL.Select(HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, "EvvarenPOS_Master", "evvaren", "<sql-password>", 120, false), "select distinct(SqlBaza),SqlServer,SqlUser,SqlPassword,IdentifikatorPoslovnogProstora,NazivPoslovnogProstora from poslovnisubjektpostavke p INNER JOIN PoslovniSubjekt s on S.Id = p.IdVezaNaPoslovniSubjekt WHERE p.Aktivan = 1 and s.OibPoslovnogSubjekta = '" + oibPosl + "'", true, 600);
                bool headerPopulated = false;
                StringBuilder sb = new StringBuilder();
                foreach (DataRow row in datatable.Rows)
                {
                    string sqlbaza = "";
                    // Same per-row database-name lookup as in ZbirniIzvjestaj.
                    using (SqlConnection bazaVeza = new SqlConnection(con))
                    using (SqlCommand getDatabase = new SqlCommand("select TOP(1)o.SqlBaza from poslovnisubjekt p inner join PoslovniSubjektPostavke o on p.Id = o.IdVezaNaPoslovniSubjekt where p.OibPoslovnogSubjekta = @oib   and o.IdentifikatorPoslovnogProstora = @prostor and o.Aktivan = 1", bazaVeza))
                    {
                        getDatabase.Parameters.AddWithValue("@oib", oibPosl ?? "");
                        getDatabase.Parameters.AddWithValue("@prostor", row["IdentifikatorPoslovnogProstora"].ToString().Trim());
                        getDatabase.Connection.Open();
                        var temp = getDatabase.ExecuteScalar();
                        if (temp != null)
                        {
                            sqlbaza = temp.ToString();
                        }
                    }
                    // Database for this location on the shared server; the company header and the
                    // reversal query both run against it.
                    string connString = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, sqlbaza, "evvaren", "<sql-password>", 120, false);

                    // The header block is written from the first location's database only, even
                    // when that location has no reversed lines.
                    if (!headerPopulated)
                    {
                        DataRow headerTvr = SQL.Select(connString, @"
                                SELECT

                                    F.CH_NAZIV_FIRME        AS Tvrtka,
                                    F.CH_POREZNI_BROJ       AS OIB,
                                    F.CH_ADRESA             AS Adresa,
                                    F.CH_POSTANSKI_BROJ + ' ' + F.CH_MJESTO Mjesto
                                FROM TB_FIRME F WHERE _ID_FIRME = 1

                                ", false, 600).Rows[0];
                        sb.AppendLine(headerTvr["Tvrtka"].ToString().Trim());
                        sb.AppendLine("OIB: " + headerTvr["OIB"].ToString().Trim());
                        sb.AppendLine(headerTvr["Mjesto"].ToString().Trim());
                        sb.AppendLine(headerTvr["Adresa"].ToString().Trim());

                        sb.AppendLine("");
                        sb.AppendLine(dottedLine);
                        sb.AppendLine("Lista storno stavki na dan");
                        sb.AppendLine("Datum prodaje: " + dateTimePicker1.Value.ToString("dd.MM.yyyy"));
                        sb.AppendLine("Izvještaj izradio:   " + logiraniKorisnik);
                        sb.AppendLine("Vrijeme izrade: " + System.DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));

                        sb.AppendLine("");
                        // Nine columns of 10, 10, 20, 8, 10, 15, 10, 10 and 10 characters, 103 in
                        // total, matching the row padding below.
                        sb.AppendLine("Vrijeme".PadRight(10, ' ') + "Mjesto".PadRight(10, ' ') + "Blagajnik".PadRight(20, ' ') + "Račun".PadRight(8, ' ') + "Šifra".PadRight(10, ' ') + "Naziv".PadRight(15, ' ') + "Količina".PadRight(10, ' ') + "Cijena".PadRight(10, ' ') + "Iznos".PadRight(10, ' '));
                        sb.AppendLine(line);
                        headerPopulated = true;
                    }
                    else
                    {
                        sb.AppendLine("");
                    }

                    // Fetched for every location, but only printed when the location has reversed
                    // lines. A missing row 1 still throws here and aborts the report.
                    DataRow headerPM = SQL.Select(connString, @"
                                SELECT		
	                                O.CH_NAZIV_OBJEKTA		AS OBJEKT,
	                                O.CH_ADRESA				AS ADRESA_OBJ,
	                                O.CH_BROJPOSTE + ' ' + O.CH_MJESTO OBJ_MJESTO,
	                                O.CH_TELEFON			AS TEL_OBJ
                                FROM TB_FIRME_OBJEKTI O WHERE _ID_FIRME_OBJEKTI = 1


                                ", false, 600).Rows[0];

                    //scrapaj stornate stavke s istog racuna
                    DataTable listaStornateStavke = SQL.Select(connString, @"SELECT     dbo.TB_RACUNI.DT_DATUM AS Datum, dbo.TB_KORISNICI.CH_IME_KORISNIKA + ' ' + dbo.TB_KORISNICI.CH_PREZIME_KORISNIKA AS Blagajnik, 
                      dbo.TB_RACUNI.IN_BROJ_RACUNA AS Racun, dbo.TB_RACUNI_STAVKE.CH_SIFRA_ARTIKLA AS Sifra, dbo.TB_RACUNI_STAVKE.CH_NAZIV_ARTIKLA AS Artikal, 
                      dbo.TB_RACUNI_STAVKE.DE_KOLICINA AS Kolicina, dbo.TB_RACUNI_STAVKE.DE_CIJENA AS Cijena, dbo.TB_RACUNI_STAVKE.DE_IZNOS AS Iznos, 
                      dbo.TB_RACUNI_STAVKE.CH_PRODAJNO_MJESTO AS ProdajnoMjesto
FROM         dbo.TB_RACUNI_STAVKE LEFT OUTER JOIN
                      dbo.TB_RACUNI ON dbo.TB_RACUNI_STAVKE.ID_RACUNI = dbo.TB_RACUNI._ID_RACUNI FULL OUTER JOIN
                      dbo.TB_KORISNICI ON dbo.TB_RACUNI.ID_KORISNICI = dbo.TB_KORISNICI._ID_KORISNICI
WHERE     (dbo.TB_RACUNI_STAVKE.DE_KOLICINA < 0) AND (CONVERT(date, dbo.TB_RACUNI.DT_DATUM) = 
 '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + "') ", false, 600);
                    // The query above takes item lines with DE_KOLICINA below zero. It LEFT joins
                    // receipts and FULL joins users, but its WHERE on TB_RACUNI.DT_DATUM keeps
                    // only lines whose receipt exists and falls on the chosen day. User rows
                    // without items drop out because a NULL quantity fails the < 0 test.
                    decimal ukupnoGlobal = new decimal();
                    // Locations with no reversed lines add nothing apart from the blank separator
                    // written above, and their subtotal of 0 is not printed.
                    if (listaStornateStavke.Rows.Count != 0)
                    {
                        sb.AppendLine("Prodajno mjesto: " + headerPM["OBJEKT"].ToString().Trim());
                        sb.AppendLine();

                        if (listaStornateStavke != null)
                        {
                            foreach (DataRow row4 in listaStornateStavke.Rows)
                            {
                                // Only HH:mm:ss of the receipt time is shown, since every row is
                                // from the same day. The direct cast to DateTime throws
                                // InvalidCastException on a NULL Datum, which would end the report
                                // through the outer catch.
                                sb.AppendLine(((DateTime)row4["Datum"]).ToString("HH:mm:ss").Trim().PadRight(10, ' ') + row4["ProdajnoMjesto"].ToString().Trim().PadRight(10, ' ') + row4["Blagajnik"].ToString().Trim().PadRight(20, ' ') + row4["Racun"].ToString().Trim().PadRight(8, ' ') + row4["Sifra"].ToString().Trim().PadRight(10, ' ') + row4["Artikal"].ToString().Trim().PadRight(15, ' ') + row4["Kolicina"].ToString().Trim().PadRight(10, ' ') + row4["Cijena"].ToString().Trim().PadRight(10, ' ') + row4["Iznos"].ToString().Trim().PadRight(10, ' '));
                                try
                                {
                                    // A DE_IZNOS that does not parse is left out of the subtotal
                                    // but still appears in the listing above.
                                    ukupnoGlobal = ukupnoGlobal + System.Convert.ToDecimal(row4["Iznos"].ToString().Trim());
                                }
                                catch (Exception)
                                {
                                }
                            }//foreach sve stavke
                        }//if rows ne null
                        sb.AppendLine("");
                        // 93 is the sum of the first eight column widths (10+10+20+8+10+15+10+10),
                        // so the subtotal falls in the last column.
                        sb.AppendLine("Ukupno".PadRight(93, ' ') + ukupnoGlobal.ToString().PadRight(10, ' '));
                        sveukupno = sveukupno + ukupnoGlobal;
                    }//ako ima stavki

                }

                sb.AppendLine(dottedLine);
                // The grand total uses the same 93-character pad as the subtotals.
                sb.AppendLine("SVEUKUPNO:".PadRight(93, ' ') + sveukupno.ToString().PadRight(10, ' '));


                // Written once after all locations are done, replacing the previous report.
                textBoxReport.Text = sb.ToString();

                this.Cursor = Cursors.Default;
                lblGenIzvj.Visible = false;
                lblGenIzvj.Refresh();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                this.Cursor = Cursors.Default;
                lblGenIzvj.Visible = false;
            }
        }

        /// <summary>
        /// Synchronous detailed report. For each location that had sales on the chosen day it
        /// prints the location block, per-article lines, a day total, a tax breakdown, a
        /// per-cashier breakdown and a per-payment-type breakdown. Unlike the other two reports it
        /// has no grand total across locations, and its columns are separated by tab characters
        /// rather than fixed padding.
        /// </summary>
        private void AnalitickiIzvjestaj()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lblGenIzvj.Visible = true;
                lblGenIzvj.Refresh();

                string dottedLine = "".ToString().PadLeft(90, '-');
                string line = "";
                // Tab and two-space fillers build the columns. How they line up depends on how the
                // text box or the printer expands tabs, not on fixed widths.
                string tab = "\t";
                string tabSmall = "  ";
                string con = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, "EvvarenPOS_Master", "evvaren", "<sql-password>", 120, false);
                string oibPosl = HelpClasses.HelpMethods.GetKey("TransfPoslOIB", RegistryValueKind.String, "", "");

                //Dohvat svih firmi za slogove
                DataTable datatable = new DataTable();
                // Premises list; each row drives one location section, and locations without sales
                // are skipped further down.
                datatable = SQL.Select(HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, "EvvarenPOS_Master", "evvaren", "<sql-password>", 120, false), "select distinct(SqlBaza),SqlServer,SqlUser,SqlPassword,IdentifikatorPoslovnogProstora,NazivPoslovnogProstora from poslovnisubjektpostavke p INNER JOIN PoslovniSubjekt s on S.Id = p.IdVezaNaPoslovniSubjekt WHERE p.Aktivan = 1 and s.OibPoslovnogSubjekta = '" + oibPosl + "'", true, 600);
                
                bool headerPopulated = false;
                StringBuilder sb = new StringBuilder();
                foreach (DataRow row in datatable.Rows)
                {
                    string sqlbaza = "";
                    // Database-name lookup per row, the same as in the other reports.
                    using (SqlConnection bazaVeza = new SqlConnection(con))
                    using (SqlCommand getDatabase = new SqlCommand("select TOP(1)o.SqlBaza from poslovnisubjekt p inner join PoslovniSubjektPostavke o on p.Id = o.IdVezaNaPoslovniSubjekt where p.OibPoslovnogSubjekta = @oib   and o.IdentifikatorPoslovnogProstora = @prostor and o.Aktivan = 1", bazaVeza))
                    {
                        getDatabase.Parameters.AddWithValue("@oib", oibPosl ?? "");
                        getDatabase.Parameters.AddWithValue("@prostor", row["IdentifikatorPoslovnogProstora"].ToString().Trim());
                        getDatabase.Connection.Open();
                        var temp = getDatabase.ExecuteScalar();
                        if (temp != null)
                        {
                            sqlbaza = temp.ToString();
                        }
                    }
                    string connString = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, sqlbaza, "evvaren", "<sql-password>", 120, false);

                    // Groups the day's item lines by article code, article name and discount rate,
                    // so one article sold at two discount rates gives two lines. The displayed
                    // name is code, a space, then name. DE_VRIJEDNOST is ROUND(SUM(price ×
                    // quantity), 2).
                    DataTable prodaja = SQL.Select(connString, @"
                                SELECT  
 
                                 (T.CH_SIFRA_ARTIKLA+' '+T.CH_NAZIV_ARTIKLA) CH_NAZIV_ARTIKLA, DE_POPUST_STOPA, 
                                ROUND( SUM(T.DE_CIJENA*T.DE_KOLICINA), 2) AS DE_VRIJEDNOST, 
                                 SUM(T.DE_POPUST_IZNOS) AS DE_POPUST, 
                                 SUM(T.DE_KOLICINA) AS KOLICINA, 
                                 SUM(T.DE_IZNOS_ZA_PLATITI) AS DE_IZNOS_STAVKE
                                  FROM TB_RACUNI R                                         
  
  		                                INNER JOIN TB_RACUNI_STAVKE T ON (T.ID_RACUNI=R._ID_RACUNI)
  		
                                  WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"'
  
                                GROUP BY		T.CH_SIFRA_ARTIKLA, T.CH_NAZIV_ARTIKLA, DE_POPUST_STOPA
                                ORDER BY		T.CH_SIFRA_ARTIKLA, T.CH_NAZIV_ARTIKLA, DE_POPUST_STOPA

                                ", false, 600);

                    // A location with no item lines that day is skipped entirely, heading
                    // included. The company header therefore comes from the first location that
                    // actually had sales.
                    if (prodaja.Rows.Count != 0)
                    {
                        // The company block is printed once. Later locations get two rules and a
                        // blank line instead.
                        if (!headerPopulated)
                        {
                            DataRow headerTvr = SQL.Select(connString, @"
                                SELECT

                                    F.CH_NAZIV_FIRME        AS Tvrtka,
                                    F.CH_POREZNI_BROJ       AS OIB,
                                    F.CH_ADRESA             AS Adresa,
                                    F.CH_POSTANSKI_BROJ + ' ' + F.CH_MJESTO Mjesto
                                FROM TB_FIRME F WHERE _ID_FIRME = 1

                                ", false, 600).Rows[0];
                            sb.AppendLine(headerTvr["Tvrtka"].ToString().Trim());
                            sb.AppendLine("OIB: " + headerTvr["OIB"].ToString().Trim());
                            sb.AppendLine(headerTvr["Mjesto"].ToString().Trim());
                            sb.AppendLine(headerTvr["Adresa"].ToString().Trim());

                            sb.AppendLine("");
                            sb.AppendLine(dottedLine);
                            headerPopulated = true;
                        }
                        else
                        {
                            sb.AppendLine(dottedLine);
                            sb.AppendLine(dottedLine);
                            sb.AppendLine("");
                        }

                        DataRow headerPM = SQL.Select(connString, @"
                                SELECT		
	                                O.CH_NAZIV_OBJEKTA		AS OBJEKT,
	                                O.CH_ADRESA				AS ADRESA_OBJ,
	                                O.CH_BROJPOSTE + ' ' + O.CH_MJESTO OBJ_MJESTO,
	                                O.CH_TELEFON			AS TEL_OBJ
                                FROM TB_FIRME_OBJEKTI O WHERE _ID_FIRME_OBJEKTI = 1


                                ", false, 600).Rows[0];
                        // Location name, then place, then address, all from row 1 of
                        // TB_FIRME_OBJEKTI in that location's database.
                        sb.AppendLine("Prodajno mjesto: " + headerPM["OBJEKT"].ToString().Trim());
                        sb.AppendLine(headerPM["OBJ_MJESTO"].ToString().Trim());
                        sb.AppendLine(headerPM["ADRESA_OBJ"].ToString().Trim());
                        sb.AppendLine("");
                        sb.AppendLine("Datum:   " + dateTimePicker1.Value.ToString("dd.MM.yyyy"));
                        sb.AppendLine("");
                        // Sales recap heading; per-article lines follow under the column captions.
                        sb.AppendLine("Rekapitualcija prodaje");
                        sb.AppendLine("");
                        // The captions rely on tabs, so they line up only roughly with the article
                        // rows below.
                        sb.AppendLine("Artikal (šifra i naziv)" + tab + "     Količina" + tabSmall + "    Cijena" + tabSmall + "   Popust" + tabSmall + "   Iznos");
                        sb.AppendLine("");

                        // Day totals over all item lines. Here the total value is the SUM of
                        // per-line ROUND values, while the article lines use ROUND of the SUM. For
                        // example, two lines of 0.333 give 0.33 + 0.33 = 0.66 in this total, but
                        // ROUND(0.666, 2) = 0.67 in the article line, so the totals can differ
                        // from the summed article values by cents.
                        DataTable ukupno = SQL.Select(connString, @"Ukupno:
                                SELECT 
                                    SUM(T.DE_KOLICINA) AS KOLICINA, 
                                SUM( ROUND( T.DE_CIJENA*T.DE_KOLICINA, 2)) AS DE_VRIJEDNOST, 
                                    SUM(T.DE_POPUST_IZNOS) AS DE_POPUST, 
                                    SUM(T.DE_IZNOS_ZA_PLATITI) AS DE_IZNOS_STAVKE, 
                                    SUM(T.DE_POREZ_IZNOS) AS DE_IZNOS_POREZA, 
                                    SUM(T.DE_IZNOS_BEZ_POREZA) AS DE_IZNOS_BEZ_POREZA
                                    FROM TB_RACUNI R                                         
  	                                INNER JOIN TB_RACUNI_STAVKE T ON (T.ID_RACUNI=R._ID_RACUNI)
                                    WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"' 
                                ", false, 600);

                        // Name padded to 25, then quantity, value rounded again to two places,
                        // discount and amount to pay. Convert.ToDecimal on a NULL DE_VRIJEDNOST
                        // throws InvalidCastException, which ends the report.
                        foreach (DataRow item in prodaja.Rows)
                        {
                            sb.AppendLine(item["CH_NAZIV_ARTIKLA"].ToString().Trim().PadRight(25, ' ').ToString() + tab + item["KOLICINA"].ToString().Trim() + tab + tabSmall + tabSmall + (System.Math.Round(System.Convert.ToDecimal(item["DE_VRIJEDNOST"]), 2)).ToString().Trim() + "      " + item["DE_POPUST"].ToString().Trim() + "       " + item["DE_IZNOS_STAVKE"].ToString().Trim());
                        }

                        // An aggregate query without GROUP BY always returns exactly one row, so
                        // Rows[0] exists even on a day with no matches.
                        DataRow row2 = ukupno.Rows[0];
                        sb.AppendLine(dottedLine);
                        sb.AppendLine("Ukupno:  " + tab + tab + tab + tab + "    " + (System.Math.Round(System.Convert.ToDecimal(row2["DE_VRIJEDNOST"]), 2)).ToString().Trim() + "     " + row2["DE_POPUST"].ToString() + tab + "  " + row2["DE_IZNOS_STAVKE"].ToString());
                        sb.AppendLine("");

                        // Groups the day's item lines by tax description, summing tax, base
                        // (DE_OSN) and amount to pay (DE_MPV).
                        DataTable poreziDt = SQL.Select(connString, @"SELECT RS.CH_OPIS_POREZA,
                                    SUM(RS.DE_POREZ_IZNOS) AS DE_POREZ,
                                    SUM(RS.DE_IZNOS_BEZ_POREZA) AS DE_OSN,
                                    SUM(RS.DE_IZNOS_ZA_PLATITI) AS DE_MPV 
                                    FROM TB_RACUNI_STAVKE RS
                                    INNER JOIN TB_RACUNI R ON (RS.ID_RACUNI=R._ID_RACUNI)
                                    WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"'
                                    GROUP BY  RS.CH_OPIS_POREZA
                                    ", false, 600);

                        sb.AppendLine("Rekapitulacija po porezima");
                        sb.AppendLine(line);
                        sb.AppendLine("Stopa" + tab + "Osnovica" + tab + "Porez" + tab + "Ukupno");
                        sb.AppendLine(line);
                        // Three running totals for the tax table. They are added one after another
                        // inside one try, so if DE_POREZ fails to parse, DE_OSN of that row is
                        // already counted but DE_POREZ and DE_MPV are not.
                        decimal tempDecOsn = new decimal(), tempDecPorez = new decimal(), tempDecUkupno = new decimal();
                        if (poreziDt != null)
                        {
                            foreach (DataRow porez in poreziDt.Rows)
                            {
                                sb.AppendLine(porez["CH_OPIS_POREZA"].ToString().Trim() + tab + "   " + porez["DE_OSN"].ToString().Trim() + tab + porez["DE_POREZ"].ToString().Trim() + tab + porez["DE_MPV"].ToString().Trim());
                                try
                                {
                                    tempDecOsn = tempDecOsn + System.Convert.ToDecimal(porez["DE_OSN"].ToString().Trim());
                                    tempDecPorez = tempDecPorez + System.Convert.ToDecimal(porez["DE_POREZ"].ToString().Trim());
                                    tempDecUkupno = tempDecUkupno + System.Convert.ToDecimal(porez["DE_MPV"].ToString().Trim());
                                }
                                catch (Exception)
                                {

                                }
                            }
                        }

                        sb.AppendLine(dottedLine);
                        // Tax table totals built from the parsed values above, not from a separate
                        // query.
                        sb.AppendLine("Ukupno:    " + tempDecOsn.ToString().Trim() + tab + tempDecPorez.ToString().Trim() + tab + tempDecUkupno.ToString().Trim());

                        sb.AppendLine("");
                        sb.AppendLine("");

                        //scrapaj išta od blagajnika s PM - računi / plaćanja
                        // po korisniku
                        DataTable prodPoBlagajnicima = SQL.Select(connString, @"SELECT   ID_FIRME_OBJEKTI_KASE AS Kasa,K.CH_IME_KORISNIKA AS Operater, 
  
                                         SUM(T.DE_IZNOS_ZA_PLATITI) AS Iznos
                                          FROM TB_RACUNI R                                         
  
		                                        INNER JOIN	TB_RACUNI_STAVKE T ON (T.ID_RACUNI=R._ID_RACUNI)
	                                            LEFT JOIN	TB_KORISNICI K ON (K._ID_KORISNICI=R.ID_KORISNICI)
	                                            INNER JOIN	TB_ARTIKLI A ON (A._ID_ARTIKLI=T.ID_ARTIKLI)
		                                        LEFT JOIN	TB_ARTIKLI_GRUPE G ON (G._ID_ARTIKLI_GRUPE=A.ID_ARTIKLI_GRUPE)
		                                        WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"'  
  	
                                        GROUP BY  K.CH_IME_KORISNIKA, ID_FIRME_OBJEKTI_KASE
                                        ORDER BY   K.CH_IME_KORISNIKA
                                        ", false, 600);

                        // The query above groups by the cashier's first name and register only, so
                        // two users with the same first name on the same register share one line.
                        // The summary report groups by first and last name.
                        sb.AppendLine("Rekapitulacija prodaje po blagajnicima");
                        sb.AppendLine("Blagajnik           Kasa  Iznos");
                        sb.AppendLine(line);
                        decimal ukupnoBlag = new decimal();
                        foreach (DataRow row3 in prodPoBlagajnicima.Rows)
                        {
                            // Operater is only the first name here; a receipt without a user
                            // prints an empty name.
                            sb.AppendLine(row3["Operater"].ToString().Trim() + tab + tab + "      " + row3["Kasa"].ToString().Trim() + "   " + row3["Iznos"].ToString().Trim());
                            try
                            {
                                // A row whose amount does not parse stays listed but is left out
                                // of the cashier total.
                                ukupnoBlag = ukupnoBlag + System.Convert.ToDecimal(row3["Iznos"].ToString().Trim());
                            }
                            catch (Exception)
                            {
                            }
                        }
                        sb.AppendLine(dottedLine);
                        sb.AppendLine("Ukupno  " + tab + tab + "  " + ukupnoBlag.ToString());

                        // Payment-type section: heading, captions, a blank line, then a rule.
                        sb.AppendLine("Rekapitulacija po vrstama plaćanja");
                        sb.AppendLine("Vrsta plaćanja             Iznos");
                        sb.AppendLine(line);

                        // po vrsti placanja
                        sb.AppendLine(dottedLine);
                        // Sums DE_IZNOS_PLACANJA from TB_RACUNI_PLACANJA per payment type name.
                        // The totals come from payment rows, not item rows, so they need not match
                        // the item totals above. The INNER JOIN drops payments whose type row is
                        // missing.
                        DataTable prodPoVrstiPlacanja = SQL.Select(connString, @"SELECT   V.CH_NAZIV_VRSTE_PLACANJA, 

SUM(T.DE_IZNOS_PLACANJA) AS DE_IZNOS_PL
  FROM TB_RACUNI R                                         
	INNER JOIN TB_RACUNI_PLACANJA T ON (T.ID_RACUNI=R._ID_RACUNI)
	INNER JOIN TB_VRSTE_PLACANJA V ON (T.ID_VRSTE_PLACANJA = V._ID_VRSTE_PLACANJA)
 WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"' 
GROUP BY  V.CH_NAZIV_VRSTE_PLACANJA
ORDER BY V.CH_NAZIV_VRSTE_PLACANJA

                                        ", false, 600);

                        // Total over payment types, built from the parsed per-type amounts.
                        decimal ukupnoVrstePl = new decimal();
                        if (prodPoVrstiPlacanja != null)
                        {
                            foreach (DataRow vrsta in prodPoVrstiPlacanja.Rows)
                            {
                                sb.AppendLine(vrsta["CH_NAZIV_VRSTE_PLACANJA"].ToString().Trim() + tab + tab + "   " + vrsta["DE_IZNOS_PL"].ToString().Trim());
                                try
                                {
                                    ukupnoVrstePl = ukupnoVrstePl + System.Convert.ToDecimal(vrsta["DE_IZNOS_PL"].ToString().Trim());
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        sb.AppendLine(dottedLine);
                        sb.AppendLine("Ukupno  " + tab + tab + "  " + ukupnoVrstePl.ToString());
                    }

                }

                // Assigned once at the end. If no location had sales, the box is left empty.
                textBoxReport.Text = sb.ToString();


                this.Cursor = Cursors.Default;
                lblGenIzvj.Visible = false;
                lblGenIzvj.Refresh();
            }
            catch (Exception er)
            {
                // Any failure ends the report without showing partial text and puts the cursor and
                // label back.
                MessageBox.Show(er.Message);
                this.Cursor = Cursors.Default;
                lblGenIzvj.Visible = false;
            }
        }

        //ASYNC IMPLEMENTACIJA
        private async Task<bool> ZbirniIzvjestajAsync()
        {
            // Async summary report with the same layout as ZbirniIzvjestaj. The premises list and
            // the total and cashier queries are awaited through SQL.SelectAsync; the database-name
            // lookup and the header queries stay synchronous and block the UI while they run.
            // After each await, execution resumes on the UI thread through the Windows Forms
            // synchronization context, which is what lets the code keep writing to controls.
            try
            {
                // Disabled before the first await, so while the report runs the user cannot start
                // another one, change the date or report type, or print half-built text.
                HandleControls(false);
                decimal sveukupno = new decimal();
                lblGenIzvj.Visible = true;
                // Makes the tick counter visible; the caller has already started the timer.
                lblElapsedTime.Visible = true;
                lblGenIzvj.Refresh(); 

                string dottedLine = "".ToString().PadLeft(90, '-');
                string line = "";

                string con = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, "EvvarenPOS_Master", "evvaren", "<sql-password>", 120, false);
                string oibPosl = HelpClasses.HelpMethods.GetKey("TransfPoslOIB", RegistryValueKind.String, "", "");

                DataTable datatable = new DataTable();
                // While this query is awaited the message loop runs, so timer ticks keep updating
                // the elapsed-seconds label.
                datatable = await SQL.SelectAsync(HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, "EvvarenPOS_Master", "evvaren", "<sql-password>", 120, false), "select distinct(SqlBaza),SqlServer,SqlUser,SqlPassword,IdentifikatorPoslovnogProstora,NazivPoslovnogProstora from poslovnisubjektpostavke p INNER JOIN PoslovniSubjekt s on S.Id = p.IdVezaNaPoslovniSubjekt WHERE p.Aktivan = 1 and s.OibPoslovnogSubjekta = '" + oibPosl + "'", true, 600);
                // A null result, rather than an exception, is handled by the message in the else
                // branch below.
                if (datatable != null)
                {
                    bool headerPopulated = false;
                    StringBuilder sb = new StringBuilder();
                    foreach (DataRow row in datatable.Rows)
                    {
                        string sqlbaza = "";
                        using (SqlConnection bazaVeza = new SqlConnection(con))
                        using (SqlCommand getDatabase = new SqlCommand("select TOP(1)o.SqlBaza from poslovnisubjekt p inner join PoslovniSubjektPostavke o on p.Id = o.IdVezaNaPoslovniSubjekt where p.OibPoslovnogSubjekta = @oib   and o.IdentifikatorPoslovnogProstora = @prostor and o.Aktivan = 1", bazaVeza))
                        {
                            getDatabase.Parameters.AddWithValue("@oib", oibPosl ?? "");
                            getDatabase.Parameters.AddWithValue("@prostor", row["IdentifikatorPoslovnogProstora"].ToString().Trim());
                            getDatabase.Connection.Open();
                            // Synchronous ExecuteScalar, so each row's lookup still pauses the UI
                            // and the tick label.
                            var temp = getDatabase.ExecuteScalar();
                            if (temp != null)
                            {
                                sqlbaza = temp.ToString();
                            }
                        }
                        string connString = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, sqlbaza, "evvaren", "<sql-password>", 120, false);

                        if (!headerPopulated)
                        {
                            // Synchronous header query. Missing company row 1 throws and ends in
                            // the outer catch.
                            DataRow headerTvr = SQL.Select(connString, @"
                            SELECT

                                F.CH_NAZIV_FIRME        AS Tvrtka,
                                F.CH_POREZNI_BROJ       AS OIB,
                                F.CH_ADRESA             AS Adresa,
                                F.CH_POSTANSKI_BROJ + ' ' + F.CH_MJESTO Mjesto
                            FROM TB_FIRME F WHERE _ID_FIRME = 1

                            ", false, 600).Rows[0];
                            sb.AppendLine(headerTvr["Tvrtka"].ToString().Trim());
                            sb.AppendLine("OIB: " + headerTvr["OIB"].ToString().Trim());
                            sb.AppendLine(headerTvr["Mjesto"].ToString().Trim());
                            sb.AppendLine(headerTvr["Adresa"].ToString().Trim());

                            sb.AppendLine("");
                            sb.AppendLine(dottedLine);
                            sb.AppendLine("Rekapitulacija prodaje po blagajnicima");
                            sb.AppendLine("Datum prodaje: " + dateTimePicker1.Value.ToString("dd.MM.yyyy"));
                            sb.AppendLine("Izvještaj izradio:   " + logiraniKorisnik);
                            sb.AppendLine("Vrijeme izrade: " + System.DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                            sb.AppendLine("");
                            sb.AppendLine("Blagajnik".PadRight(25, ' ') + "Kasa".PadRight(10, ' ') + "Iznos".PadRight(10, ' '));
                            sb.AppendLine(line);
                            headerPopulated = true;
                        }
                        else
                        {
                            sb.AppendLine("");
                        }

                        // Location heading row, fetched synchronously for every location; Rows[0]
                        // throws if it is missing.
                        DataRow headerPM = SQL.Select(connString, @"
                            SELECT		
	                            O.CH_NAZIV_OBJEKTA		AS OBJEKT,
	                            O.CH_ADRESA				AS ADRESA_OBJ,
	                            O.CH_BROJPOSTE + ' ' + O.CH_MJESTO OBJ_MJESTO,
	                            O.CH_TELEFON			AS TEL_OBJ
                            FROM TB_FIRME_OBJEKTI O WHERE _ID_FIRME_OBJEKTI = 1


                            ", false, 600).Rows[0];

                        sb.AppendLine("Prodajno mjesto: " + headerPM["OBJEKT"].ToString().Trim());

                        // Its only role in this method is as a gate: when SelectAsync returns
                        // null, the cashier query is skipped for this location.
                        DataTable ukupno = await SQL.SelectAsync(connString, @"Ukupno:
                            SELECT 
                                SUM(T.DE_KOLICINA) AS KOLICINA, 
                            SUM( ROUND( T.DE_CIJENA*T.DE_KOLICINA, 2)) AS DE_VRIJEDNOST, 
                                SUM(T.DE_POPUST_IZNOS) AS DE_POPUST, 
                                SUM(T.DE_IZNOS_ZA_PLATITI) AS DE_IZNOS_STAVKE, 
                                SUM(T.DE_POREZ_IZNOS) AS DE_IZNOS_POREZA, 
                                SUM(T.DE_IZNOS_BEZ_POREZA) AS DE_IZNOS_BEZ_POREZA
                                FROM TB_RACUNI R                                         
  	                            INNER JOIN TB_RACUNI_STAVKE T ON (T.ID_RACUNI=R._ID_RACUNI)
                                WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"' 
                                ", false, 600);

                        decimal ukupnoBlag = new decimal();
                        // With ukupno null, the location still prints its heading and a total of
                        // 0.
                        if (ukupno != null)
                        {
                            //scrapaj išta od blagajnika s PM - računi / plaćanja
                            // po korisniku
                            DataTable uKorisnika = await SQL.SelectAsync(connString, @"SELECT   ID_FIRME_OBJEKTI_KASE AS Kasa,K.CH_IME_KORISNIKA + ' ' + K.CH_PREZIME_KORISNIKA AS Operater, 
  
                                        SUM(T.DE_IZNOS_ZA_PLATITI) AS Iznos
                                        FROM TB_RACUNI R                                         
  
		                                    INNER JOIN	TB_RACUNI_STAVKE T ON (T.ID_RACUNI=R._ID_RACUNI)
	                                        LEFT JOIN	TB_KORISNICI K ON (K._ID_KORISNICI=R.ID_KORISNICI)
	                                        INNER JOIN	TB_ARTIKLI A ON (A._ID_ARTIKLI=T.ID_ARTIKLI)
		                                    LEFT JOIN	TB_ARTIKLI_GRUPE G ON (G._ID_ARTIKLI_GRUPE=A.ID_ARTIKLI_GRUPE)
		                                    WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"'  
  	
                                    GROUP BY  K.CH_IME_KORISNIKA,K.CH_PREZIME_KORISNIKA, ID_FIRME_OBJEKTI_KASE
                                    ORDER BY   K.CH_IME_KORISNIKA
                                    ", false, 600);
                            // A null cashier table leaves the location total at 0, but the
                            // location lines are still written.
                            if (uKorisnika != null)
                            {
                                foreach (DataRow k in uKorisnika.Rows)
                                {
                                    sb.AppendLine(k["Operater"].ToString().Trim().PadRight(25, ' ') + k["Kasa"].ToString().Trim().PadRight(10, ' ') + k["Iznos"].ToString().Trim().PadRight(10, ' '));
                                    try
                                    {
                                        // A bare catch: an amount that does not parse is listed
                                        // but not added.
                                        ukupnoBlag = ukupnoBlag + System.Convert.ToDecimal(k["Iznos"].ToString().Trim());
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        sb.AppendLine("");
                        // Location total, padded to 35 characters so it lands in the amount
                        // column.
                        sb.AppendLine("Ukupno".PadRight(35, ' ') + ukupnoBlag.ToString().PadRight(10, ' '));
                        sveukupno = sveukupno + ukupnoBlag;
                    }

                    sb.AppendLine(dottedLine);
                    sb.AppendLine("SVEUKUPNO:".PadRight(35, ' ') + sveukupno.ToString().PadRight(10, ' '));

                    // Replaces the box content with the finished report.
                    textBoxReport.Text = sb.ToString();
                    lblGenIzvj.Refresh();

                    // Turns the inputs back on only after the text is in place.
                    HandleControls(true);
                }
                else
                {
                    // Shown when the premises list is null; the report box stays cleared from the
                    // click handler.
                    MessageBox.Show("Podaci iz EvvarenPOS_Master nisu dohvaćeni!");
                    HandleControls(true);
                }
                // Stopped on both branches, so the label keeps the final second count.
                elapsedTime.Stop();
                // Returns true on the null-list branch as well; btnOsvjeziPodatke_Click discards
                // the result.
                return true;

            }
            catch (Exception er)
            {
                // Stop the counter before the modal message box, re-enable the inputs, and report
                // failure to the caller.
                elapsedTime.Stop();
                MessageBox.Show(er.Message);
                HandleControls(true);
                return false;
            }
        }

        /// <summary>
        /// Async detailed report with the same sections and layout as AnalitickiIzvjestaj. Data
        /// queries are awaited, while the per-row database lookup and the company and location
        /// header queries stay synchronous.
        /// </summary>
        private async Task<bool> AnalitickiIzvjestajAsync()
        {
            try
            {
                // Disabled before any await so the date and report choice cannot change halfway
                // through the build.
                HandleControls(false);

                lblGenIzvj.Visible = true;
                lblElapsedTime.Visible = true;
                lblGenIzvj.Refresh();

                string dottedLine = "".ToString().PadLeft(90, '-');
                string line = "";
                string tab = "\t";
                string tabSmall = "  ";
                string con = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, "EvvarenPOS_Master", "evvaren", "<sql-password>", 120, false);
                string oibPosl = HelpClasses.HelpMethods.GetKey("TransfPoslOIB", RegistryValueKind.String, "", "");

                //Dohvat svih firmi za slogove
                DataTable datatable = new DataTable();
                // Awaited premises list; null is reported by the else branch instead of throwing.
                datatable = await SQL.SelectAsync(HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, "EvvarenPOS_Master", "evvaren", "<sql-password>", 120, false), "select distinct(SqlBaza),SqlServer,SqlUser,SqlPassword,IdentifikatorPoslovnogProstora,NazivPoslovnogProstora from poslovnisubjektpostavke p INNER JOIN PoslovniSubjekt s on S.Id = p.IdVezaNaPoslovniSubjekt WHERE p.Aktivan = 1 and s.OibPoslovnogSubjekta = '" + oibPosl + "'", true, 600);
                if (datatable != null)
                {
                    bool headerPopulated = false;
                    StringBuilder sb = new StringBuilder();
                    foreach (DataRow row in datatable.Rows)
                    {
                        string sqlbaza = "";
                        using (SqlConnection bazaVeza = new SqlConnection(con))
                        using (SqlCommand getDatabase = new SqlCommand("select TOP(1)o.SqlBaza from poslovnisubjekt p inner join PoslovniSubjektPostavke o on p.Id = o.IdVezaNaPoslovniSubjekt where p.OibPoslovnogSubjekta = @oib   and o.IdentifikatorPoslovnogProstora = @prostor and o.Aktivan = 1", bazaVeza))
                        {
                            getDatabase.Parameters.AddWithValue("@oib", oibPosl ?? "");
                            getDatabase.Parameters.AddWithValue("@prostor", row["IdentifikatorPoslovnogProstora"].ToString().Trim());
                            getDatabase.Connection.Open();
                            // Blocking lookup of the location's database name, one per row.
                            var temp = getDatabase.ExecuteScalar();
                            if (temp != null)
                            {
                                sqlbaza = temp.ToString();
                            }
                        }
                        string connString = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, sqlbaza, "evvaren", "<sql-password>", 120, false);

                        // c is an alias of connString and b1 holds the per-article query text. The
                        // sales and total queries below run against c, the others against
                        // connString, which is the same string.
                        string c = connString, b1 =  @"
                                SELECT  
 
                                 (T.CH_SIFRA_ARTIKLA+' '+T.CH_NAZIV_ARTIKLA) CH_NAZIV_ARTIKLA, DE_POPUST_STOPA, 
                                ROUND( SUM(T.DE_CIJENA*T.DE_KOLICINA), 2) AS DE_VRIJEDNOST, 
                                 SUM(T.DE_POPUST_IZNOS) AS DE_POPUST, 
                                 SUM(T.DE_KOLICINA) AS KOLICINA, 
                                 SUM(T.DE_IZNOS_ZA_PLATITI) AS DE_IZNOS_STAVKE
                                  FROM TB_RACUNI R                                         
  
  		                                INNER JOIN TB_RACUNI_STAVKE T ON (T.ID_RACUNI=R._ID_RACUNI)
  		
                                  WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"'
  
                                GROUP BY		T.CH_SIFRA_ARTIKLA, T.CH_NAZIV_ARTIKLA, DE_POPUST_STOPA
                                ORDER BY		T.CH_SIFRA_ARTIKLA, T.CH_NAZIV_ARTIKLA, DE_POPUST_STOPA

                                ";

                        // Per-article sales for the day, grouped by code, name and discount rate.
                        DataTable prodaja = await SQL.SelectAsync(c, b1, false, 600);

                        // Locations without item lines are skipped, including their heading.
                        if (prodaja.Rows.Count != 0)
                        {
                            if (!headerPopulated)
                            {
                                // Company block written from the first location that had sales; a
                                // missing row 1 throws.
                                DataRow headerTvr = SQL.Select(connString, @"
                                SELECT

                                    F.CH_NAZIV_FIRME        AS Tvrtka,
                                    F.CH_POREZNI_BROJ       AS OIB,
                                    F.CH_ADRESA             AS Adresa,
                                    F.CH_POSTANSKI_BROJ + ' ' + F.CH_MJESTO Mjesto
                                FROM TB_FIRME F WHERE _ID_FIRME = 1

                                ", false, 600).Rows[0];
                                sb.AppendLine(headerTvr["Tvrtka"].ToString().Trim());
                                sb.AppendLine("OIB: " + headerTvr["OIB"].ToString().Trim());
                                sb.AppendLine(headerTvr["Mjesto"].ToString().Trim());
                                sb.AppendLine(headerTvr["Adresa"].ToString().Trim());

                                sb.AppendLine("");
                                sb.AppendLine(dottedLine);
                                headerPopulated = true;
                            }
                            else
                            {
                                sb.AppendLine(dottedLine);
                                sb.AppendLine(dottedLine);
                                sb.AppendLine("");
                            }

                            // Synchronous location heading query; Rows[0] throws if row 1 is
                            // missing.
                            DataRow headerPM = SQL.Select(connString, @"
                                SELECT		
	                                O.CH_NAZIV_OBJEKTA		AS OBJEKT,
	                                O.CH_ADRESA				AS ADRESA_OBJ,
	                                O.CH_BROJPOSTE + ' ' + O.CH_MJESTO OBJ_MJESTO,
	                                O.CH_TELEFON			AS TEL_OBJ
                                FROM TB_FIRME_OBJEKTI O WHERE _ID_FIRME_OBJEKTI = 1


                                ", false, 600).Rows[0];
                            sb.AppendLine("Prodajno mjesto: " + headerPM["OBJEKT"].ToString().Trim());
                            sb.AppendLine(headerPM["OBJ_MJESTO"].ToString().Trim());
                            sb.AppendLine(headerPM["ADRESA_OBJ"].ToString().Trim());

                            sb.AppendLine("");
                            sb.AppendLine("Datum:   " + dateTimePicker1.Value.ToString("dd.MM.yyyy"));
                            sb.AppendLine("");
                            sb.AppendLine("Rekapitualcija prodaje");
                            sb.AppendLine("");
                            sb.AppendLine("Artikal (šifra i naziv)" + tab + "     Količina" + tabSmall + "    Cijena" + tabSmall + "   Popust" + tabSmall + "   Iznos");
                            sb.AppendLine("");
                     
                            string b2 =@"Ukupno:
                                SELECT 
                                    SUM(T.DE_KOLICINA) AS KOLICINA, 
                                SUM( ROUND( T.DE_CIJENA*T.DE_KOLICINA, 2)) AS DE_VRIJEDNOST, 
                                    SUM(T.DE_POPUST_IZNOS) AS DE_POPUST, 
                                    SUM(T.DE_IZNOS_ZA_PLATITI) AS DE_IZNOS_STAVKE, 
                                    SUM(T.DE_POREZ_IZNOS) AS DE_IZNOS_POREZA, 
                                    SUM(T.DE_IZNOS_BEZ_POREZA) AS DE_IZNOS_BEZ_POREZA
                                    FROM TB_RACUNI R                                         
  	                                INNER JOIN TB_RACUNI_STAVKE T ON (T.ID_RACUNI=R._ID_RACUNI)
                                    WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"' 
                                ";
                            // Single-row day totals with per-line rounding, so they can differ by
                            // cents from the summed article lines, as traced in
                            // AnalitickiIzvjestaj.
                            DataTable ukupno = await SQL.SelectAsync(c, b2, false, 600);

                            foreach (DataRow item in prodaja.Rows)
                            {
                                sb.AppendLine(item["CH_NAZIV_ARTIKLA"].ToString().Trim().PadRight(25, ' ').ToString() + tab + item["KOLICINA"].ToString().Trim() + tab + tabSmall + tabSmall + (System.Math.Round(System.Convert.ToDecimal(item["DE_VRIJEDNOST"]), 2)).ToString().Trim() + "      " + item["DE_POPUST"].ToString().Trim() + "       " + item["DE_IZNOS_STAVKE"].ToString().Trim());
                            }

                            // An aggregate without GROUP BY returns one row, so Rows[0] is
                            // present.
                            DataRow row2 = ukupno.Rows[0];
                            sb.AppendLine(dottedLine);
                            sb.AppendLine("Ukupno:  " + tab + tab + tab + tab + "    " + (System.Math.Round(System.Convert.ToDecimal(row2["DE_VRIJEDNOST"]), 2)).ToString().Trim() + "     " + row2["DE_POPUST"].ToString() + tab + "  " + row2["DE_IZNOS_STAVKE"].ToString());
                            sb.AppendLine("");

                            
                            // Tax breakdown for the day, grouped by tax description.
                            DataTable poreziDt = await SQL.SelectAsync(connString, @"SELECT RS.CH_OPIS_POREZA,
                                    SUM(RS.DE_POREZ_IZNOS) AS DE_POREZ,
                                    SUM(RS.DE_IZNOS_BEZ_POREZA) AS DE_OSN,
                                    SUM(RS.DE_IZNOS_ZA_PLATITI) AS DE_MPV 
                                    FROM TB_RACUNI_STAVKE RS
                                    INNER JOIN TB_RACUNI R ON (RS.ID_RACUNI=R._ID_RACUNI)
                                    WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"'
                                    GROUP BY  RS.CH_OPIS_POREZA
                                    ", false, 600);

                            sb.AppendLine("Rekapitulacija po porezima");
                            sb.AppendLine(line);
                            sb.AppendLine("Stopa" + tab + "Osnovica" + tab + "Porez" + tab + "Ukupno");
                            sb.AppendLine(line);
                            // The three sums are added in order inside one try, so a parse failure
                            // part-way leaves that row partly counted.
                            decimal tempDecOsn = new decimal(), tempDecPorez = new decimal(), tempDecUkupno = new decimal();
                            if (poreziDt != null)
                            {
                                foreach (DataRow porez in poreziDt.Rows)
                                {
                                    sb.AppendLine(porez["CH_OPIS_POREZA"].ToString().Trim() + tab + "   " + porez["DE_OSN"].ToString().Trim() + tab + porez["DE_POREZ"].ToString().Trim() + tab + porez["DE_MPV"].ToString().Trim());
                                    try
                                    {
                                        tempDecOsn = tempDecOsn + System.Convert.ToDecimal(porez["DE_OSN"].ToString().Trim());
                                        tempDecPorez = tempDecPorez + System.Convert.ToDecimal(porez["DE_POREZ"].ToString().Trim());
                                        tempDecUkupno = tempDecUkupno + System.Convert.ToDecimal(porez["DE_MPV"].ToString().Trim());
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                            }

                            sb.AppendLine(dottedLine);
                            sb.AppendLine("Ukupno:    " + tempDecOsn.ToString().Trim() + tab + tempDecPorez.ToString().Trim() + tab + tempDecUkupno.ToString().Trim());

                            sb.AppendLine("");
                            sb.AppendLine("");

                            //scrapaj išta od blagajnika s PM - računi / plaćanja
                            // po korisniku
                            DataTable prodPoBlagajnicima = await SQL.SelectAsync(connString, @"SELECT   ID_FIRME_OBJEKTI_KASE AS Kasa,K.CH_IME_KORISNIKA AS Operater, 
  
                                         SUM(T.DE_IZNOS_ZA_PLATITI) AS Iznos
                                          FROM TB_RACUNI R                                         
  
		                                        INNER JOIN	TB_RACUNI_STAVKE T ON (T.ID_RACUNI=R._ID_RACUNI)
	                                            LEFT JOIN	TB_KORISNICI K ON (K._ID_KORISNICI=R.ID_KORISNICI)
	                                            INNER JOIN	TB_ARTIKLI A ON (A._ID_ARTIKLI=T.ID_ARTIKLI)
		                                        LEFT JOIN	TB_ARTIKLI_GRUPE G ON (G._ID_ARTIKLI_GRUPE=A.ID_ARTIKLI_GRUPE)
		                                        WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"'  
  	
                                        GROUP BY  K.CH_IME_KORISNIKA, ID_FIRME_OBJEKTI_KASE
                                        ORDER BY   K.CH_IME_KORISNIKA
                                        ", false, 600);

                            sb.AppendLine("Rekapitulacija prodaje po blagajnicima");
                            sb.AppendLine("Blagajnik           Kasa  Iznos");
                            sb.AppendLine(line);
                            decimal ukupnoBlag = new decimal();
                            // A null cashier table leaves the cashier total at 0 and prints only
                            // the caption and the rule.
                            if (prodPoBlagajnicima != null)
                            {
                                foreach (DataRow row3 in prodPoBlagajnicima.Rows)
                                {
                                    sb.AppendLine(row3["Operater"].ToString().Trim() + tab + tab + "      " + row3["Kasa"].ToString().Trim() + "   " + row3["Iznos"].ToString().Trim());
                                    try
                                    {
                                        ukupnoBlag = ukupnoBlag + System.Convert.ToDecimal(row3["Iznos"].ToString().Trim());
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                            sb.AppendLine(dottedLine);
                            sb.AppendLine("Ukupno  " + tab + tab + "  " + ukupnoBlag.ToString());

                            sb.AppendLine("Rekapitulacija po vrstama plaćanja");
                            sb.AppendLine("Vrsta plaćanja             Iznos");
                            sb.AppendLine(line);

                            // po vrsti placanja
                            sb.AppendLine(dottedLine);
                            // Declared before the payment query here; the result is the same as in
                            // the synchronous version.
                            decimal ukupnoVrstePl = new decimal();

                            DataTable prodPoVrstiPlacanja = await SQL.SelectAsync(connString, @"SELECT   V.CH_NAZIV_VRSTE_PLACANJA, 

SUM(T.DE_IZNOS_PLACANJA) AS DE_IZNOS_PL
  FROM TB_RACUNI R                                         
	INNER JOIN TB_RACUNI_PLACANJA T ON (T.ID_RACUNI=R._ID_RACUNI)
	INNER JOIN TB_VRSTE_PLACANJA V ON (T.ID_VRSTE_PLACANJA = V._ID_VRSTE_PLACANJA)
 WHERE CONVERT(DATE,R.DT_DATUM,120) = '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + @"' 
GROUP BY  V.CH_NAZIV_VRSTE_PLACANJA
ORDER BY V.CH_NAZIV_VRSTE_PLACANJA

                                        ", false, 600);

                            // A null payment table leaves the payment-type total at 0.
                            if (prodPoVrstiPlacanja != null)
                            {
                                
                                foreach (DataRow vrsta in prodPoVrstiPlacanja.Rows)
                                {
                                    sb.AppendLine(vrsta["CH_NAZIV_VRSTE_PLACANJA"].ToString().Trim() + tab + tab + "   " + vrsta["DE_IZNOS_PL"].ToString().Trim());
                                    try
                                    {
                                        ukupnoVrstePl = ukupnoVrstePl + System.Convert.ToDecimal(vrsta["DE_IZNOS_PL"].ToString().Trim());
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                            sb.AppendLine(dottedLine);
                            sb.AppendLine("Ukupno  " + tab + tab + "  " + ukupnoVrstePl.ToString());

                        }

                    }

                    // Written once after the loop; empty if no location had sales.
                    textBoxReport.Text = sb.ToString();

                    lblGenIzvj.Refresh();

                    // Inputs come back only after the text has been assigned.
                    HandleControls(true);
                }
                else
                {
                    MessageBox.Show("Podaci iz EvvarenPOS_Master nisu dohvaćeni!");
                    HandleControls(true);
                }
                // Timer stopped on both branches before returning.
                elapsedTime.Stop();
                return true;
            }
            catch (Exception er)
            {
                // On any exception the counter stops, the message is shown and the inputs are
                // re-enabled.
                elapsedTime.Stop();
                MessageBox.Show(er.Message);
                HandleControls(true);
                return false;
            }
        }

        /// <summary>
        /// Async reversal report with the same layout as IzvjestajStornoRacuna. The reversal query
        /// is awaited, while the database lookup and the header queries stay synchronous.
        /// </summary>
        private async Task<bool> IzvjestajStornoRacunaAsync()
        {
            try
            {
                // Grand total over the location subtotals.
                decimal sveukupno = new decimal();

                // Inputs disabled before the first await so the date cannot change while the
                // report is built.
                HandleControls(false);
                lblGenIzvj.Visible = true;
                lblElapsedTime.Visible = true;
                lblGenIzvj.Refresh();

                string dottedLine = "".ToString().PadLeft(110, '-');
                string line = "";

                string con = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, "EvvarenPOS_Master", "evvaren", "<sql-password>", 120, false);
                string oibPosl = HelpClasses.HelpMethods.GetKey("TransfPoslOIB", RegistryValueKind.String, "", "");

                //Dohvat svih firmi za slogove
                DataTable datatable = new DataTable();
                // Awaited premises list; null leads to the message in the else branch.
                datatable = await SQL.SelectAsync(HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, "EvvarenPOS_Master", "evvaren", "<sql-password>", 120, false), "select distinct(SqlBaza),SqlServer,SqlUser,SqlPassword,IdentifikatorPoslovnogProstora,NazivPoslovnogProstora from poslovnisubjektpostavke p INNER JOIN PoslovniSubjekt s on S.Id = p.IdVezaNaPoslovniSubjekt WHERE p.Aktivan = 1 and s.OibPoslovnogSubjekta = '" + oibPosl + "'", true, 600);
                if (datatable != null)
                {
                    bool headerPopulated = false;
                    StringBuilder sb = new StringBuilder();
                    foreach (DataRow row in datatable.Rows)
                    {
                        string sqlbaza = "";
                        using (SqlConnection bazaVeza = new SqlConnection(con))
                        using (SqlCommand getDatabase = new SqlCommand("select TOP(1)o.SqlBaza from poslovnisubjekt p inner join PoslovniSubjektPostavke o on p.Id = o.IdVezaNaPoslovniSubjekt where p.OibPoslovnogSubjekta = @oib   and o.IdentifikatorPoslovnogProstora = @prostor and o.Aktivan = 1", bazaVeza))
                        {
                            getDatabase.Parameters.AddWithValue("@oib", oibPosl ?? "");
                            getDatabase.Parameters.AddWithValue("@prostor", row["IdentifikatorPoslovnogProstora"].ToString().Trim());
                            getDatabase.Connection.Open();
                            var temp = getDatabase.ExecuteScalar();
                            if (temp != null)
                            {
                                sqlbaza = temp.ToString();
                            }
                        }
                        // Connection to this location's database on the shared server.
                        string connString = HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, sqlbaza, "evvaren", "<sql-password>", 120, false);

                        // The header, with the 103-character column captions, is written once from
                        // the first location even if it has no reversals.
                        if (!headerPopulated)
                        {
                            DataRow headerTvr = SQL.Select(connString, @"
                                SELECT

                                    F.CH_NAZIV_FIRME        AS Tvrtka,
                                    F.CH_POREZNI_BROJ       AS OIB,
                                    F.CH_ADRESA             AS Adresa,
                                    F.CH_POSTANSKI_BROJ + ' ' + F.CH_MJESTO Mjesto
                                FROM TB_FIRME F WHERE _ID_FIRME = 1

                                ", false, 600).Rows[0];
                            sb.AppendLine(headerTvr["Tvrtka"].ToString().Trim());
                            sb.AppendLine("OIB: " + headerTvr["OIB"].ToString().Trim());
                            sb.AppendLine(headerTvr["Mjesto"].ToString().Trim());
                            sb.AppendLine(headerTvr["Adresa"].ToString().Trim());

                            sb.AppendLine("");
                            sb.AppendLine(dottedLine);
                            sb.AppendLine("Lista storno stavki na dan");
                            sb.AppendLine("Datum prodaje: " + dateTimePicker1.Value.ToString("dd.MM.yyyy"));
                            sb.AppendLine("Izvještaj izradio:   " + logiraniKorisnik);
                            sb.AppendLine("Vrijeme izrade: " + System.DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));

                            sb.AppendLine("");
                            sb.AppendLine("Vrijeme".PadRight(10, ' ') + "Mjesto".PadRight(10, ' ') + "Blagajnik".PadRight(20, ' ') + "Račun".PadRight(8, ' ') + "Šifra".PadRight(10, ' ') + "Naziv".PadRight(15, ' ') + "Količina".PadRight(10, ' ') + "Cijena".PadRight(10, ' ') + "Iznos".PadRight(10, ' '));
                            sb.AppendLine(line);
                            headerPopulated = true;
                        }
                        else
                        {
                            sb.AppendLine("");
                        }

                        DataTable headerPMTable = SQL.Select(connString, @"
                                SELECT		
	                                O.CH_NAZIV_OBJEKTA		AS OBJEKT,
	                                O.CH_ADRESA				AS ADRESA_OBJ,
	                                O.CH_BROJPOSTE + ' ' + O.CH_MJESTO OBJ_MJESTO,
	                                O.CH_TELEFON			AS TEL_OBJ
                                FROM TB_FIRME_OBJEKTI O WHERE _ID_FIRME_OBJEKTI = 1


                                ", false, 600);
                        // Rows[0] throws IndexOutOfRangeException when TB_FIRME_OBJEKTI has no row
                        // 1, which ends the report through the catch.
                        DataRow headerPM = headerPMTable.Rows[0];

                        //scrapaj stornate stavke s istog racuna
                        DataTable listaStornateStavke = await SQL.SelectAsync(connString, @"SELECT     dbo.TB_RACUNI.DT_DATUM AS Datum, dbo.TB_KORISNICI.CH_IME_KORISNIKA + ' ' + dbo.TB_KORISNICI.CH_PREZIME_KORISNIKA AS Blagajnik, 
                      dbo.TB_RACUNI.IN_BROJ_RACUNA AS Racun, dbo.TB_RACUNI_STAVKE.CH_SIFRA_ARTIKLA AS Sifra, dbo.TB_RACUNI_STAVKE.CH_NAZIV_ARTIKLA AS Artikal, 
                      dbo.TB_RACUNI_STAVKE.DE_KOLICINA AS Kolicina, dbo.TB_RACUNI_STAVKE.DE_CIJENA AS Cijena, dbo.TB_RACUNI_STAVKE.DE_IZNOS AS Iznos, 
                      dbo.TB_RACUNI_STAVKE.CH_PRODAJNO_MJESTO AS ProdajnoMjesto
FROM         dbo.TB_RACUNI_STAVKE LEFT OUTER JOIN
                      dbo.TB_RACUNI ON dbo.TB_RACUNI_STAVKE.ID_RACUNI = dbo.TB_RACUNI._ID_RACUNI FULL OUTER JOIN
                      dbo.TB_KORISNICI ON dbo.TB_RACUNI.ID_KORISNICI = dbo.TB_KORISNICI._ID_KORISNICI
WHERE     (dbo.TB_RACUNI_STAVKE.DE_KOLICINA < 0) AND (CONVERT(date, dbo.TB_RACUNI.DT_DATUM) = 
 '" + dateTimePicker1.Value.ToString("yyyy.MM.dd") + "') ", false, 600);

                        // Location subtotal of the reversed line amounts.
                        decimal ukupnoGlobal = new decimal();
                        // Only locations with reversed lines get a heading, listing and subtotal.
                        if (listaStornateStavke.Rows.Count != 0)
                        {
                            sb.AppendLine("Prodajno mjesto: " + headerPM["OBJEKT"].ToString().Trim());
                            sb.AppendLine();

                            if (listaStornateStavke != null)
                            {
                                foreach (DataRow row4 in listaStornateStavke.Rows)
                                {
                                    // Time as HH:mm:ss, then the padded columns; a NULL Datum
                                    // fails the cast and aborts the report.
                                    sb.AppendLine(((DateTime)row4["Datum"]).ToString("HH:mm:ss").Trim().PadRight(10, ' ') + row4["ProdajnoMjesto"].ToString().Trim().PadRight(10, ' ') + row4["Blagajnik"].ToString().Trim().PadRight(20, ' ') + row4["Racun"].ToString().Trim().PadRight(8, ' ') + row4["Sifra"].ToString().Trim().PadRight(10, ' ') + row4["Artikal"].ToString().Trim().PadRight(15, ' ') + row4["Kolicina"].ToString().Trim().PadRight(10, ' ') + row4["Cijena"].ToString().Trim().PadRight(10, ' ') + row4["Iznos"].ToString().Trim().PadRight(10, ' '));
                                    try
                                    {
                                        // Unparsable amounts are listed but kept out of the
                                        // subtotal.
                                        ukupnoGlobal = ukupnoGlobal + System.Convert.ToDecimal(row4["Iznos"].ToString().Trim());
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }//foreach sve stavke
                            }//if rows ne null
                            sb.AppendLine("");
                            // Subtotal padded to 93 characters, the first eight column widths, so
                            // it sits under the amount column.
                            sb.AppendLine("Ukupno".PadRight(93, ' ') + ukupnoGlobal.ToString().PadRight(10, ' '));
                            sveukupno = sveukupno + ukupnoGlobal;
                        }//ako ima stavki

                    }

                    sb.AppendLine(dottedLine);
                    // Grand total aligned the same way as the subtotals.
                    sb.AppendLine("SVEUKUPNO:".PadRight(93, ' ') + sveukupno.ToString().PadRight(10, ' '));

                    // The finished report replaces the cleared box.
                    textBoxReport.Text = sb.ToString();

                    lblGenIzvj.Refresh();
                    HandleControls(true);
                }
                else
                {
                    MessageBox.Show("Podaci iz EvvarenPOS_Master nisu dohvaćeni!");
                    HandleControls(true);
                }
                // Counter stopped before returning true on either branch.
                elapsedTime.Stop();
                return true;
            }
            catch (Exception er)
            {
                // Stops the counter, shows the error and gives the controls back.
                elapsedTime.Stop();
                MessageBox.Show(er.Message);
                HandleControls(true);
                return false;
                
            }
        }

        /// <summary>
        /// Turns on or off every input that could start a new run or change its parameters: the two
        /// buttons, the report selector and the date. textBoxReport stays enabled so the text can
        /// still be scrolled.
        /// </summary>
        private void HandleControls(bool isEnabled)
        {
            this.btnOsvjeziPodatke.Enabled = isEnabled;
            this.btnPrint.Enabled = isEnabled;
            this.comboBox1.Enabled = isEnabled;
            this.dateTimePicker1.Enabled = isEnabled;
        }

        /// <summary>
        /// async void, as event handlers must be. Each builder catches its own exceptions, so none
        /// escape to the message loop. Indexes 0, 1 and 2 follow the item order set in
        /// InitializeComponent: summary, detailed, reversals. Any other index does nothing.
        /// </summary>
        private async void btnOsvjeziPodatke_Click(object sender, EventArgs e)
        {

            if (this.comboBox1.SelectedIndex == 0)
            {
                // Cleared first, so if the premises list comes back null the box stays empty
                // instead of showing an older report.
                this.textBoxReport.Clear();
                // Counter reset before the timer starts, so after three ticks the label reads 3
                // and elapsedTimeCounter is 4.
                elapsedTimeCounter = 1;
                lblElapsedTime.Text = "---";
                // Started before the await and stopped inside the builder; the builder disables
                // the buttons, so a second click cannot start an overlapping timer run.
                elapsedTime.Start();
                await ZbirniIzvjestajAsync();
            }
            else if (this.comboBox1.SelectedIndex == 1)
            {
                this.textBoxReport.Clear();
                elapsedTimeCounter = 1;
                lblElapsedTime.Text = "---";
                elapsedTime.Start();
                // Detailed report for index 1.
                await AnalitickiIzvjestajAsync();
            }
            else if (this.comboBox1.SelectedIndex == 2)
            {
                this.textBoxReport.Clear();
                elapsedTimeCounter = 1;
                lblElapsedTime.Text = "---";
                elapsedTime.Start();
                // Reversal report for index 2.
                await IzvjestajStornoRacunaAsync();
            }
        }

        //event handler for GUI stopwatch
        private void elapsedTime_Tick(object sender, EventArgs e)
        {
            // Shows the current count, then moves it up, so the label always shows the number of
            // the tick just reached.
            lblElapsedTime.Text = elapsedTimeCounter.ToString();
            elapsedTimeCounter++;
        }

        //funkcija ispisuje TxtBox u ispis
        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Called by the PrintDocument once per page until HasMorePages is left false. Every
            // call re-splits the current box text and continues from currPos.
            currPage++;
            // AppendLine writes "\r\n", so splitting on '\n' gives one entry per report line.
            string[] strLinija = textBoxReport.Text.Split('\n');
            // Fixed-width font at the same size as the text box, so padded columns print aligned.
            Font font = new Font("Courier New", 8.25f, FontStyle.Regular);
            float pageWidth = e.PageSettings.PrintableArea.Width;
            // PrintableArea is in hundredths of an inch. Subtracting 200 keeps about two inches
            // clear, so a printable height of 1100 allows drawing down to 900.
            float pageHeight = e.PageSettings.PrintableArea.Height - 200;
            // Line spacing, truncated to int when added below.
            float lineHeight = font.GetHeight();


            int offsetX = 40;
            int offsetY = 30;
            // The first line is drawn at y = 30 + 40 = 70. Because offsetCurr is a local, every
            // page starts again at that position.
            int offsetCurr = 40;

            for (int i = currPos; i < strLinija.Length; i++)
            {
                // Set before drawing, so when the page breaks after this line the next call starts
                // with the following line.
                currPos = i + 1;
                e.Graphics.DrawString(strLinija[i], font, Brushes.Black, (float)offsetX, (float)(offsetY + offsetCurr));
                offsetCurr += (int)lineHeight;

                // Page break test. With a line spacing of 13 and a limit of 900, offsetCurr is 40
                // + 13n after n lines and first reaches 900 at n = 67, so about 67 lines fit on
                // each page.
                if (offsetCurr >= pageHeight)
                {
                    // Asks for another page and returns; the next call picks up at currPos.
                    e.HasMorePages = true;
                    offsetCurr = 0;
                    return;
                }
                else
                {
                    // Reset after every line that fits. When the loop runs out of lines the last
                    // value is false, which ends the job.
                    e.HasMorePages = false;
                }

            }

        }
        //funkcija ispisu
        private void btnPrint_Click(object sender, EventArgs e)
        {

            // Binds the dialog to the shared document so the chosen printer and settings apply to
            // it.
            dialog.Document = document;
            // Reset before printing; otherwise a second job would start where the last one
            // stopped.
            currPos = 0;
            currPage = 0;

            // Printing starts only when the dialog is confirmed; Print then raises PrintPage
            // repeatedly.
            if (dialog.ShowDialog() == DialogResult.OK)
                document.Print();

        }

        /// <summary>
        /// Standard Form disposal: the components container is disposed only on an explicit
        /// dispose, and the base class then releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, called from a finalizer, managed objects must not be
            // touched, so the container is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the Form base class cleans up its controls and window handle.
            base.Dispose(disposing);
        }
        //inicializacija komponenata
        private void InitializeComponent()
        {
            this.textBoxReport = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            
            this.btnOsvjeziPodatke = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblGenIzvj = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lblElapsedTime = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxReport
            // 
            this.textBoxReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxReport.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxReport.Location = new System.Drawing.Point(19, 76);
            this.textBoxReport.Multiline = true;
            this.textBoxReport.Name = "textBoxReport";
            this.textBoxReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxReport.Size = new System.Drawing.Size(761, 344);
            this.textBoxReport.TabIndex = 0;
            //
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(59, 17);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(87, 20);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Datum:";
            // 
            // btnOsvjeziPodatke
            // 
            this.btnOsvjeziPodatke.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnOsvjeziPodatke.FlatAppearance.BorderSize = 0;
            this.btnOsvjeziPodatke.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOsvjeziPodatke.ForeColor = System.Drawing.Color.White;
            this.btnOsvjeziPodatke.Location = new System.Drawing.Point(401, 9);
            this.btnOsvjeziPodatke.Name = "btnOsvjeziPodatke";
            this.btnOsvjeziPodatke.Size = new System.Drawing.Size(170, 35);
            this.btnOsvjeziPodatke.TabIndex = 46;
            this.btnOsvjeziPodatke.Text = "Dohvat podataka";
            this.btnOsvjeziPodatke.UseVisualStyleBackColor = false;
            this.btnOsvjeziPodatke.Click += new System.EventHandler(this.btnOsvjeziPodatke_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(577, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(66, 35);
            this.btnPrint.TabIndex = 47;
            this.btnPrint.Text = "Ispis";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblGenIzvj
            // 
            this.lblGenIzvj.AutoSize = true;
            this.lblGenIzvj.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblGenIzvj.Location = new System.Drawing.Point(16, 57);
            this.lblGenIzvj.Name = "lblGenIzvj";
            this.lblGenIzvj.Size = new System.Drawing.Size(389, 13);
            this.lblGenIzvj.TabIndex = 48;
            this.lblGenIzvj.Text = "Generiranje izvještaja u tijeku... Pričekajte molim... Proteklo vrijeme u sekundama:";
            this.lblGenIzvj.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Zbirni izvještaj",
            "Analitički izvještaj",
            "Storno računi/stavke"});
            this.comboBox1.Location = new System.Drawing.Point(152, 16);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(243, 21);
            this.comboBox1.TabIndex = 49;
            // 
            // lblElapsedTime
            // 
            this.lblElapsedTime.AutoSize = true;
            this.lblElapsedTime.ForeColor = System.Drawing.Color.Blue;
            this.lblElapsedTime.Location = new System.Drawing.Point(411, 57);
            this.lblElapsedTime.Name = "lblElapsedTime";
            this.lblElapsedTime.Size = new System.Drawing.Size(16, 13);
            this.lblElapsedTime.TabIndex = 50;
            this.lblElapsedTime.Text = "---";
            this.lblElapsedTime.Visible = false;
            // 
            // EvvarenPOS_Izvjestaj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblElapsedTime);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.lblGenIzvj);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnOsvjeziPodatke);
            
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.textBoxReport);
            this.Name = "EvvarenPOS_Izvjestaj";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Izvješće";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
