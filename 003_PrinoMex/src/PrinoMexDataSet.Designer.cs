#pragma warning disable 1591

namespace PrinoMex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PrinoMexDataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["AVEZAG"] != null)) {
                    base.Tables.Add(new AVEZAGDataTable(ds.Tables["AVEZAG"]));
                }
                if ((ds.Tables["AVEPRO"] != null)) {
                    base.Tables.Add(new AVEPRODataTable(ds.Tables["AVEPRO"]));
                }
                if ((ds.Tables["VIRMANI"] != null)) {
                    base.Tables.Add(new VIRMANIDataTable(ds.Tables["VIRMANI"]));
                }
                if ((ds.Tables["AVEPOD"] != null)) {
                    base.Tables.Add(new AVEPODDataTable(ds.Tables["AVEPOD"]));
                }
                if ((ds.Tables["AVEAPL"] != null)) {
                    base.Tables.Add(new AVEAPLDataTable(ds.Tables["AVEAPL"]));
                }
                if ((ds.Tables["AVEPOD1"] != null)) {
                    base.Tables.Add(new AVEPOD1DataTable(ds.Tables["AVEPOD1"]));
                }
                if ((ds.Tables["GODINE"] != null)) {
                    base.Tables.Add(new GODINEDataTable(ds.Tables["GODINE"]));
                }
                if ((ds.Tables["PL_OBR_ZAGLAVLJE_OBRACUNA"] != null)) {
                    base.Tables.Add(new PL_OBR_ZAGLAVLJE_OBRACUNADataTable(ds.Tables["PL_OBR_ZAGLAVLJE_OBRACUNA"]));
                }
                if ((ds.Tables["PL_OBR_ZAGLAVLJE_UGOVORA"] != null)) {
                    base.Tables.Add(new PL_OBR_ZAGLAVLJE_UGOVORADataTable(ds.Tables["PL_OBR_ZAGLAVLJE_UGOVORA"]));
                }
                if ((ds.Tables["AVEKON"] != null)) {
                    base.Tables.Add(new AVEKONDataTable(ds.Tables["AVEKON"]));
                }
                if ((ds.Tables["AVEVFK"] != null)) {
                    base.Tables.Add(new AVEVFKDataTable(ds.Tables["AVEVFK"]));
                }
                if ((ds.Tables["MJESTA_TROSKA"] != null)) {
                    base.Tables.Add(new MJESTA_TROSKADataTable(ds.Tables["MJESTA_TROSKA"]));
                }
                if ((ds.Tables["TEMELJNICE"] != null)) {
                    base.Tables.Add(new TEMELJNICEDataTable(ds.Tables["TEMELJNICE"]));
                }
                if ((ds.Tables["DNEVNIK"] != null)) {
                    base.Tables.Add(new DNEVNIKDataTable(ds.Tables["DNEVNIK"]));
                }
                if ((ds.Tables["PrinoMexPZag"] != null)) {
                    base.Tables.Add(new PrinoMexPZagDataTable(ds.Tables["PrinoMexPZag"]));
                }
                if ((ds.Tables["PrinoMexPStavke"] != null)) {
                    base.Tables.Add(new PrinoMexPStavkeDataTable(ds.Tables["PrinoMexPStavke"]));
                }
                if ((ds.Tables["AVEPAR"] != null)) {
                    base.Tables.Add(new AVEPARDataTable(ds.Tables["AVEPAR"]));
                }
                if ((ds.Tables["ARTIKLI_ATRIB"] != null)) {
                    base.Tables.Add(new ARTIKLI_ATRIBDataTable(ds.Tables["ARTIKLI_ATRIB"]));
                }
                if ((ds.Tables["OVS_EAN"] != null)) {
                    base.Tables.Add(new OVS_EANDataTable(ds.Tables["OVS_EAN"]));
                }
                if ((ds.Tables["AVEGRU"] != null)) {
                    base.Tables.Add(new AVEGRUDataTable(ds.Tables["AVEGRU"]));
                }
                if ((ds.Tables["OVS_GRUPE"] != null)) {
                    base.Tables.Add(new OVS_GRUPEDataTable(ds.Tables["OVS_GRUPE"]));
                }
                if ((ds.Tables["OVS_ARTIKLI"] != null)) {
                    base.Tables.Add(new OVS_ARTIKLIDataTable(ds.Tables["OVS_ARTIKLI"]));
                }
                if ((ds.Tables["AVEKAT"] != null)) {
                    base.Tables.Add(new AVEKATDataTable(ds.Tables["AVEKAT"]));
                }
                if ((ds.Tables["OVS_PL"] != null)) {
                    base.Tables.Add(new OVS_PLDataTable(ds.Tables["OVS_PL"]));
                }
                if ((ds.Tables["AVESKL"] != null)) {
                    base.Tables.Add(new AVESKLDataTable(ds.Tables["AVESKL"]));
                }
                if ((ds.Tables["OVS_MER"] != null)) {
                    base.Tables.Add(new OVS_MERDataTable(ds.Tables["OVS_MER"]));
                }
                if ((ds.Tables["AVEPRO_ATRIB"] != null)) {
                    base.Tables.Add(new AVEPRO_ATRIBDataTable(ds.Tables["AVEPRO_ATRIB"]));
                }
                if ((ds.Tables["AVESTA"] != null)) {
                    base.Tables.Add(new AVESTADataTable(ds.Tables["AVESTA"]));
                }
                if ((ds.Tables["AVERAD"] != null)) {
                    base.Tables.Add(new AVERADDataTable(ds.Tables["AVERAD"]));
                }
                if ((ds.Tables["RO_MJESTO_OTPREME"] != null)) {
                    base.Tables.Add(new RO_MJESTO_OTPREMEDataTable(ds.Tables["RO_MJESTO_OTPREME"]));
                }
                if ((ds.Tables["AvezagTerminal"] != null)) {
                    base.Tables.Add(new AvezagTerminalDataTable(ds.Tables["AvezagTerminal"]));
                }
                if ((ds.Tables["Avezag_StavkeTerminal"] != null)) {
                    base.Tables.Add(new Avezag_StavkeTerminalDataTable(ds.Tables["Avezag_StavkeTerminal"]));
                }
                if ((ds.Tables["AVEPOR"] != null)) {
                    base.Tables.Add(new AVEPORDataTable(ds.Tables["AVEPOR"]));
                }
                if ((ds.Tables["Terminal_Skladista"] != null)) {
                    base.Tables.Add(new Terminal_SkladistaDataTable(ds.Tables["Terminal_Skladista"]));
                }
                if ((ds.Tables["AVEVRK"] != null)) {
                    base.Tables.Add(new AVEVRKDataTable(ds.Tables["AVEVRK"]));
                }
                if ((ds.Tables["AVEZAG_TERMINAL"] != null)) {
                    base.Tables.Add(new AVEZAG_TERMINALDataTable(ds.Tables["AVEZAG_TERMINAL"]));
                }
                if ((ds.Tables["TerminalOtvoreneKalkulacije"] != null)) {
                    base.Tables.Add(new TerminalOtvoreneKalkulacijeDataTable(ds.Tables["TerminalOtvoreneKalkulacije"]));
                }
                if ((ds.Tables["TerminalOtvKalkStavke"] != null)) {
                    base.Tables.Add(new TerminalOtvKalkStavkeDataTable(ds.Tables["TerminalOtvKalkStavke"]));
                }
                if ((ds.Tables["TerminalProizvodnjaDjelatnici"] != null)) {
                    base.Tables.Add(new TerminalProizvodnjaDjelatniciDataTable(ds.Tables["TerminalProizvodnjaDjelatnici"]));
                }
                if ((ds.Tables["TerminalRadniNalog"] != null)) {
                    base.Tables.Add(new TerminalRadniNalogDataTable(ds.Tables["TerminalRadniNalog"]));
                }
                if ((ds.Tables["PR_RADNLGSTAV"] != null)) {
                    base.Tables.Add(new PR_RADNLGSTAVDataTable(ds.Tables["PR_RADNLGSTAV"]));
                }
                if ((ds.Tables["DokumentStavke"] != null)) {
                    base.Tables.Add(new DokumentStavkeDataTable(ds.Tables["DokumentStavke"]));
                }
                if ((ds.Tables["DokumentZaglavlje2"] != null)) {
                    base.Tables.Add(new DokumentZaglavlje2DataTable(ds.Tables["DokumentZaglavlje2"]));
                }
                if ((ds.Tables["DokumentZaglavlje"] != null)) {
                    base.Tables.Add(new DokumentZaglavljeDataTable(ds.Tables["DokumentZaglavlje"]));
                }
                if ((ds.Tables["ARTIKLI_PAKIRANJA"] != null)) {
                    base.Tables.Add(new ARTIKLI_PAKIRANJADataTable(ds.Tables["ARTIKLI_PAKIRANJA"]));
                }
                if ((ds.Tables["PR_RADSTAVKA"] != null)) {
                    base.Tables.Add(new PR_RADSTAVKADataTable(ds.Tables["PR_RADSTAVKA"]));
                }
                if ((ds.Tables["PR_NORMSTV"] != null)) {
                    base.Tables.Add(new PR_NORMSTVDataTable(ds.Tables["PR_NORMSTV"]));
                }
                if ((ds.Tables["PL_RADNICI"] != null)) {
                    base.Tables.Add(new PL_RADNICIDataTable(ds.Tables["PL_RADNICI"]));
                }
                if ((ds.Tables["Licence"] != null)) {
                    base.Tables.Add(new LicenceDataTable(ds.Tables["Licence"]));
                }
                if ((ds.Tables["KibisFakture"] != null)) {
                    base.Tables.Add(new KibisFaktureDataTable(ds.Tables["KibisFakture"]));
                }
                if ((ds.Tables["Stavke"] != null)) {
                    base.Tables.Add(new StavkeDataTable(ds.Tables["Stavke"]));
                }
                if ((ds.Tables["Software"] != null)) {
                    base.Tables.Add(new SoftwareDataTable(ds.Tables["Software"]));
                }
                if ((ds.Tables["VIRMANIGrupe"] != null)) {
                    base.Tables.Add(new VIRMANIGrupeDataTable(ds.Tables["VIRMANIGrupe"]));
                }
                if ((ds.Tables["Bits"] != null)) {
                    base.Tables.Add(new BitsDataTable(ds.Tables["Bits"]));
                }
                if ((ds.Tables["PlaceFinancijsko"] != null)) {
                    base.Tables.Add(new PlaceFinancijskoDataTable(ds.Tables["PlaceFinancijsko"]));
                }
                if ((ds.Tables["PlaceFinancijskoGrupe"] != null)) {
                    base.Tables.Add(new PlaceFinancijskoGrupeDataTable(ds.Tables["PlaceFinancijskoGrupe"]));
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
            this.tableAVEZAG = ((AVEZAGDataTable)(base.Tables["AVEZAG"]));
            if ((initTable == true)) {
                if ((this.tableAVEZAG != null)) {
                    this.tableAVEZAG.InitVars();
                }
            }
            this.tableAVEPRO = ((AVEPRODataTable)(base.Tables["AVEPRO"]));
            if ((initTable == true)) {
                if ((this.tableAVEPRO != null)) {
                    this.tableAVEPRO.InitVars();
                }
            }
            this.tableVIRMANI = ((VIRMANIDataTable)(base.Tables["VIRMANI"]));
            if ((initTable == true)) {
                if ((this.tableVIRMANI != null)) {
                    this.tableVIRMANI.InitVars();
                }
            }
            this.tableAVEPOD = ((AVEPODDataTable)(base.Tables["AVEPOD"]));
            if ((initTable == true)) {
                if ((this.tableAVEPOD != null)) {
                    this.tableAVEPOD.InitVars();
                }
            }
            this.tableAVEAPL = ((AVEAPLDataTable)(base.Tables["AVEAPL"]));
            if ((initTable == true)) {
                if ((this.tableAVEAPL != null)) {
                    this.tableAVEAPL.InitVars();
                }
            }
            this.tableAVEPOD1 = ((AVEPOD1DataTable)(base.Tables["AVEPOD1"]));
            if ((initTable == true)) {
                if ((this.tableAVEPOD1 != null)) {
                    this.tableAVEPOD1.InitVars();
                }
            }
            this.tableGODINE = ((GODINEDataTable)(base.Tables["GODINE"]));
            if ((initTable == true)) {
                if ((this.tableGODINE != null)) {
                    this.tableGODINE.InitVars();
                }
            }
            this.tablePL_OBR_ZAGLAVLJE_OBRACUNA = ((PL_OBR_ZAGLAVLJE_OBRACUNADataTable)(base.Tables["PL_OBR_ZAGLAVLJE_OBRACUNA"]));
            if ((initTable == true)) {
                if ((this.tablePL_OBR_ZAGLAVLJE_OBRACUNA != null)) {
                    this.tablePL_OBR_ZAGLAVLJE_OBRACUNA.InitVars();
                }
            }
            this.tablePL_OBR_ZAGLAVLJE_UGOVORA = ((PL_OBR_ZAGLAVLJE_UGOVORADataTable)(base.Tables["PL_OBR_ZAGLAVLJE_UGOVORA"]));
            if ((initTable == true)) {
                if ((this.tablePL_OBR_ZAGLAVLJE_UGOVORA != null)) {
                    this.tablePL_OBR_ZAGLAVLJE_UGOVORA.InitVars();
                }
            }
            this.tableAVEKON = ((AVEKONDataTable)(base.Tables["AVEKON"]));
            if ((initTable == true)) {
                if ((this.tableAVEKON != null)) {
                    this.tableAVEKON.InitVars();
                }
            }
            this.tableAVEVFK = ((AVEVFKDataTable)(base.Tables["AVEVFK"]));
            if ((initTable == true)) {
                if ((this.tableAVEVFK != null)) {
                    this.tableAVEVFK.InitVars();
                }
            }
            this.tableMJESTA_TROSKA = ((MJESTA_TROSKADataTable)(base.Tables["MJESTA_TROSKA"]));
            if ((initTable == true)) {
                if ((this.tableMJESTA_TROSKA != null)) {
                    this.tableMJESTA_TROSKA.InitVars();
                }
            }
            this.tableTEMELJNICE = ((TEMELJNICEDataTable)(base.Tables["TEMELJNICE"]));
            if ((initTable == true)) {
                if ((this.tableTEMELJNICE != null)) {
                    this.tableTEMELJNICE.InitVars();
                }
            }
            this.tableDNEVNIK = ((DNEVNIKDataTable)(base.Tables["DNEVNIK"]));
            if ((initTable == true)) {
                if ((this.tableDNEVNIK != null)) {
                    this.tableDNEVNIK.InitVars();
                }
            }
            this.tablePrinoMexPZag = ((PrinoMexPZagDataTable)(base.Tables["PrinoMexPZag"]));
            if ((initTable == true)) {
                if ((this.tablePrinoMexPZag != null)) {
                    this.tablePrinoMexPZag.InitVars();
                }
            }
            this.tablePrinoMexPStavke = ((PrinoMexPStavkeDataTable)(base.Tables["PrinoMexPStavke"]));
            if ((initTable == true)) {
                if ((this.tablePrinoMexPStavke != null)) {
                    this.tablePrinoMexPStavke.InitVars();
                }
            }
            this.tableAVEPAR = ((AVEPARDataTable)(base.Tables["AVEPAR"]));
            if ((initTable == true)) {
                if ((this.tableAVEPAR != null)) {
                    this.tableAVEPAR.InitVars();
                }
            }
            this.tableARTIKLI_ATRIB = ((ARTIKLI_ATRIBDataTable)(base.Tables["ARTIKLI_ATRIB"]));
            if ((initTable == true)) {
                if ((this.tableARTIKLI_ATRIB != null)) {
                    this.tableARTIKLI_ATRIB.InitVars();
                }
            }
            this.tableOVS_EAN = ((OVS_EANDataTable)(base.Tables["OVS_EAN"]));
            if ((initTable == true)) {
                if ((this.tableOVS_EAN != null)) {
                    this.tableOVS_EAN.InitVars();
                }
            }
            this.tableAVEGRU = ((AVEGRUDataTable)(base.Tables["AVEGRU"]));
            if ((initTable == true)) {
                if ((this.tableAVEGRU != null)) {
                    this.tableAVEGRU.InitVars();
                }
            }
            this.tableOVS_GRUPE = ((OVS_GRUPEDataTable)(base.Tables["OVS_GRUPE"]));
            if ((initTable == true)) {
                if ((this.tableOVS_GRUPE != null)) {
                    this.tableOVS_GRUPE.InitVars();
                }
            }
            this.tableOVS_ARTIKLI = ((OVS_ARTIKLIDataTable)(base.Tables["OVS_ARTIKLI"]));
            if ((initTable == true)) {
                if ((this.tableOVS_ARTIKLI != null)) {
                    this.tableOVS_ARTIKLI.InitVars();
                }
            }
            this.tableAVEKAT = ((AVEKATDataTable)(base.Tables["AVEKAT"]));
            if ((initTable == true)) {
                if ((this.tableAVEKAT != null)) {
                    this.tableAVEKAT.InitVars();
                }
            }
            this.tableOVS_PL = ((OVS_PLDataTable)(base.Tables["OVS_PL"]));
            if ((initTable == true)) {
                if ((this.tableOVS_PL != null)) {
                    this.tableOVS_PL.InitVars();
                }
            }
            this.tableAVESKL = ((AVESKLDataTable)(base.Tables["AVESKL"]));
            if ((initTable == true)) {
                if ((this.tableAVESKL != null)) {
                    this.tableAVESKL.InitVars();
                }
            }
            this.tableOVS_MER = ((OVS_MERDataTable)(base.Tables["OVS_MER"]));
            if ((initTable == true)) {
                if ((this.tableOVS_MER != null)) {
                    this.tableOVS_MER.InitVars();
                }
            }
            this.tableAVEPRO_ATRIB = ((AVEPRO_ATRIBDataTable)(base.Tables["AVEPRO_ATRIB"]));
            if ((initTable == true)) {
                if ((this.tableAVEPRO_ATRIB != null)) {
                    this.tableAVEPRO_ATRIB.InitVars();
                }
            }
            this.tableAVESTA = ((AVESTADataTable)(base.Tables["AVESTA"]));
            if ((initTable == true)) {
                if ((this.tableAVESTA != null)) {
                    this.tableAVESTA.InitVars();
                }
            }
            this.tableAVERAD = ((AVERADDataTable)(base.Tables["AVERAD"]));
            if ((initTable == true)) {
                if ((this.tableAVERAD != null)) {
                    this.tableAVERAD.InitVars();
                }
            }
            this.tableRO_MJESTO_OTPREME = ((RO_MJESTO_OTPREMEDataTable)(base.Tables["RO_MJESTO_OTPREME"]));
            if ((initTable == true)) {
                if ((this.tableRO_MJESTO_OTPREME != null)) {
                    this.tableRO_MJESTO_OTPREME.InitVars();
                }
            }
            this.tableAvezagTerminal = ((AvezagTerminalDataTable)(base.Tables["AvezagTerminal"]));
            if ((initTable == true)) {
                if ((this.tableAvezagTerminal != null)) {
                    this.tableAvezagTerminal.InitVars();
                }
            }
            this.tableAvezag_StavkeTerminal = ((Avezag_StavkeTerminalDataTable)(base.Tables["Avezag_StavkeTerminal"]));
            if ((initTable == true)) {
                if ((this.tableAvezag_StavkeTerminal != null)) {
                    this.tableAvezag_StavkeTerminal.InitVars();
                }
            }
            this.tableAVEPOR = ((AVEPORDataTable)(base.Tables["AVEPOR"]));
            if ((initTable == true)) {
                if ((this.tableAVEPOR != null)) {
                    this.tableAVEPOR.InitVars();
                }
            }
            this.tableTerminal_Skladista = ((Terminal_SkladistaDataTable)(base.Tables["Terminal_Skladista"]));
            if ((initTable == true)) {
                if ((this.tableTerminal_Skladista != null)) {
                    this.tableTerminal_Skladista.InitVars();
                }
            }
            this.tableAVEVRK = ((AVEVRKDataTable)(base.Tables["AVEVRK"]));
            if ((initTable == true)) {
                if ((this.tableAVEVRK != null)) {
                    this.tableAVEVRK.InitVars();
                }
            }
            this.tableAVEZAG_TERMINAL = ((AVEZAG_TERMINALDataTable)(base.Tables["AVEZAG_TERMINAL"]));
            if ((initTable == true)) {
                if ((this.tableAVEZAG_TERMINAL != null)) {
                    this.tableAVEZAG_TERMINAL.InitVars();
                }
            }
            this.tableTerminalOtvoreneKalkulacije = ((TerminalOtvoreneKalkulacijeDataTable)(base.Tables["TerminalOtvoreneKalkulacije"]));
            if ((initTable == true)) {
                if ((this.tableTerminalOtvoreneKalkulacije != null)) {
                    this.tableTerminalOtvoreneKalkulacije.InitVars();
                }
            }
            this.tableTerminalOtvKalkStavke = ((TerminalOtvKalkStavkeDataTable)(base.Tables["TerminalOtvKalkStavke"]));
            if ((initTable == true)) {
                if ((this.tableTerminalOtvKalkStavke != null)) {
                    this.tableTerminalOtvKalkStavke.InitVars();
                }
            }
            this.tableTerminalProizvodnjaDjelatnici = ((TerminalProizvodnjaDjelatniciDataTable)(base.Tables["TerminalProizvodnjaDjelatnici"]));
            if ((initTable == true)) {
                if ((this.tableTerminalProizvodnjaDjelatnici != null)) {
                    this.tableTerminalProizvodnjaDjelatnici.InitVars();
                }
            }
            this.tableTerminalRadniNalog = ((TerminalRadniNalogDataTable)(base.Tables["TerminalRadniNalog"]));
            if ((initTable == true)) {
                if ((this.tableTerminalRadniNalog != null)) {
                    this.tableTerminalRadniNalog.InitVars();
                }
            }
            this.tablePR_RADNLGSTAV = ((PR_RADNLGSTAVDataTable)(base.Tables["PR_RADNLGSTAV"]));
            if ((initTable == true)) {
                if ((this.tablePR_RADNLGSTAV != null)) {
                    this.tablePR_RADNLGSTAV.InitVars();
                }
            }
            this.tableDokumentStavke = ((DokumentStavkeDataTable)(base.Tables["DokumentStavke"]));
            if ((initTable == true)) {
                if ((this.tableDokumentStavke != null)) {
                    this.tableDokumentStavke.InitVars();
                }
            }
            this.tableDokumentZaglavlje2 = ((DokumentZaglavlje2DataTable)(base.Tables["DokumentZaglavlje2"]));
            if ((initTable == true)) {
                if ((this.tableDokumentZaglavlje2 != null)) {
                    this.tableDokumentZaglavlje2.InitVars();
                }
            }
            this.tableDokumentZaglavlje = ((DokumentZaglavljeDataTable)(base.Tables["DokumentZaglavlje"]));
            if ((initTable == true)) {
                if ((this.tableDokumentZaglavlje != null)) {
                    this.tableDokumentZaglavlje.InitVars();
                }
            }
            this.tableARTIKLI_PAKIRANJA = ((ARTIKLI_PAKIRANJADataTable)(base.Tables["ARTIKLI_PAKIRANJA"]));
            if ((initTable == true)) {
                if ((this.tableARTIKLI_PAKIRANJA != null)) {
                    this.tableARTIKLI_PAKIRANJA.InitVars();
                }
            }
            this.tablePR_RADSTAVKA = ((PR_RADSTAVKADataTable)(base.Tables["PR_RADSTAVKA"]));
            if ((initTable == true)) {
                if ((this.tablePR_RADSTAVKA != null)) {
                    this.tablePR_RADSTAVKA.InitVars();
                }
            }
            this.tablePR_NORMSTV = ((PR_NORMSTVDataTable)(base.Tables["PR_NORMSTV"]));
            if ((initTable == true)) {
                if ((this.tablePR_NORMSTV != null)) {
                    this.tablePR_NORMSTV.InitVars();
                }
            }
            this.tablePL_RADNICI = ((PL_RADNICIDataTable)(base.Tables["PL_RADNICI"]));
            if ((initTable == true)) {
                if ((this.tablePL_RADNICI != null)) {
                    this.tablePL_RADNICI.InitVars();
                }
            }
            this.tableLicence = ((LicenceDataTable)(base.Tables["Licence"]));
            if ((initTable == true)) {
                if ((this.tableLicence != null)) {
                    this.tableLicence.InitVars();
                }
            }
            this.tableKibisFakture = ((KibisFaktureDataTable)(base.Tables["KibisFakture"]));
            if ((initTable == true)) {
                if ((this.tableKibisFakture != null)) {
                    this.tableKibisFakture.InitVars();
                }
            }
            this.tableStavke = ((StavkeDataTable)(base.Tables["Stavke"]));
            if ((initTable == true)) {
                if ((this.tableStavke != null)) {
                    this.tableStavke.InitVars();
                }
            }
            this.tableSoftware = ((SoftwareDataTable)(base.Tables["Software"]));
            if ((initTable == true)) {
                if ((this.tableSoftware != null)) {
                    this.tableSoftware.InitVars();
                }
            }
            this.tableVIRMANIGrupe = ((VIRMANIGrupeDataTable)(base.Tables["VIRMANIGrupe"]));
            if ((initTable == true)) {
                if ((this.tableVIRMANIGrupe != null)) {
                    this.tableVIRMANIGrupe.InitVars();
                }
            }
            this.tableBits = ((BitsDataTable)(base.Tables["Bits"]));
            if ((initTable == true)) {
                if ((this.tableBits != null)) {
                    this.tableBits.InitVars();
                }
            }
            this.tablePlaceFinancijsko = ((PlaceFinancijskoDataTable)(base.Tables["PlaceFinancijsko"]));
            if ((initTable == true)) {
                if ((this.tablePlaceFinancijsko != null)) {
                    this.tablePlaceFinancijsko.InitVars();
                }
            }
            this.tablePlaceFinancijskoGrupe = ((PlaceFinancijskoGrupeDataTable)(base.Tables["PlaceFinancijskoGrupe"]));
            if ((initTable == true)) {
                if ((this.tablePlaceFinancijskoGrupe != null)) {
                    this.tablePlaceFinancijskoGrupe.InitVars();
                }
            }
            this.relationFK_KibisFakture_Stavke = this.Relations["FK_KibisFakture_Stavke"];
            this.relationFK_PlaceFinancijskoGrupe_PlaceFinancijsko = this.Relations["FK_PlaceFinancijskoGrupe_PlaceFinancijsko"];
            this.relationVIRMANI_VIRMANIGrupe = this.Relations["VIRMANI_VIRMANIGrupe"];
            this.relationFORavevfktemeljnice = this.Relations["FORavevfktemeljnice"];
            this.relationFORavekondnevnik = this.Relations["FORavekondnevnik"];
            this.relationFK_PrinoMexPStavke_PrinoMexPZag = this.Relations["FK_PrinoMexPStavke_PrinoMexPZag"];
            this.relationFORavepardnevnik = this.Relations["FORavepardnevnik"];
            this.relationFORavegruavekat = this.Relations["FORavegruavekat"];
            this.relationFORaveporvekat = this.Relations["FORaveporvekat"];
            this.relationFORAVEKATAVEPRO = this.Relations["FORAVEKATAVEPRO"];
            this.relationFORAVEPARAVEZAG = this.Relations["FORAVEPARAVEZAG"];
            this.relationFORAVEVRKAVEZAG = this.Relations["FORAVEVRKAVEZAG"];
        }
    }
}

#pragma warning restore 1591
