/*
 * Holds the mutable state for moving payroll data into finance. It stores a payroll or contract
 * header row, the kind of calculation, an open SQL connection, the selected journal row, the debit
 * and credit posting lists, two typed datasets and twenty lists of name/code pairs. The
 * constructor sets every default. ResetAllArgs restores most of them but keeps the connection, the
 * ObracunPlaca flag, dataSetNG, TemeljnicaRowNG and the logged-in user. That lets one instance be
 * reused across runs without logging in or connecting again.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace PrinoMex.PlaceUFinancijsko
{
    public class PlaceFinArgs
    {
        /// <summary>
        /// Collections start empty rather than null, so callers can Add to or enumerate them
        /// straight away without a null check.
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

            // Both posting lists are created here. Code that receives an instance can append
            // entries directly instead of allocating its own lists first.
            dugKnjizenje = new List<StageObradaPodataka.Knjizenje>();
            potrKnjizenje = new List<StageObradaPodataka.Knjizenje>();

            DataLoaded = false;
            // Both datasets start empty and DataLoaded starts false, so nothing reports loaded
            // data until some caller sets the flag.
            dataSet = new PrinoMexDataSet();
            dataSetNG = new EvvarenNGDataSet();

            DatumTemeljnice = null;
            // The value -1 lies below every zero-based index, so the selection starts out empty.
            TemeljnicaSelectedIndex = -1;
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

            
            // User name and ID start as empty strings rather than null. ResetAllArgs leaves them
            // alone, so a login lasts across resets.
            UserLoggedIn = string.Empty;
            UserLoggedInID = string.Empty;
        }

        /// <summary>
        /// Clears per-run state while keeping session-level values. For example, after a reset
        /// SQLConnection, ObracunPlaca, dataSetNG, TemeljnicaRowNG, UserLoggedIn and UserLoggedInID
        /// hold whatever they held before, while everything else returns to its constructor
        /// default.
        /// </summary>
        internal void ResetAllArgs()
        {
            PlOBR_Zaglavlje_Obracuna = null;
            PlOBR_Zaglavlje_Obracuna2Dohodak = null;
            VrstaObracuna = VrstaObracuna.ObracunPlace;
            TemeljnicaRow = null;
            OsnovnoMjestoTroska = string.Empty;

            // New list objects replace the old references instead of clearing them. Any caller
            // still holding the previous list keeps its entries.
            dugKnjizenje = new List<StageObradaPodataka.Knjizenje>();
            potrKnjizenje = new List<StageObradaPodataka.Knjizenje>();

            DataLoaded = false;
            // Only dataSet is replaced here; dataSetNG keeps its tables and rows through a reset.
            dataSet = new PrinoMexDataSet();

            DatumTemeljnice = null;
            TemeljnicaSelectedIndex = -1;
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

        /// <summary>
        /// Pairs a display name with a code. The constructor stores both strings exactly as given,
        /// with no null or empty checks.
        /// </summary>
        public class NazivSifra
        {
            public string Naziv { get; set; }
            public string Sifra { get; set; }

            public NazivSifra(string naziv, string sifra)
            {
                Naziv = naziv;
                Sifra = sifra;
            }
        }

        /// <summary>
        /// Header rows for a salary calculation and for a contract-based one. Both are cleared to
        /// null on construction and on reset.
        /// </summary>
        public PrinoMexDataSet.PL_OBR_ZAGLAVLJE_OBRACUNARow PlOBR_Zaglavlje_Obracuna { get; set; }
        public PrinoMexDataSet.PL_OBR_ZAGLAVLJE_UGOVORARow PlOBR_Zaglavlje_Obracuna2Dohodak { get; set; }

        public VrstaObracuna VrstaObracuna { get; set; }

        /// <summary>
        /// This class only holds the connection and never opens, closes or disposes it. Because a
        /// reset keeps the connection, whoever assigns it manages its lifetime.
        /// </summary>
        public SqlConnection SQLConnection { get; set; }

        public PrinoMexDataSet.AVEVFKRow TemeljnicaRow { get; set; }

        /// <summary>
        /// This row is never assigned by the constructor or by ResetAllArgs. It starts as null and
        /// keeps any later value through resets.
        /// </summary>
        public EvvarenNGDataSet.NalogVrstaRow TemeljnicaRowNG { get; set; }

        /// <summary>
        /// Starts true in the constructor and is not touched by ResetAllArgs.
        /// </summary>
        public bool ObracunPlaca { get; set; }

        public string OsnovnoMjestoTroska { get; set; }

        public List<StageObradaPodataka.Knjizenje> dugKnjizenje { get; set; }
        public List<StageObradaPodataka.Knjizenje> potrKnjizenje { get; set; }

        public PrinoMexDataSet dataSet { get; set; }
        public EvvarenNGDataSet dataSetNG { get; set; }

        public bool DataLoaded { get; set; }

        /// <summary>
        /// Null in both the constructor and the reset until a date is chosen.
        /// </summary>
        public DateTime? DatumTemeljnice { get; set; }
        public int TemeljnicaSelectedIndex { get; set; }

        /// <summary>
        /// Each numbered list is replaced by a new empty list on construction and on every reset.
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

        public string UserLoggedIn { get; set; }
        public string UserLoggedInID { get; set; }
    }
}
