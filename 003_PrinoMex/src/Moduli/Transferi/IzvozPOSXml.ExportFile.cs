/*
 * Builds the XML export for one store and date, zips it into the folder in xmlPATH and writes an
 * empty .ok file beside it. The single method first finds articles sharing an EAN. It then fills
 * the sales block from bills, the movements block from movement headers and rows, and transit
 * quantities from REST transfers. Article ids gather in idshema and drive the stock block. The
 * dsTransfer tables serve as scratch buffers that are cleared and refilled inside loops, so each
 * fill must stay right before the reads that use it. useSnapshot switches movements and stock to
 * data kept for the chosen date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using PrinoMex.Moduli.Transferi.REST;

// Implementation of IzvozDatoteke
namespace PrinoMex.Moduli.Transferi {
    public partial class IzvozPOSXml {
        /// <summary>
        /// Returns true once the zip and the marker are written. Returns false when no folder is
        /// chosen or when any step throws. Work done before a failure stays in place: movement
        /// headers already stamped as exported and transit rows already saved are not rolled back.
        /// A rerun in the non-snapshot mode therefore skips headers that a failed run had already
        /// stamped.
        /// </summary>
        private bool IzvozDatoteke() {
            try {
                // connString reaches the database named by TransferiKasaNazivBaze and connString2
                // the one named by TransferiKasaNazivBazeSNAPSHOT on the same server. The first
                // serves the live shared-EAN totals and the second the snapshot totals.
                string  connString   = PrinoMex.HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, PrinoMexStatic.TransferiKasaNazivBaze, "evvaren", "DB_PASSWORD", 1000);
                string  connString2  = PrinoMex.HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, PrinoMexStatic.TransferiKasaNazivBazeSNAPSHOT, "evvaren", "DB_PASSWORD", 1000);
                DataTable dt3 = new DataTable();
                using (var veza = new SqlConnection(connString))
                using (var da3 = new SqlDataAdapter("", veza)) {
                    // Selects every article carrying a non-empty CH_EAN that appears on more than
                    // one attribute row with the same attributes 1, 2 and 4 to 10; attribute 3 is
                    // not part of the grouping. The outer match is on the EAN alone, so an article
                    // with that EAN but different attributes is returned too. Ids come highest
                    // first.
                    da3.SelectCommand.CommandText = @"Select _id_artikli from tb_artikli where _id_artikli in (
                                                        SELECT id_artikli from tb_artikli_atributi where CH_EAN in (SELECT
                                                        CH_EAN

                                                        FROM
                                                        tb_artikli_atributi where CH_EAN <> ''
                                                        GROUP BY
                                                        CH_EAN, CH_ATRIBUT_1,CH_ATRIBUT_2,CH_ATRIBUT_4, CH_ATRIBUT_5,CH_ATRIBUT_6,CH_ATRIBUT_7,CH_ATRIBUT_8,CH_ATRIBUT_9,CH_ATRIBUT_10
                                                        HAVING 
                                                        COUNT(*) > 1)
                                                        ) order by _id_artikli desc";
                    da3.SelectCommand.Connection.Open();
                    da3.Fill(dt3);
                }
                // lista keeps these shared-EAN ids as int. The stock step checks each exported id
                // against it to decide whether a group total replaces the article's own quantity.
                // A non-numeric value in column 0 makes Convert.ToInt32 throw, which ends the
                // whole export through the outer catch.
                var lista = new List<int>();
                foreach (DataRow o in dt3.Rows) {
                    lista.Add(Convert.ToInt32(o[0].ToString()));
                }
                // Joins lista into the IN list for the totals queries; ids 9, 7 and 4 give " 9 ,7
                // ,4". With an empty lista the text stays empty, but the totals queries run only
                // for ids found in lista, so they are not reached then.
                string querylista = "";
                for (int i = 0; i < lista.Count; i++) {
                    if (i == 0) {
                        querylista += " " + lista[i];
                    }
                    else {
                        querylista += " ," + lista[i];
                    }
                }
                // For each group of EAN, style code and attributes, sums DE_ZALIHA over all store
                // rows of the listed articles. Column 0 is the total, then style, attribute 1
                // (size), attribute 2 (color) and attribute 6 (collection), the order the matching
                // code reads by index. Only the text is built here; it runs inside the stock loop.
                string quer = @"select  CONVERT(int, SUM(COALESCE(o.DE_ZALIHA,0))),ar.CH_SIFRA_ARTIKLA, a.CH_ATRIBUT_1,a.CH_ATRIBUT_2,a.CH_ATRIBUT_6 from TB_ARTIKLI_OBJEKTI o inner join tb_artikli_atributi a on o.ID_ARTIKLI = a.ID_ARTIKLI 
                                    inner join tb_artikli ar on ar._ID_ARTIKLI = o.ID_ARTIKLI
                                    where o.ID_ARTIKLI in 
                                    ( " + querylista + @" 
                                    )

                                    group by a.CH_EAN,ar.CH_SIFRA_ARTIKLA, a.CH_ATRIBUT_1,a.CH_ATRIBUT_2,a.CH_ATRIBUT_4, a.CH_ATRIBUT_5,a.CH_ATRIBUT_6,a.CH_ATRIBUT_7,a.CH_ATRIBUT_8,a.CH_ATRIBUT_9,a.CH_ATRIBUT_10
                                    ";
                // dbName prefixes the article tables in the snapshot totals query, so that query
                // can join POS_STOCK in the snapshot database to the article tables of the live
                // one.
                string dbName = PrinoMexStatic.TransferiKasaNazivBaze;

                // The folder check runs after the shared-EAN lookup. Returning here leaves no
                // file, no label change and no table change behind.
                if (xmlPATH == "") {
                    MessageBox.Show("Potrebno je odabrati lokaciju izvoza datoteke!!", "Lokacija izvoza!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // listaWU is filled from the REST service. It maps wuCode to the WUinternal id
                // sent as store.id, and sender codes on internal movements back to a WUCode.
                listaWU = REST.TransferAPIComunicator.GetAllWU();
                // Invoke runs the block on the thread that owns the form and waits for it; the
                // same pattern reads txtDatum further down. The path and label are cleared here so
                // a failed run does not show an earlier file.
                Invoke(new Action(() =>
                {
                    lblDatotekaZaSlanje.Text   = "-";
                    xmlCompletePath = "";
                }));

                // pos wraps a single store entry. That store gets one date block y, which holds
                // the sales and, when present, the movements.
                storeCollDefinition pos  = new storeCollDefinition();
                pos.store = new List<storeDefinition>();
                
                storeDefinition     store    = new storeDefinition();
                try{
                     // Looks up the unit whose WUCode equals wuCode, both trimmed, and sends its
                     // WUinternal as store.id. No match leaves the id empty, and so does any
                     // exception in the lookup, such as a null code.
                     var r = listaWU.Where(x=> x.WUCode.Trim()== wuCode.Trim()).FirstOrDefault();
                if(r != null){
                    store.id         = r.WUinternal.Trim(); // IDENTIFIKACIJA OBJEKTA U LORMEVIK KASI
                }else{
                    store.id = "";
                }
                }catch{
                    store.id = "";
                }
               
                store.benId      = elverixID.CH_VRIJEDNOST; // SIFRA OBJEKTA DEFINISANA OD STRANE ELVERIXA. 
                store.currency   = currencyType.HRK;         // TEMERENA VALUTA (HRK ILI EUR)
                store.date       = new List<dateType>();


                dateType         y   = new dateType();   // BLOK ZA DATUM

                y.sales      = new salesType();         // SEKCIJA PRODAJE
                y.sales.Sales = new List<saleType>();
                y.day        = txtDatum.Value;

                // uku totals DE_IZNOS_ZA_PLATITI over every bill of the day, including bills that
                // end up without rows and are left out of the sales list.
                decimal uku = 0;

                dsTransfer.TB_RACUNI.Clear();
                // Bills are filtered by the date part of txtDatum, passed as text in the
                // yyyy-MM-dd pattern.
                racuniTA.FillBy(dsTransfer.TB_RACUNI, txtDatum.Value.Date.ToString("yyyy-MM-dd"));

                // idshema collects article ids from sold rows, movement rows and transit rows. It
                // may hold duplicates, which are removed into sveid before the stock block is
                // built.
                var idshema = new List<long>();

                foreach (var x1 in dsTransfer.TB_RACUNI)
                { 
                    saleType  sale  = new saleType();                            // RAZLICITI RACUNI
                    
                    sale.ticketRow  = new List<ticketRowType>();                 // STAVKE TOG RACUNA


                    sale.id               = x1._ID_RACUNI.ToString();                                             // sifra racuna
                    sale.ticketAmount     = x1.DE_IZNOS_ZA_PLATITI;                                             // BRUTO VALUE (ZADNJA VRIJEDNOST U RACUNU JEDINA KOJA UKLJUCUJE PDV
                    sale.feeAmount        = 0;
                    // feeAmount is always sent as 0. Under XmlSerializer's xxxSpecified
                    // convention, an optional value is written only when its flag is true, which
                    // is why the flags here and on the tax fields are set.
                    sale.feeAmountSpecified = true;
                    sale.headerDiscountAmount = x1.DE_IZNOS_POPUSTA;                                            // IZNOS POPUSTA
                    sale.time             = x1.DT_DATUM.ToString("HH:mm:ss");                                 // VRIJEME IZDAVANA RACUNA U FORMATU  hh:mm:ss
                    

                    // TB_RACUNI_STAVKE is cleared and refilled for each bill, so while its rows
                    // are read it holds only the current bill's rows.
                    dsTransfer.TB_RACUNI_STAVKE.Clear();
                    racuniStavkeTA.FillBy(dsTransfer.TB_RACUNI_STAVKE, x1._ID_RACUNI);

                    int i = 0;
                    // dadaj turns true on the first row, so a bill joins the sales list only if it
                    // has at least one row.
                    bool dadaj = false;
                    foreach (var s in dsTransfer.TB_RACUNI_STAVKE)
                    {
                        dadaj = true;
                        ticketRowType q = new ticketRowType();
                        // rowId numbers the bill's rows from 1 in read order: "1", "2", "3".
                        q.rowId              = (i += 1).ToString();                    // REDNI BROJ
                        q.itemAmount         = s.IsDE_CIJENANull() ? 0 : s.DE_CIJENA; // MPC 

                        q.itemMediumCost     = s.IsDE_CIJENA_NABAVANull() ? 0 : s.DE_CIJENA_NABAVA;       // NABAVNA CIJENA
                        q.rowDiscountAmount  = s.IsDE_POPUST_IZNOSNull() ? 0 : Math.Abs(s.DE_POPUST_IZNOS);      // IZNOS POPUSTA NA RAZINI STAVKE
                        // DE_POPUST_IZNOS was taken as an absolute value, so the discount is zero
                        // or positive here. The row amount is reduced by it, except that for a
                        // negative amount or a negative DE_POPUST_STOPA the discount is added.
                        // Examples: 100 with discount 15 gives 85; -100 with discount 15 gives
                        // -85; 100 with discount 15 and a rate of -10 gives 115.
                        if (q.itemAmount > 0 && q.rowDiscountAmount < 0)
                        {
                            q.itemAmount = q.itemAmount - Math.Abs(q.rowDiscountAmount);
                        }
                        else if (q.itemAmount < 0 && q.rowDiscountAmount > 0)
                        {
                            q.itemAmount = q.itemAmount + q.rowDiscountAmount;
                        }
                        else if (!s.IsDE_POPUST_STOPANull() && s.DE_POPUST_STOPA < 0)
                        {
                            q.itemAmount = q.itemAmount + q.rowDiscountAmount;
                        }
                        else
                        {
                            q.itemAmount = q.itemAmount - q.rowDiscountAmount;
                        }
                        q.taxAmountSpecified = true;
                        q.taxPercentageSpecified = true;
                        q.taxPercentage      = s.DE_POREZ_STOPA;                       // STOPA POREZA ZA STAVKU
                        // The tax amount is sent as an absolute value, so a row with a negative
                        // amount still reports positive tax.
                        q.taxAmount          = Math.Abs(s.DE_POREZ_IZNOS);                           // IZNOS PDV A ZA STAVKU U RACUNU
                        // Convert.ToInt32 rounds a fractional quantity to the nearest whole number
                        // and takes halves to even, so 2.5 gives 2 and 3.5 gives 4. A null
                        // quantity gives 0.
                        q.soldQty            = s.IsDE_KOLICINANull() ? 0 : Convert.ToInt32(s.DE_KOLICINA); // PRODANA KOLICINA
                        
                        // Each row's discount is taken off the bill's discount, using absolute
                        // values each time. Example: a bill discount of 20 with row discounts 5
                        // and 3 becomes 15, then 12.
                        sale.headerDiscountAmount = Math.Abs(sale.headerDiscountAmount) - Math.Abs(q.rowDiscountAmount);
                        
                        
                        // The sold article's id is recorded once, so its stock appears in the
                        // stock block.
                        if(!idshema.Contains(s.ID_ARTIKLI))
                                idshema.Add(s.ID_ARTIKLI);
                        // The attribute rows are refilled for each item and only the first one is
                        // read. artik comes from dsTransfer.TB_ARTIKLI as already loaded. If the
                        // article is not there, the style read on a null row throws, and the outer
                        // catch turns that into a failed export.
                        dsTransfer.TB_ARTIKLI_ATRIBUTI.Clear();
                        artAtribTA.FillBy(dsTransfer.TB_ARTIKLI_ATRIBUTI, s.ID_ARTIKLI);
                        if (dsTransfer.TB_ARTIKLI_ATRIBUTI != null && dsTransfer.TB_ARTIKLI_ATRIBUTI.Count > 0)
                        {
                            var z          = dsTransfer.TB_ARTIKLI_ATRIBUTI[0];
                            var artik      = dsTransfer.TB_ARTIKLI.Where(x => x._ID_ARTIKLI == s.ID_ARTIKLI).FirstOrDefault();
                            q.SKU          = new skuType();                                     // INFO O ARTIKLU
                            typeCodeType ooo = typeCodeType.A;
                            // When CH_ATRIBUT_10 does not parse, Enum.TryParse sets ooo to the
                            // enum's default value rather than keeping A. A numeric string is
                            // accepted as a value of the enum.
                            Enum.TryParse<typeCodeType>(z.IsCH_ATRIBUT_10Null() ? "" : z.CH_ATRIBUT_10.Trim(), out ooo);
                            q.SKU.typeCode = ooo;                                                    // TYPE CODE
                            q.SKU.style    = artik.IsCH_SIFRA_ARTIKLANull() ? "" : artik.CH_SIFRA_ARTIKLA.Trim(); // SIFRA ARTIKLA
                            q.SKU.collection = z.IsCH_ATRIBUT_6Null() ? "" : z.CH_ATRIBUT_6.Trim();  // COLLECTION
                            if (q.SKU.collection.ToUpper().Contains("I"))
                            {
                                q.SKU.collection = q.SKU.collection.Replace("I", "A");
                            }
                            if (q.SKU.collection.ToUpper().Contains("E"))
                            {
                                q.SKU.collection = q.SKU.collection.ToUpper().Replace("E", "P");
                            }
                            q.SKU.size     = z.IsCH_ATRIBUT_1Null() ? "" : z.CH_ATRIBUT_1.Trim(); // SIFRA VELICINE
                            q.SKU.color    = z.IsCH_ATRIBUT_2Null() ? "" : z.CH_ATRIBUT_2.Trim(); // SIFRA BOJE
                        }
                        else
                        {
                            // Without attribute rows the item is still sent, with type A and empty
                            // style, collection, size and color.
                            q.SKU = new skuType();
                            q.SKU.typeCode = typeCodeType.A;
                            q.SKU.style    = "";
                            q.SKU.collection = "";
                            q.SKU.size     = ""; 
                            q.SKU.color    = "";
                        }
                        sale.ticketRow.Add(q);
                    }
                    if (dadaj)
                    {
                        y.sales.Sales.Add(sale);
                    }

                    uku += x1.DE_IZNOS_ZA_PLATITI;
                }
                // When the day's bills total 0, the whole sales section is dropped by setting
                // y.sales to null, even if some bills had rows.
                if (uku!=0)                                                  // UKUPNA VRIJEDNOST SVIH RACUNA
                {
                    y.sales.SalesAmount           = uku;
                    y.sales.SalesAmountSpecified  = true;
                }
                else
                {
                    y.sales = null;
                }
                
                

                // Both movement tables are loaded here. MovementSlave is then cleared and reloaded
                // for each header with FillBy1, so it holds only that header's rows while they are
                // read.
                dsTransfer.MovementMaster.Clear();
                dsTransfer.MovementSlave.Clear();
                movMasterTA.FillBy(dsTransfer.MovementMaster);
                movSlaveTA.FillBy(dsTransfer.MovementSlave);
                if (!useSnapshot)
                {
                    int brojac = 0;
                    // Only headers never exported are sent. Each is stamped with the current time
                    // after its rows are processed and saved at once, so the next run skips it. A
                    // failed save is ignored, and the header then stays stamped only in memory.
                    foreach (var z in dsTransfer.MovementMaster.Where(x=>x.IsDateExportedDataNull()))
                    {
                        // The header type decides the block. DDU and DDI build an internal
                        // supplier with code N. PO builds an external one with code X, and PL an
                        // external one with code F. IN builds an external one with code A and the
                        // store code as id. Any other type builds an external one with code F and
                        // id "BEN".
                        bool isInternal = false;
                        externalSupplierType sup2     = new externalSupplierType();
                        internalSupplierType sup      = new internalSupplierType();
                        string artikal = "";
                        if (z.Type == "DDU")
                        {
                            isInternal          = true;
                            sup.description     = "INTERNAL MOVEMENT";
                            sup.codeType        = internalCodeType.N;
                            // brojac is shared by all header types in this run, so ids follow the
                            // order of headers: DDU, then PO, then PL give "1", "2" and "BEN3".
                            sup.id              = (++brojac).ToString();
                        }
                        else if (z.Type == "DDI")
                        {
                            isInternal          = true;
                            sup.description     = "INTERNAL MOVEMENT";
                            sup.codeType        = internalCodeType.N;
                            sup.id              = (++brojac).ToString();
                        }
                        else if (z.Type == "PO")
                        {
                            sup2.description    = "GOODS RETURN";
                            sup2.codeType       = externalCodeType.X;
                            sup2.id = (++brojac).ToString();
                        }
                        else if (z.Type == "PL")
                        {
                            {
                                sup2.description    = "PL LOAD";
                                sup2.codeType       = externalCodeType.F;
                                // A PL that comes first gets id "BEN" and still moves brojac to 1,
                                // so a following PL gets "BEN2".
                                if (brojac == 0)
                                {
                                    sup2.id = "BEN";
                                    brojac++;
                                }
                                else
                                {
                                    sup2.id = "BEN" + (++brojac).ToString();
                                }
                                try
                                {
                                    // For PL the reference is MovementDoc with "PL" removed and
                                    // cut at the first dash: "PL123-4" gives "123". If MovementDoc
                                    // is null, the catch leaves artikal empty.
                                    artikal             = z.MovementDoc.Replace("PL", "");
                                    var temp            = artikal.Split('-');
                                    artikal             = temp[0] ?? "";
                                }
                                catch
                                {
                                }
                            }
                        }
                        else
                        {
                            if (z.Type == "IN")
                            {
                                sup2.codeType           = externalCodeType.A;
                                sup2.description        = "INVENTORY ADJUSTMENTS";
                                sup2.id                 = wuCode.Trim();
                                artikal                 = "IN";
                            }
                            else
                            {
                                sup2.codeType           = externalCodeType.F;
                                sup2.description        = ""; 
                                sup2.id                 = "BEN";
                            }
                        }
                        // sup2.movement is always created. sup.movement is created only when the
                        // first internal row is kept, and the checks after the row loop rely on
                        // that.
                        sup2.movement           = new List<externalMovementType>();
                        dsTransfer.MovementSlave.Clear();
                        movSlaveTA.FillBy1(dsTransfer.MovementSlave, z.Id);
                        foreach (var s in dsTransfer.MovementSlave)
                        {
                            if (!isInternal)
                            {
                                externalMovementType mtype = new externalMovementType();
                                if (z.Type == "PL")
                                {
                                    // PL rows reference the shortened document; all other external
                                    // rows reference the header's trimmed MovementDoc.
                                    mtype.MRefDoc           = artikal.Trim();
                                }
                                else
                                {
                                    mtype.MRefDoc           = z.MovementDoc.Trim();
                                }
                                // movedQty is rounded the same way as soldQty above.
                                mtype.movedQty              = Convert.ToInt32(s.MovedQty);
                                mtype.SKU                   = new skuType();
                                mtype.SKU.style             = s.SKUStyle.Trim();
                                try
                                {
                                    mtype.SKU.collection    = s.IsSeasonNull() ? "" : s.Season;
                                }
                                catch
                                {
                                }
                                if (mtype.SKU.collection.ToUpper().Contains("I"))
                                {
                                    mtype.SKU.collection   = mtype.SKU.collection.Replace("I", "A");
                                }
                                if (mtype.SKU.collection.ToUpper().Contains("E"))
                                {
                                    mtype.SKU.collection   = mtype.SKU.collection.ToUpper().Replace("E", "P");
                                }
                                mtype.SKU.size              = s.SKUSize.Trim();
                                mtype.SKU.color             = s.SKUColor.Trim();
                                typeCodeType tc             = typeCodeType.A;
                                Enum.TryParse<typeCodeType>(s.SKUTypeCode.Trim(), out tc);
                                mtype.SKU.typeCode          = tc;
                                mtype.shippingDate          = s.ShippingDate;
                                mtype.suggestedPrice        = s.SuggestedPrice;
                                mtype.itemMediumCost        = s.ItemMediumCost;
                                // A row is kept only when its SifraEvvaren equals, after trimming,
                                // the CH_SIFRA_ARTIKLA_ROBNO of a loaded article; that article's
                                // id then joins idshema. Rows with no match are left out of the
                                // file.
                                var temp0 = dsTransfer.TB_ARTIKLI.Where(x => x.CH_SIFRA_ARTIKLA_ROBNO.Trim() == s.SifraEvvaren.Trim()).FirstOrDefault();
                                if(temp0 != null)
                                 {
                                    idshema.Add(temp0._ID_ARTIKLI);
                                    sup2.movement.Add(mtype);
                                 }
                            }
                            else
                            {
                                // j is declared inside the row loop, so sup.id becomes "1" on
                                // every internal row, replacing the value set from the header
                                // type. benId takes the WUCode of the unit whose WUinternal equals
                                // the row's SenderCode. With several rows the last match wins, and
                                // a row with no match keeps the earlier value.
                                int j=0;
                                var r = s.IsSenderCodeNull() ? null : listaWU.Where(x=>x.WUinternal.Trim()== s.SenderCode.Trim()).FirstOrDefault();
                                if(r != null){
                                sup.benId               = r.WUCode;}

                                sup.id                  = (++j).ToString();
                                internalMovementType type = new internalMovementType();
                                type.MRefDoc              = z.MovementDoc;
                                type.movedQty               = Convert.ToInt32(s.MovedQty);
                                type.SKU                    = new skuType();
                                type.SKU.style              = s.SKUStyle.Trim();
                                try
                                {
                                    type.SKU.collection     = s.IsSeasonNull() ? "" : s.Season;
                                }
                                catch
                                {
                                }
                                if (type.SKU.collection.ToUpper().Contains("I"))
                                {
                                    type.SKU.collection     = type.SKU.collection.Replace("I", "A");
                                }
                                if (type.SKU.collection.ToUpper().Contains("E"))
                                {
                                    type.SKU.collection     = type.SKU.collection.ToUpper().Replace("E", "P");
                                }
                                type.SKU.size               = s.SKUSize.Trim();
                                type.SKU.color              = s.SKUColor.Trim();
                                typeCodeType tc             = typeCodeType.A;
                                Enum.TryParse<typeCodeType>(s.SKUTypeCode.Trim(), out tc);
                                type.SKU.typeCode           = tc;
                                type.shippingDate           = s.ShippingDate;
                                type.suggestedPrice         = s.SuggestedPrice;
                                type.itemMediumCost         = s.ItemMediumCost;
                                var temp0 =  dsTransfer.TB_ARTIKLI.Where(x=>x.CH_SIFRA_ARTIKLA_ROBNO.Trim()==s.SifraEvvaren.Trim()).FirstOrDefault();
                                if(temp0 != null){
                                    idshema.Add(temp0._ID_ARTIKLI);
                                     if (sup.movement == null)
                                        {
                                            sup.movement    = new List<internalMovementType>();
                                        }
                                        sup.movement.Add(type);

                                }
                               
                            }
                        }
                        // A supplier block joins y.movements only when it holds at least one kept
                        // row. y.movements is created on first use, so it stays null for a day
                        // without movements.
                        if (sup2.movement.Count > 0)
                        {
                            if (y.movements == null)
                            {
                                y.movements = new List<object>();
                            }
                            y.movements.Add(sup2);
                        }
                        if (sup.movement != null)
                        {
                            if (sup.movement.Count > 0)
                            {
                                if (y.movements == null)
                                {
                                    y.movements = new List<object>();
                                }
                                y.movements.Add(sup);
                            }
                        }
                        z.DateExportedData = DateTime.Now;
                        try
                        {
                            movMasterTA.Update(z);
                        }
                        catch
                        {
                        }

                    }
                    // datum2 starts as today and is then replaced by txtDatum, read on the form's
                    // thread.
                    DateTime datum2  = DateTime.Today;

                    Invoke(new Action(() =>
                    {
                        datum2  = txtDatum.Value;
                    }));
                    // For today the transit table is rebuilt from the REST transfers. The stored
                    // rows for the date are deleted and saved first; then outgoing transfers add
                    // rows and incoming ones add to them.
                    if (datum2.Date == DateTime.Today)
                    {
                        movTransitTA.FillBy(dsTransfer.MovementTransitInfo, datum2);
                        if (dsTransfer.MovementTransitInfo.Count > 0)
                        {
                            // ToList takes a copy first, so the table itself is not enumerated
                            // while its rows change state. The single Update then removes the rows
                            // from the database.
                            foreach (var red in dsTransfer.MovementTransitInfo.ToList()) red.Delete();
                            movTransitTA.Update(dsTransfer.MovementTransitInfo);
                        }

                        // Outgoing transfers are those from this store that are active, in status
                        // "POSLAN" and of type "POSZaPOS" or "PovratRobe". Incoming ones are
                        // active "POSLAN" "POSZaPOS" transfers to this store. Both lists are
                        // sorted by creation time, and each call fetches all transfers again.
                        List<REST.Transfer> sviTransferi = REST.TransferAPIComunicator.GetAllTransfers().Where(x => x.SourceWU == wuCode && x.Active == 1 && x.Status == "POSLAN" && (x.TransferFileType == "POSZaPOS" || x.TransferFileType == "PovratRobe")).OrderBy(x => x.DateCreated).ToList();
                        List<REST.Transfer> PPrimljeni = REST.TransferAPIComunicator.GetAllTransfers().Where(x => x.DestinationWU == wuCode && x.Active == 1 && x.Status == "POSLAN" && x.TransferFileType == "POSZaPOS").OrderBy(x => x.DateCreated).ToList();

                        foreach (var f in sviTransferi)
                        {
                            try
                            {
                                // TransferFile is Base64 text of compressed UTF-8 JSON holding a
                                // list of ArtikliUslugeJSON. A transfer that fails to decode,
                                // decompress or parse is skipped by the empty catch, and rows
                                // already saved from it stay.
                                byte[] deko = ZipComppresion2.Decompress(Convert.FromBase64String(f.TransferFile));
                                var artikli = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REST.ArtikliUslugeJSON>>(System.Text.Encoding.UTF8.GetString(deko));
                                foreach (var artikl in artikli)
                                {
                                    // Each outgoing article adds its own row, with TransitOutQty
                                    // set to its quantity and TransitInQty 0, and the table is
                                    // saved after every row. The same article in two transfers
                                    // gives two rows, which the stock step sums.
                                    var pTemp                = dsTransfer.MovementTransitInfo.NewMovementTransitInfoRow();
                                    pTemp.Active             = true;
                                    // Color, size and collection come from the first attribute
                                    // entry only; without one they are not set.
                                    if (artikl.ListaAtributa.Count > 0)
                                    {
                                        var atribut          = artikl.ListaAtributa[0];
                                        pTemp.Color          = atribut.Artikal_Atribut_2;
                                        pTemp.Size           = atribut.Artikal_Atribut_1;
                                        pTemp.Collection     = atribut.Artikal_Atribut_6;
                                        if (pTemp.Collection.ToUpper().Contains("I"))
                                        {
                                            pTemp.Collection     = pTemp.Collection.Replace("I", "A");
                                        }
                                        if (pTemp.Collection.ToUpper().Contains("E"))
                                        {
                                            pTemp.Collection     = pTemp.Collection.ToUpper().Replace("E", "P");
                                        }
                                    }
                                    pTemp.SifraEvvaren        = artikl.Artikal_Sifra;
                                    pTemp.Style              = artikl.Artikal_Sifra_Externa;
                                    pTemp.TransitInQty       = 0;
                                    pTemp.TransitOutQty      = artikl.Artikal_Stanje_Kolicina;
                                    dsTransfer.MovementTransitInfo.AddMovementTransitInfoRow(pTemp);
                                    movTransitTA.Update(dsTransfer.MovementTransitInfo);
                                }
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        foreach (var f in PPrimljeni)
                        {
                            try
                            {
                                byte[] deko = ZipComppresion2.Decompress(Convert.FromBase64String(f.TransferFile));
                                var artikli = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REST.ArtikliUslugeJSON>>(System.Text.Encoding.UTF8.GetString(deko));
                                foreach (var artikl in artikli)
                                {
                                    // Incoming articles are matched to an existing row by
                                    // SifraEvvaren. Because outgoing transfers are handled first,
                                    // one row can carry both quantities. An unmatched article gets
                                    // a new row filled the same way as in the outgoing loop.
                                    var pTemp                = dsTransfer.MovementTransitInfo.Where(x => x.SifraEvvaren == artikl.Artikal_Sifra).FirstOrDefault();
                                    if (pTemp == null)
                                    {
                                        pTemp                = dsTransfer.MovementTransitInfo.NewMovementTransitInfoRow();
                                        pTemp.Active         = true;
                                        if (artikl.ListaAtributa.Count > 0)
                                        {
                                            var atribut      = artikl.ListaAtributa[0];
                                            pTemp.Color      = atribut.Artikal_Atribut_2;
                                            pTemp.Size       = atribut.Artikal_Atribut_1;
                                            pTemp.Collection = atribut.Artikal_Atribut_6;
                                            if (pTemp.Collection.ToUpper().Contains("I"))
                                            {
                                                pTemp.Collection     = pTemp.Collection.Replace("I", "A");
                                            }
                                            if (pTemp.Collection.ToUpper().Contains("E"))
                                            {
                                                pTemp.Collection     = pTemp.Collection.ToUpper().Replace("E", "P");
                                            }
                                        }
                                        pTemp.SifraEvvaren    = artikl.Artikal_Sifra;
                                        pTemp.Style          = artikl.Artikal_Sifra_Externa;
                                        pTemp.TransitInQty   = 0;
                                        pTemp.TransitOutQty  = artikl.Artikal_Stanje_Kolicina;
                                        dsTransfer.MovementTransitInfo.AddMovementTransitInfoRow(pTemp);
                                        movTransitTA.Update(dsTransfer.MovementTransitInfo);
                                    }
                                    else
                                    {
                                        // A null TransitInQty counts as 0 before adding, so a row
                                        // at null that receives 3 and then 2 ends at 5. Only that
                                        // row is saved.
                                        if (pTemp.IsTransitInQtyNull())
                                        {
                                            pTemp.TransitInQty = 0;
                                        }
                                        pTemp.TransitInQty  += artikl.Artikal_Stanje_Kolicina;
                                        movTransitTA.Update(pTemp);
                                    }
                                }
                            }
                            catch
                            {

                            }
                        }
                        // Articles with transit rows join idshema, so their stock is listed even
                        // without sales or movements.
                        foreach (TransferiDataSet.MovementTransitInfoRow transitinfo in dsTransfer.MovementTransitInfo)
                        {
                            var temp = dsTransfer.TB_ARTIKLI.Where(x => x.CH_SIFRA_ARTIKLA_ROBNO.Trim() == transitinfo.SifraEvvaren.Trim()).FirstOrDefault();
                            if(temp != null && !(idshema.Contains(temp._ID_ARTIKLI)))
                            { 
                                idshema.Add(temp._ID_ARTIKLI);
                            }
                        }
                    }
                    else
                    {
                        // For any other date the rows stored for it are reused. Only when none
                        // exist is the table built from transfers created on or after that date,
                        // under the same rules as above.
                        movTransitTA.FillBy(dsTransfer.MovementTransitInfo, datum2);

                        if (dsTransfer.MovementTransitInfo.Count == 0)
                        {
                            List<REST.Transfer> sviTransferi = REST.TransferAPIComunicator.GetAllTransfers().Where(x => x.SourceWU == wuCode && x.Active == 1 && x.Status == "POSLAN" && (x.TransferFileType == "POSZaPOS" || x.TransferFileType == "PovratRobe") && x.DateCreated >= datum2).OrderBy(x => x.DateCreated).ToList();
                            List<REST.Transfer> PPrimljeni = REST.TransferAPIComunicator.GetAllTransfers().Where(x => x.DestinationWU == wuCode && x.Active == 1 && x.Status == "POSLAN" && x.TransferFileType == "POSZaPOS" && x.DateCreated >= datum2).OrderBy(x => x.DateCreated).ToList();

                            foreach (var f in sviTransferi)
                            {
                                try
                                {
                                    byte[] deko = ZipComppresion2.Decompress(Convert.FromBase64String(f.TransferFile));
                                    var artikli = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REST.ArtikliUslugeJSON>>(System.Text.Encoding.UTF8.GetString(deko));
                                    foreach (var artikl in artikli)
                                    {
                                        var pTemp = dsTransfer.MovementTransitInfo.NewMovementTransitInfoRow();
                                        pTemp.Active = true;
                                        if (artikl.ListaAtributa.Count > 0)
                                        {
                                            var atribut = artikl.ListaAtributa[0];
                                            pTemp.Color = atribut.Artikal_Atribut_2;
                                            pTemp.Size = atribut.Artikal_Atribut_1;
                                            pTemp.Collection = atribut.Artikal_Atribut_6;
                                            if (pTemp.Collection.ToUpper().Contains("I"))
                                            {
                                                pTemp.Collection = pTemp.Collection.Replace("I", "A");
                                            }
                                            if (pTemp.Collection.ToUpper().Contains("E"))
                                            {
                                                pTemp.Collection = pTemp.Collection.ToUpper().Replace("E", "P");
                                            }
                                        }
                                        pTemp.SifraEvvaren = artikl.Artikal_Sifra;
                                        pTemp.Style = artikl.Artikal_Sifra_Externa;
                                        pTemp.TransitInQty = 0;
                                        pTemp.TransitOutQty = artikl.Artikal_Stanje_Kolicina;
                                        dsTransfer.MovementTransitInfo.AddMovementTransitInfoRow(pTemp);
                                        movTransitTA.Update(dsTransfer.MovementTransitInfo);
                                    }
                                }
                                catch
                                {

                                }

                            }
                            foreach (var f in PPrimljeni)
                            {
                                try
                                {
                                    byte[] deko = ZipComppresion2.Decompress(Convert.FromBase64String(f.TransferFile));
                                    var artikli = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REST.ArtikliUslugeJSON>>(System.Text.Encoding.UTF8.GetString(deko));
                                    foreach (var artikl in artikli)
                                    {
                                        var pTemp = dsTransfer.MovementTransitInfo.Where(x => x.SifraEvvaren == artikl.Artikal_Sifra).FirstOrDefault();
                                        if (pTemp == null)
                                        {
                                            pTemp = dsTransfer.MovementTransitInfo.NewMovementTransitInfoRow();
                                            pTemp.Active = true;
                                            if (artikl.ListaAtributa.Count > 0)
                                            {
                                                var atribut = artikl.ListaAtributa[0];
                                                pTemp.Color = atribut.Artikal_Atribut_2;
                                                pTemp.Size = atribut.Artikal_Atribut_1;
                                                pTemp.Collection = atribut.Artikal_Atribut_6;
                                                if (pTemp.Collection.ToUpper().Contains("I"))
                                                {
                                                    pTemp.Collection = pTemp.Collection.Replace("I", "A");
                                                }
                                                if (pTemp.Collection.ToUpper().Contains("E"))
                                                {
                                                    pTemp.Collection = pTemp.Collection.ToUpper().Replace("E", "P");
                                                }
                                            }
                                            pTemp.SifraEvvaren = artikl.Artikal_Sifra;
                                            pTemp.Style = artikl.Artikal_Sifra_Externa;
                                            pTemp.TransitInQty = 0;
                                            pTemp.TransitOutQty = artikl.Artikal_Stanje_Kolicina;
                                            dsTransfer.MovementTransitInfo.AddMovementTransitInfoRow(pTemp);
                                            movTransitTA.Update(dsTransfer.MovementTransitInfo);
                                        }
                                        else
                                        {
                                            if (pTemp.IsTransitInQtyNull())
                                            {
                                                pTemp.TransitInQty = 0;
                                            }
                                            pTemp.TransitInQty += artikl.Artikal_Stanje_Kolicina;
                                            movTransitTA.Update(pTemp);
                                        }
                                    }
                                }
                                catch
                                {

                                }

                            }
                        }

                        foreach (TransferiDataSet.MovementTransitInfoRow transitinfo in dsTransfer.MovementTransitInfo)
                        {
                            var temp = dsTransfer.TB_ARTIKLI.Where(x => x.CH_SIFRA_ARTIKLA_ROBNO.Trim() == transitinfo.SifraEvvaren.Trim()).FirstOrDefault();
                            if(temp != null && !(idshema.Contains(temp._ID_ARTIKLI)))
                            { 
                                idshema.Add(temp._ID_ARTIKLI);
                            }
                        }

                    }
                }
                else
                {
                    // With useSnapshot the headers sent are those stamped as exported on the
                    // chosen date. If there are none, headers never exported and created on that
                    // date are used instead. userotirani is then set so they get stamped with the
                    // chosen date.
                    DateTime datumSnapshot  = DateTime.Today;

                    Invoke(new Action(() =>
                    {
                        datumSnapshot  = txtDatum.Value;
                    }));
                    bool userotirani = false;
                    int brojac = 0;
                    // parovi is a deferred query, so Count() and the foreach each run it again
                    // against MovementMaster.
                    var parovi = dsTransfer.MovementMaster.Where(x=>!x.IsDateExportedDataNull() && x.DateExportedData.Date == datumSnapshot.Date);
                    if(parovi ==null || parovi.Count()==0)
                    {
                        parovi = dsTransfer.MovementMaster.Where(x=>x.IsDateExportedDataNull() && x.DateCreated.Date == datumSnapshot.Date);
                        if(parovi != null && parovi.Count()>0)
                        {
                        userotirani = true;
                        }
                    }
                    // The type mapping and the shared counter work as in the branch above.
                    foreach (var z in parovi)
                    {
                        bool isInternal = false;
                        externalSupplierType sup2 = new externalSupplierType();
                        internalSupplierType sup = new internalSupplierType();
                        string artikal = "";
                        if (z.Type == "DDU")
                        {
                            isInternal = true;
                            sup.description = "INTERNAL MOVEMENT";
                            sup.codeType = internalCodeType.N;
                            sup.id = (++brojac).ToString();
                        }
                        else if (z.Type == "DDI")
                        {
                            isInternal = true;
                            sup.description = "INTERNAL MOVEMENT";
                            sup.codeType = internalCodeType.N;
                            sup.id = (++brojac).ToString();
                        }
                        else if (z.Type == "PO")
                        {
                            sup2.description = "GOODS RETURN";
                            sup2.codeType = externalCodeType.X;
                            sup2.id = (++brojac).ToString();
                        }
                        else if (z.Type == "PL")
                        {
                            {
                                sup2.description = "PL LOAD";
                                sup2.codeType = externalCodeType.F;
                                if (brojac == 0)
                                {
                                    sup2.id = "BEN";
                                    brojac++;
                                }
                                else
                                {
                                    sup2.id = "BEN" + (++brojac).ToString();
                                }
                                try
                                {
                                    artikal = z.MovementDoc.Replace("PL", "");
                                    var temp = artikal.Split('-');
                                    artikal = temp[0] ?? "";
                                }
                                catch
                                {
                                }
                            }
                        }
                        else
                        {
                            if (z.Type == "IN")
                            {
                                sup2.codeType = externalCodeType.A;
                                sup2.description = "INVENTORY ADJUSTMENTS";
                                sup2.id = wuCode.Trim();
                                artikal = "IN";
                            }
                            else
                            {
                                sup2.codeType = externalCodeType.F;
                                sup2.description = "";
                                sup2.id = "BEN";
                            }
                        }
                        sup2.movement = new List<externalMovementType>();
                        dsTransfer.MovementSlave.Clear();
                        movSlaveTA.FillBy1(dsTransfer.MovementSlave, z.Id);
                        foreach (var s in dsTransfer.MovementSlave)
                        {
                            if (!isInternal)
                            {
                                externalMovementType mtype = new externalMovementType();
                                if (z.Type == "PL")
                                {
                                    mtype.MRefDoc = artikal.Trim();
                                }
                                else
                                {
                                    mtype.MRefDoc = z.MovementDoc.Trim();
                                }
                                mtype.movedQty = Convert.ToInt32(s.MovedQty);
                                mtype.SKU = new skuType();
                                mtype.SKU.style = s.SKUStyle.Trim();
                                try
                                {
                                    mtype.SKU.collection = s.IsSeasonNull() ? "" : s.Season;
                                }
                                catch
                                {
                                }
                                if (mtype.SKU.collection.ToUpper().Contains("I"))
                                {
                                    mtype.SKU.collection = mtype.SKU.collection.Replace("I", "A");
                                }
                                if (mtype.SKU.collection.ToUpper().Contains("E"))
                                {
                                    mtype.SKU.collection = mtype.SKU.collection.ToUpper().Replace("E", "P");
                                }
                                mtype.SKU.size = s.SKUSize.Trim();
                                mtype.SKU.color = s.SKUColor.Trim();
                                typeCodeType tc = typeCodeType.A;
                                Enum.TryParse<typeCodeType>(s.SKUTypeCode.Trim(), out tc);
                                mtype.SKU.typeCode = tc;
                                mtype.shippingDate = s.ShippingDate;
                                mtype.suggestedPrice = s.SuggestedPrice;
                                mtype.itemMediumCost = s.ItemMediumCost;
                                var temp0 = dsTransfer.TB_ARTIKLI.Where(x => x.CH_SIFRA_ARTIKLA_ROBNO.Trim() == s.SifraEvvaren.Trim()).FirstOrDefault();
                                if (temp0 != null)
                                {
                                    idshema.Add(temp0._ID_ARTIKLI);
                                    sup2.movement.Add(mtype);
                                }
                            }
                            else
                            {
                                var r = s.IsSenderCodeNull() ? null : listaWU.Where(x => x.WUinternal.Trim() == s.SenderCode.Trim()).FirstOrDefault();
                                if (r != null)
                                {
                                    sup.benId = r.WUCode;
                                }

                                // In this branch sup.id is the row's SenderCode, or "BEN" when it
                                // is null.
                                sup.id = s.IsSenderCodeNull() ? "BEN" : s.SenderCode;
                                internalMovementType type = new internalMovementType();
                                type.MRefDoc = z.MovementDoc;
                                type.movedQty = Convert.ToInt32(s.MovedQty);
                                type.SKU = new skuType();
                                type.SKU.style = s.SKUStyle.Trim();
                                try
                                {
                                    type.SKU.collection = s.IsSeasonNull() ? "" : s.Season;
                                }
                                catch
                                {
                                }
                                if (type.SKU.collection.ToUpper().Contains("I"))
                                {
                                    type.SKU.collection = type.SKU.collection.Replace("I", "A");
                                }
                                if (type.SKU.collection.ToUpper().Contains("E"))
                                {
                                    type.SKU.collection = type.SKU.collection.ToUpper().Replace("E", "P");
                                }
                                type.SKU.size = s.SKUSize.Trim();
                                type.SKU.color = s.SKUColor.Trim();
                                typeCodeType tc = typeCodeType.A;
                                Enum.TryParse<typeCodeType>(s.SKUTypeCode.Trim(), out tc);
                                type.SKU.typeCode = tc;
                                type.shippingDate = s.ShippingDate;
                                type.suggestedPrice = s.SuggestedPrice;
                                type.itemMediumCost = s.ItemMediumCost;
                                var temp0 = dsTransfer.TB_ARTIKLI.Where(x => x.CH_SIFRA_ARTIKLA_ROBNO.Trim() == s.SifraEvvaren.Trim()).FirstOrDefault();
                                if (temp0 != null)
                                {
                                    idshema.Add(temp0._ID_ARTIKLI);
                                    if (sup.movement == null)
                                    {
                                        sup.movement = new List<internalMovementType>();
                                    }
                                    sup.movement.Add(type);

                                }

                            }
                        }
                        if (sup2.movement.Count > 0)
                        {
                            if (y.movements == null)
                            {
                                y.movements = new List<object>();
                            }
                            y.movements.Add(sup2);
                        }
                        if (sup.movement != null)
                        {
                            if (sup.movement.Count > 0)
                            {
                                if (y.movements == null)
                                {
                                    y.movements = new List<object>();
                                }
                                y.movements.Add(sup);
                            }
                        }
                        // Only headers taken by the fallback are stamped; headers found by their
                        // stamp keep it. A failed save is ignored.
                        if (userotirani)
                        {
                        z.DateExportedData = datumSnapshot;
                            try
                            {
                                movMasterTA.Update(z);
                            }
                            catch
                            {
                            }
                        }
                       

                    }
                }
                // datum is the date of the stock block and, with useSnapshot, the date of the
                // POS_STOCK rows read.
                DateTime datum  = DateTime.Today;

                Invoke(new Action(() =>
                {
                    datum  = txtDatum.Value;
                }));
                stockType stock = new stockType();                         // SEKCIJA STANJA ZALIHA
                stock.onHand = new List<onHandType>();

                stock.day = datum;
                // sveid keeps the first occurrence of each id in idshema, in the order met.
                var sveid = new List<long>();
                foreach (var x1 in idshema)
                {
                    if(!sveid.Contains(x1))
                    {
                        sveid.Add(x1);
                    }
                }
                // POS_STOCK is cleared once before the loop. The snapshot branch can then load it
                // on the first id and read from memory for the rest.
                dataset2.POS_STOCK.Clear();
                int u = 0;
                foreach (var id in sveid)
                {
                    u++;
                    if (!useSnapshot)
                    {
                        // Ids missing from dsTransfer.TB_ARTIKLI produce no stock entry. For the
                        // others, the attribute table and TB_ARTIKLI_OBJEKTI are refilled for that
                        // id, and their first rows give the SKU, quantity, cost and price.
                        var artik = dsTransfer.TB_ARTIKLI.Where(x => x._ID_ARTIKLI == id).FirstOrDefault();
                        if(artik != null)
                        {
                        dsTransfer.TB_ARTIKLI_ATRIBUTI.Clear();
                        artAtribTA.FillBy(dsTransfer.TB_ARTIKLI_ATRIBUTI, id);
                        dsTransfer.TB_ARTIKLI_OBJEKTI.Clear();
                        artObjektiTA.FillBy(dsTransfer.TB_ARTIKLI_OBJEKTI, id);
                        onHandType onHand = new onHandType();                  // SEKCIJA STANJA ZALIHA PO ARTIKLU
                        onHand.SKU = new skuType();
                        TransferiDataSet.TB_ARTIKLI_ATRIBUTIRow z = null;
                        if (dsTransfer.TB_ARTIKLI_ATRIBUTI != null && dsTransfer.TB_ARTIKLI_ATRIBUTI.Count > 0)
                        {
                                z = dsTransfer.TB_ARTIKLI_ATRIBUTI[0];
                                var shemaDetailaEvvaren = dsTransfer.TB_ARTIKLI_OBJEKTI;
                                TransferiDataSet.TB_ARTIKLI_OBJEKTIRow detShema = null;
                                if (shemaDetailaEvvaren != null)
                                {
                                    if (shemaDetailaEvvaren.Count > 0)
                                    {
                                        detShema = shemaDetailaEvvaren[0];
                                    }
                                }
                                typeCodeType tc = typeCodeType.A;
                                Enum.TryParse<typeCodeType>(z.IsCH_ATRIBUT_10Null() ? "" : z.CH_ATRIBUT_10.Trim(), out tc);
                                onHand.SKU.typeCode = tc;                     // TYPE CODE
                                onHand.SKU.style    = artik.IsCH_SIFRA_ARTIKLANull() ? "" : artik.CH_SIFRA_ARTIKLA.Trim();  // SIFRA ARTIKLA
                                onHand.SKU.collection = z.IsCH_ATRIBUT_6Null() ? "" : z.CH_ATRIBUT_6.Trim(); // COLECTION
                                if(onHand.SKU.collection.ToUpper().Contains("I"))
                                {
                                    onHand.SKU.collection = onHand.SKU.collection.Replace("I", "A");
                                }
                                if(onHand.SKU.collection.ToUpper().Contains("E"))
                                {
                                onHand.SKU.collection = onHand.SKU.collection.ToUpper().Replace("E", "P");
                                }
                                onHand.SKU.size     = z.IsCH_ATRIBUT_1Null() ? "" : z.CH_ATRIBUT_1.Trim(); // SIFRA VELICINE
                                onHand.SKU.color    = z.IsCH_ATRIBUT_2Null() ? "" : z.CH_ATRIBUT_2.Trim(); // SIFRA BOJE
                                // An article with no stock row in the store has nothing on hand.
                                onHand.onHandQty    = detShema == null ? 0 : Convert.ToInt32(detShema.DE_ZALIHA); // TRENUTNO STANJE ZALIHA PO SKU
                                // For articles in a shared-EAN group, the quantity becomes the
                                // group total. Rows are matched on style, size, color and
                                // collection, the collection as stored (before the season letters
                                // are changed for the file). The last matching row wins.
                                if (lista.Contains((int)id))
                                {
                                    // The totals query runs against connString again for each
                                    // shared-EAN article in turn.
                                    DataTable dt2 = new DataTable();
                                    using (var veza = new SqlConnection(connString))
                                    using (var da2 = new SqlDataAdapter("", veza))
                                    {
                                        da2.SelectCommand.CommandText = quer;
                                        da2.SelectCommand.Connection.Open();
                                        da2.Fill(dt2);
                                        foreach (DataRow o in dt2.Rows)
                                        {
                                            if (o[1].ToString().TrimStart().TrimEnd() == onHand.SKU.style.TrimStart().TrimEnd() &&
                                            o[2].ToString().TrimStart().TrimEnd() == onHand.SKU.size.TrimStart().TrimEnd() &&
                                            o[3].ToString().TrimStart().TrimEnd() == onHand.SKU.color.TrimStart().TrimEnd() &&
                                            o[4].ToString().TrimStart().TrimEnd() == (z.IsCH_ATRIBUT_6Null() ? "" : z.CH_ATRIBUT_6.Trim()))
                                            {
                                                onHand.onHandQty = Convert.ToInt32(o[0].ToString());
                                            }
                                        }
                                    }
                                }
                                try
                                {
                                    // Transit quantities sum all MovementTransitInfo rows whose
                                    // SifraEvvaren equals the article's CH_SIFRA_ARTIKLA_ROBNO
                                    // after trimming. A null quantity on a typed row throws when
                                    // read, and the catch then gives 0 for the whole sum.
                                    onHand.TransitInQty = Convert.ToInt32(dsTransfer.MovementTransitInfo.Where(x => x.SifraEvvaren.Trim() == artik.CH_SIFRA_ARTIKLA_ROBNO.Trim()).Sum(x => x.TransitInQty));
                                    // TRANSFIT IN QTY AK POSTOJI ARTIKL , AK NE POSTOJI  VRIJEDNOST JE 0
                                }
                                catch { onHand.TransitInQty = 0; }
                                try
                                {
                                    onHand.TransitOutQty = Convert.ToInt32(dsTransfer.MovementTransitInfo.Where(x => x.SifraEvvaren.Trim() == artik.CH_SIFRA_ARTIKLA_ROBNO.Trim()).Sum(x => x.TransitOutQty));
                                    // TRANSFIT OUT QTY AK POSTOJI ARTIKL , AK NE POSTOJI  VRIJEDNOST JE 0
                                }
                                catch { onHand.TransitOutQty = 0; }
                                // Cost and suggested price come from the first TB_ARTIKLI_OBJEKTI
                                // row, or 0 when the article has none.
                                onHand.itemOnHandCost   = detShema == null || detShema.IsDE_CIJENA_NABAVANull()? 0 : detShema.DE_CIJENA_NABAVA;               // NABAVNA CIJENA
                                onHand.suggestedPrice   = detShema == null ? 0 : detShema.DE_CIJENA;
                        }
                        else
                        {
                                // An article without attribute rows is still listed, with type A,
                                // empty SKU texts and zero quantities.
                                onHand.SKU = new skuType();
                                onHand.SKU.typeCode     = typeCodeType.A;
                                onHand.SKU.style        = "";
                                onHand.SKU.collection   = "";
                                onHand.SKU.size         = ""; 
                                onHand.SKU.color        = "";
                        }
                        // An entry that equals an earlier one in cost, price, style, collection,
                        // size and color is merged by adding its on-hand quantity; its transit
                        // quantities are not added. Example: two ids with the same SKU and price
                        // holding 4 and 6 give one entry of 10.
                        var duplikat = stock.onHand.Where(x=>x.itemOnHandCost==onHand.itemOnHandCost && x.SKU.collection==onHand.SKU.collection && x.SKU.size==onHand.SKU.size && x.SKU.color == onHand.SKU.color && x.SKU.style == onHand.SKU.style && x.suggestedPrice == onHand.suggestedPrice).FirstOrDefault();
                        if(duplikat != null)
                        {
                            duplikat.onHandQty = duplikat.onHandQty + onHand.onHandQty;
                        }else{stock.onHand.Add(onHand);
                        }
                        }}
                    else
                    {
                        // The snapshot stock for every id in sveid is read in one query for the
                        // chosen date. If no rows come back, the table stays empty and the query
                        // runs again for the next id. CommandTimeout 0 lets it run without a time
                        // limit.
                        if (dataset2.POS_STOCK.Count == 0)
                        {
                            string listas = "";
                            // listas joins sveid with commas and no spaces: 12, 15 and 20 give
                            // "12,15,20".
                            for (int i = 0; i < sveid.Count; i++)
                            {
                                if (i + 1 == sveid.Count)
                                {
                                    listas = listas + sveid[i];
                                }
                                else
                                {
                                    listas = listas + sveid[i] +",";
                                }
                            }
                            using (var veza = new SqlConnection(PrinoMex.HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, PrinoMexStatic.TransferiKasaNazivBazeSNAPSHOT, "evvaren", "DB_PASSWORD", 1000)))
                            using (var da2 = new SqlDataAdapter("", veza))
                            {
                                da2.SelectCommand.CommandTimeout = 0;
                                da2.SelectCommand.CommandText = "select * from POS_STOCK where CONVERT(date,date_snapshot) = @datum and ID_ARTIKLI  in (" + listas + ")";
                                da2.SelectCommand.Parameters.Add("@datum", SqlDbType.Date).Value = datum.Date;
                                da2.SelectCommand.Connection.Open();
                                da2.Fill(dataset2.POS_STOCK);
                            }
                        }

                            // Ids with no snapshot row for the date produce no entry. The SKU,
                            // quantity, cost and price all come from that POS_STOCK row, and a
                            // null DE_ZALIHA counts as 0.
                            var artik = dataset2.POS_STOCK.Where(x => x.ID_ARTIKLI == id && x.DATE_SNAPSHOT.Date == datum.Date).FirstOrDefault();
                        if(artik != null)
                        {
                        dsTransfer.TB_ARTIKLI_ATRIBUTI.Clear();
                        artAtribTA.FillBy(dsTransfer.TB_ARTIKLI_ATRIBUTI, id);
                        dsTransfer.TB_ARTIKLI_OBJEKTI.Clear();
                        artObjektiTA.FillBy(dsTransfer.TB_ARTIKLI_OBJEKTI, id);
                        onHandType onHand = new onHandType();                  // SEKCIJA STANJA ZALIHA PO ARTIKLU
                        onHand.SKU = new skuType();
                        typeCodeType tc = typeCodeType.A;
                        Enum.TryParse<typeCodeType>(artik.IsCH_ATRIBUT_10Null() ? "" : artik.CH_ATRIBUT_10.Trim(), out tc);
                        onHand.SKU.typeCode = tc;                     // TYPE CODE
                        onHand.SKU.style = artik.IsCH_SIFRA_ARTIKLANull() ? "" : artik.CH_SIFRA_ARTIKLA.Trim();  // SIFRA ARTIKLA
                        onHand.SKU.collection = artik.IsCH_ATRIBUT_6Null() ? "" : artik.CH_ATRIBUT_6.Trim(); // COLECTION
                        if (onHand.SKU.collection.ToUpper().Contains("I"))
                        {
                            onHand.SKU.collection = onHand.SKU.collection.Replace("I", "A");
                        }
                        if (onHand.SKU.collection.ToUpper().Contains("E"))
                        {
                            onHand.SKU.collection = onHand.SKU.collection.ToUpper().Replace("E", "P");
                        }
                        onHand.SKU.size         = artik.IsCH_ATRIBUT_1Null() ? "" : artik.CH_ATRIBUT_1.Trim(); // SIFRA VELICINE
                        onHand.SKU.color        = artik.IsCH_ATRIBUT_2Null() ? "" : artik.CH_ATRIBUT_2.Trim(); // SIFRA BOJE
                        onHand.onHandQty        = Convert.ToInt32(artik.IsDE_ZALIHANull() ? 0 :  artik.DE_ZALIHA); // TRENUTNO STANJE ZALIHA PO SKU

                        // Groups the same way as quer, but over POS_STOCK rows of the chosen
                        // snapshot date. The dbName.. prefix takes the joined article tables from
                        // the live database. Rows are then matched to the entry on style, size,
                        // color and stored collection, as in the live branch.
                        string query =  @"select  CONVERT(int, SUM(COALESCE(o.DE_ZALIHA,0))),ar.CH_SIFRA_ARTIKLA, a.CH_ATRIBUT_1,a.CH_ATRIBUT_2,a.CH_ATRIBUT_6 from POS_STOCK o inner join "+dbName+@"..tb_artikli_atributi a on o.ID_ARTIKLI = a.ID_ARTIKLI 
                        inner join "+dbName+@"..tb_artikli ar on ar._ID_ARTIKLI = o.ID_ARTIKLI
                                where o.ID_ARTIKLI in 


                                 ( " + querylista +@" 
                                    )

                                and Convert(date,o.date_snapshot) = @datum  

                                group by a.CH_EAN,ar.CH_SIFRA_ARTIKLA, a.CH_ATRIBUT_1,a.CH_ATRIBUT_2,a.CH_ATRIBUT_4, a.CH_ATRIBUT_5,a.CH_ATRIBUT_6,a.CH_ATRIBUT_7,a.CH_ATRIBUT_8,a.CH_ATRIBUT_9,a.CH_ATRIBUT_10
                                ";
                        // Runs on connString2 with @datum bound to the date part of datum.
                        if (lista.Contains((int)id))
                        {
                            DataTable dt2 = new DataTable();
                            using (var veza = new SqlConnection(connString2))
                            using (var da2 = new SqlDataAdapter("", veza))
                            {
                                da2.SelectCommand.CommandTimeout = 0;
                                da2.SelectCommand.CommandText = query;
                                da2.SelectCommand.Parameters.Add("@datum", SqlDbType.Date).Value = datum.Date;
                                da2.SelectCommand.Connection.Open();
                                da2.Fill(dt2);
                                foreach (DataRow o in dt2.Rows)
                                {
                                    if (o[1].ToString().TrimStart().TrimEnd() == onHand.SKU.style.TrimStart().TrimEnd() &&
                                    o[2].ToString().TrimStart().TrimEnd() == onHand.SKU.size.TrimStart().TrimEnd() &&
                                    o[3].ToString().TrimStart().TrimEnd() == onHand.SKU.color.TrimStart().TrimEnd() &&
                                    o[4].ToString().TrimStart().TrimEnd() == (artik.IsCH_ATRIBUT_6Null() ? "" : artik.CH_ATRIBUT_6.Trim()))
                                    {
                                        onHand.onHandQty = Convert.ToInt32(o[0].ToString());
                                    }
                                }
                            }
                        }
                            // Transit quantities are summed as in the live branch, from the
                            // MovementTransitInfo rows loaded above.
                            try
                            {
                                onHand.TransitInQty = Convert.ToInt32(dsTransfer.MovementTransitInfo.Where(x=>x.SifraEvvaren.Trim()==artik.CH_SIFRA_ARTIKLA_ROBNO.Trim()).Sum(x=>x.TransitInQty));
                                // TRANSFIT IN QTY AK POSTOJI ARTIKL , AK NE POSTOJI  VRIJEDNOST JE 0
                            }
                            catch { onHand.TransitInQty = 0; }
                            try
                            {
                                onHand.TransitOutQty = Convert.ToInt32(dsTransfer.MovementTransitInfo.Where(x=>x.SifraEvvaren.Trim()==artik.CH_SIFRA_ARTIKLA_ROBNO.Trim()).Sum(x=>x.TransitOutQty));
                                // TRANSFIT OUT QTY AK POSTOJI ARTIKL , AK NE POSTOJI  VRIJEDNOST JE 0
                            }
                            catch { onHand.TransitOutQty = 0; }
                            onHand.itemOnHandCost = artik.IsDE_CIJENA_NABAVANull()? 0 : artik.DE_CIJENA_NABAVA;               // NABAVNA CIJENA
                            onHand.suggestedPrice = artik.DE_CIJENA;
                        
                        var duplikat = stock.onHand.Where(x=>x.itemOnHandCost==onHand.itemOnHandCost && x.SKU.collection==onHand.SKU.collection && x.SKU.size==onHand.SKU.size && x.SKU.color == onHand.SKU.color && x.SKU.style == onHand.SKU.style && x.suggestedPrice == onHand.suggestedPrice).FirstOrDefault();
                        if(duplikat != null)
                        {
                            duplikat.onHandQty = duplikat.onHandQty + onHand.onHandQty;
                        }else{stock.onHand.Add(onHand);
                        }
                        }
                    }

                }
                 // When uku is not 0, y.sales is still the object built above and keeps the same
                 // total. When uku is 0, y.sales is null and this step is skipped.
                 if (uku != 0)// UKUPNA VRIJEDNOST SVIH RACUNA
                {
                    y.sales.SalesAmount = uku;
                }


                // version names the files in the yyyyMMdd_HHmmss pattern from the current time.
                // With useSnapshot it is fixed at 20:59:59 on the chosen date, so exporting the
                // same snapshot date twice gives the same file names.
                var vrijeme = DateTime.Now;
                string version = vrijeme.ToString("yyyyMMdd_HHmmss");

                if (useSnapshot)
                {
                    vrijeme = new DateTime(datum.Year, datum.Month, datum.Day, 20, 59, 59);
                    version = vrijeme.ToString("yyyyMMdd_HHmmss");
                }

                // y is the only date block. When no stock entries were built, stock is set to
                // null.
                store.date.Add(y);
                store.stock = stock;

                pos.store.Add(store);

                if (stock.onHand.Count == 0)
                {
                    store.stock = null;
                }

                // The XML goes to a temp file of the same base name. That file is added at the
                // root of the zip with best compression, and the zip is saved as xmlCompletePath
                // in xmlPATH.
                XmlSerializer serializer = new XmlSerializer(typeof(storeCollDefinition));
                xmlCompletePath       = Path.Combine(xmlPATH, "INFOS_" + wuCode + "_" + version + ".zip");
                xmlCompletePathBlank  = Path.Combine(xmlPATH, "INFOS_" + wuCode + "_" + version + ".ok");
                string ss = Path.Combine(Path.GetTempPath(), "INFOS_" + wuCode + "_" + version + ".xml");
                using (StreamWriter wr = new StreamWriter(ss))
                {
                    serializer.Serialize(wr, pos);

                    using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                    {
                        zip.AddFile(ss, "");
                        zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                        zip.Save(xmlCompletePath);
                    }
                    

                }
                // The empty .ok file is written only after the zip has been saved, so an exception
                // earlier leaves no marker.
                File.WriteAllText(xmlCompletePathBlank, "");
                if (File.Exists(xmlCompletePath))
                {
                    // The label shows the zip path only when the file exists after saving.
                    lblDatotekaZaSlanje.Text    = xmlCompletePath;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every exception in the method ends here: the message is appended to sb and
                // echoed to the console, and false is returned. The missing-folder case returns
                // false earlier and writes nothing to sb.
                sb.AppendLine(ex.Message);
                Console.WriteLine(ex.Message);
                return false;
            }
        }
    }
}
