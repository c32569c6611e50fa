namespace PrinoMex.Moduli.Transferi {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("TransferiDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class TransferiDataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["TransferPOSNepreneseniDokumentiArtikli"] != null)) {
                    base.Tables.Add(new TransferPOSNepreneseniDokumentiArtikliDataTable(ds.Tables["TransferPOSNepreneseniDokumentiArtikli"]));
                }
                if ((ds.Tables["TransferPOSNepreneseniDokumenti"] != null)) {
                    base.Tables.Add(new TransferPOSNepreneseniDokumentiDataTable(ds.Tables["TransferPOSNepreneseniDokumenti"]));
                }
                if ((ds.Tables["AVESKL"] != null)) {
                    base.Tables.Add(new AVESKLDataTable(ds.Tables["AVESKL"]));
                }
                if ((ds.Tables["TransferPOSPreneseniDokumenti"] != null)) {
                    base.Tables.Add(new TransferPOSPreneseniDokumentiDataTable(ds.Tables["TransferPOSPreneseniDokumenti"]));
                }
                if ((ds.Tables["ArtikliUslugeRobnoUPos"] != null)) {
                    base.Tables.Add(new ArtikliUslugeRobnoUPosDataTable(ds.Tables["ArtikliUslugeRobnoUPos"]));
                }
                if ((ds.Tables["CPV_TEME"] != null)) {
                    base.Tables.Add(new CPV_TEMEDataTable(ds.Tables["CPV_TEME"]));
                }
                if ((ds.Tables["AVEPOD"] != null)) {
                    base.Tables.Add(new AVEPODDataTable(ds.Tables["AVEPOD"]));
                }
                if ((ds.Tables["TB_FIRME_OBJEKTI"] != null)) {
                    base.Tables.Add(new TB_FIRME_OBJEKTIDataTable(ds.Tables["TB_FIRME_OBJEKTI"]));
                }
                if ((ds.Tables["ARTIKLI_ATRIB"] != null)) {
                    base.Tables.Add(new ARTIKLI_ATRIBDataTable(ds.Tables["ARTIKLI_ATRIB"]));
                }
                if ((ds.Tables["TB_PARAMETRI"] != null)) {
                    base.Tables.Add(new TB_PARAMETRIDataTable(ds.Tables["TB_PARAMETRI"]));
                }
                if ((ds.Tables["tb_teme"] != null)) {
                    base.Tables.Add(new tb_temeDataTable(ds.Tables["tb_teme"]));
                }
                if ((ds.Tables["TB_ARTIKLI_JMJ"] != null)) {
                    base.Tables.Add(new TB_ARTIKLI_JMJDataTable(ds.Tables["TB_ARTIKLI_JMJ"]));
                }
                if ((ds.Tables["TB_ARTIKLI_POREZI"] != null)) {
                    base.Tables.Add(new TB_ARTIKLI_POREZIDataTable(ds.Tables["TB_ARTIKLI_POREZI"]));
                }
                if ((ds.Tables["TB_ARTIKLI_GRUPE"] != null)) {
                    base.Tables.Add(new TB_ARTIKLI_GRUPEDataTable(ds.Tables["TB_ARTIKLI_GRUPE"]));
                }
                if ((ds.Tables["TB_ARTIKLI"] != null)) {
                    base.Tables.Add(new TB_ARTIKLIDataTable(ds.Tables["TB_ARTIKLI"]));
                }
                if ((ds.Tables["TB_ARTIKLI_ATRIBUTI"] != null)) {
                    base.Tables.Add(new TB_ARTIKLI_ATRIBUTIDataTable(ds.Tables["TB_ARTIKLI_ATRIBUTI"]));
                }
                if ((ds.Tables["TB_ARTIKLI_OBJEKTI"] != null)) {
                    base.Tables.Add(new TB_ARTIKLI_OBJEKTIDataTable(ds.Tables["TB_ARTIKLI_OBJEKTI"]));
                }
                if ((ds.Tables["TB_NAKNADE"] != null)) {
                    base.Tables.Add(new TB_NAKNADEDataTable(ds.Tables["TB_NAKNADE"]));
                }
                if ((ds.Tables["DokumentTransfer"] != null)) {
                    base.Tables.Add(new DokumentTransferDataTable(ds.Tables["DokumentTransfer"]));
                }
                if ((ds.Tables["TB_RACUNI"] != null)) {
                    base.Tables.Add(new TB_RACUNIDataTable(ds.Tables["TB_RACUNI"]));
                }
                if ((ds.Tables["TB_RACUNI_STAVKE"] != null)) {
                    base.Tables.Add(new TB_RACUNI_STAVKEDataTable(ds.Tables["TB_RACUNI_STAVKE"]));
                }
                if ((ds.Tables["ImportLSB"] != null)) {
                    base.Tables.Add(new ImportLSBDataTable(ds.Tables["ImportLSB"]));
                }
                if ((ds.Tables["ImportPLB"] != null)) {
                    base.Tables.Add(new ImportPLBDataTable(ds.Tables["ImportPLB"]));
                }
                if ((ds.Tables["ImportPLBMaster"] != null)) {
                    base.Tables.Add(new ImportPLBMasterDataTable(ds.Tables["ImportPLBMaster"]));
                }
                if ((ds.Tables["AVEVRK"] != null)) {
                    base.Tables.Add(new AVEVRKDataTable(ds.Tables["AVEVRK"]));
                }
                if ((ds.Tables["AVEPAR"] != null)) {
                    base.Tables.Add(new AVEPARDataTable(ds.Tables["AVEPAR"]));
                }
                if ((ds.Tables["AVEPRO"] != null)) {
                    base.Tables.Add(new AVEPRODataTable(ds.Tables["AVEPRO"]));
                }
                if ((ds.Tables["AVEKAT"] != null)) {
                    base.Tables.Add(new AVEKATDataTable(ds.Tables["AVEKAT"]));
                }
                if ((ds.Tables["AVESTA"] != null)) {
                    base.Tables.Add(new AVESTADataTable(ds.Tables["AVESTA"]));
                }
                if ((ds.Tables["POSTAVKE_2"] != null)) {
                    base.Tables.Add(new POSTAVKE_2DataTable(ds.Tables["POSTAVKE_2"]));
                }
                if ((ds.Tables["AVEGRU"] != null)) {
                    base.Tables.Add(new AVEGRUDataTable(ds.Tables["AVEGRU"]));
                }
                if ((ds.Tables["DRZAVE"] != null)) {
                    base.Tables.Add(new DRZAVEDataTable(ds.Tables["DRZAVE"]));
                }
                if ((ds.Tables["CPV"] != null)) {
                    base.Tables.Add(new CPVDataTable(ds.Tables["CPV"]));
                }
                if ((ds.Tables["TB_SMJENE"] != null)) {
                    base.Tables.Add(new TB_SMJENEDataTable(ds.Tables["TB_SMJENE"]));
                }
                if ((ds.Tables["TB_KORISNICI_LOGIN"] != null)) {
                    base.Tables.Add(new TB_KORISNICI_LOGINDataTable(ds.Tables["TB_KORISNICI_LOGIN"]));
                }
                if ((ds.Tables["DJELATNICI"] != null)) {
                    base.Tables.Add(new DJELATNICIDataTable(ds.Tables["DJELATNICI"]));
                }
                if ((ds.Tables["PripremaMovementsRobno"] != null)) {
                    base.Tables.Add(new PripremaMovementsRobnoDataTable(ds.Tables["PripremaMovementsRobno"]));
                }
                if ((ds.Tables["MovementMaster"] != null)) {
                    base.Tables.Add(new MovementMasterDataTable(ds.Tables["MovementMaster"]));
                }
                if ((ds.Tables["MovementSlave"] != null)) {
                    base.Tables.Add(new MovementSlaveDataTable(ds.Tables["MovementSlave"]));
                }
                if ((ds.Tables["MovementTransitInfo"] != null)) {
                    base.Tables.Add(new MovementTransitInfoDataTable(ds.Tables["MovementTransitInfo"]));
                }
                if ((ds.Tables["PRODAJA_ZAGLAVLJA"] != null)) {
                    base.Tables.Add(new PRODAJA_ZAGLAVLJADataTable(ds.Tables["PRODAJA_ZAGLAVLJA"]));
                }
                if ((ds.Tables["PRODAJA_KARTICE"] != null)) {
                    base.Tables.Add(new PRODAJA_KARTICEDataTable(ds.Tables["PRODAJA_KARTICE"]));
                }
                if ((ds.Tables["ProdajaKarticeExp"] != null)) {
                    base.Tables.Add(new ProdajaKarticeExpDataTable(ds.Tables["ProdajaKarticeExp"]));
                }
                if ((ds.Tables["TB_KORISNICI"] != null)) {
                    base.Tables.Add(new TB_KORISNICIDataTable(ds.Tables["TB_KORISNICI"]));
                }
                if ((ds.Tables["AVEZAG"] != null)) {
                    base.Tables.Add(new AVEZAGDataTable(ds.Tables["AVEZAG"]));
                }
                if ((ds.Tables["PreneseneSmjeneRobno"] != null)) {
                    base.Tables.Add(new PreneseneSmjeneRobnoDataTable(ds.Tables["PreneseneSmjeneRobno"]));
                }
                if ((ds.Tables["ARTIKLI_ATRIB1"] != null)) {
                    base.Tables.Add(new ARTIKLI_ATRIB1DataTable(ds.Tables["ARTIKLI_ATRIB1"]));
                }
                if ((ds.Tables["TB_FIRME"] != null)) {
                    base.Tables.Add(new TB_FIRMEDataTable(ds.Tables["TB_FIRME"]));
                }
                if ((ds.Tables["AVEPAR1"] != null)) {
                    base.Tables.Add(new AVEPAR1DataTable(ds.Tables["AVEPAR1"]));
                }
                if ((ds.Tables["TB_KUPCI"] != null)) {
                    base.Tables.Add(new TB_KUPCIDataTable(ds.Tables["TB_KUPCI"]));
                }
                if ((ds.Tables["TB_FIRME_OBJEKTI_KASE"] != null)) {
                    base.Tables.Add(new TB_FIRME_OBJEKTI_KASEDataTable(ds.Tables["TB_FIRME_OBJEKTI_KASE"]));
                }
                if ((ds.Tables["ProdajaZaglavljaExp"] != null)) {
                    base.Tables.Add(new ProdajaZaglavljaExpDataTable(ds.Tables["ProdajaZaglavljaExp"]));
                }
                if ((ds.Tables["ExportLog"] != null)) {
                    base.Tables.Add(new ExportLogDataTable(ds.Tables["ExportLog"]));
                }
                if ((ds.Tables["AVEPAR2"] != null)) {
                    base.Tables.Add(new AVEPAR2DataTable(ds.Tables["AVEPAR2"]));
                }
                if ((ds.Tables["AVEZAG3"] != null)) {
                    base.Tables.Add(new AVEZAG3DataTable(ds.Tables["AVEZAG3"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableTransferPOSNepreneseniDokumentiArtikli = ((TransferPOSNepreneseniDokumentiArtikliDataTable)(base.Tables["TransferPOSNepreneseniDokumentiArtikli"]));
            if ((initTable == true)) {
                if ((this.tableTransferPOSNepreneseniDokumentiArtikli != null)) {
                    this.tableTransferPOSNepreneseniDokumentiArtikli.InitVars();
                }
            }
            this.tableTransferPOSNepreneseniDokumenti = ((TransferPOSNepreneseniDokumentiDataTable)(base.Tables["TransferPOSNepreneseniDokumenti"]));
            if ((initTable == true)) {
                if ((this.tableTransferPOSNepreneseniDokumenti != null)) {
                    this.tableTransferPOSNepreneseniDokumenti.InitVars();
                }
            }
            this.tableAVESKL = ((AVESKLDataTable)(base.Tables["AVESKL"]));
            if ((initTable == true)) {
                if ((this.tableAVESKL != null)) {
                    this.tableAVESKL.InitVars();
                }
            }
            this.tableTransferPOSPreneseniDokumenti = ((TransferPOSPreneseniDokumentiDataTable)(base.Tables["TransferPOSPreneseniDokumenti"]));
            if ((initTable == true)) {
                if ((this.tableTransferPOSPreneseniDokumenti != null)) {
                    this.tableTransferPOSPreneseniDokumenti.InitVars();
                }
            }
            this.tableArtikliUslugeRobnoUPos = ((ArtikliUslugeRobnoUPosDataTable)(base.Tables["ArtikliUslugeRobnoUPos"]));
            if ((initTable == true)) {
                if ((this.tableArtikliUslugeRobnoUPos != null)) {
                    this.tableArtikliUslugeRobnoUPos.InitVars();
                }
            }
            this.tableCPV_TEME = ((CPV_TEMEDataTable)(base.Tables["CPV_TEME"]));
            if ((initTable == true)) {
                if ((this.tableCPV_TEME != null)) {
                    this.tableCPV_TEME.InitVars();
                }
            }
            this.tableAVEPOD = ((AVEPODDataTable)(base.Tables["AVEPOD"]));
            if ((initTable == true)) {
                if ((this.tableAVEPOD != null)) {
                    this.tableAVEPOD.InitVars();
                }
            }
            this.tableTB_FIRME_OBJEKTI = ((TB_FIRME_OBJEKTIDataTable)(base.Tables["TB_FIRME_OBJEKTI"]));
            if ((initTable == true)) {
                if ((this.tableTB_FIRME_OBJEKTI != null)) {
                    this.tableTB_FIRME_OBJEKTI.InitVars();
                }
            }
            this.tableARTIKLI_ATRIB = ((ARTIKLI_ATRIBDataTable)(base.Tables["ARTIKLI_ATRIB"]));
            if ((initTable == true)) {
                if ((this.tableARTIKLI_ATRIB != null)) {
                    this.tableARTIKLI_ATRIB.InitVars();
                }
            }
            this.tableTB_PARAMETRI = ((TB_PARAMETRIDataTable)(base.Tables["TB_PARAMETRI"]));
            if ((initTable == true)) {
                if ((this.tableTB_PARAMETRI != null)) {
                    this.tableTB_PARAMETRI.InitVars();
                }
            }
            this.tabletb_teme = ((tb_temeDataTable)(base.Tables["tb_teme"]));
            if ((initTable == true)) {
                if ((this.tabletb_teme != null)) {
                    this.tabletb_teme.InitVars();
                }
            }
            this.tableTB_ARTIKLI_JMJ = ((TB_ARTIKLI_JMJDataTable)(base.Tables["TB_ARTIKLI_JMJ"]));
            if ((initTable == true)) {
                if ((this.tableTB_ARTIKLI_JMJ != null)) {
                    this.tableTB_ARTIKLI_JMJ.InitVars();
                }
            }
            this.tableTB_ARTIKLI_POREZI = ((TB_ARTIKLI_POREZIDataTable)(base.Tables["TB_ARTIKLI_POREZI"]));
            if ((initTable == true)) {
                if ((this.tableTB_ARTIKLI_POREZI != null)) {
                    this.tableTB_ARTIKLI_POREZI.InitVars();
                }
            }
            this.tableTB_ARTIKLI_GRUPE = ((TB_ARTIKLI_GRUPEDataTable)(base.Tables["TB_ARTIKLI_GRUPE"]));
            if ((initTable == true)) {
                if ((this.tableTB_ARTIKLI_GRUPE != null)) {
                    this.tableTB_ARTIKLI_GRUPE.InitVars();
                }
            }
            this.tableTB_ARTIKLI = ((TB_ARTIKLIDataTable)(base.Tables["TB_ARTIKLI"]));
            if ((initTable == true)) {
                if ((this.tableTB_ARTIKLI != null)) {
                    this.tableTB_ARTIKLI.InitVars();
                }
            }
            this.tableTB_ARTIKLI_ATRIBUTI = ((TB_ARTIKLI_ATRIBUTIDataTable)(base.Tables["TB_ARTIKLI_ATRIBUTI"]));
            if ((initTable == true)) {
                if ((this.tableTB_ARTIKLI_ATRIBUTI != null)) {
                    this.tableTB_ARTIKLI_ATRIBUTI.InitVars();
                }
            }
            this.tableTB_ARTIKLI_OBJEKTI = ((TB_ARTIKLI_OBJEKTIDataTable)(base.Tables["TB_ARTIKLI_OBJEKTI"]));
            if ((initTable == true)) {
                if ((this.tableTB_ARTIKLI_OBJEKTI != null)) {
                    this.tableTB_ARTIKLI_OBJEKTI.InitVars();
                }
            }
            this.tableTB_NAKNADE = ((TB_NAKNADEDataTable)(base.Tables["TB_NAKNADE"]));
            if ((initTable == true)) {
                if ((this.tableTB_NAKNADE != null)) {
                    this.tableTB_NAKNADE.InitVars();
                }
            }
            this.tableDokumentTransfer = ((DokumentTransferDataTable)(base.Tables["DokumentTransfer"]));
            if ((initTable == true)) {
                if ((this.tableDokumentTransfer != null)) {
                    this.tableDokumentTransfer.InitVars();
                }
            }
            this.tableTB_RACUNI = ((TB_RACUNIDataTable)(base.Tables["TB_RACUNI"]));
            if ((initTable == true)) {
                if ((this.tableTB_RACUNI != null)) {
                    this.tableTB_RACUNI.InitVars();
                }
            }
            this.tableTB_RACUNI_STAVKE = ((TB_RACUNI_STAVKEDataTable)(base.Tables["TB_RACUNI_STAVKE"]));
            if ((initTable == true)) {
                if ((this.tableTB_RACUNI_STAVKE != null)) {
                    this.tableTB_RACUNI_STAVKE.InitVars();
                }
            }
            this.tableImportLSB = ((ImportLSBDataTable)(base.Tables["ImportLSB"]));
            if ((initTable == true)) {
                if ((this.tableImportLSB != null)) {
                    this.tableImportLSB.InitVars();
                }
            }
            this.tableImportPLB = ((ImportPLBDataTable)(base.Tables["ImportPLB"]));
            if ((initTable == true)) {
                if ((this.tableImportPLB != null)) {
                    this.tableImportPLB.InitVars();
                }
            }
            this.tableImportPLBMaster = ((ImportPLBMasterDataTable)(base.Tables["ImportPLBMaster"]));
            if ((initTable == true)) {
                if ((this.tableImportPLBMaster != null)) {
                    this.tableImportPLBMaster.InitVars();
                }
            }
            this.tableAVEVRK = ((AVEVRKDataTable)(base.Tables["AVEVRK"]));
            if ((initTable == true)) {
                if ((this.tableAVEVRK != null)) {
                    this.tableAVEVRK.InitVars();
                }
            }
            this.tableAVEPAR = ((AVEPARDataTable)(base.Tables["AVEPAR"]));
            if ((initTable == true)) {
                if ((this.tableAVEPAR != null)) {
                    this.tableAVEPAR.InitVars();
                }
            }
            this.tableAVEPRO = ((AVEPRODataTable)(base.Tables["AVEPRO"]));
            if ((initTable == true)) {
                if ((this.tableAVEPRO != null)) {
                    this.tableAVEPRO.InitVars();
                }
            }
            this.tableAVEKAT = ((AVEKATDataTable)(base.Tables["AVEKAT"]));
            if ((initTable == true)) {
                if ((this.tableAVEKAT != null)) {
                    this.tableAVEKAT.InitVars();
                }
            }
            this.tableAVESTA = ((AVESTADataTable)(base.Tables["AVESTA"]));
            if ((initTable == true)) {
                if ((this.tableAVESTA != null)) {
                    this.tableAVESTA.InitVars();
                }
            }
            this.tablePOSTAVKE_2 = ((POSTAVKE_2DataTable)(base.Tables["POSTAVKE_2"]));
            if ((initTable == true)) {
                if ((this.tablePOSTAVKE_2 != null)) {
                    this.tablePOSTAVKE_2.InitVars();
                }
            }
            this.tableAVEGRU = ((AVEGRUDataTable)(base.Tables["AVEGRU"]));
            if ((initTable == true)) {
                if ((this.tableAVEGRU != null)) {
                    this.tableAVEGRU.InitVars();
                }
            }
            this.tableDRZAVE = ((DRZAVEDataTable)(base.Tables["DRZAVE"]));
            if ((initTable == true)) {
                if ((this.tableDRZAVE != null)) {
                    this.tableDRZAVE.InitVars();
                }
            }
            this.tableCPV = ((CPVDataTable)(base.Tables["CPV"]));
            if ((initTable == true)) {
                if ((this.tableCPV != null)) {
                    this.tableCPV.InitVars();
                }
            }
            this.tableTB_SMJENE = ((TB_SMJENEDataTable)(base.Tables["TB_SMJENE"]));
            if ((initTable == true)) {
                if ((this.tableTB_SMJENE != null)) {
                    this.tableTB_SMJENE.InitVars();
                }
            }
            this.tableTB_KORISNICI_LOGIN = ((TB_KORISNICI_LOGINDataTable)(base.Tables["TB_KORISNICI_LOGIN"]));
            if ((initTable == true)) {
                if ((this.tableTB_KORISNICI_LOGIN != null)) {
                    this.tableTB_KORISNICI_LOGIN.InitVars();
                }
            }
            this.tableDJELATNICI = ((DJELATNICIDataTable)(base.Tables["DJELATNICI"]));
            if ((initTable == true)) {
                if ((this.tableDJELATNICI != null)) {
                    this.tableDJELATNICI.InitVars();
                }
            }
            this.tablePripremaMovementsRobno = ((PripremaMovementsRobnoDataTable)(base.Tables["PripremaMovementsRobno"]));
            if ((initTable == true)) {
                if ((this.tablePripremaMovementsRobno != null)) {
                    this.tablePripremaMovementsRobno.InitVars();
                }
            }
            this.tableMovementMaster = ((MovementMasterDataTable)(base.Tables["MovementMaster"]));
            if ((initTable == true)) {
                if ((this.tableMovementMaster != null)) {
                    this.tableMovementMaster.InitVars();
                }
            }
            this.tableMovementSlave = ((MovementSlaveDataTable)(base.Tables["MovementSlave"]));
            if ((initTable == true)) {
                if ((this.tableMovementSlave != null)) {
                    this.tableMovementSlave.InitVars();
                }
            }
            this.tableMovementTransitInfo = ((MovementTransitInfoDataTable)(base.Tables["MovementTransitInfo"]));
            if ((initTable == true)) {
                if ((this.tableMovementTransitInfo != null)) {
                    this.tableMovementTransitInfo.InitVars();
                }
            }
            this.tablePRODAJA_ZAGLAVLJA = ((PRODAJA_ZAGLAVLJADataTable)(base.Tables["PRODAJA_ZAGLAVLJA"]));
            if ((initTable == true)) {
                if ((this.tablePRODAJA_ZAGLAVLJA != null)) {
                    this.tablePRODAJA_ZAGLAVLJA.InitVars();
                }
            }
            this.tablePRODAJA_KARTICE = ((PRODAJA_KARTICEDataTable)(base.Tables["PRODAJA_KARTICE"]));
            if ((initTable == true)) {
                if ((this.tablePRODAJA_KARTICE != null)) {
                    this.tablePRODAJA_KARTICE.InitVars();
                }
            }
            this.tableProdajaKarticeExp = ((ProdajaKarticeExpDataTable)(base.Tables["ProdajaKarticeExp"]));
            if ((initTable == true)) {
                if ((this.tableProdajaKarticeExp != null)) {
                    this.tableProdajaKarticeExp.InitVars();
                }
            }
            this.tableTB_KORISNICI = ((TB_KORISNICIDataTable)(base.Tables["TB_KORISNICI"]));
            if ((initTable == true)) {
                if ((this.tableTB_KORISNICI != null)) {
                    this.tableTB_KORISNICI.InitVars();
                }
            }
            this.tableAVEZAG = ((AVEZAGDataTable)(base.Tables["AVEZAG"]));
            if ((initTable == true)) {
                if ((this.tableAVEZAG != null)) {
                    this.tableAVEZAG.InitVars();
                }
            }
            this.tablePreneseneSmjeneRobno = ((PreneseneSmjeneRobnoDataTable)(base.Tables["PreneseneSmjeneRobno"]));
            if ((initTable == true)) {
                if ((this.tablePreneseneSmjeneRobno != null)) {
                    this.tablePreneseneSmjeneRobno.InitVars();
                }
            }
            this.tableARTIKLI_ATRIB1 = ((ARTIKLI_ATRIB1DataTable)(base.Tables["ARTIKLI_ATRIB1"]));
            if ((initTable == true)) {
                if ((this.tableARTIKLI_ATRIB1 != null)) {
                    this.tableARTIKLI_ATRIB1.InitVars();
                }
            }
            this.tableTB_FIRME = ((TB_FIRMEDataTable)(base.Tables["TB_FIRME"]));
            if ((initTable == true)) {
                if ((this.tableTB_FIRME != null)) {
                    this.tableTB_FIRME.InitVars();
                }
            }
            this.tableAVEPAR1 = ((AVEPAR1DataTable)(base.Tables["AVEPAR1"]));
            if ((initTable == true)) {
                if ((this.tableAVEPAR1 != null)) {
                    this.tableAVEPAR1.InitVars();
                }
            }
            this.tableTB_KUPCI = ((TB_KUPCIDataTable)(base.Tables["TB_KUPCI"]));
            if ((initTable == true)) {
                if ((this.tableTB_KUPCI != null)) {
                    this.tableTB_KUPCI.InitVars();
                }
            }
            this.tableTB_FIRME_OBJEKTI_KASE = ((TB_FIRME_OBJEKTI_KASEDataTable)(base.Tables["TB_FIRME_OBJEKTI_KASE"]));
            if ((initTable == true)) {
                if ((this.tableTB_FIRME_OBJEKTI_KASE != null)) {
                    this.tableTB_FIRME_OBJEKTI_KASE.InitVars();
                }
            }
            this.tableProdajaZaglavljaExp = ((ProdajaZaglavljaExpDataTable)(base.Tables["ProdajaZaglavljaExp"]));
            if ((initTable == true)) {
                if ((this.tableProdajaZaglavljaExp != null)) {
                    this.tableProdajaZaglavljaExp.InitVars();
                }
            }
            this.tableExportLog = ((ExportLogDataTable)(base.Tables["ExportLog"]));
            if ((initTable == true)) {
                if ((this.tableExportLog != null)) {
                    this.tableExportLog.InitVars();
                }
            }
            this.tableAVEPAR2 = ((AVEPAR2DataTable)(base.Tables["AVEPAR2"]));
            if ((initTable == true)) {
                if ((this.tableAVEPAR2 != null)) {
                    this.tableAVEPAR2.InitVars();
                }
            }
            this.tableAVEZAG3 = ((AVEZAG3DataTable)(base.Tables["AVEZAG3"]));
            if ((initTable == true)) {
                if ((this.tableAVEZAG3 != null)) {
                    this.tableAVEZAG3.InitVars();
                }
            }
            this.relationFORAVESKLAVEVRK = base.Relations["FORAVESKLAVEVRK"];
            this.relationFK_TB_ARTIKLI_ATRIBUTI_TB_ARTIKLI = base.Relations["FK_TB_ARTIKLI_ATRIBUTI_TB_ARTIKLI"];
            this.relationFORAVESKLAVEVRK1 = base.Relations["FORAVESKLAVEVRK1"];
            this.relationFORAVEKATAVESTA = base.Relations["FORAVEKATAVESTA"];
            this.relationFORAVESKLAVEVRK2 = base.Relations["FORAVESKLAVEVRK2"];
            this.relationFORavegruavekat = base.Relations["FORavegruavekat"];
            this.relationTB_SMJENE_TB_KORISNICI_LOGIN = base.Relations["TB_SMJENE_TB_KORISNICI_LOGIN"];
            this.relationTB_SMJENE_TB_KORISNICI_LOGIN1 = base.Relations["TB_SMJENE_TB_KORISNICI_LOGIN1"];
            this.relationFORAVEKATAVEPRO = base.Relations["FORAVEKATAVEPRO"];
        }
    }
}

#pragma warning restore 1591
