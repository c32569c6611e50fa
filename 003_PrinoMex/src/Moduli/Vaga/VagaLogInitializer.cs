/*
 * Writes audit entries into the VAGA_LOG table. Each static wrapper creates a fresh VagaLogInit,
 * whose constructor points the table adapter at VagaStatics.ConnString. One method then adds a row
 * dated now, attributed to VagaStatics.LoggedUser, and saves it through the adapter. Every method
 * returns true on success and false when any step throws, so callers learn of a failure only
 * through the bool.
 */
using System;
using PrinoMex.Moduli.Vaga;

namespace PrinoMex.Moduli.Vaga
{
    public static class VagaLogInitializer
    {
        public static bool ADDVagaLogUlaz(VagaDataSet.VAGA_ULAZRow ulaz, bool uredi = false)
        {
            VagaLogInit v = new VagaLogInit();

            return v.ADDVagaLogUlaz(ulaz, uredi);

        }

        public static bool ADDVagaLogIzlaz(VagaDataSet.VAGA_IZLAZRow ulaz, bool uredi = false)
        {
            VagaLogInit v = new VagaLogInit();

            return v.ADDVagaLogIzlaz(ulaz, uredi);

        }


        public static bool ADDVagaLog(string osoba = "", string opis = "nepoznat opis")
        {
            VagaLogInit v = new VagaLogInit();

            return v.ADDVagaLog(osoba, opis);
        }
    }



    class VagaLogInit
    {
        VagaDataSet ds = new VagaDataSet();

        VagaDataSetTableAdapters.VAGA_LOGTableAdapter vagaLogTA = new VagaDataSetTableAdapters.VAGA_LOGTableAdapter();

        public VagaLogInit()
        {
            // The connection string must be set here, before any Update, since the adapter's
            // connection is used when the row is saved.
            ds = new VagaDataSet();
            vagaLogTA.Connection.ConnectionString = VagaStatics.ConnString;
        }



        public bool ADDVagaLog(string osoba = "", string opis = "nepoznat opis")
        {

            try
            {
                var row = ds.VAGA_LOG.NewVAGA_LOGRow();
                row.Date = DateTime.Now;
                row.Opis = opis;
                row.Osoba = VagaStatics.LoggedUser;
                ds.VAGA_LOG.AddVAGA_LOGRow(row);
                // Passing the single new row makes the adapter save just that row, which is in the
                // Added state and so is inserted.
                vagaLogTA.Update(row);
                return true;
            }

            catch
            {
                return false;
            }
           
        }

        public bool ADDVagaLogUlaz(VagaDataSet.VAGA_ULAZRow ulaz, bool uredi = false)

        {
            try
            {
                string hdr = "ZAPRIMLJEN ULAZ";

                // With uredi set, the entry is logged as a correction of an existing record rather
                // than a new receipt.
                if (uredi)
                {
                    hdr = "KORIGIRAN ULAZ";
                }

                // N2 gives two decimals with group separators, so 1234.5 becomes 1,234.50 under a
                // culture that groups with commas; VozacExp and VoziloExp go in as they are.
                string value = hdr+ ", Vrijeme: "+DateTime.Now.ToString()+" , tezina: "+ ulaz.UlazTezina.ToString("N2")+" , vozač: "+ulaz.VozacExp+ ", vozilo: " + ulaz.VoziloExp;
                var row = ds.VAGA_LOG.NewVAGA_LOGRow();
                row.Date = DateTime.Now;
                row.Opis = value;
                row.Osoba = VagaStatics.LoggedUser;
                ds.VAGA_LOG.AddVAGA_LOGRow(row);
                vagaLogTA.Update(row);
                return true;
            }
            catch(Exception ex)
            {
                // The exception message goes only to the console; the caller sees just false.
                Console.WriteLine(ex.Message);
                return false;
            }
            
        }

        public bool ADDVagaLogIzlaz(VagaDataSet.VAGA_IZLAZRow ulaz, bool uredi = false)
        {
            try
            {
                string hdr = "ZAPRIMLJEN IZLAZ";

                if (uredi)
                {
                    hdr = "KORIGIRAN IZLAZ";
                }

                // Unlike the entry log, drivers and vehicle are written as IDs, and both operators
                // are appended after the two weights.
                string value = hdr+ " Vrijeme: " + DateTime.Now.ToString() + " , ulaz tezina: " + ulaz.UlazTezina.ToString("N2")+ " ,izlaz težina: " + ulaz.IzlazTezina.ToString("N2") + " ulaz vozač: " + ulaz.UlazVozacID.ToString() + ", izlaz vozač: " + ulaz.IzlazVozacID.ToString() + ",  vozilo: " + ulaz.IzlazVoziloID.ToString()+ ",operater ulaza : "+ ulaz.UlazOperater+ ", operater izlaz:  "+ulaz.IzlazOperater ;

                var row = ds.VAGA_LOG.NewVAGA_LOGRow();
                row.Date = DateTime.Now;
                row.Opis = value;
                row.Osoba = VagaStatics.LoggedUser;
                ds.VAGA_LOG.AddVAGA_LOGRow(row);
                vagaLogTA.Update(row);
                return true;
            }
            catch
            {
                return false;
            }

        }

    }

}
