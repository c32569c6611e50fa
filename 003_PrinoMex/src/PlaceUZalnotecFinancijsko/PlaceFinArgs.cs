/*
 * Holds the state that one run of payroll or income posting shares: the chosen calculation header,
 * the calculation type, two SQL connections, three datasets with the journal rows picked from
 * them, the debit and credit posting lists, the journal date and selection index, the signed-in
 * user, and twenty name/code lists. The constructor sets defaults and ResetAllArgs clears the
 * per-calculation part. Both replace lists and datasets with new instances rather than emptying
 * them, so code holding an old reference keeps the old contents.
 */
using PrinoMex.PlaceUZalnotecFinancijsko;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    public class PlaceFinArgs
    {
        #region fields
        /// <summary>
        /// Header of the chosen payroll calculation, and null until one is chosen.
        /// </summary>
        public PrinoMexDataSet.PL_OBR_ZAGLAVLJE_OBRACUNARow PlOBR_Zaglavlje_Obracuna { get; set; }
        /// <summary>
        /// Header row from the contract-header table rather than the calculation-header table, kept
        /// next to the payroll header and cleared with it.
        /// </summary>
        public PrinoMexDataSet.PL_OBR_ZAGLAVLJE_UGOVORARow PlOBR_Zaglavlje_Obracuna2Dohodak { get; set; }
        public VrstaObracuna VrstaObracuna { get; set; }
        public SqlConnection SQLConnection { get; set; }
        public SqlConnection ZalnotecSQLConnection { get; set; }
        public PrinoMexDataSet.AVEVFKRow TemeljnicaRow { get; set; }
        public Zalnotec.TemeljnicaRadnaRow TemeljnicaZalnotecRow { get; set; }
        public Zalnotec.NalogVrstaRow TemeljnicaVrstaRow { get; set; }
        public EvvarenNGDataSet.NalogVrstaRow TemeljnicaRowNG { get; set; }
        public bool ObracunPlaca { get; set; }
        public string OsnovnoMjestoTroska { get; set; }
        /// <summary>
        /// The constructor never sets this, so it is 0 after construction. ResetAllArgs sets it to
        /// -1, so code checking for no cost centre sees a different value depending on whether a
        /// reset has run.
        /// </summary>
        public int OsnovnoMjestoTroskaZalnotec_Id { get; set; }
        /// <summary>
        /// Debit postings, with their credit counterparts in potrKnjizenje. The two lists are
        /// always replaced together, so a run never mixes one run's debits with another run's
        /// credits.
        /// </summary>
        public List<StageObradaPodataka.Knjizenje> dugKnjizenje { get; set; }
        public List<StageObradaPodataka.Knjizenje> potrKnjizenje { get; set; }
        public bool DataLoaded { get; set; }
        public PrinoMexDataSet dataSet { get; set; }
        public Zalnotec datasetZalnotec { get; set; }
        public EvvarenNGDataSet dataSetNG { get; set; }
        /// <summary>
        /// Nullable, so null can mean that no journal date has been picked yet.
        /// </summary>
        public DateTime? DatumTemeljnice { get; set; }
        /// <summary>
        /// -1 matches the usual index for no selected item, so no journal entry starts selected.
        /// </summary>
        public int TemeljnicaSelectedIndex { get; set; }

        public string UserLoggedIn { get; set; }
        public string UserLoggedInID { get; set; }
        #region combobox aitemsources
        /// <summary>
        /// Ten name lists and ten cost-centre lists, numbered 1 to 10, each holding NazivSifra
        /// pairs for one combo box.
        /// </summary>
        public List<NazivSifra> ListaNaziva1 { get; set; }
        public List<NazivSifra> ListaNaziva2 { get; set; }
        public List<NazivSifra> ListaNaziva3 { get; set; }
        public List<NazivSifra> ListaNaziva4 { get; set; }
        public List<NazivSifra> ListaNaziva5 { get; set; }
        public List<NazivSifra> ListaNaziva6 { get; set; }
        public List<NazivSifra> ListaNaziva7 { get; set; }
        public List<NazivSifra> ListaNaziva8 { get; set; }
        public List<NazivSifra> ListaNaziva9 { get; set; }
        public List<NazivSifra> ListaNaziva10 { get; set; }
        public List<NazivSifra> ListaMjestaTroska1 { get; set; }
        public List<NazivSifra> ListaMjestaTroska2 { get; set; }
        public List<NazivSifra> ListaMjestaTroska3 { get; set; }
        public List<NazivSifra> ListaMjestaTroska4 { get; set; }
        public List<NazivSifra> ListaMjestaTroska5 { get; set; }
        public List<NazivSifra> ListaMjestaTroska6 { get; set; }
        public List<NazivSifra> ListaMjestaTroska7 { get; set; }
        public List<NazivSifra> ListaMjestaTroska8 { get; set; }
        public List<NazivSifra> ListaMjestaTroska9 { get; set; }
        public List<NazivSifra> ListaMjestaTroska10 { get; set; }
        #endregion
        #endregion

        #region wrappers
        /// <summary>
        /// Pairs a display name with its code so that one list entry can show the name and give the
        /// code.
        /// </summary>
        public class NazivSifra
        {
            public string Naziv { get; set; }
            public string Sifra { get; set; }
            public NazivSifra(string naziv, string sifra)
            {
                this.Naziv = naziv;
                this.Sifra = sifra;
            }
        }

        #endregion

        /// <summary>
        /// Sets the payroll calculation as the default type, with no calculation, journal or date
        /// chosen. The connections and the Zalnotec journal rows start out null.
        /// </summary>
        public PlaceFinArgs()
        {
            PlOBR_Zaglavlje_Obracuna = null;
            PlOBR_Zaglavlje_Obracuna2Dohodak = null;
            VrstaObracuna = VrstaObracuna.ObracunPlace;
            SQLConnection = null;
            TemeljnicaRow = null;
            ObracunPlaca = true;
            OsnovnoMjestoTroska = string.Empty;
            // New empty lists are built here, so these properties are never null right after
            // construction.
            dugKnjizenje = new List<StageObradaPodataka.Knjizenje>();
            potrKnjizenje = new List<StageObradaPodataka.Knjizenje>();

            DataLoaded = false;
            // The datasets start empty. DataLoaded stays false until other code fills them.
            dataSet = new PrinoMexDataSet();
            dataSetNG = new EvvarenNGDataSet();
            DatumTemeljnice = null;
            TemeljnicaSelectedIndex = -1;

            datasetZalnotec = new Zalnotec();

            ListaNaziva1 = new List<NazivSifra>();
            ListaNaziva2 = new List<NazivSifra>();
            ListaNaziva3 = new List<NazivSifra>();
            ListaNaziva4 = new List<NazivSifra>();
            ListaNaziva5 = new List<NazivSifra>();
            ListaNaziva6 = new List<NazivSifra>();
            ListaNaziva7 = new List<NazivSifra>();
            ListaNaziva8 = new List<NazivSifra>();
            ListaNaziva9 = new List<NazivSifra>();
            ListaNaziva10 = new List<NazivSifra>();
            ListaMjestaTroska1 = new List<NazivSifra>();
            ListaMjestaTroska2 = new List<NazivSifra>();
            ListaMjestaTroska3 = new List<NazivSifra>();
            ListaMjestaTroska4 = new List<NazivSifra>();
            ListaMjestaTroska5 = new List<NazivSifra>();
            ListaMjestaTroska6 = new List<NazivSifra>();
            ListaMjestaTroska7 = new List<NazivSifra>();
            ListaMjestaTroska8 = new List<NazivSifra>();
            ListaMjestaTroska9 = new List<NazivSifra>();
            ListaMjestaTroska10 = new List<NazivSifra>();
            UserLoggedIn = string.Empty;
            UserLoggedInID = string.Empty;
        }

        /// <summary>
        /// Resets the state for a new calculation. It does not touch SQLConnection,
        /// ZalnotecSQLConnection, dataSetNG, TemeljnicaVrstaRow, TemeljnicaRowNG, ObracunPlaca or the
        /// user fields, so a reset does not require signing in or connecting again.
        /// </summary>
        internal void ResetAllArgs()
        {
            PlOBR_Zaglavlje_Obracuna = null;
            PlOBR_Zaglavlje_Obracuna2Dohodak = null;
            VrstaObracuna = VrstaObracuna.ObracunPlace;
            TemeljnicaRow = null;
            OsnovnoMjestoTroska = string.Empty;
            // Assigns a new list instead of calling Clear. Anything still bound to the old list
            // keeps its items and does not see the new one.
            dugKnjizenje = new List<StageObradaPodataka.Knjizenje>();
            potrKnjizenje = new List<StageObradaPodataka.Knjizenje>();

            DataLoaded = false;
            // A new PrinoMexDataSet drops every row loaded for the last calculation. This is why
            // TemeljnicaRow and the header rows are set to null here, because they point into the
            // old dataset.
            dataSet = new PrinoMexDataSet();
            DatumTemeljnice = null;
            TemeljnicaSelectedIndex = -1;
            // Cleared together with datasetZalnotec, which is replaced below, so the row never
            // points into a dataset that is gone.
            TemeljnicaZalnotecRow = null;

            // TemeljnicaVrstaRow is not cleared, so it can still point at a row of the Zalnotec
            // dataset that this line replaces.
            datasetZalnotec = new Zalnotec();
            // -1 is set only here. The constructor leaves this property at 0.
            OsnovnoMjestoTroskaZalnotec_Id = -1;

            // The twenty combo-box lists are rebuilt empty, so each one must be filled again
            // before the next calculation shows them.
            ListaNaziva1 = new List<NazivSifra>();
            ListaNaziva2 = new List<NazivSifra>();
            ListaNaziva3 = new List<NazivSifra>();
            ListaNaziva4 = new List<NazivSifra>();
            ListaNaziva5 = new List<NazivSifra>();
            ListaNaziva6 = new List<NazivSifra>();
            ListaNaziva7 = new List<NazivSifra>();
            ListaNaziva8 = new List<NazivSifra>();
            ListaNaziva9 = new List<NazivSifra>();
            ListaNaziva10 = new List<NazivSifra>();
            ListaMjestaTroska1 = new List<NazivSifra>();
            ListaMjestaTroska2 = new List<NazivSifra>();
            ListaMjestaTroska3 = new List<NazivSifra>();
            ListaMjestaTroska4 = new List<NazivSifra>();
            ListaMjestaTroska5 = new List<NazivSifra>();
            ListaMjestaTroska6 = new List<NazivSifra>();
            ListaMjestaTroska7 = new List<NazivSifra>();
            ListaMjestaTroska8 = new List<NazivSifra>();
            ListaMjestaTroska9 = new List<NazivSifra>();
            ListaMjestaTroska10 = new List<NazivSifra>();
        }
    }
}
