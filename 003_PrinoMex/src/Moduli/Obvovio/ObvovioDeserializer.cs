/*
 * Reads a colon-delimited text file and turns its lines into incoming and outgoing invoice
 * records. DeserializeObvovioFile groups every line by the text before its first colon into
 * ObvovioDeskriptor entries in ListOfObvovioDeskriptors. GetUlazniRacuni then builds UlazniRacuni
 * from group "13", and GetIzlazniRacuni builds IzlazniRacuni from group "12". Each record line is
 * split on ':' and its fields are copied by position as raw strings, with no trimming or parsing.
 * Errors are swallowed, so callers see no exception or status, only what the result lists hold
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Obvovio
{
    public class ObvovioDeserializer
    {
        /// <summary>
        /// Both result lists stay null until DeserializeObvovioFile reaches the build step. After
        /// it they are lists, empty when the "12" or "13" group is missing.
        /// </summary>
        public List<ObvovioIRA> IzlazniRacuni { get; set; }
        public List<ObvovioURA> UlazniRacuni { get; set; }


        string filePath = "";
        /// <summary>
        /// Never cleared. A second DeserializeObvovioFile call appends every line again to the
        /// existing groups, and the rebuilt result lists then hold each record twice.
        /// </summary>
        public List<ObvovioDeskriptor> ListOfObvovioDeskriptors = new List<ObvovioDeskriptor>();

        /// <summary>
        /// Only stores the path; nothing is read until DeserializeObvovioFile runs.
        /// </summary>
        public ObvovioDeserializer(string path)
        {
            filePath = path;
        }


        /// <summary>
        /// Must run before the result lists are used. An exception from reading or grouping lands
        /// in the empty catch, which leaves IzlazniRacuni and UlazniRacuni as they were, null on a
        /// new instance.
        /// </summary>
        public void DeserializeObvovioFile()
        {
            try
            {
                // The notice does not leave the method. File.ReadAllLines then throws on the empty
                // path, and the empty catch ends the call.
                if (filePath == string.Empty)
                {
                    MessageBox.Show("Potrebno je odrediti lokaciju datoteke!", "Datoteka!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                //Citajuci fajl
                foreach (var line in File.ReadAllLines(filePath))
                {
                    //Uzmi oznake deskriptora i odvoji ih od ostalog sadrzaja
                    int lenghtToRead = 5;

                    // Caps the prefix so Substring does not throw on lines shorter than five
                    // characters. An empty line yields an empty prefix and goes to a group keyed
                    // "".
                    if(line.Length < lenghtToRead)
                    {
                        lenghtToRead = line.Length;
                    }

                    var oznakaDeskriptora = line.Substring(0, lenghtToRead);
                    // The key is the prefix up to its first colon: "13:05:..." gives prefix
                    // "13:05" and key "13". A line with no colon in its first five characters,
                    // such as "ABCDEFG", gives key "ABCDE".
                    var tekstIOznakaOdvojeni = oznakaDeskriptora.Split(':');

                    //Dohvati liste svih deskriptora
                    var preDeskriptor = ListOfObvovioDeskriptors
                        .Where(x => x.DeskriptorOznaka == tekstIOznakaOdvojeni[0]).FirstOrDefault();

                    // A new key starts a group with this line, and a known key appends to that
                    // group. Each key therefore appears once, with its lines in file order.
                    if (preDeskriptor == null)
                    {
                        //Zasebno ubaci deskriptor
                        ObvovioDeskriptor deskriptor = new ObvovioDeskriptor();
                        deskriptor.DeskriptorOznaka = tekstIOznakaOdvojeni[0];
                        deskriptor.DeskriptorSadrzaj.Add(line);
                        ListOfObvovioDeskriptors.Add(deskriptor);
                    }
                    else
                    {
                        preDeskriptor.DeskriptorSadrzaj.Add(line);
                        
                    }
                }

                //Popuni resultate - tako sta da se tako kaze populira klase s potrebnim informacijama.
                GetUlazniRacuni();
                // Each builder resets its own list before reading, so their order does not matter;
                // the bool each returns is discarded here.
                GetIzlazniRacuni();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Replaces UlazniRacuni before any check. Returning false for no groups, no "13" group or
        /// an exception therefore still leaves an empty list, or the records added so far.
        /// </summary>
        bool GetUlazniRacuni()
        {
            try
            {
                UlazniRacuni = new List<ObvovioURA>();

                if (ListOfObvovioDeskriptors.Count == 0)
                {
                    return false;
                }

                //dohvati ulazne
                var lista = ListOfObvovioDeskriptors.Where(x => x.DeskriptorOznaka == "13").FirstOrDefault();

                if(lista == null)
                {
                    return false;
                }

                //splitaj
                foreach (var ura in lista.DeskriptorSadrzaj)
                {
                    // Splitting the whole line puts the key "13" at index 0. Index 1 is not read,
                    // record fields start at index 2, and fields past index 38 are ignored.
                    var detalji = ura.Split(':');

                    // Indexes up to 38 are read, so a shorter line is skipped rather than ending
                    // the group through the catch.
                    if (detalji.Length >= 39)
                    {
                        ObvovioURA gui = new ObvovioURA();

                        gui.Datum = detalji[2];
                        gui.SifraDob = detalji[3];
                        gui.DostDok = detalji[4];
                        gui.Valuta = detalji[5];
                        gui.IznosBezPoreza = detalji[6];
                        gui.IznosSPor = detalji[7];
                        gui.Pretporez = detalji[8];
                        gui.MozeSeOdbiti = detalji[9];
                        gui.RedniBroj = detalji[10];
                        gui.CassaSKonto = detalji[11];
                        gui.OsnovicaNulteStope = detalji[12];
                        gui.OznakaStorno = detalji[13];
                        gui.ProlaznaStavka = detalji[14];
                        gui.Napomena = detalji[15];
                        gui.DatumDospijecaRacuna = detalji[16];
                        gui.RedniBrojKufa = detalji[17];
                        gui.RedniBrojPrimke = detalji[18];
                        gui.TipPrimke = detalji[19];
                        gui.NazivPartnera = detalji[20];
                        gui.StornoIzBrojaKufa = detalji[21];
                        gui.Otpremnnica = detalji[22];
                        gui.Osnovica10 = detalji[23];
                        gui.Pdv10 = detalji[24];
                        gui.NeMozeSeOdbiti10 = detalji[25];
                        gui.Osnovica23 = detalji[26];
                        gui.Pdv23 = detalji[27];
                        gui.NeMozeSeOdbiti23 = detalji[28];
                        gui.Osnovica25 = detalji[29];
                        gui.Pdv25 = detalji[30];
                        gui.NeMozeSeOdbiti25 = detalji[31];
                        gui.Osnovica5 = detalji[32];
                        gui.Pdv5 = detalji[33];
                        gui.NeMozeSeOdbiti5 = detalji[34];
                        gui.Oib = detalji[35];
                        gui.Osnovica13 = detalji[36];
                        gui.Pdv13 = detalji[37];
                        gui.NeMozeSeOdbiti13 = detalji[38];

                        UlazniRacuni.Add(gui);  
                    }
                }

                // True even when every line was too short and nothing was added.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same steps as GetUlazniRacuni for group "12": lines need at least 32 fields, and indexes
        /// 2 to 31 are copied.
        /// </summary>
        bool GetIzlazniRacuni()
        {
            try
            {
                IzlazniRacuni = new List<ObvovioIRA>();

                if (ListOfObvovioDeskriptors.Count == 0)
                {
                    return false;
                }

                //dohvati izlazne
                var lista = ListOfObvovioDeskriptors.Where(x => x.DeskriptorOznaka == "12").FirstOrDefault();

                if (lista == null)
                {
                    return false;
                }

                //splitaj
                foreach (var ira in lista.DeskriptorSadrzaj)
                {
                    // Index 0 holds "12" and index 1 is unused; a line with 40 fields still maps
                    // only indexes 2 to 31.
                    var detalji = ira.Split(':');

                    // Indexes up to 31 are read, so a shorter line is skipped rather than ending
                    // the group through the catch.
                    if (detalji.Length >= 32)
                    {
                        ObvovioIRA gui = new ObvovioIRA();


                        gui.Datum = detalji[2];
                        gui.NazivKupca = detalji[3];
                        gui.IznosSPDVOm = detalji[4];
                        gui.NePodOp = detalji[5];
                        gui.Izvoz = detalji[6];
                        gui.Ostalo = detalji[7];
                        gui.NulaOsn = detalji[8];
                        gui.Cl115Osn = detalji[9];
                        gui.Cl15PDV = detalji[10];
                        gui.KrajPotOsn = detalji[11];
                        gui.KrajPotPDV = detalji[12];
                        gui.SifraKupca = detalji[13];
                        gui.BrojRacuna = detalji[14];
                        gui.MaticniBroj = detalji[15];
                        gui.SjedisteKupca = detalji[16];
                        gui.RedniBroj = detalji[17];
                        gui.DatumDospijecaRacuna = detalji[18];
                        gui.Donacija = detalji[19];
                        gui.Filijala = detalji[20];
                        gui.Osnovica10 = detalji[21];
                        gui.Pdv10 = detalji[22];
                        gui.Osnovica23 = detalji[23];
                        gui.Pdv23 = detalji[24];
                        gui.Osnovica25 = detalji[25];
                        gui.Pdv25 = detalji[26];
                        gui.Osnovica5 = detalji[27];
                        gui.Pdv5 = detalji[28];
                        gui.FiskalniBrojRacuna = detalji[29];
                        gui.Osnovica13 = detalji[30];
                        gui.Pdv13 = detalji[31];

                        IzlazniRacuni.Add(gui);
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// One group of raw lines sharing a key. The constructor ensures neither property starts
        /// null.
        /// </summary>
        public class ObvovioDeskriptor
        {
            public ObvovioDeskriptor()
            {
                DeskriptorOznaka = string.Empty;
                DeskriptorSadrzaj = new List<string>();
            }

            /// <summary>
            /// Matched by exact, case-sensitive string equality in the lookups above.
            /// </summary>
            public string DeskriptorOznaka { get; set; }
            /// <summary>
            /// Whole lines, key prefix included, which the builders split again.
            /// </summary>
            public List<string> DeskriptorSadrzaj { get; set; }
        }
    }
}
