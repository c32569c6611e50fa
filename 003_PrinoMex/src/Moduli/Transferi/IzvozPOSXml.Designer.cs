using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using PrinoMex.Moduli.Transferi.REST;

namespace PrinoMex.Moduli.Transferi
{
    public partial class IzvozPOSXml : UserControl
    {
        bool IzvozDatotekeBulk(DateTime datumBulk)
        {
            bool success = false;
            try
            {
                string connString = PrinoMex.HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, PrinoMexStatic.TransferiKasaNazivBaze, "evvaren", "<password>", 120, false);
                string connStringSnapshot = PrinoMex.HelpClasses.HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, PrinoMexStatic.TransferiKasaNazivBazeSNAPSHOT, "evvaren", "<password>", 120, false);
                DataTable tableDuplicates = new DataTable();
                using (var veza = new SqlConnection(connString))
                using (SqlDataAdapter sda = new SqlDataAdapter("", veza))
                {
                    sda.SelectCommand.CommandText = @"Select _id_artikli from tb_artikli where _id_artikli in (
                                                        SELECT id_artikli from tb_artikli_atributi where CH_EAN in (SELECT
                                                        CH_EAN

                                                        FROM
                                                        tb_artikli_atributi where CH_EAN <> ''
                                                        GROUP BY
                                                        CH_EAN, CH_ATRIBUT_1,CH_ATRIBUT_2,CH_ATRIBUT_4, CH_ATRIBUT_5,CH_ATRIBUT_6,CH_ATRIBUT_7,CH_ATRIBUT_8,CH_ATRIBUT_9,CH_ATRIBUT_10
                                                        HAVING 
                                                        COUNT(*) > 1)
                                                        ) order by _id_artikli desc";
                    sda.SelectCommand.Connection.Open();
                    sda.Fill(tableDuplicates);
                }

                List<int> duplicatesIds = new List<int>();
                foreach (DataRow row in tableDuplicates.Rows)
                {
                    duplicatesIds.Add(Convert.ToInt32(row[0].ToString()));
                }
                string lista = "";
                for (int i = 0; i < duplicatesIds.Count; i++)
                {
                    if (i == 0)
                    {
                        lista = " " + duplicatesIds[i];
                    }
                    else
                    {
                        lista = lista + " ," + duplicatesIds[i];
                    }
                }
                string queryDuplicatePOS = $@"select  CONVERT(int, SUM(COALESCE(o.DE_ZALIHA,0))),ar.CH_SIFRA_ARTIKLA, a.CH_ATRIBUT_1,a.CH_ATRIBUT_2,a.CH_ATRIBUT_6 from TB_ARTIKLI_OBJEKTI o inner join tb_artikli_atributi a on o.ID_ARTIKLI = a.ID_ARTIKLI 
                                    inner join tb_artikli ar on ar._ID_ARTIKLI = o.ID_ARTIKLI
                                    where o.ID_ARTIKLI in 
                                    ( {lista} 
                                    )

                                    group by a.CH_EAN,ar.CH_SIFRA_ARTIKLA, a.CH_ATRIBUT_1,a.CH_ATRIBUT_2,a.CH_ATRIBUT_4, a.CH_ATRIBUT_5,a.CH_ATRIBUT_6,a.CH_ATRIBUT_7,a.CH_ATRIBUT_8,a.CH_ATRIBUT_9,a.CH_ATRIBUT_10
                                    ";
                string databaseName = PrinoMexStatic.TransferiKasaNazivBaze;
                string queryDuplicatePOSSnapShot = $@"select CONVERT(int, SUM(COALESCE(o.DE_ZALIHA,0))),ar.CH_SIFRA_ARTIKLA, a.CH_ATRIBUT_1,a.CH_ATRIBUT_2,a.CH_ATRIBUT_6 from POS_STOCK o inner join {databaseName}..tb_artikli_atributi a on o.ID_ARTIKLI = a.ID_ARTIKLI 
                        inner join {databaseName}..tb_artikli ar on ar._ID_ARTIKLI = o.ID_ARTIKLI
                                where o.ID_ARTIKLI in 


                                 ( {lista} 
                                    )

                                and Convert(date,o.date_snapshot) = @datumSnapshot  

                                group by a.CH_EAN,ar.CH_SIFRA_ARTIKLA, a.CH_ATRIBUT_1,a.CH_ATRIBUT_2,a.CH_ATRIBUT_4, a.CH_ATRIBUT_5,a.CH_ATRIBUT_6,a.CH_ATRIBUT_7,a.CH_ATRIBUT_8,a.CH_ATRIBUT_9,a.CH_ATRIBUT_10
                                ";

                if (xmlPATH == "")
                {
                    MessageBox.Show("Potrebno je odabrati lokaciju izvoza datoteke!!", "Lokacija izvoza!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    success = false;
                    return success;
                }
                listaWU = REST.TransferAPIComunicator.GetAllWU();
                this.Invoke(new Action(() =>
                {
                    lblDatotekaZaSlanje.Text = "-";
                    xmlCompletePath = "";
                }));
                storeCollDefinition store = new storeCollDefinition();
                store.store = new List<storeDefinition>();
                storeDefinition _store = new storeDefinition();

                try
                {
                    var wu = listaWU.Where(x => x.WUCode.Trim() == wuCode.Trim()).FirstOrDefault();
                    if (wu != null)
                    {
                        _store.id = wu.WUinternal.Trim();
                    }
                    else
                    {
                        _store.id = "";
                    }
                }
                catch
                {
                    _store.id = "";
                }
                _store.benId = elverixID.CH_VRIJEDNOST;
                _store.currency = currencyType.HRK;
                _store.date = new List<dateType>();
                dateType _date = new dateType();
                _date.sales = new salesType();
                _date.sales.Sales = new List<saleType>();
                _date.day = datumBulk;
                decimal amountSales = 0;

                dsTransfer.TB_RACUNI.Clear();
                racuniTA.FillBy(dsTransfer.TB_RACUNI, datumBulk.Date.ToString("yyyy-MM-dd"));
                List<long> sviArtiklI = new List<long>();


                foreach (TransferiDataSet.TB_RACUNIRow row in dsTransfer.TB_RACUNI)
                {
                    saleType _sales = new saleType();

                    _sales.ticketRow = new List<ticketRowType>();
                    _sales.id = row._ID_RACUNI.ToString();
                    _sales.ticketAmount = row.DE_IZNOS_ZA_PLATITI;
                    _sales.feeAmount = 0;
                    _sales.feeAmountSpecified = true;
                    _sales.headerDiscountAmount = row.DE_IZNOS_POPUSTA;
                    _sales.time = row.DT_DATUM.ToString("HH:mm:ss");

                    dsTransfer.TB_RACUNI_STAVKE.Clear();
                    racuniStavkeTA.FillBy(dsTransfer.TB_RACUNI_STAVKE, row._ID_RACUNI);

                    int rowCounter = 0;
                    bool stavkaImaIznos = false;
                    foreach (TransferiDataSet.TB_RACUNI_STAVKERow staRow in dsTransfer.TB_RACUNI_STAVKE)
                    {
                        stavkaImaIznos = true;
                        ticketRowType tr = new ticketRowType();
                        tr.rowId = (++rowCounter).ToString();
                        tr.itemAmount = staRow.IsDE_CIJENANull()?0:staRow.DE_CIJENA;
                        tr.itemMediumCost = staRow.IsDE_CIJENA_NABAVANull()?0:staRow.DE_CIJENA_NABAVA;

                        tr.rowDiscountAmount = staRow.IsDE_POPUST_IZNOSNull()?0:Math.Abs( staRow.DE_POPUST_IZNOS);
                      
                        if (tr.itemAmount > 0 && tr.rowDiscountAmount < 0)
                        {
                            tr.itemAmount = tr.itemAmount - Math.Abs(tr.rowDiscountAmount);
                        }
                        else if (tr.itemAmount <0 && tr.rowDiscountAmount > 0)
                        {
                            tr.itemAmount = tr.itemAmount + tr.rowDiscountAmount;
                        }
                        else if (!staRow.IsDE_POPUST_STOPANull() && staRow.DE_POPUST_STOPA<0)
                        {
                            tr.itemAmount = tr.itemAmount + tr.rowDiscountAmount;
                        }
                        else
                        {
                            tr.itemAmount = tr.itemAmount - tr.rowDiscountAmount;
                        }

                        tr.taxAmountSpecified = true;
                        tr.taxPercentageSpecified = true;
                        tr.taxPercentage = staRow.DE_POREZ_STOPA;
                        tr.taxAmount = Math.Abs(staRow.DE_POREZ_IZNOS);
                        tr.soldQty = staRow.IsDE_KOLICINANull() ? 0 : Convert.ToInt32(staRow.DE_KOLICINA);
                        _sales.headerDiscountAmount = Math.Abs(_sales.headerDiscountAmount) - Math.Abs( tr.rowDiscountAmount);

                        if (!sviArtiklI.Contains(staRow.ID_ARTIKLI))
                            sviArtiklI.Add(staRow.ID_ARTIKLI);

                        dsTransfer.TB_ARTIKLI_ATRIBUTI.Clear();
                        artAtribTA.FillBy(dsTransfer.TB_ARTIKLI_ATRIBUTI, staRow.ID_ARTIKLI);
                        if (dsTransfer.TB_ARTIKLI_ATRIBUTI!=null && dsTransfer.TB_ARTIKLI_ATRIBUTI.Count > 0 )
                        {
                            TransferiDataSet.TB_ARTIKLI_ATRIBUTIRow attRow = dsTransfer.TB_ARTIKLI_ATRIBUTI[0];
                            TransferiDataSet.TB_ARTIKLIRow artiklliRow = dsTransfer.TB_ARTIKLI.Where(x => x._ID_ARTIKLI == staRow.ID_ARTIKLI).FirstOrDefault();
                            tr.SKU = new skuType();
                            typeCodeType cc = typeCodeType.A;
                            Enum.TryParse<typeCodeType>(attRow.IsCH_ATRIBUT_10Null() ? "" : attRow.CH_ATRIBUT_10.Trim(), out cc);
                            tr.SKU.typeCode = cc;
                            tr.SKU.style = artiklliRow.IsCH_SIFRA_ARTIKLANull() ? "" : artiklliRow.CH_SIFRA_ARTIKLA.Trim();
                            tr.SKU.collection = attRow.IsCH_ATRIBUT_6Null() ? "" : attRow.CH_ATRIBUT_6.Trim();
                            if (tr.SKU.collection.ToUpper().Contains("I"))
                            {
                                tr.SKU.collection = tr.SKU.collection.Replace("I", "A");
                            }
                            if (tr.SKU.collection.ToUpper().Contains("E"))
                            {
                                tr.SKU.collection = tr.SKU.collection.ToUpper().Replace("E","P");
                            }
                            tr.SKU.size = attRow.IsCH_ATRIBUT_1Null() ? "" : attRow.CH_ATRIBUT_1.Trim();
                            tr.SKU.color = attRow.IsCH_ATRIBUT_2Null() ? "" : attRow.CH_ATRIBUT_2.Trim();
                        }
                        else
                        {
                            tr.SKU = new skuType();
                            tr.SKU.typeCode = typeCodeType.A;
                            tr.SKU.style = "";
                            tr.SKU.collection = "";
                            tr.SKU.size = "";
                            tr.SKU.color = "";
                        }
                        _sales.ticketRow.Add(tr);
                    }


                    if (stavkaImaIznos)
                        _date.sales.Sales.Add(_sales);
                    amountSales = amountSales + row.DE_IZNOS_ZA_PLATITI;
                }

                #region
                dsTransfer.MovementMaster.Clear();
                dsTransfer.MovementSlave.Clear();
                movMasterTA.FillBy(dsTransfer.MovementMaster);
                movSlaveTA.FillBy(dsTransfer.MovementSlave);

                if (!useSnapshot)
                {
                    int add = 0;


                    foreach (TransferiDataSet.MovementMasterRow row in dsTransfer.MovementMaster.Where(x => x.IsDateExportedDataNull()))
                    {

                        bool internalMov = false;
                        externalSupplierType _externSup = new externalSupplierType();
                        internalSupplierType _internalSup = new internalSupplierType();
                        string redni_broj = "";
                        if (row.Type == "DDI")
                        {
                            internalMov = true;
                            _internalSup.description = "INTERNAL MOVEMENT";
                            _internalSup.codeType = internalCodeType.N;
                            _internalSup.id = (++add).ToString();
                        }
                        else if (row.Type == "DDU")
                        {
                            internalMov = true;
                            _internalSup.description = "INTERNAL MOVEMENT";
                            _internalSup.codeType = internalCodeType.N;
                            _internalSup.id = (++add).ToString();
                        }
                        else if (row.Type == "PO")
                        {
                            _externSup.description = "GOODS RETURN";
                            _externSup.codeType = externalCodeType.X;
                            _externSup.id = (++add).ToString();
                        }
                        else if (row.Type == "PL")
                        {
                            _externSup.description = "PL LOAD";
                            _externSup.codeType = externalCodeType.F;
                            if (add == 0)
                            {
                                _externSup.id = "BEN";
                                add++;
                            }
                            else
                                _externSup.id = "BEN" + (++add).ToString();
                            try
                            {
                                redni_broj = row.MovementDoc.Replace("PL", "");
                                redni_broj = redni_broj.Split('-')[0] ?? "";
                            }
                            catch { }
                        }
                        else if (row.Type == "IN")
                        {
                            _externSup.codeType = externalCodeType.A;
                            _externSup.description = "INVENTORY ADJUSTMENTS";

                            _externSup.id = wuCode.Trim();
                            redni_broj = "IN";
                        }
                        else
                        {
                            _externSup.codeType = externalCodeType.F;
                            _externSup.description = "";
                            _externSup.id = "BEN";

                        }
                        Console.WriteLine();
                        _externSup.movement = new List<externalMovementType>();
                        dsTransfer.MovementSlave.Clear();
                        movSlaveTA.FillBy1(dsTransfer.MovementSlave, row.Id);



                        foreach (TransferiDataSet.MovementSlaveRow slave in dsTransfer.MovementSlave)
                        {
                            if (internalMov == false)
                            {
                                externalMovementType em = new externalMovementType();

                                if (row.Type == "PL")
                                {
                                    em.MRefDoc = redni_broj.Trim();
                                }
                                else
                                {
                                    em.MRefDoc = row.MovementDoc.Trim();
                                }
                                em.movedQty = Convert.ToInt32(slave.MovedQty);
                                em.SKU = new skuType();
                                em.SKU.style = slave.SKUStyle.Trim();

                                try
                                {
                                    em.SKU.collection = slave.IsSeasonNull() ? "" : slave.Season;
                                }
                                catch { }

                                if (em.SKU.collection.ToUpper().Contains("I"))
                                {
                                    em.SKU.collection = em.SKU.collection.Replace("I", "A");
                                }
                                if (em.SKU.collection.ToUpper().Contains("E"))
                                {
                                    em.SKU.collection = em.SKU.collection.ToUpper().Replace("E", "P");
                                }
                                em.SKU.size = slave.SKUSize.Trim();
                                em.SKU.color = slave.SKUColor.Trim();
                                typeCodeType cc = typeCodeType.A;
                                Enum.TryParse<typeCodeType>(slave.SKUTypeCode.Trim(), out cc);
                                em.SKU.typeCode = cc;
                                em.shippingDate = slave.ShippingDate;
                                em.suggestedPrice = slave.SuggestedPrice;
                                em.itemMediumCost = slave.ItemMediumCost;
                                TransferiDataSet.TB_ARTIKLIRow _art = dsTransfer.TB_ARTIKLI.Where(x => x.CH_SIFRA_ARTIKLA_ROBNO.Trim() == slave.SifraEvvaren.Trim()).FirstOrDefault();
                                if (_art != null)
                                {
                                    sviArtiklI.Add(_art._ID_ARTIKLI);
                                    _externSup.movement.Add(em);
                                }
                            }
                            else
                            {
                                REST.TransferWU _entitet = slave.IsSenderCodeNull() ? null : listaWU.Where(x => x.WUinternal.Trim() == slave.SenderCode.Trim()).FirstOrDefault();
                                if (_entitet != null)
                                {
                                    _internalSup.benId = _entitet.WUCode;
                                }
                                _internalSup.id = slave.IsSenderCodeNull() ? "BEN" : slave.SenderCode;
                                internalMovementType im = new internalMovementType();
                                im.MRefDoc = row.MovementDoc;
                                im.movedQty = Convert.ToInt32(slave.MovedQty);
                                im.SKU = new skuType();
                                im.SKU.style = slave.SKUStyle.Trim();

                                try
                                {
                                    im.SKU.collection = slave.IsSeasonNull() ? "" : slave.Season;
                                }
                                catch { }

                                if (im.SKU.collection.ToUpper().Contains("I"))
                                {
                                    im.SKU.collection = im.SKU.collection.Replace("I", "A");
                                }
                                if (im.SKU.collection.ToUpper().Contains("E"))
                                {
                                    im.SKU.collection = im.SKU.collection.ToUpper().Replace("E", "P");
                                }
                                im.SKU.size = slave.SKUSize.Trim();
                                im.SKU.color = slave.SKUColor.Trim();
                                typeCodeType cc = typeCodeType.A;
                                Enum.TryParse<typeCodeType>(slave.SKUTypeCode.Trim(), out cc);
                                im.SKU.typeCode = cc;
                                im.shippingDate = slave.ShippingDate;
                                im.suggestedPrice = slave.SuggestedPrice;
                                im.itemMediumCost = slave.ItemMediumCost;
                                TransferiDataSet.TB_ARTIKLIRow _art = dsTransfer.TB_ARTIKLI.Where(x => x.CH_SIFRA_ARTIKLA_ROBNO.Trim() == slave.SifraEvvaren.Trim()).FirstOrDefault();
                                if (_art != null)
                                {
                                    sviArtiklI.Add(_art._ID_ARTIKLI);
                                    if (_internalSup.movement == null)
                                        _internalSup.movement = new List<internalMovementType>();
                                    _internalSup.movement.Add(im);
                                }
                            }

                        }
                        bool isEmpty = true;
                        if (_externSup.movement.Count > 0)
                        {
                            if (_date.movements == null)
                                _date.movements = new List<object>();
                            _date.movements.Add(_externSup);
                            isEmpty = false;
                        }
                        if (_internalSup.movement != null && _internalSup.movement.Count > 0)
                        {
                            if (_date.movements == null)
                                _date.movements = new List<object>();
                            _date.movements.Add(_internalSup);
                            isEmpty = false;
                        }

                        row.DateExportedData = DateTime.Now;
                        try
                        {
                            movMasterTA.Update(row);
                        }
                        catch
                        {
                        }

                    }


                    DateTime datumTranzit = DateTime.Today;
                    this.Invoke(new Action(() =>
                    {
                        datumTranzit = datumBulk;
                    }));
                    if (datumTranzit == DateTime.Today)
                    {
                        movTransitTA.FillBy(dsTransfer.MovementTransitInfo, datumTranzit);
                        if (dsTransfer.MovementTransitInfo.Count > 0)
                        {
                            foreach (var red in dsTransfer.MovementTransitInfo.ToList()) red.Delete();
                            movTransitTA.Update(dsTransfer.MovementTransitInfo);
                        }


                        List<REST.Transfer> transf = REST.TransferAPIComunicator.GetAllTransfers().Where(x => x.SourceWU == wuCode && x.Active == 1 && x.Status == "POSLAN" && (x.TransferFileType == "POSZaPOS" || x.TransferFileType == "PovratRobe")).OrderBy(x => x.DateCreated).ToList();


                        List<REST.Transfer> transferi = REST.TransferAPIComunicator.GetAllTransfers().Where(x => x.DestinationWU == wuCode && x.Active == 1 && x.Status == "POSLAN" && x.TransferFileType == "POSZaPOS").OrderBy(x => x.DateCreated).ToList();

                        foreach (REST.Transfer _transfer in transf)
                        {
                            try
                            {
                                byte[] decompresedFile = ZipComppresion2.Decompress(Convert.FromBase64String(_transfer.TransferFile));
                                List<REST.ArtikliUslugeJSON> lastListaartikala = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REST.ArtikliUslugeJSON>>(Encoding.UTF8.GetString(decompresedFile));

                                foreach (REST.ArtikliUslugeJSON art in lastListaartikala)
                                {
                                    TransferiDataSet.MovementTransitInfoRow newRow = dsTransfer.MovementTransitInfo.NewMovementTransitInfoRow();

                                    newRow.Active = true;
                                    if (art.ListaAtributa.Count > 0)
                                    {
                                        REST.ArtikliUslugeAtributi atr = art.ListaAtributa[0];
                                        newRow.Color = atr.Artikal_Atribut_2;
                                        newRow.Size = atr.Artikal_Atribut_1;
                                        newRow.Collection = atr.Artikal_Atribut_6;
                                        if (newRow.Collection.ToUpper().Contains("I"))
                                        {
                                            newRow.Collection = newRow.Collection.Replace("I", "A");
                                        }
                                        if (newRow.Collection.ToUpper().Contains("E"))
                                        {
                                            newRow.Collection = newRow.Collection.ToUpper().Replace("E", "P");
                                        }
                                    }
                                    newRow.SifraEvvaren = art.Artikal_Sifra;
                                    newRow.Style = art.Artikal_Sifra_Externa;
                                    newRow.TransitInQty = 0;
                                    newRow.TransitOutQty = art.Artikal_Stanje_Kolicina;
                                    dsTransfer.MovementTransitInfo.AddMovementTransitInfoRow(newRow);
                                    movTransitTA.Update(dsTransfer.MovementTransitInfo);
                                }
                            }
                            catch (Exception)
                            {

                            }

                        }

                        foreach (REST.Transfer _transfer in transferi)
                        {
                            try
                            {
                                byte[] decompresedFile = ZipComppresion2.Decompress(Convert.FromBase64String(_transfer.TransferFile));
                                List<REST.ArtikliUslugeJSON> lastListaartikala = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REST.ArtikliUslugeJSON>>(Encoding.UTF8.GetString(decompresedFile));

                                foreach (REST.ArtikliUslugeJSON art in lastListaartikala)
                                {
                                    TransferiDataSet.MovementTransitInfoRow newRow =
                                        dsTransfer.MovementTransitInfo
                                        .Where(x => x.SifraEvvaren == art.Artikal_Sifra).FirstOrDefault();
                                    if (newRow == null)
                                    {
                                        newRow = dsTransfer.MovementTransitInfo.NewMovementTransitInfoRow();

                                        newRow.Active = true;
                                        if (art.ListaAtributa.Count > 0)
                                        {
                                            REST.ArtikliUslugeAtributi atr = art.ListaAtributa[0];
                                            newRow.Color = atr.Artikal_Atribut_2;
                                            newRow.Size = atr.Artikal_Atribut_1;
                                            newRow.Collection = atr.Artikal_Atribut_6;
                                            if (newRow.Collection.ToUpper().Contains("I"))
                                            {
                                                newRow.Collection = newRow.Collection.Replace("I", "A");
                                            }
                                            if (newRow.Collection.ToUpper().Contains("E"))
                                            {
                                                newRow.Collection = newRow.Collection.ToUpper().Replace("E", "P");
                                            }
                                        }
                                        newRow.SifraEvvaren = art.Artikal_Sifra;
                                        newRow.Style = art.Artikal_Sifra_Externa;
                                        newRow.TransitInQty = 0;
                                        newRow.TransitOutQty = art.Artikal_Stanje_Kolicina;
                                        dsTransfer.MovementTransitInfo.AddMovementTransitInfoRow(newRow);
                                        movTransitTA.Update(dsTransfer.MovementTransitInfo);
                                    }
                                    else
                                    {
                                        if (newRow.IsTransitInQtyNull())
                                            newRow.TransitInQty = 0;
                                        newRow.TransitInQty = newRow.TransitInQty + art.Artikal_Stanje_Kolicina;
                                        movTransitTA.Update(newRow);
                                    }
                                }
                            }
                            catch
                            {

                            }
                        }
                    }
                    else
                    {
                        movTransitTA.FillBy(dsTransfer.MovementTransitInfo, datumTranzit);
                        if (dsTransfer.MovementTransitInfo.Count == 0)
                        {
                            List<REST.Transfer> transf = REST.TransferAPIComunicator.GetAllTransfers().Where(x => x.SourceWU == wuCode && x.Active == 1 && x.Status == "POSLAN" && (x.TransferFileType == "POSZaPOS" || x.TransferFileType == "PovratRobe") && x.DateCreated >= datumTranzit).OrderBy(x => x.DateCreated).ToList();

                            List<REST.Transfer> transferi = REST.TransferAPIComunicator.GetAllTransfers().Where(x => x.DestinationWU == wuCode && x.Active == 1 && x.Status == "POSLAN" && x.TransferFileType == "POSZaPOS" && x.DateCreated >= datumTranzit).OrderBy(x => x.DateCreated).ToList();

                            foreach (REST.Transfer _transfer in transf)
                            {
                                try
                                {
                                    byte[] decompresedFile = ZipComppresion2.Decompress(Convert.FromBase64String(_transfer.TransferFile));
                                    List<REST.ArtikliUslugeJSON> lastListaartikala = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REST.ArtikliUslugeJSON>>(Encoding.UTF8.GetString(decompresedFile));

                                    foreach (REST.ArtikliUslugeJSON art in lastListaartikala)
                                    {
                                        TransferiDataSet.MovementTransitInfoRow newRow = dsTransfer.MovementTransitInfo.NewMovementTransitInfoRow();

                                        newRow.Active = true;
                                        if (art.ListaAtributa.Count > 0)
                                        {
                                            REST.ArtikliUslugeAtributi atr = art.ListaAtributa[0];
                                            newRow.Color = atr.Artikal_Atribut_2;
                                            newRow.Size = atr.Artikal_Atribut_1;
                                            newRow.Collection = atr.Artikal_Atribut_6;
                                            if (newRow.Collection.ToUpper().Contains("I"))
                                            {
                                                newRow.Collection = newRow.Collection.Replace("I", "A");
                                            }
                                            if (newRow.Collection.ToUpper().Contains("E"))
                                            {
                                                newRow.Collection = newRow.Collection.ToUpper().Replace("E", "P");
                                            }
                                        }
                                        newRow.SifraEvvaren = art.Artikal_Sifra;
                                        newRow.Style = art.Artikal_Sifra_Externa;
                                        newRow.TransitInQty = 0;
                                        newRow.TransitOutQty = art.Artikal_Stanje_Kolicina;
                                        dsTransfer.MovementTransitInfo.AddMovementTransitInfoRow(newRow);
                                        movTransitTA.Update(dsTransfer.MovementTransitInfo);
                                    }
                                }
                                catch
                                {

                                }
                            }
                            foreach (REST.Transfer _transfer in transferi)
                            {
                                try
                                {
                                    byte[] decompresedFile = ZipComppresion2.Decompress(Convert.FromBase64String(_transfer.TransferFile));
                                    List<REST.ArtikliUslugeJSON> lastListaartikala = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REST.ArtikliUslugeJSON>>(Encoding.UTF8.GetString(decompresedFile));

                                    foreach (REST.ArtikliUslugeJSON art in lastListaartikala)
                                    {
                                        TransferiDataSet.MovementTransitInfoRow newRow =
                                            dsTransfer.MovementTransitInfo
                                            .Where(x => x.SifraEvvaren == art.Artikal_Sifra).FirstOrDefault();
                                        if (newRow == null)
                                        {
                                            newRow = dsTransfer.MovementTransitInfo.NewMovementTransitInfoRow();

                                            newRow.Active = true;
                                            if (art.ListaAtributa.Count > 0)
                                            {
                                                REST.ArtikliUslugeAtributi atr = art.ListaAtributa[0];
                                                newRow.Color = atr.Artikal_Atribut_2;
                                                newRow.Size = atr.Artikal_Atribut_1;
                                                newRow.Collection = atr.Artikal_Atribut_6;
                                                if (newRow.Collection.ToUpper().Contains("I"))
                                                {
                                                    newRow.Collection = newRow.Collection.Replace("I", "A");
                                                }
                                                if (newRow.Collection.ToUpper().Contains("E"))
                                                {
                                                    newRow.Collection = newRow.Collection.ToUpper().Replace("E", "P");
                                                }
                                            }
                                            newRow.SifraEvvaren = art.Artikal_Sifra;
                                            newRow.Style = art.Artikal_Sifra_Externa;
                                            newRow.TransitInQty = 0;
                                            newRow.TransitOutQty = art.Artikal_Stanje_Kolicina;
                                            dsTransfer.MovementTransitInfo.AddMovementTransitInfoRow(newRow);
                                            movTransitTA.Update(dsTransfer.MovementTransitInfo);
                                        }
                                        else
                                        {
                                            if (newRow.IsTransitInQtyNull())
                                                newRow.TransitInQty = 0;
                                            newRow.TransitInQty = newRow.TransitInQty + art.Artikal_Stanje_Kolicina;
                                            movTransitTA.Update(newRow);
                                        }
                                    }
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                    foreach (TransferiDataSet.MovementTransitInfoRow mandatoryArt in dsTransfer.MovementTransitInfo)
                    {
                        TransferiDataSet.TB_ARTIKLIRow _art = dsTransfer.TB_ARTIKLI.Where(x => x.CH_SIFRA_ARTIKLA_ROBNO.Trim() == mandatoryArt.SifraEvvaren.Trim()).FirstOrDefault();
                        if (_art != null)
                        {
                            if (!sviArtiklI.Contains(_art._ID_ARTIKLI))
                                sviArtiklI.Add(_art._ID_ARTIKLI);
                        }
                    }
                }
                else
                {

                    DateTime datumSnapshot = datumBulk;
                    this.Invoke(new Action(() =>
                    {
                        datumSnapshot = datumBulk;
                    }));
                    bool useableMovement = false;
                    int add = 0;
                    var snapshotDateExportedData = dsTransfer.MovementMaster.Where(x => !x.IsDateExportedDataNull() && x.DateExportedData.Date == datumSnapshot.Date);

                    if (snapshotDateExportedData == null || snapshotDateExportedData.Count() == 0)
                    {
                        snapshotDateExportedData = dsTransfer.MovementMaster.Where(x => x.IsDateExportedDataNull() && x.DateCreated.Date == datumSnapshot.Date);
                        if (snapshotDateExportedData != null && snapshotDateExportedData.Count() > 0)
                        {
                            useableMovement = true;
                        }

                    }


                    foreach (TransferiDataSet.MovementMasterRow row in snapshotDateExportedData)
                    {

                        bool internalMov = false;
                        externalSupplierType _externSup = new externalSupplierType();
                        internalSupplierType _internalSup = new internalSupplierType();
                        string redni_broj = "";
                        if (row.Type == "DDU")
                        {
                            internalMov = true;
                            _internalSup.description = "INTERNAL MOVEMENT";
                            _internalSup.codeType = internalCodeType.N;
                            _internalSup.id = (++add).ToString();
                        }
                        else if (row.Type == "DDI")
                        {
                            internalMov = true;
                            _internalSup.description = "INTERNAL MOVEMENT";
                            _internalSup.codeType = internalCodeType.N;
                            _internalSup.id = (++add).ToString();
                        }
                        else if (row.Type == "PO")
                        {
                            _externSup.description = "GOODS RETURN";
                            _externSup.codeType = externalCodeType.X;
                            _externSup.id = (++add).ToString();
                        }
                        else if (row.Type == "PL")
                        {
                            _externSup.description = "PL LOAD";
                            _externSup.codeType = externalCodeType.F;
                            if (add == 0)
                            {
                                _externSup.id = "BEN";
                                add++;
                            }
                            else
                                _externSup.id = "BEN" + (++add).ToString();
                            try
                            {

                                redni_broj = row.MovementDoc.Replace("PL", "");
                                redni_broj = redni_broj.Split('-')[0] ?? "";
                            }
                            catch { }
                        }
                        else if (row.Type == "IN")
                        {
                            _externSup.codeType = externalCodeType.A;
                            _externSup.description = "INVENTORY ADJUSTMENTS";

                            _externSup.id = wuCode.Trim();
                            redni_broj = "IN";
                        }
                        else
                        {
                            _externSup.codeType = externalCodeType.F;
                            _externSup.description = "";
                            _externSup.id = "BEN";

                        }
                        Console.WriteLine();
                        _externSup.movement = new List<externalMovementType>();
                        dsTransfer.MovementSlave.Clear();
                        movSlaveTA.FillBy1(dsTransfer.MovementSlave, row.Id);



                        foreach (TransferiDataSet.MovementSlaveRow slave in dsTransfer.MovementSlave)
                        {
                            if (internalMov == false)
                            {
                                externalMovementType em = new externalMovementType();

                                if (row.Type == "PL")
                                {
                                    em.MRefDoc = redni_broj.Trim();
                                }
                                else
                                {
                                    em.MRefDoc = row.MovementDoc.Trim();
                                }
                                em.movedQty = Convert.ToInt32(slave.MovedQty);
                                em.SKU = new skuType();
                                em.SKU.style = slave.SKUStyle.Trim();

                                try
                                {
                                    em.SKU.collection = slave.IsSeasonNull() ? "" : slave.Season;
                                }
                                catch { }

                                if (em.SKU.collection.ToUpper().Contains("I"))
                                {
                                    em.SKU.collection = em.SKU.collection.Replace("I", "A");
                                }
                                if (em.SKU.collection.ToUpper().Contains("E"))
                                {
                                    em.SKU.collection = em.SKU.collection.ToUpper().Replace("E", "P");
                                }
                                em.SKU.size = slave.SKUSize.Trim();
                                em.SKU.color = slave.SKUColor.Trim();
                                typeCodeType cc = typeCodeType.A;
                                Enum.TryParse<typeCodeType>(slave.SKUTypeCode.Trim(), out cc);
                                em.SKU.typeCode = cc;
                                em.shippingDate = slave.ShippingDate;
                                em.suggestedPrice = slave.SuggestedPrice;
                                em.itemMediumCost = slave.ItemMediumCost;




                                if (slave.SifraEvvaren.Trim() == "100618")
                                {
                                    Console.WriteLine();
                                }

                                TransferiDataSet.TB_ARTIKLIRow _art = dsTransfer.TB_ARTIKLI.Where(x => x.CH_SIFRA_ARTIKLA_ROBNO.Trim() == slave.SifraEvvaren.Trim()).FirstOrDefault();
                                if (_art != null)
                                {
                                    sviArtiklI.Add(_art._ID_ARTIKLI);
                                    _externSup.movement.Add(em);
                                }
                            }
                            else
                            {
                                REST.TransferWU _entitet = slave.IsSenderCodeNull() ? null : listaWU.Where(x => x.WUinternal.Trim() == slave.SenderCode.Trim()).FirstOrDefault();
                                if (_entitet != null)
                                {
                                    _internalSup.benId = _entitet.WUCode;
                                }
                                _internalSup.id = slave.IsSenderCodeNull() ? "BEN" : slave.SenderCode;
                                internalMovementType im = new internalMovementType();
                                if (row.Type == "DDI" || row.Type == "DDU")
                                {
                                    im.MRefDoc = redni_broj.Trim();
                                }
                                else
                                {
                                    im.MRefDoc = row.MovementDoc.Trim();
                                }
                                im.MRefDoc = row.MovementDoc;
                                im.movedQty = Convert.ToInt32(slave.MovedQty);
                                im.SKU = new skuType();
                                im.SKU.style = slave.SKUStyle.Trim();

                                try
                                {
                                    im.SKU.collection = slave.IsSeasonNull() ? "" : slave.Season;
                                }
                                catch { }
                                if (im.SKU.collection.ToUpper().Contains("I"))
                                {
                                    im.SKU.collection = im.SKU.collection.Replace("I", "A");
                                }
                                if (im.SKU.collection.ToUpper().Contains("E"))
                                {
                                    im.SKU.collection = im.SKU.collection.ToUpper().Replace("E", "P");
                                }
                                im.SKU.size = slave.SKUSize.Trim();
                                im.SKU.color = slave.SKUColor.Trim();
                                typeCodeType cc = typeCodeType.A;
                                Enum.TryParse<typeCodeType>(slave.SKUTypeCode.Trim(), out cc);
                                im.SKU.typeCode = cc;
                                im.shippingDate = slave.ShippingDate;
                                im.suggestedPrice = slave.SuggestedPrice;
                                im.itemMediumCost = slave.ItemMediumCost;
                                TransferiDataSet.TB_ARTIKLIRow _art = dsTransfer.TB_ARTIKLI.Where(x => x.CH_SIFRA_ARTIKLA_ROBNO.Trim() == slave.SifraEvvaren.Trim()).FirstOrDefault();
                                if (_art != null)
                                {
                                    sviArtiklI.Add(_art._ID_ARTIKLI);

                                    if (_internalSup.movement == null)
                                        _internalSup.movement = new List<internalMovementType>();
                                    _internalSup.movement.Add(im);
                                }
                            }

                        }
                        bool isEmpty = true;
                        if (_externSup.movement.Count > 0)
                        {
                            if (_date.movements == null)
                                _date.movements = new List<object>();
                            _date.movements.Add(_externSup);
                            isEmpty = false;
                        }
                        if (_internalSup.movement != null && _internalSup.movement.Count > 0)
                        {
                            if (_date.movements == null)
                                _date.movements = new List<object>();
                            _date.movements.Add(_internalSup);
                            isEmpty = false;
                        }

                        if (useableMovement == true)
                        {
                            row.DateExportedData = datumSnapshot;
                            try
                            {
                                movMasterTA.Update(row);
                            }
                            catch
                            {
                            }
                        }



                    }
                }

                #endregion
                DateTime datum = DateTime.Today;
                this.Invoke(new Action(() =>
                {
                    datum = datumBulk;

                }));
                stockType stock = new stockType();
                stock.onHand = new List<onHandType>();
                stock.day = datum;

                List<long> artikliId = new List<long>();
                foreach (long id in sviArtiklI)
                {
                    if (!artikliId.Contains(id))
                        artikliId.Add(id);
                }
                {
                    int counter = 0;
                    foreach (long id in artikliId)
                    {
                        counter++;
                        if (id == 17090)
                        {
                            Console.WriteLine("");
                        }


                        if (useSnapshot == false)
                        {
                            TransferiDataSet.TB_ARTIKLIRow _art = dsTransfer.TB_ARTIKLI.Where(x => x._ID_ARTIKLI == id).FirstOrDefault();
                            if (_art != null)
                            {
                                dsTransfer.TB_ARTIKLI_ATRIBUTI.Clear();
                                artAtribTA.FillBy(dsTransfer.TB_ARTIKLI_ATRIBUTI, id);
                                dsTransfer.TB_ARTIKLI_OBJEKTI.Clear();
                                artObjektiTA.FillBy(dsTransfer.TB_ARTIKLI_OBJEKTI, id);
                                onHandType _onHand = new onHandType();
                                _onHand.SKU = new skuType();
                                TransferiDataSet.TB_ARTIKLI_ATRIBUTIRow attRow = null;
                                if (dsTransfer.TB_ARTIKLI_ATRIBUTI != null && dsTransfer.TB_ARTIKLI_ATRIBUTI.Count > 0)
                                {
                                    attRow = dsTransfer.TB_ARTIKLI_ATRIBUTI[0];
                                    TransferiDataSet.TB_ARTIKLI_OBJEKTIRow consRow = null; ;
                                    if (dsTransfer.TB_ARTIKLI_OBJEKTI != null && dsTransfer.TB_ARTIKLI_OBJEKTI.Count > 0)
                                    {
                                        consRow = dsTransfer.TB_ARTIKLI_OBJEKTI[0];
                                    }


                                    typeCodeType cc = typeCodeType.A;
                                    Enum.TryParse<typeCodeType>(attRow.IsCH_ATRIBUT_10Null() ? "" : attRow.CH_ATRIBUT_10.Trim(), out cc);
                                    _onHand.SKU.typeCode = cc;
                                    _onHand.SKU.style = _art.IsCH_SIFRA_ARTIKLANull() ? "" : _art.CH_SIFRA_ARTIKLA.Trim();
                                    _onHand.SKU.collection = attRow.IsCH_ATRIBUT_6Null() ? "" : attRow.CH_ATRIBUT_6.Trim();
                                    if (_onHand.SKU.collection.ToUpper().Contains("I"))
                                    {
                                        _onHand.SKU.collection = _onHand.SKU.collection.Replace("I", "A");
                                    }
                                    if (_onHand.SKU.collection.ToUpper().Contains("E"))
                                    {
                                        _onHand.SKU.collection = _onHand.SKU.collection.ToUpper().Replace("E", "P");
                                    }
                                    _onHand.SKU.size = attRow.IsCH_ATRIBUT_1Null() ? "" : attRow.CH_ATRIBUT_1.Trim();
                                    _onHand.SKU.color = attRow.IsCH_ATRIBUT_2Null() ? "" : attRow.CH_ATRIBUT_2.Trim();
                                    _onHand.onHandQty = consRow == null ? 0 : Convert.ToInt32(consRow.DE_ZALIHA);




                                    if (duplicatesIds.Contains((int)id))
                                    {
                                        DataTable duplicateArticlesTable = new DataTable();

                                        using (var veza = new SqlConnection(connString))
                                        using (SqlDataAdapter sda = new SqlDataAdapter("", veza))
                                        {
                                            sda.SelectCommand.CommandText = queryDuplicatePOS;
                                            sda.SelectCommand.Connection.Open();
                                            sda.Fill(duplicateArticlesTable);

                                            foreach (DataRow row in duplicateArticlesTable.Rows)
                                            {
                                                if (row[1].ToString().TrimStart().TrimEnd() == _onHand.SKU.style.TrimStart().TrimEnd() && row[2].ToString().TrimStart().TrimEnd() == _onHand.SKU.size.TrimStart().TrimEnd() && row[3].ToString().TrimStart().TrimEnd() == _onHand.SKU.color.TrimStart().TrimEnd() && row[4].ToString().TrimStart().TrimEnd() == (attRow.IsCH_ATRIBUT_6Null() ? "" : attRow.CH_ATRIBUT_6.Trim()))
                                                    _onHand.onHandQty = Convert.ToInt32(row[0].ToString());

                                            }
                                        }
                                    }

                                    try
                                    {
                                        _onHand.TransitInQty = Convert.ToInt32(dsTransfer.MovementTransitInfo.Where(x => x.SifraEvvaren.Trim() == _art.CH_SIFRA_ARTIKLA_ROBNO.Trim()).Sum(x => x.TransitInQty));

                                    }
                                    catch { _onHand.TransitInQty = 0; }
                                    try
                                    {
                                        _onHand.TransitOutQty = Convert.ToInt32(dsTransfer.MovementTransitInfo.Where(x => x.SifraEvvaren.Trim() == _art.CH_SIFRA_ARTIKLA_ROBNO.Trim()).Sum(x => x.TransitOutQty));
                                    }
                                    catch { _onHand.TransitOutQty = 0; }
                                    _onHand.itemOnHandCost = consRow == null || consRow.IsDE_CIJENA_NABAVANull() ? 0 : consRow.DE_CIJENA_NABAVA;
                                    _onHand.suggestedPrice = consRow == null ? 0 : consRow.DE_CIJENA;

                                }
                                else
                                {
                                    _onHand.SKU = new skuType();
                                    _onHand.SKU.typeCode = typeCodeType.A;
                                    _onHand.SKU.style = "";
                                    _onHand.SKU.collection = "";
                                    _onHand.SKU.size = "";
                                    _onHand.SKU.color = "";
                                }

                                {
                                    var newOnHand = stock.onHand.Where(x => x.itemOnHandCost == _onHand.itemOnHandCost && x.SKU.collection == _onHand.SKU.collection && x.SKU.size == _onHand.SKU.size
                                    && x.SKU.color == _onHand.SKU.color && x.SKU.style == _onHand.SKU.style && x.suggestedPrice == _onHand.suggestedPrice).FirstOrDefault();
                                    if (newOnHand != null)
                                    {
                                        newOnHand.onHandQty = newOnHand.onHandQty + _onHand.onHandQty;
                                    }
                                    else
                                    {
                                        stock.onHand.Add(_onHand);
                                    }
                                }


                            }
                        }
                        else
                        {

                            dataset2.POS_STOCK.Clear();
                            snapshotTA.FillBy(dataset2.POS_STOCK, datum.ToString("yyyy-MM-dd"), (int)id);
                            Transferi2DS.POS_STOCKRow _art = null;
                            if (dataset2.POS_STOCK.Count > 0)
                            {
                                _art = dataset2.POS_STOCK[0];
                            }
                            if (_art != null)
                            {
                                dsTransfer.TB_ARTIKLI_ATRIBUTI.Clear();
                                artAtribTA.FillBy(dsTransfer.TB_ARTIKLI_ATRIBUTI, id);
                                dsTransfer.TB_ARTIKLI_OBJEKTI.Clear();
                                artObjektiTA.FillBy(dsTransfer.TB_ARTIKLI_OBJEKTI, id);
                                onHandType _onHand = new onHandType();
                                _onHand.SKU = new skuType();


                                typeCodeType cc = typeCodeType.A;
                                Enum.TryParse<typeCodeType>(_art.IsCH_ATRIBUT_10Null() ? "" : _art.CH_ATRIBUT_10.Trim(), out cc);
                                _onHand.SKU.typeCode = cc;
                                _onHand.SKU.style = _art.IsCH_SIFRA_ARTIKLANull() ? "" : _art.CH_SIFRA_ARTIKLA.Trim();
                                _onHand.SKU.collection = _art.IsCH_ATRIBUT_6Null() ? "" : _art.CH_ATRIBUT_6.Trim();
                                if (_onHand.SKU.collection.ToUpper().Contains("I"))
                                {
                                    _onHand.SKU.collection = _onHand.SKU.collection.Replace("I", "A");
                                }
                                if (_onHand.SKU.collection.ToUpper().Contains("E"))
                                {
                                    _onHand.SKU.collection = _onHand.SKU.collection.ToUpper().Replace("E", "P");
                                }
                                _onHand.SKU.size = _art.IsCH_ATRIBUT_1Null() ? "" : _art.CH_ATRIBUT_1.Trim();
                                _onHand.SKU.color = _art.IsCH_ATRIBUT_2Null() ? "" : _art.CH_ATRIBUT_2.Trim();
                                _onHand.onHandQty = Convert.ToInt32(_art.IsDE_ZALIHANull() ? 0 : _art.DE_ZALIHA);


                                if (duplicatesIds.Contains((int)id))
                                {
                                    DataTable duplicateArticlesTable = new DataTable();

                                    using (var veza = new SqlConnection(connStringSnapshot))
                                    using (SqlDataAdapter sda = new SqlDataAdapter("", veza))
                                    {
                                        sda.SelectCommand.CommandText = queryDuplicatePOSSnapShot;
                                        sda.SelectCommand.Parameters.Add("@datumSnapshot", SqlDbType.Date).Value = datumBulk.Date;
                                        sda.SelectCommand.Connection.Open();
                                        sda.Fill(duplicateArticlesTable);

                                        foreach (DataRow row in duplicateArticlesTable.Rows)
                                        {
                                            if (row[1].ToString().TrimStart().TrimEnd() == _onHand.SKU.style.TrimStart().TrimEnd() && row[2].ToString().TrimStart().TrimEnd() == _onHand.SKU.size.TrimStart().TrimEnd() && row[3].ToString().TrimStart().TrimEnd() == _onHand.SKU.color.TrimStart().TrimEnd() && row[4].ToString().TrimStart().TrimEnd() == (_art.IsCH_ATRIBUT_6Null() ? "" : _art.CH_ATRIBUT_6.Trim()))
                                                _onHand.onHandQty = Convert.ToInt32(row[0].ToString());

                                        }
                                    }
                                }

                                try
                                {
                                    _onHand.TransitInQty = Convert.ToInt32(dsTransfer.MovementTransitInfo.Where(x => x.SifraEvvaren.Trim() == _art.CH_SIFRA_ARTIKLA_ROBNO.Trim()).Sum(x => x.TransitInQty));

                                }
                                catch { _onHand.TransitInQty = 0; }
                                try
                                {
                                    _onHand.TransitOutQty = Convert.ToInt32(dsTransfer.MovementTransitInfo.Where(x => x.SifraEvvaren.Trim() == _art.CH_SIFRA_ARTIKLA_ROBNO.Trim()).Sum(x => x.TransitOutQty));
                                }
                                catch { _onHand.TransitOutQty = 0; }
                                _onHand.itemOnHandCost = _art.IsDE_CIJENA_NABAVANull() ? 0 : _art.DE_CIJENA_NABAVA;
                                _onHand.suggestedPrice = _art.DE_CIJENA;
                                if (_onHand.SKU.style == "3J68I0449" && _onHand.SKU.collection == "19P" && _onHand.SKU.size == "L" && _onHand.SKU.color == "501")
                                {
                                    Console.WriteLine();
                                }
                                {
                                    var newOnHand = stock.onHand.Where(x => x.itemOnHandCost == _onHand.itemOnHandCost && x.SKU.collection == _onHand.SKU.collection && x.SKU.size == _onHand.SKU.size
                                    && x.SKU.color == _onHand.SKU.color && x.SKU.style == _onHand.SKU.style && x.suggestedPrice == _onHand.suggestedPrice).FirstOrDefault();
                                    if (newOnHand != null)
                                    {
                                        newOnHand.onHandQty = newOnHand.onHandQty + _onHand.onHandQty;
                                    }
                                    else
                                    {
                                        stock.onHand.Add(_onHand);
                                    }
                                }


                            }

                        }


                    }
                }

                _date.sales.SalesAmount = amountSales;
                _date.sales.SalesAmountSpecified = true;

                if (amountSales == 0)
                {
                    _date.sales = null;
                }
                DateTime danDomene = DateTime.Now;
                string datumZapis = danDomene.ToString("yyyyMMdd_HHmmss");
                if (useSnapshot)
                {
                    danDomene = new DateTime(datumBulk.Year, datumBulk.Month, datumBulk.Day, 20, 59, 59);
                    datumZapis = danDomene.ToString("yyyyMMdd_HHmmss");
                }

                _store.date.Add(_date);

                _store.stock = stock;
                store.store.Add(_store);

                if (stock.onHand.Count == 0)
                {
                    _store.stock = null;
                }


                XmlSerializer xmlSerial = new XmlSerializer(typeof(storeCollDefinition));
                xmlCompletePath = Path.Combine(xmlPATH, "INFOS_" + wuCode + "_" + datumZapis + ".zip");
                xmlCompletePathBlank = Path.Combine(xmlPATH, "INFOS_" + wuCode + "_" + datumZapis + ".ok");
                string xmlExportPath = Path.Combine(Path.GetTempPath(), "INFOS_" + wuCode + "_" + datumZapis + ".xml");
                using (StreamWriter xw = new StreamWriter(xmlExportPath))
                {
                    xmlSerial.Serialize(xw, store);
                    using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                    {
                        zip.AddFile(xmlExportPath, "");
                        zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                        zip.Save(xmlCompletePath);
                    }
                }
                File.WriteAllText(xmlCompletePathBlank, "");
                if (File.Exists(xmlCompletePath))
                {
                    try
                    {
                        lblDatotekaZaSlanje.Text = xmlCompletePath;
                    }
                    catch
                    {

                    }
                }


                success = true;

            }
            catch (Exception e)
            {
                sb.AppendLine(e.Message);
                Console.WriteLine(e.Message);
                success = false;
            }




            return success;
        }

    }
}
