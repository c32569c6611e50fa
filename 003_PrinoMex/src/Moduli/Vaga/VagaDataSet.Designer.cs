namespace PrinoMex.Moduli.Vaga {
    // The rest of the typed dataset beside VagaDataSet.cs (which holds VagaAVEZAGDataTable.InitClass), cut down
    // to the tables, columns and members the Vaga code uses.
    public partial class VagaDataSet {
        private VAGA_ULAZDataTable tableVAGA_ULAZ;
        private VAGA_IZLAZDataTable tableVAGA_IZLAZ;
        private VAGA_LOGDataTable tableVAGA_LOG;
        private VAGA_ARTIKALDataTable tableVAGA_ARTIKAL;
        private VAGA_VOZACDataTable tableVAGA_VOZAC;
        private VAGA_VOZILODataTable tableVAGA_VOZILO;
        private VagaAVEPARDataTable tableVagaAVEPAR;
        private VagaAVEZAGDataTable tableVagaAVEZAG;
        private VagaAVEPRODataTable tableVagaAVEPRO;
        private RO_MJESTO_OTPREMEDataTable tableRO_MJESTO_OTPREME;
        private TB_ARTIKLIDataTable tableTB_ARTIKLI;
        private TB_ARTIKLI_POREZIDataTable tableTB_ARTIKLI_POREZI;
        private TB_ARTIKLI_JMJDataTable tableTB_ARTIKLI_JMJ;
        private TB_PRIPREMA_STAVKEDataTable tableTB_PRIPREMA_STAVKE;
        public VagaDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        public VAGA_ULAZDataTable VAGA_ULAZ { get { return this.tableVAGA_ULAZ; } }
        public VAGA_IZLAZDataTable VAGA_IZLAZ { get { return this.tableVAGA_IZLAZ; } }
        public VAGA_LOGDataTable VAGA_LOG { get { return this.tableVAGA_LOG; } }
        public VAGA_ARTIKALDataTable VAGA_ARTIKAL { get { return this.tableVAGA_ARTIKAL; } }
        public VAGA_VOZACDataTable VAGA_VOZAC { get { return this.tableVAGA_VOZAC; } }
        public VAGA_VOZILODataTable VAGA_VOZILO { get { return this.tableVAGA_VOZILO; } }
        public VagaAVEPARDataTable VagaAVEPAR { get { return this.tableVagaAVEPAR; } }
        public VagaAVEZAGDataTable VagaAVEZAG { get { return this.tableVagaAVEZAG; } }
        public VagaAVEPRODataTable VagaAVEPRO { get { return this.tableVagaAVEPRO; } }
        public RO_MJESTO_OTPREMEDataTable RO_MJESTO_OTPREME { get { return this.tableRO_MJESTO_OTPREME; } }
        public TB_ARTIKLIDataTable TB_ARTIKLI { get { return this.tableTB_ARTIKLI; } }
        public TB_ARTIKLI_POREZIDataTable TB_ARTIKLI_POREZI { get { return this.tableTB_ARTIKLI_POREZI; } }
        public TB_ARTIKLI_JMJDataTable TB_ARTIKLI_JMJ { get { return this.tableTB_ARTIKLI_JMJ; } }
        public TB_PRIPREMA_STAVKEDataTable TB_PRIPREMA_STAVKE { get { return this.tableTB_PRIPREMA_STAVKE; } }
        private void InitClass() {
            this.DataSetName = "VagaDataSet";
            this.tableVAGA_ULAZ = new VAGA_ULAZDataTable();
            base.Tables.Add(this.tableVAGA_ULAZ);
            this.tableVAGA_IZLAZ = new VAGA_IZLAZDataTable();
            base.Tables.Add(this.tableVAGA_IZLAZ);
            this.tableVAGA_LOG = new VAGA_LOGDataTable();
            base.Tables.Add(this.tableVAGA_LOG);
            this.tableVAGA_ARTIKAL = new VAGA_ARTIKALDataTable();
            base.Tables.Add(this.tableVAGA_ARTIKAL);
            this.tableVAGA_VOZAC = new VAGA_VOZACDataTable();
            base.Tables.Add(this.tableVAGA_VOZAC);
            this.tableVAGA_VOZILO = new VAGA_VOZILODataTable();
            base.Tables.Add(this.tableVAGA_VOZILO);
            this.tableVagaAVEPAR = new VagaAVEPARDataTable();
            base.Tables.Add(this.tableVagaAVEPAR);
            this.tableVagaAVEZAG = new VagaAVEZAGDataTable();
            base.Tables.Add(this.tableVagaAVEZAG);
            this.tableVagaAVEPRO = new VagaAVEPRODataTable();
            base.Tables.Add(this.tableVagaAVEPRO);
            this.tableRO_MJESTO_OTPREME = new RO_MJESTO_OTPREMEDataTable();
            base.Tables.Add(this.tableRO_MJESTO_OTPREME);
            this.tableTB_ARTIKLI = new TB_ARTIKLIDataTable();
            base.Tables.Add(this.tableTB_ARTIKLI);
            this.tableTB_ARTIKLI_POREZI = new TB_ARTIKLI_POREZIDataTable();
            base.Tables.Add(this.tableTB_ARTIKLI_POREZI);
            this.tableTB_ARTIKLI_JMJ = new TB_ARTIKLI_JMJDataTable();
            base.Tables.Add(this.tableTB_ARTIKLI_JMJ);
            this.tableTB_PRIPREMA_STAVKE = new TB_PRIPREMA_STAVKEDataTable();
            base.Tables.Add(this.tableTB_PRIPREMA_STAVKE);
            // Relations without constraints: they only feed the name columns (…Exp) of the weighings.
            base.Relations.Add(new global::System.Data.DataRelation("FK_VAGA_VOZAC_VAGA_ULAZ", this.tableVAGA_VOZAC.columnVozacID, this.tableVAGA_ULAZ.columnUlazVozacID, false));
            base.Relations.Add(new global::System.Data.DataRelation("FK_VAGA_VOZILO_VAGA_ULAZ", this.tableVAGA_VOZILO.columnVoziloID, this.tableVAGA_ULAZ.columnUlazVoziloID, false));
            base.Relations.Add(new global::System.Data.DataRelation("FK_VAGA_VOZILO_VAGA_IZLAZ", this.tableVAGA_VOZILO.columnVoziloID, this.tableVAGA_IZLAZ.columnIzlazVoziloID, false));
            base.Relations.Add(new global::System.Data.DataRelation("FK_VAGA_VOZAC_VAGA_IZLAZ", this.tableVAGA_VOZAC.columnVozacID, this.tableVAGA_IZLAZ.columnIzlazVozacID, false));
            base.Relations.Add(new global::System.Data.DataRelation("FK_VAGA_VOZAC_VAGA_IZLAZ1", this.tableVAGA_VOZAC.columnVozacID, this.tableVAGA_IZLAZ.columnUlazVozacID, false));
            base.Relations.Add(new global::System.Data.DataRelation("FK_VagaAVEPAR_VAGA_IZLAZ", this.tableVagaAVEPAR.columnPPKPAR, this.tableVAGA_IZLAZ.columnIzlazPrimatelj, false));
            base.Relations.Add(new global::System.Data.DataRelation("FK_VagaAVEPAR_VAGA_IZLAZ1", this.tableVagaAVEPAR.columnPPKPAR, this.tableVAGA_IZLAZ.columnIzlazPrijevoznik, false));
            this.tableVAGA_ULAZ.columnVozacExp.Expression = "Parent(FK_VAGA_VOZAC_VAGA_ULAZ).VozacImePrezime";
            this.tableVAGA_ULAZ.columnVoziloExp.Expression = "Parent(FK_VAGA_VOZILO_VAGA_ULAZ).VoziloRegOznaka";
            this.tableVAGA_IZLAZ.columnIzlazVoziloExp.Expression = "Parent(FK_VAGA_VOZILO_VAGA_IZLAZ).VoziloRegOznaka";
            this.tableVAGA_IZLAZ.columnIzlazVozacExp.Expression = "Parent(FK_VAGA_VOZAC_VAGA_IZLAZ).VozacImePrezime";
            this.tableVAGA_IZLAZ.columnUlazVozacExp.Expression = "Parent(FK_VAGA_VOZAC_VAGA_IZLAZ1).VozacImePrezime";
            this.tableVAGA_IZLAZ.columnIzlazPrimateljExp.Expression = "Parent(FK_VagaAVEPAR_VAGA_IZLAZ).POPPAR";
            this.tableVAGA_IZLAZ.columnIzlazPrijevoznikExp.Expression = "Parent(FK_VagaAVEPAR_VAGA_IZLAZ1).POPPAR";
            this.tableVAGA_IZLAZ.columnBrojOtpremniceExp.Expression = "Convert(BrojOtpremnice, 'System.String') + '/' + Convert(Godina, 'System.String')";
        }

        public partial class VAGA_ULAZDataTable : global::System.Data.TypedTableBase<VAGA_ULAZRow> {
            internal global::System.Data.DataColumn columnUlazID;
            internal global::System.Data.DataColumn columnUlazTezina;
            internal global::System.Data.DataColumn columnUlazVozacID;
            internal global::System.Data.DataColumn columnUlazVoziloID;
            internal global::System.Data.DataColumn columnUlazOperater;
            internal global::System.Data.DataColumn columnUlazDatum;
            internal global::System.Data.DataColumn columnUlazNapomena;
            internal global::System.Data.DataColumn columnUlazVoziloPrazno;
            internal global::System.Data.DataColumn columnBrojNarudzbe;
            internal global::System.Data.DataColumn columnVozacExp;
            internal global::System.Data.DataColumn columnVoziloExp;
            public VAGA_ULAZDataTable() {
                this.TableName = "VAGA_ULAZ";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public VAGA_ULAZRow this[int index] { get { return ((VAGA_ULAZRow)(this.Rows[index])); } }
            public VAGA_ULAZRow NewVAGA_ULAZRow() { return ((VAGA_ULAZRow)(this.NewRow())); }
            public void AddVAGA_ULAZRow(VAGA_ULAZRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new VAGA_ULAZDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VAGA_ULAZRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(VAGA_ULAZRow); }
            private void InitClass() {
                base.Columns.Add(this.columnUlazID = new global::System.Data.DataColumn("UlazID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUlazTezina = new global::System.Data.DataColumn("UlazTezina", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUlazVozacID = new global::System.Data.DataColumn("UlazVozacID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUlazVoziloID = new global::System.Data.DataColumn("UlazVoziloID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUlazOperater = new global::System.Data.DataColumn("UlazOperater", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUlazDatum = new global::System.Data.DataColumn("UlazDatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUlazNapomena = new global::System.Data.DataColumn("UlazNapomena", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUlazVoziloPrazno = new global::System.Data.DataColumn("UlazVoziloPrazno", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnBrojNarudzbe = new global::System.Data.DataColumn("BrojNarudzbe", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnVozacExp = new global::System.Data.DataColumn("VozacExp", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnVoziloExp = new global::System.Data.DataColumn("VoziloExp", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUlazID }, true));
                this.columnUlazID.AutoIncrement = true;
                this.columnUlazID.AutoIncrementSeed = -1;
                this.columnUlazID.AutoIncrementStep = -1;
                this.columnVozacExp.ReadOnly = true;
                this.columnVoziloExp.ReadOnly = true;
            }
        }
        public partial class VAGA_ULAZRow : global::System.Data.DataRow {
            private VAGA_ULAZDataTable tableVAGA_ULAZ;
            internal VAGA_ULAZRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableVAGA_ULAZ = ((VAGA_ULAZDataTable)(this.Table)); }
            public int UlazID { get { return ((int)(this[this.tableVAGA_ULAZ.columnUlazID])); } set { this[this.tableVAGA_ULAZ.columnUlazID] = value; } }
            public decimal UlazTezina { get { return ((decimal)(this[this.tableVAGA_ULAZ.columnUlazTezina])); } set { this[this.tableVAGA_ULAZ.columnUlazTezina] = value; } }
            public int UlazVozacID { get { return ((int)(this[this.tableVAGA_ULAZ.columnUlazVozacID])); } set { this[this.tableVAGA_ULAZ.columnUlazVozacID] = value; } }
            public int UlazVoziloID { get { return ((int)(this[this.tableVAGA_ULAZ.columnUlazVoziloID])); } set { this[this.tableVAGA_ULAZ.columnUlazVoziloID] = value; } }
            public string UlazOperater { get { return ((string)(this[this.tableVAGA_ULAZ.columnUlazOperater])); } set { this[this.tableVAGA_ULAZ.columnUlazOperater] = value; } }
            public global::System.DateTime UlazDatum { get { return ((global::System.DateTime)(this[this.tableVAGA_ULAZ.columnUlazDatum])); } set { this[this.tableVAGA_ULAZ.columnUlazDatum] = value; } }
            public string UlazNapomena { get { return ((string)(this[this.tableVAGA_ULAZ.columnUlazNapomena])); } set { this[this.tableVAGA_ULAZ.columnUlazNapomena] = value; } }
            public bool UlazVoziloPrazno { get { return ((bool)(this[this.tableVAGA_ULAZ.columnUlazVoziloPrazno])); } set { this[this.tableVAGA_ULAZ.columnUlazVoziloPrazno] = value; } }
            public string BrojNarudzbe { get { return ((string)(this[this.tableVAGA_ULAZ.columnBrojNarudzbe])); } set { this[this.tableVAGA_ULAZ.columnBrojNarudzbe] = value; } }
            public string VozacExp { get { return ((string)(this[this.tableVAGA_ULAZ.columnVozacExp])); } }
            public string VoziloExp { get { return ((string)(this[this.tableVAGA_ULAZ.columnVoziloExp])); } }
            public bool IsUlazNapomenaNull() { return this.IsNull(this.tableVAGA_ULAZ.columnUlazNapomena); }
            public bool IsBrojNarudzbeNull() { return this.IsNull(this.tableVAGA_ULAZ.columnBrojNarudzbe); }
        }

        public partial class VAGA_IZLAZDataTable : global::System.Data.TypedTableBase<VAGA_IZLAZRow> {
            internal global::System.Data.DataColumn columnIzlazID;
            internal global::System.Data.DataColumn columnIzlazAktivan;
            internal global::System.Data.DataColumn columnUlazVozacID;
            internal global::System.Data.DataColumn columnIzlazVoziloID;
            internal global::System.Data.DataColumn columnIzlazVozacID;
            internal global::System.Data.DataColumn columnUlazTezina;
            internal global::System.Data.DataColumn columnUlazDatum;
            internal global::System.Data.DataColumn columnUlazOperater;
            internal global::System.Data.DataColumn columnUlazNapomena;
            internal global::System.Data.DataColumn columnIzlazTezina;
            internal global::System.Data.DataColumn columnIzlazTip;
            internal global::System.Data.DataColumn columnIzlazUtovar;
            internal global::System.Data.DataColumn columnIzlazDatum;
            internal global::System.Data.DataColumn columnIzlazNapomena;
            internal global::System.Data.DataColumn columnIzlazProtokoliran;
            internal global::System.Data.DataColumn columnIzlazOtpremnicaBroj;
            internal global::System.Data.DataColumn columnIzlazPOSBroj;
            internal global::System.Data.DataColumn columnIzlazOperater;
            internal global::System.Data.DataColumn columnIzlazPrijevoznik;
            internal global::System.Data.DataColumn columnIzlazPrimatelj;
            internal global::System.Data.DataColumn columnVoziloUsloPrazno;
            internal global::System.Data.DataColumn columnGodina;
            internal global::System.Data.DataColumn columnPPKBRD;
            internal global::System.Data.DataColumn columnPPSSKL;
            internal global::System.Data.DataColumn columnPPSVRK;
            internal global::System.Data.DataColumn columnTipRacuna;
            internal global::System.Data.DataColumn columnBrojNarudzbe;
            internal global::System.Data.DataColumn columnBrojOtpremnice;
            internal global::System.Data.DataColumn columnBrojOtpremniceExp;
            internal global::System.Data.DataColumn columnIzlazVoziloExp;
            internal global::System.Data.DataColumn columnIzlazPrimateljExp;
            internal global::System.Data.DataColumn columnIzlazPrijevoznikExp;
            internal global::System.Data.DataColumn columnIzlazVozacExp;
            internal global::System.Data.DataColumn columnUlazVozacExp;
            public VAGA_IZLAZDataTable() {
                this.TableName = "VAGA_IZLAZ";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public VAGA_IZLAZRow this[int index] { get { return ((VAGA_IZLAZRow)(this.Rows[index])); } }
            public VAGA_IZLAZRow NewVAGA_IZLAZRow() { return ((VAGA_IZLAZRow)(this.NewRow())); }
            public void AddVAGA_IZLAZRow(VAGA_IZLAZRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new VAGA_IZLAZDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VAGA_IZLAZRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(VAGA_IZLAZRow); }
            private void InitClass() {
                base.Columns.Add(this.columnIzlazID = new global::System.Data.DataColumn("IzlazID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazAktivan = new global::System.Data.DataColumn("IzlazAktivan", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUlazVozacID = new global::System.Data.DataColumn("UlazVozacID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazVoziloID = new global::System.Data.DataColumn("IzlazVoziloID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazVozacID = new global::System.Data.DataColumn("IzlazVozacID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUlazTezina = new global::System.Data.DataColumn("UlazTezina", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUlazDatum = new global::System.Data.DataColumn("UlazDatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUlazOperater = new global::System.Data.DataColumn("UlazOperater", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUlazNapomena = new global::System.Data.DataColumn("UlazNapomena", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazTezina = new global::System.Data.DataColumn("IzlazTezina", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazTip = new global::System.Data.DataColumn("IzlazTip", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazUtovar = new global::System.Data.DataColumn("IzlazUtovar", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazDatum = new global::System.Data.DataColumn("IzlazDatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazNapomena = new global::System.Data.DataColumn("IzlazNapomena", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazProtokoliran = new global::System.Data.DataColumn("IzlazProtokoliran", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazOtpremnicaBroj = new global::System.Data.DataColumn("IzlazOtpremnicaBroj", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazPOSBroj = new global::System.Data.DataColumn("IzlazPOSBroj", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazOperater = new global::System.Data.DataColumn("IzlazOperater", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazPrijevoznik = new global::System.Data.DataColumn("IzlazPrijevoznik", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazPrimatelj = new global::System.Data.DataColumn("IzlazPrimatelj", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnVoziloUsloPrazno = new global::System.Data.DataColumn("VoziloUsloPrazno", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnGodina = new global::System.Data.DataColumn("Godina", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPPKBRD = new global::System.Data.DataColumn("PPKBRD", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPPSSKL = new global::System.Data.DataColumn("PPSSKL", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPPSVRK = new global::System.Data.DataColumn("PPSVRK", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnTipRacuna = new global::System.Data.DataColumn("TipRacuna", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnBrojNarudzbe = new global::System.Data.DataColumn("BrojNarudzbe", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnBrojOtpremnice = new global::System.Data.DataColumn("BrojOtpremnice", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnBrojOtpremniceExp = new global::System.Data.DataColumn("BrojOtpremniceExp", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazVoziloExp = new global::System.Data.DataColumn("IzlazVoziloExp", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazPrimateljExp = new global::System.Data.DataColumn("IzlazPrimateljExp", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazPrijevoznikExp = new global::System.Data.DataColumn("IzlazPrijevoznikExp", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazVozacExp = new global::System.Data.DataColumn("IzlazVozacExp", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUlazVozacExp = new global::System.Data.DataColumn("UlazVozacExp", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnIzlazID }, true));
                this.columnIzlazID.AutoIncrement = true;
                this.columnIzlazID.AutoIncrementSeed = -1;
                this.columnIzlazID.AutoIncrementStep = -1;
                this.columnBrojOtpremniceExp.ReadOnly = true;
                this.columnIzlazVoziloExp.ReadOnly = true;
                this.columnIzlazPrimateljExp.ReadOnly = true;
                this.columnIzlazPrijevoznikExp.ReadOnly = true;
                this.columnIzlazVozacExp.ReadOnly = true;
                this.columnUlazVozacExp.ReadOnly = true;
            }
        }
        public partial class VAGA_IZLAZRow : global::System.Data.DataRow {
            private VAGA_IZLAZDataTable tableVAGA_IZLAZ;
            internal VAGA_IZLAZRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableVAGA_IZLAZ = ((VAGA_IZLAZDataTable)(this.Table)); }
            public int IzlazID { get { return ((int)(this[this.tableVAGA_IZLAZ.columnIzlazID])); } set { this[this.tableVAGA_IZLAZ.columnIzlazID] = value; } }
            public bool IzlazAktivan { get { return ((bool)(this[this.tableVAGA_IZLAZ.columnIzlazAktivan])); } set { this[this.tableVAGA_IZLAZ.columnIzlazAktivan] = value; } }
            public int UlazVozacID { get { return ((int)(this[this.tableVAGA_IZLAZ.columnUlazVozacID])); } set { this[this.tableVAGA_IZLAZ.columnUlazVozacID] = value; } }
            public int IzlazVoziloID { get { return ((int)(this[this.tableVAGA_IZLAZ.columnIzlazVoziloID])); } set { this[this.tableVAGA_IZLAZ.columnIzlazVoziloID] = value; } }
            public int IzlazVozacID { get { return ((int)(this[this.tableVAGA_IZLAZ.columnIzlazVozacID])); } set { this[this.tableVAGA_IZLAZ.columnIzlazVozacID] = value; } }
            public decimal UlazTezina { get { return ((decimal)(this[this.tableVAGA_IZLAZ.columnUlazTezina])); } set { this[this.tableVAGA_IZLAZ.columnUlazTezina] = value; } }
            public global::System.DateTime UlazDatum { get { return ((global::System.DateTime)(this[this.tableVAGA_IZLAZ.columnUlazDatum])); } set { this[this.tableVAGA_IZLAZ.columnUlazDatum] = value; } }
            public string UlazOperater { get { return ((string)(this[this.tableVAGA_IZLAZ.columnUlazOperater])); } set { this[this.tableVAGA_IZLAZ.columnUlazOperater] = value; } }
            public string UlazNapomena { get { return ((string)(this[this.tableVAGA_IZLAZ.columnUlazNapomena])); } set { this[this.tableVAGA_IZLAZ.columnUlazNapomena] = value; } }
            public decimal IzlazTezina { get { return ((decimal)(this[this.tableVAGA_IZLAZ.columnIzlazTezina])); } set { this[this.tableVAGA_IZLAZ.columnIzlazTezina] = value; } }
            public string IzlazTip { get { return ((string)(this[this.tableVAGA_IZLAZ.columnIzlazTip])); } set { this[this.tableVAGA_IZLAZ.columnIzlazTip] = value; } }
            public global::System.DateTime IzlazUtovar { get { return ((global::System.DateTime)(this[this.tableVAGA_IZLAZ.columnIzlazUtovar])); } set { this[this.tableVAGA_IZLAZ.columnIzlazUtovar] = value; } }
            public global::System.DateTime IzlazDatum { get { return ((global::System.DateTime)(this[this.tableVAGA_IZLAZ.columnIzlazDatum])); } set { this[this.tableVAGA_IZLAZ.columnIzlazDatum] = value; } }
            public string IzlazNapomena { get { return ((string)(this[this.tableVAGA_IZLAZ.columnIzlazNapomena])); } set { this[this.tableVAGA_IZLAZ.columnIzlazNapomena] = value; } }
            public bool IzlazProtokoliran { get { return ((bool)(this[this.tableVAGA_IZLAZ.columnIzlazProtokoliran])); } set { this[this.tableVAGA_IZLAZ.columnIzlazProtokoliran] = value; } }
            public string IzlazOtpremnicaBroj { get { return ((string)(this[this.tableVAGA_IZLAZ.columnIzlazOtpremnicaBroj])); } set { this[this.tableVAGA_IZLAZ.columnIzlazOtpremnicaBroj] = value; } }
            public string IzlazPOSBroj { get { return ((string)(this[this.tableVAGA_IZLAZ.columnIzlazPOSBroj])); } set { this[this.tableVAGA_IZLAZ.columnIzlazPOSBroj] = value; } }
            public string IzlazOperater { get { return ((string)(this[this.tableVAGA_IZLAZ.columnIzlazOperater])); } set { this[this.tableVAGA_IZLAZ.columnIzlazOperater] = value; } }
            public string IzlazPrijevoznik { get { return ((string)(this[this.tableVAGA_IZLAZ.columnIzlazPrijevoznik])); } set { this[this.tableVAGA_IZLAZ.columnIzlazPrijevoznik] = value; } }
            public string IzlazPrimatelj { get { return ((string)(this[this.tableVAGA_IZLAZ.columnIzlazPrimatelj])); } set { this[this.tableVAGA_IZLAZ.columnIzlazPrimatelj] = value; } }
            public bool VoziloUsloPrazno { get { return ((bool)(this[this.tableVAGA_IZLAZ.columnVoziloUsloPrazno])); } set { this[this.tableVAGA_IZLAZ.columnVoziloUsloPrazno] = value; } }
            public int Godina { get { return ((int)(this[this.tableVAGA_IZLAZ.columnGodina])); } set { this[this.tableVAGA_IZLAZ.columnGodina] = value; } }
            public string PPKBRD { get { return ((string)(this[this.tableVAGA_IZLAZ.columnPPKBRD])); } set { this[this.tableVAGA_IZLAZ.columnPPKBRD] = value; } }
            public string PPSSKL { get { return ((string)(this[this.tableVAGA_IZLAZ.columnPPSSKL])); } set { this[this.tableVAGA_IZLAZ.columnPPSSKL] = value; } }
            public string PPSVRK { get { return ((string)(this[this.tableVAGA_IZLAZ.columnPPSVRK])); } set { this[this.tableVAGA_IZLAZ.columnPPSVRK] = value; } }
            public string TipRacuna { get { return ((string)(this[this.tableVAGA_IZLAZ.columnTipRacuna])); } set { this[this.tableVAGA_IZLAZ.columnTipRacuna] = value; } }
            public string BrojNarudzbe { get { return ((string)(this[this.tableVAGA_IZLAZ.columnBrojNarudzbe])); } set { this[this.tableVAGA_IZLAZ.columnBrojNarudzbe] = value; } }
            public int BrojOtpremnice { get { return ((int)(this[this.tableVAGA_IZLAZ.columnBrojOtpremnice])); } set { this[this.tableVAGA_IZLAZ.columnBrojOtpremnice] = value; } }
            public bool IsTipRacunaNull() { return this.IsNull(this.tableVAGA_IZLAZ.columnTipRacuna); }
        }

        public partial class VAGA_LOGDataTable : global::System.Data.TypedTableBase<VAGA_LOGRow> {
            internal global::System.Data.DataColumn columnLogID;
            internal global::System.Data.DataColumn columnDate;
            internal global::System.Data.DataColumn columnOpis;
            internal global::System.Data.DataColumn columnOsoba;
            public VAGA_LOGDataTable() {
                this.TableName = "VAGA_LOG";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public VAGA_LOGRow this[int index] { get { return ((VAGA_LOGRow)(this.Rows[index])); } }
            public VAGA_LOGRow NewVAGA_LOGRow() { return ((VAGA_LOGRow)(this.NewRow())); }
            public void AddVAGA_LOGRow(VAGA_LOGRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new VAGA_LOGDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VAGA_LOGRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(VAGA_LOGRow); }
            private void InitClass() {
                base.Columns.Add(this.columnLogID = new global::System.Data.DataColumn("LogID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDate = new global::System.Data.DataColumn("Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnOpis = new global::System.Data.DataColumn("Opis", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnOsoba = new global::System.Data.DataColumn("Osoba", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnLogID }, true));
                this.columnLogID.AutoIncrement = true;
                this.columnLogID.AutoIncrementSeed = -1;
                this.columnLogID.AutoIncrementStep = -1;
            }
        }
        public partial class VAGA_LOGRow : global::System.Data.DataRow {
            private VAGA_LOGDataTable tableVAGA_LOG;
            internal VAGA_LOGRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableVAGA_LOG = ((VAGA_LOGDataTable)(this.Table)); }
            public int LogID { get { return ((int)(this[this.tableVAGA_LOG.columnLogID])); } set { this[this.tableVAGA_LOG.columnLogID] = value; } }
            public global::System.DateTime Date { get { return ((global::System.DateTime)(this[this.tableVAGA_LOG.columnDate])); } set { this[this.tableVAGA_LOG.columnDate] = value; } }
            public string Opis { get { return ((string)(this[this.tableVAGA_LOG.columnOpis])); } set { this[this.tableVAGA_LOG.columnOpis] = value; } }
            public string Osoba { get { return ((string)(this[this.tableVAGA_LOG.columnOsoba])); } set { this[this.tableVAGA_LOG.columnOsoba] = value; } }
        }

        public partial class VAGA_ARTIKALDataTable : global::System.Data.TypedTableBase<VAGA_ARTIKALRow> {
            internal global::System.Data.DataColumn columnArtikalID;
            internal global::System.Data.DataColumn columnIzlazID;
            internal global::System.Data.DataColumn columnArtikalSifra;
            internal global::System.Data.DataColumn columnArtikalNaziv;
            internal global::System.Data.DataColumn columnKolicina;
            internal global::System.Data.DataColumn columnJedinicaMjere;
            public VAGA_ARTIKALDataTable() {
                this.TableName = "VAGA_ARTIKAL";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public VAGA_ARTIKALRow this[int index] { get { return ((VAGA_ARTIKALRow)(this.Rows[index])); } }
            public VAGA_ARTIKALRow NewVAGA_ARTIKALRow() { return ((VAGA_ARTIKALRow)(this.NewRow())); }
            public void AddVAGA_ARTIKALRow(VAGA_ARTIKALRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new VAGA_ARTIKALDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VAGA_ARTIKALRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(VAGA_ARTIKALRow); }
            private void InitClass() {
                base.Columns.Add(this.columnArtikalID = new global::System.Data.DataColumn("ArtikalID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIzlazID = new global::System.Data.DataColumn("IzlazID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnArtikalSifra = new global::System.Data.DataColumn("ArtikalSifra", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnArtikalNaziv = new global::System.Data.DataColumn("ArtikalNaziv", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnKolicina = new global::System.Data.DataColumn("Kolicina", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnJedinicaMjere = new global::System.Data.DataColumn("JedinicaMjere", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnArtikalID }, true));
                this.columnArtikalID.AutoIncrement = true;
                this.columnArtikalID.AutoIncrementSeed = -1;
                this.columnArtikalID.AutoIncrementStep = -1;
            }
        }
        public partial class VAGA_ARTIKALRow : global::System.Data.DataRow {
            private VAGA_ARTIKALDataTable tableVAGA_ARTIKAL;
            internal VAGA_ARTIKALRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableVAGA_ARTIKAL = ((VAGA_ARTIKALDataTable)(this.Table)); }
            public int ArtikalID { get { return ((int)(this[this.tableVAGA_ARTIKAL.columnArtikalID])); } set { this[this.tableVAGA_ARTIKAL.columnArtikalID] = value; } }
            public int IzlazID { get { return ((int)(this[this.tableVAGA_ARTIKAL.columnIzlazID])); } set { this[this.tableVAGA_ARTIKAL.columnIzlazID] = value; } }
            public string ArtikalSifra { get { return ((string)(this[this.tableVAGA_ARTIKAL.columnArtikalSifra])); } set { this[this.tableVAGA_ARTIKAL.columnArtikalSifra] = value; } }
            public string ArtikalNaziv { get { return ((string)(this[this.tableVAGA_ARTIKAL.columnArtikalNaziv])); } set { this[this.tableVAGA_ARTIKAL.columnArtikalNaziv] = value; } }
            public decimal Kolicina { get { return ((decimal)(this[this.tableVAGA_ARTIKAL.columnKolicina])); } set { this[this.tableVAGA_ARTIKAL.columnKolicina] = value; } }
            public string JedinicaMjere { get { return ((string)(this[this.tableVAGA_ARTIKAL.columnJedinicaMjere])); } set { this[this.tableVAGA_ARTIKAL.columnJedinicaMjere] = value; } }
        }

        public partial class VAGA_VOZACDataTable : global::System.Data.TypedTableBase<VAGA_VOZACRow> {
            internal global::System.Data.DataColumn columnVozacID;
            internal global::System.Data.DataColumn columnVozacImePrezime;
            public VAGA_VOZACDataTable() {
                this.TableName = "VAGA_VOZAC";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public VAGA_VOZACRow this[int index] { get { return ((VAGA_VOZACRow)(this.Rows[index])); } }
            public VAGA_VOZACRow NewVAGA_VOZACRow() { return ((VAGA_VOZACRow)(this.NewRow())); }
            public void AddVAGA_VOZACRow(VAGA_VOZACRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new VAGA_VOZACDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VAGA_VOZACRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(VAGA_VOZACRow); }
            private void InitClass() {
                base.Columns.Add(this.columnVozacID = new global::System.Data.DataColumn("VozacID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnVozacImePrezime = new global::System.Data.DataColumn("VozacImePrezime", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnVozacID }, true));
                this.columnVozacID.AutoIncrement = true;
                this.columnVozacID.AutoIncrementSeed = -1;
                this.columnVozacID.AutoIncrementStep = -1;
            }
        }
        public partial class VAGA_VOZACRow : global::System.Data.DataRow {
            private VAGA_VOZACDataTable tableVAGA_VOZAC;
            internal VAGA_VOZACRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableVAGA_VOZAC = ((VAGA_VOZACDataTable)(this.Table)); }
            public int VozacID { get { return ((int)(this[this.tableVAGA_VOZAC.columnVozacID])); } set { this[this.tableVAGA_VOZAC.columnVozacID] = value; } }
            public string VozacImePrezime { get { return ((string)(this[this.tableVAGA_VOZAC.columnVozacImePrezime])); } set { this[this.tableVAGA_VOZAC.columnVozacImePrezime] = value; } }
        }

        public partial class VAGA_VOZILODataTable : global::System.Data.TypedTableBase<VAGA_VOZILORow> {
            internal global::System.Data.DataColumn columnVoziloID;
            internal global::System.Data.DataColumn columnVoziloRegOznaka;
            internal global::System.Data.DataColumn columnVoziloTara;
            public VAGA_VOZILODataTable() {
                this.TableName = "VAGA_VOZILO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public VAGA_VOZILORow this[int index] { get { return ((VAGA_VOZILORow)(this.Rows[index])); } }
            public VAGA_VOZILORow NewVAGA_VOZILORow() { return ((VAGA_VOZILORow)(this.NewRow())); }
            public void AddVAGA_VOZILORow(VAGA_VOZILORow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new VAGA_VOZILODataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VAGA_VOZILORow(builder); }
            protected override global::System.Type GetRowType() { return typeof(VAGA_VOZILORow); }
            private void InitClass() {
                base.Columns.Add(this.columnVoziloID = new global::System.Data.DataColumn("VoziloID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnVoziloRegOznaka = new global::System.Data.DataColumn("VoziloRegOznaka", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnVoziloTara = new global::System.Data.DataColumn("VoziloTara", typeof(decimal), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnVoziloID }, true));
                this.columnVoziloID.AutoIncrement = true;
                this.columnVoziloID.AutoIncrementSeed = -1;
                this.columnVoziloID.AutoIncrementStep = -1;
            }
        }
        public partial class VAGA_VOZILORow : global::System.Data.DataRow {
            private VAGA_VOZILODataTable tableVAGA_VOZILO;
            internal VAGA_VOZILORow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableVAGA_VOZILO = ((VAGA_VOZILODataTable)(this.Table)); }
            public int VoziloID { get { return ((int)(this[this.tableVAGA_VOZILO.columnVoziloID])); } set { this[this.tableVAGA_VOZILO.columnVoziloID] = value; } }
            public string VoziloRegOznaka { get { return ((string)(this[this.tableVAGA_VOZILO.columnVoziloRegOznaka])); } set { this[this.tableVAGA_VOZILO.columnVoziloRegOznaka] = value; } }
            public decimal VoziloTara { get { return ((decimal)(this[this.tableVAGA_VOZILO.columnVoziloTara])); } set { this[this.tableVAGA_VOZILO.columnVoziloTara] = value; } }
        }

        public partial class VagaAVEPARDataTable : global::System.Data.TypedTableBase<VagaAVEPARRow> {
            internal global::System.Data.DataColumn columnPPKPAR;
            internal global::System.Data.DataColumn columnPOPPAR;
            internal global::System.Data.DataColumn columnZIRO_RACUN_PLACANJE;
            internal global::System.Data.DataColumn columnDODATAK_POPPAR;
            public VagaAVEPARDataTable() {
                this.TableName = "VagaAVEPAR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public VagaAVEPARRow this[int index] { get { return ((VagaAVEPARRow)(this.Rows[index])); } }
            public VagaAVEPARRow NewVagaAVEPARRow() { return ((VagaAVEPARRow)(this.NewRow())); }
            public void AddVagaAVEPARRow(VagaAVEPARRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new VagaAVEPARDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VagaAVEPARRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(VagaAVEPARRow); }
            private void InitClass() {
                base.Columns.Add(this.columnPPKPAR = new global::System.Data.DataColumn("PPKPAR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPOPPAR = new global::System.Data.DataColumn("POPPAR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnZIRO_RACUN_PLACANJE = new global::System.Data.DataColumn("ZIRO_RACUN_PLACANJE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDODATAK_POPPAR = new global::System.Data.DataColumn("DODATAK_POPPAR", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnPPKPAR }, true));
            }
        }
        public partial class VagaAVEPARRow : global::System.Data.DataRow {
            private VagaAVEPARDataTable tableVagaAVEPAR;
            internal VagaAVEPARRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableVagaAVEPAR = ((VagaAVEPARDataTable)(this.Table)); }
            public string PPKPAR { get { return ((string)(this[this.tableVagaAVEPAR.columnPPKPAR])); } set { this[this.tableVagaAVEPAR.columnPPKPAR] = value; } }
            public string POPPAR { get { return ((string)(this[this.tableVagaAVEPAR.columnPOPPAR])); } set { this[this.tableVagaAVEPAR.columnPOPPAR] = value; } }
            public string ZIRO_RACUN_PLACANJE { get { return ((string)(this[this.tableVagaAVEPAR.columnZIRO_RACUN_PLACANJE])); } set { this[this.tableVagaAVEPAR.columnZIRO_RACUN_PLACANJE] = value; } }
            public string DODATAK_POPPAR { get { return ((string)(this[this.tableVagaAVEPAR.columnDODATAK_POPPAR])); } set { this[this.tableVagaAVEPAR.columnDODATAK_POPPAR] = value; } }
            public bool IsZIRO_RACUN_PLACANJENull() { return this.IsNull(this.tableVagaAVEPAR.columnZIRO_RACUN_PLACANJE); }
            public bool IsDODATAK_POPPARNull() { return this.IsNull(this.tableVagaAVEPAR.columnDODATAK_POPPAR); }
        }

        public partial class VagaAVEZAGDataTable : global::System.Data.TypedTableBase<VagaAVEZAGRow> {
            internal global::System.Data.DataColumn columnPPSSKL;
            internal global::System.Data.DataColumn columnPPSVRK;
            internal global::System.Data.DataColumn columnPPKBRD;
            internal global::System.Data.DataColumn columnPINZAT;
            internal global::System.Data.DataColumn columnPSKPAR;
            internal global::System.Data.DataColumn columnTEMELJNICA;
            internal global::System.Data.DataColumn columnPOPSK2;
            internal global::System.Data.DataColumn columnVRSTA_KNJIZENJA_2;
            internal global::System.Data.DataColumn columnPOPBVD;
            internal global::System.Data.DataColumn columnPDAKNJ;
            internal global::System.Data.DataColumn columnPINSTA;
            internal global::System.Data.DataColumn columnPDADOS;
            internal global::System.Data.DataColumn columnPIZTOT;
            internal global::System.Data.DataColumn columnPIZZT1;
            internal global::System.Data.DataColumn columnPIZZT2;
            internal global::System.Data.DataColumn columnPIZZT3;
            internal global::System.Data.DataColumn columnPIZZT4;
            internal global::System.Data.DataColumn columnPIZZT5;
            internal global::System.Data.DataColumn columnPSKVAL;
            internal global::System.Data.DataColumn columnPOPNAP;
            internal global::System.Data.DataColumn columnPSKRAD;
            internal global::System.Data.DataColumn columnPTSPRO;
            internal global::System.Data.DataColumn columnPSKIZJ;
            internal global::System.Data.DataColumn columnPDABVD;
            internal global::System.Data.DataColumn columnPDITOT;
            internal global::System.Data.DataColumn columnPINDEV;
            internal global::System.Data.DataColumn columnPIZPOR;
            internal global::System.Data.DataColumn columnPIZPPO;
            internal global::System.Data.DataColumn columnPIZPPN;
            internal global::System.Data.DataColumn columnPPKBRD_TRO1;
            internal global::System.Data.DataColumn columnPSKPAR_TRO1;
            internal global::System.Data.DataColumn columnPDADOK_TRO1;
            internal global::System.Data.DataColumn columnPIZPRP_TRO1;
            internal global::System.Data.DataColumn columnPPKBRD_TRO2;
            internal global::System.Data.DataColumn columnPSKPAR_TRO2;
            internal global::System.Data.DataColumn columnPDADOK_TRO2;
            internal global::System.Data.DataColumn columnPIZPRP_TRO2;
            internal global::System.Data.DataColumn columnPPKBRD_TRO3;
            internal global::System.Data.DataColumn columnPSKPAR_TRO3;
            internal global::System.Data.DataColumn columnPDADOK_TRO3;
            internal global::System.Data.DataColumn columnPIZPRP_TRO3;
            internal global::System.Data.DataColumn columnPPKBRD_TRO4;
            internal global::System.Data.DataColumn columnPSKPAR_TRO4;
            internal global::System.Data.DataColumn columnPDADOK_TRO4;
            internal global::System.Data.DataColumn columnPIZPRP_TRO4;
            internal global::System.Data.DataColumn columnPIZPLA;
            internal global::System.Data.DataColumn columnPDAPLA;
            internal global::System.Data.DataColumn columnPPKBRD_ORG;
            internal global::System.Data.DataColumn columnPDADOK;
            internal global::System.Data.DataColumn columnPLACANJE_GOTOVINA;
            internal global::System.Data.DataColumn columnPLACANJE_CEKOVI;
            internal global::System.Data.DataColumn columnPLACANJE_ODGODENO;
            internal global::System.Data.DataColumn columnPLACANJE_KREDIT;
            internal global::System.Data.DataColumn columnPLACANJE_INTERNO1;
            internal global::System.Data.DataColumn columnPLACANJE_INTERNO2;
            internal global::System.Data.DataColumn columnVOZAC;
            internal global::System.Data.DataColumn columnREGISTRACIJA;
            internal global::System.Data.DataColumn columnZADNJI_RBR;
            internal global::System.Data.DataColumn columnPIZPRP_TRO5;
            internal global::System.Data.DataColumn columnPDADOK_TRO5;
            internal global::System.Data.DataColumn columnPSKPAR_TRO5;
            internal global::System.Data.DataColumn columnPPKBRD_TRO5;
            internal global::System.Data.DataColumn columnDEVIZNI_IZNOS;
            internal global::System.Data.DataColumn columnVLASTITA_POTROSNJA;
            internal global::System.Data.DataColumn columnMJESTO_OTPREME;
            internal global::System.Data.DataColumn columnPDADOK_ORG;
            internal global::System.Data.DataColumn columnINDIKATOR;
            internal global::System.Data.DataColumn columnVRSTA_RACUNA;
            internal global::System.Data.DataColumn columnPIZTOT_UNOS;
            internal global::System.Data.DataColumn columnRABAT_POSTO;
            internal global::System.Data.DataColumn columnBROJ_PROTOKOLA;
            internal global::System.Data.DataColumn columnSIFRA_MT;
            internal global::System.Data.DataColumn columnPOPIZJ;
            internal global::System.Data.DataColumn columnZIRO_RACUN_PLACANJE;
            internal global::System.Data.DataColumn columnDODATAK_POPPAR;
            internal global::System.Data.DataColumn columnPOPPAR;
            internal global::System.Data.DataColumn columnVRIJEDNOST_ROBE;
            internal global::System.Data.DataColumn columnVRIJEDNOST_USLUGA;
            internal global::System.Data.DataColumn columnVRIJEDNOST_PROIZVODA;
            internal global::System.Data.DataColumn columnVRIJEDNOST_TRANZITA;
            internal global::System.Data.DataColumn columnKRONO_SORT;
            internal global::System.Data.DataColumn columnTROSAK_DOBAVLJACA;
            internal global::System.Data.DataColumn columnTROSAK1_UNOS;
            internal global::System.Data.DataColumn columnTROSAK2_UNOS;
            internal global::System.Data.DataColumn columnTROSAK3_UNOS;
            internal global::System.Data.DataColumn columnTROSAK4_UNOS;
            internal global::System.Data.DataColumn columnTROSAK5_UNOS;
            internal global::System.Data.DataColumn columnDEVIZNI_TROSAK_DOBAVLJACA;
            internal global::System.Data.DataColumn columnVEZANA_KALKULACIJA;
            internal global::System.Data.DataColumn columnKALKULACIJA_PRIMKI;
            internal global::System.Data.DataColumn columnNACIN_DOPREME;
            internal global::System.Data.DataColumn columnBROJ_RADNOG_NALOGA;
            internal global::System.Data.DataColumn columnBROJ_SITUACIJE;
            internal global::System.Data.DataColumn columnBROJ_NARUDZBE;
            internal global::System.Data.DataColumn columnOBRACUNSKI_TECAJX100;
            internal global::System.Data.DataColumn columnOSNOVICA_0;
            internal global::System.Data.DataColumn columnDODATNA_NAPOMENA;
            internal global::System.Data.DataColumn columnSTATUS_2;
            internal global::System.Data.DataColumn columnTMP;
            internal global::System.Data.DataColumn columnKATEG_1;
            internal global::System.Data.DataColumn columnKATEG_2;
            internal global::System.Data.DataColumn columnUSKLADI;
            internal global::System.Data.DataColumn columnFAKTURIRANO;
            internal global::System.Data.DataColumn columnKATEG_3;
            internal global::System.Data.DataColumn columnMJESTO_DOPREME;
            internal global::System.Data.DataColumn columnDATUMEXPORTA;
            internal global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO1;
            internal global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO2;
            internal global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO3;
            internal global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO4;
            internal global::System.Data.DataColumn columnBROJ_PROTOKOLA_TRO5;
            internal global::System.Data.DataColumn columnOPIS1;
            internal global::System.Data.DataColumn columnOPIS2;
            internal global::System.Data.DataColumn columnOPIS3;
            internal global::System.Data.DataColumn columnPETIZNOS;
            internal global::System.Data.DataColumn columnPOTNAK;
            internal global::System.Data.DataColumn columnIZNOS_PDV10;
            internal global::System.Data.DataColumn columnOSNOVICA_10;
            internal global::System.Data.DataColumn columnOSNOVICA_22;
            internal global::System.Data.DataColumn columnIZNOS_PDV22;
            internal global::System.Data.DataColumn columnNEOPOREZIVO;
            internal global::System.Data.DataColumn columnZAD_DJELATNIK;
            internal global::System.Data.DataColumn columncjenik;
            internal global::System.Data.DataColumn columnSIFRA_MJESTA_OTPREME;
            internal global::System.Data.DataColumn columnIZNOS_MPR;
            internal global::System.Data.DataColumn columnPRIVPRIMKA;
            internal global::System.Data.DataColumn columnREVERSE_CHARGE;
            internal global::System.Data.DataColumn columnOSNOVICA_5;
            internal global::System.Data.DataColumn columnIZNOS_PDV5;
            internal global::System.Data.DataColumn columnsifra_nk;
            internal global::System.Data.DataColumn columnbroj_dokumenta;
            internal global::System.Data.DataColumn columnSIFRA_NARUCITELJA;
            internal global::System.Data.DataColumn columnERACUN;
            public VagaAVEZAGDataTable() {
                this.TableName = "VagaAVEZAG";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public VagaAVEZAGRow this[int index] { get { return ((VagaAVEZAGRow)(this.Rows[index])); } }
            public VagaAVEZAGRow NewVagaAVEZAGRow() { return ((VagaAVEZAGRow)(this.NewRow())); }
            public void AddVagaAVEZAGRow(VagaAVEZAGRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new VagaAVEZAGDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VagaAVEZAGRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(VagaAVEZAGRow); }
        }
        public partial class VagaAVEZAGRow : global::System.Data.DataRow {
            private VagaAVEZAGDataTable tableVagaAVEZAG;
            internal VagaAVEZAGRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableVagaAVEZAG = ((VagaAVEZAGDataTable)(this.Table)); }
            public string PPSSKL { get { return ((string)(this[this.tableVagaAVEZAG.columnPPSSKL])); } set { this[this.tableVagaAVEZAG.columnPPSSKL] = value; } }
            public string PPSVRK { get { return ((string)(this[this.tableVagaAVEZAG.columnPPSVRK])); } set { this[this.tableVagaAVEZAG.columnPPSVRK] = value; } }
            public string PPKBRD { get { return ((string)(this[this.tableVagaAVEZAG.columnPPKBRD])); } set { this[this.tableVagaAVEZAG.columnPPKBRD] = value; } }
            public string PINZAT { get { return ((string)(this[this.tableVagaAVEZAG.columnPINZAT])); } set { this[this.tableVagaAVEZAG.columnPINZAT] = value; } }
            public string PSKPAR { get { return ((string)(this[this.tableVagaAVEZAG.columnPSKPAR])); } set { this[this.tableVagaAVEZAG.columnPSKPAR] = value; } }
            public global::System.DateTime PDAKNJ { get { return ((global::System.DateTime)(this[this.tableVagaAVEZAG.columnPDAKNJ])); } set { this[this.tableVagaAVEZAG.columnPDAKNJ] = value; } }
            public string PINSTA { get { return ((string)(this[this.tableVagaAVEZAG.columnPINSTA])); } set { this[this.tableVagaAVEZAG.columnPINSTA] = value; } }
            public global::System.DateTime PDADOS { get { return ((global::System.DateTime)(this[this.tableVagaAVEZAG.columnPDADOS])); } set { this[this.tableVagaAVEZAG.columnPDADOS] = value; } }
            public string PSKVAL { get { return ((string)(this[this.tableVagaAVEZAG.columnPSKVAL])); } set { this[this.tableVagaAVEZAG.columnPSKVAL] = value; } }
            public string PSKRAD { get { return ((string)(this[this.tableVagaAVEZAG.columnPSKRAD])); } set { this[this.tableVagaAVEZAG.columnPSKRAD] = value; } }
            public string PSKPAR_TRO1 { get { return ((string)(this[this.tableVagaAVEZAG.columnPSKPAR_TRO1])); } set { this[this.tableVagaAVEZAG.columnPSKPAR_TRO1] = value; } }
            public global::System.DateTime PDADOK_TRO1 { get { return ((global::System.DateTime)(this[this.tableVagaAVEZAG.columnPDADOK_TRO1])); } set { this[this.tableVagaAVEZAG.columnPDADOK_TRO1] = value; } }
            public global::System.DateTime PDADOK_TRO2 { get { return ((global::System.DateTime)(this[this.tableVagaAVEZAG.columnPDADOK_TRO2])); } set { this[this.tableVagaAVEZAG.columnPDADOK_TRO2] = value; } }
            public global::System.DateTime PDADOK_TRO3 { get { return ((global::System.DateTime)(this[this.tableVagaAVEZAG.columnPDADOK_TRO3])); } set { this[this.tableVagaAVEZAG.columnPDADOK_TRO3] = value; } }
            public global::System.DateTime PDADOK_TRO4 { get { return ((global::System.DateTime)(this[this.tableVagaAVEZAG.columnPDADOK_TRO4])); } set { this[this.tableVagaAVEZAG.columnPDADOK_TRO4] = value; } }
            public global::System.DateTime PDADOK { get { return ((global::System.DateTime)(this[this.tableVagaAVEZAG.columnPDADOK])); } set { this[this.tableVagaAVEZAG.columnPDADOK] = value; } }
            public global::System.DateTime PDADOK_TRO5 { get { return ((global::System.DateTime)(this[this.tableVagaAVEZAG.columnPDADOK_TRO5])); } set { this[this.tableVagaAVEZAG.columnPDADOK_TRO5] = value; } }
            public string VLASTITA_POTROSNJA { get { return ((string)(this[this.tableVagaAVEZAG.columnVLASTITA_POTROSNJA])); } set { this[this.tableVagaAVEZAG.columnVLASTITA_POTROSNJA] = value; } }
            public global::System.DateTime PDADOK_ORG { get { return ((global::System.DateTime)(this[this.tableVagaAVEZAG.columnPDADOK_ORG])); } set { this[this.tableVagaAVEZAG.columnPDADOK_ORG] = value; } }
            public string VRSTA_RACUNA { get { return ((string)(this[this.tableVagaAVEZAG.columnVRSTA_RACUNA])); } set { this[this.tableVagaAVEZAG.columnVRSTA_RACUNA] = value; } }
            public decimal RABAT_POSTO { get { return ((decimal)(this[this.tableVagaAVEZAG.columnRABAT_POSTO])); } set { this[this.tableVagaAVEZAG.columnRABAT_POSTO] = value; } }
            public string SIFRA_MT { get { return ((string)(this[this.tableVagaAVEZAG.columnSIFRA_MT])); } set { this[this.tableVagaAVEZAG.columnSIFRA_MT] = value; } }
            public string ZIRO_RACUN_PLACANJE { get { return ((string)(this[this.tableVagaAVEZAG.columnZIRO_RACUN_PLACANJE])); } set { this[this.tableVagaAVEZAG.columnZIRO_RACUN_PLACANJE] = value; } }
            public string DODATAK_POPPAR { get { return ((string)(this[this.tableVagaAVEZAG.columnDODATAK_POPPAR])); } set { this[this.tableVagaAVEZAG.columnDODATAK_POPPAR] = value; } }
            public string POPPAR { get { return ((string)(this[this.tableVagaAVEZAG.columnPOPPAR])); } set { this[this.tableVagaAVEZAG.columnPOPPAR] = value; } }
            public decimal OSNOVICA_0 { get { return ((decimal)(this[this.tableVagaAVEZAG.columnOSNOVICA_0])); } set { this[this.tableVagaAVEZAG.columnOSNOVICA_0] = value; } }
            public string STATUS_2 { get { return ((string)(this[this.tableVagaAVEZAG.columnSTATUS_2])); } set { this[this.tableVagaAVEZAG.columnSTATUS_2] = value; } }
            public string FAKTURIRANO { get { return ((string)(this[this.tableVagaAVEZAG.columnFAKTURIRANO])); } set { this[this.tableVagaAVEZAG.columnFAKTURIRANO] = value; } }
            public decimal PETIZNOS { get { return ((decimal)(this[this.tableVagaAVEZAG.columnPETIZNOS])); } set { this[this.tableVagaAVEZAG.columnPETIZNOS] = value; } }
            public string POTNAK { get { return ((string)(this[this.tableVagaAVEZAG.columnPOTNAK])); } set { this[this.tableVagaAVEZAG.columnPOTNAK] = value; } }
            public decimal IZNOS_PDV10 { get { return ((decimal)(this[this.tableVagaAVEZAG.columnIZNOS_PDV10])); } set { this[this.tableVagaAVEZAG.columnIZNOS_PDV10] = value; } }
            public decimal OSNOVICA_10 { get { return ((decimal)(this[this.tableVagaAVEZAG.columnOSNOVICA_10])); } set { this[this.tableVagaAVEZAG.columnOSNOVICA_10] = value; } }
            public decimal OSNOVICA_22 { get { return ((decimal)(this[this.tableVagaAVEZAG.columnOSNOVICA_22])); } set { this[this.tableVagaAVEZAG.columnOSNOVICA_22] = value; } }
            public decimal IZNOS_PDV22 { get { return ((decimal)(this[this.tableVagaAVEZAG.columnIZNOS_PDV22])); } set { this[this.tableVagaAVEZAG.columnIZNOS_PDV22] = value; } }
            public string SIFRA_MJESTA_OTPREME { get { return ((string)(this[this.tableVagaAVEZAG.columnSIFRA_MJESTA_OTPREME])); } set { this[this.tableVagaAVEZAG.columnSIFRA_MJESTA_OTPREME] = value; } }
            public decimal OSNOVICA_5 { get { return ((decimal)(this[this.tableVagaAVEZAG.columnOSNOVICA_5])); } set { this[this.tableVagaAVEZAG.columnOSNOVICA_5] = value; } }
            public decimal IZNOS_PDV5 { get { return ((decimal)(this[this.tableVagaAVEZAG.columnIZNOS_PDV5])); } set { this[this.tableVagaAVEZAG.columnIZNOS_PDV5] = value; } }
            public string broj_dokumenta { get { return ((string)(this[this.tableVagaAVEZAG.columnbroj_dokumenta])); } set { this[this.tableVagaAVEZAG.columnbroj_dokumenta] = value; } }
            public string ERACUN { get { return ((string)(this[this.tableVagaAVEZAG.columnERACUN])); } set { this[this.tableVagaAVEZAG.columnERACUN] = value; } }
        }

        public partial class VagaAVEPRODataTable : global::System.Data.TypedTableBase<VagaAVEPRORow> {
            internal global::System.Data.DataColumn columnPPSSKL;
            internal global::System.Data.DataColumn columnPPSVRK;
            internal global::System.Data.DataColumn columnPPSBRD;
            internal global::System.Data.DataColumn columnPPKBRS;
            internal global::System.Data.DataColumn columnPSKKAT;
            internal global::System.Data.DataColumn columnVRSTA_STAVKE;
            internal global::System.Data.DataColumn columnPPORAB;
            internal global::System.Data.DataColumn columnPIZRAB;
            internal global::System.Data.DataColumn columnPIZZAT;
            internal global::System.Data.DataColumn columnPIZMAR;
            internal global::System.Data.DataColumn columnPPOPNP;
            internal global::System.Data.DataColumn columnPRIMLJENA_KOLICINA;
            internal global::System.Data.DataColumn columnPIZKOI;
            internal global::System.Data.DataColumn columnPIZPNP;
            internal global::System.Data.DataColumn columnPDAKNJ;
            internal global::System.Data.DataColumn columnPIZCJS;
            internal global::System.Data.DataColumn columnPOPKAT;
            internal global::System.Data.DataColumn columnPOPJEM;
            internal global::System.Data.DataColumn columnPIZCJPV;
            internal global::System.Data.DataColumn columnPIZCJP;
            internal global::System.Data.DataColumn columnPIZCJPBP;
            internal global::System.Data.DataColumn columnPIZCJPM;
            internal global::System.Data.DataColumn columnNABAVNA_VRIJEDNOST;
            internal global::System.Data.DataColumn columnPRODAJNA_VRIJEDNOST;
            internal global::System.Data.DataColumn columnMALOPRODAJNA_VRIJEDNOST;
            internal global::System.Data.DataColumn columnVELEPRODAJNA_VRIJEDNOST;
            internal global::System.Data.DataColumn columnPPOMAR;
            internal global::System.Data.DataColumn columnVRSTA_RABATA;
            internal global::System.Data.DataColumn columnDEVIZNA_VRSTA;
            internal global::System.Data.DataColumn columnSKLADISNA_VRIJEDNOST;
            internal global::System.Data.DataColumn columnOPIS;
            internal global::System.Data.DataColumn columnPIZCJN;
            internal global::System.Data.DataColumn columnFAKTURNA_CIJENA;
            internal global::System.Data.DataColumn columnUSKLADJENJE;
            internal global::System.Data.DataColumn columnPOPKBR;
            internal global::System.Data.DataColumn columnNOV_PRODCJN;
            internal global::System.Data.DataColumn columnOznaka;
            internal global::System.Data.DataColumn columnIZNOS_PNP;
            internal global::System.Data.DataColumn columnPOREZ_PNP;
            internal global::System.Data.DataColumn columnPOT_NAK;
            internal global::System.Data.DataColumn columnPETIZNOS;
            internal global::System.Data.DataColumn columnZAD_DJELATNIK;
            internal global::System.Data.DataColumn columnINDIKATOR;
            internal global::System.Data.DataColumn columnFAKTURNA_VRIJEDNOST;
            public VagaAVEPRODataTable() {
                this.TableName = "VagaAVEPRO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public VagaAVEPRORow this[int index] { get { return ((VagaAVEPRORow)(this.Rows[index])); } }
            public VagaAVEPRORow NewVagaAVEPRORow() { return ((VagaAVEPRORow)(this.NewRow())); }
            public void AddVagaAVEPRORow(VagaAVEPRORow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new VagaAVEPRODataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VagaAVEPRORow(builder); }
            protected override global::System.Type GetRowType() { return typeof(VagaAVEPRORow); }
            private void InitClass() {
                base.Columns.Add(this.columnPPSSKL = new global::System.Data.DataColumn("PPSSKL", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPPSVRK = new global::System.Data.DataColumn("PPSVRK", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPPSBRD = new global::System.Data.DataColumn("PPSBRD", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPPKBRS = new global::System.Data.DataColumn("PPKBRS", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPSKKAT = new global::System.Data.DataColumn("PSKKAT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnVRSTA_STAVKE = new global::System.Data.DataColumn("VRSTA_STAVKE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPPORAB = new global::System.Data.DataColumn("PPORAB", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPIZRAB = new global::System.Data.DataColumn("PIZRAB", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPIZZAT = new global::System.Data.DataColumn("PIZZAT", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPIZMAR = new global::System.Data.DataColumn("PIZMAR", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPPOPNP = new global::System.Data.DataColumn("PPOPNP", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPRIMLJENA_KOLICINA = new global::System.Data.DataColumn("PRIMLJENA_KOLICINA", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPIZKOI = new global::System.Data.DataColumn("PIZKOI", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPIZPNP = new global::System.Data.DataColumn("PIZPNP", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPDAKNJ = new global::System.Data.DataColumn("PDAKNJ", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPIZCJS = new global::System.Data.DataColumn("PIZCJS", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPOPKAT = new global::System.Data.DataColumn("POPKAT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPOPJEM = new global::System.Data.DataColumn("POPJEM", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPIZCJPV = new global::System.Data.DataColumn("PIZCJPV", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPIZCJP = new global::System.Data.DataColumn("PIZCJP", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPIZCJPBP = new global::System.Data.DataColumn("PIZCJPBP", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPIZCJPM = new global::System.Data.DataColumn("PIZCJPM", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnNABAVNA_VRIJEDNOST = new global::System.Data.DataColumn("NABAVNA_VRIJEDNOST", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPRODAJNA_VRIJEDNOST = new global::System.Data.DataColumn("PRODAJNA_VRIJEDNOST", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnMALOPRODAJNA_VRIJEDNOST = new global::System.Data.DataColumn("MALOPRODAJNA_VRIJEDNOST", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnVELEPRODAJNA_VRIJEDNOST = new global::System.Data.DataColumn("VELEPRODAJNA_VRIJEDNOST", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPPOMAR = new global::System.Data.DataColumn("PPOMAR", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnVRSTA_RABATA = new global::System.Data.DataColumn("VRSTA_RABATA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDEVIZNA_VRSTA = new global::System.Data.DataColumn("DEVIZNA_VRSTA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnSKLADISNA_VRIJEDNOST = new global::System.Data.DataColumn("SKLADISNA_VRIJEDNOST", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnOPIS = new global::System.Data.DataColumn("OPIS", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPIZCJN = new global::System.Data.DataColumn("PIZCJN", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnFAKTURNA_CIJENA = new global::System.Data.DataColumn("FAKTURNA_CIJENA", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnUSKLADJENJE = new global::System.Data.DataColumn("USKLADJENJE", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPOPKBR = new global::System.Data.DataColumn("POPKBR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnNOV_PRODCJN = new global::System.Data.DataColumn("NOV_PRODCJN", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnOznaka = new global::System.Data.DataColumn("Oznaka", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnIZNOS_PNP = new global::System.Data.DataColumn("IZNOS_PNP", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPOREZ_PNP = new global::System.Data.DataColumn("POREZ_PNP", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPOT_NAK = new global::System.Data.DataColumn("POT_NAK", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPETIZNOS = new global::System.Data.DataColumn("PETIZNOS", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnZAD_DJELATNIK = new global::System.Data.DataColumn("ZAD_DJELATNIK", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnINDIKATOR = new global::System.Data.DataColumn("INDIKATOR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnFAKTURNA_VRIJEDNOST = new global::System.Data.DataColumn("FAKTURNA_VRIJEDNOST", typeof(decimal), null, global::System.Data.MappingType.Element));
            }
        }
        public partial class VagaAVEPRORow : global::System.Data.DataRow {
            private VagaAVEPRODataTable tableVagaAVEPRO;
            internal VagaAVEPRORow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableVagaAVEPRO = ((VagaAVEPRODataTable)(this.Table)); }
            public string PPSSKL { get { return ((string)(this[this.tableVagaAVEPRO.columnPPSSKL])); } set { this[this.tableVagaAVEPRO.columnPPSSKL] = value; } }
            public string PPSVRK { get { return ((string)(this[this.tableVagaAVEPRO.columnPPSVRK])); } set { this[this.tableVagaAVEPRO.columnPPSVRK] = value; } }
            public string PPSBRD { get { return ((string)(this[this.tableVagaAVEPRO.columnPPSBRD])); } set { this[this.tableVagaAVEPRO.columnPPSBRD] = value; } }
            public short PPKBRS { get { return ((short)(this[this.tableVagaAVEPRO.columnPPKBRS])); } set { this[this.tableVagaAVEPRO.columnPPKBRS] = value; } }
            public string PSKKAT { get { return ((string)(this[this.tableVagaAVEPRO.columnPSKKAT])); } set { this[this.tableVagaAVEPRO.columnPSKKAT] = value; } }
            public string VRSTA_STAVKE { get { return ((string)(this[this.tableVagaAVEPRO.columnVRSTA_STAVKE])); } set { this[this.tableVagaAVEPRO.columnVRSTA_STAVKE] = value; } }
            public decimal PPORAB { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPPORAB])); } set { this[this.tableVagaAVEPRO.columnPPORAB] = value; } }
            public decimal PIZRAB { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPIZRAB])); } set { this[this.tableVagaAVEPRO.columnPIZRAB] = value; } }
            public decimal PIZZAT { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPIZZAT])); } set { this[this.tableVagaAVEPRO.columnPIZZAT] = value; } }
            public decimal PIZMAR { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPIZMAR])); } set { this[this.tableVagaAVEPRO.columnPIZMAR] = value; } }
            public short PPOPNP { get { return ((short)(this[this.tableVagaAVEPRO.columnPPOPNP])); } set { this[this.tableVagaAVEPRO.columnPPOPNP] = value; } }
            public decimal PRIMLJENA_KOLICINA { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPRIMLJENA_KOLICINA])); } set { this[this.tableVagaAVEPRO.columnPRIMLJENA_KOLICINA] = value; } }
            public decimal PIZKOI { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPIZKOI])); } set { this[this.tableVagaAVEPRO.columnPIZKOI] = value; } }
            public decimal PIZPNP { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPIZPNP])); } set { this[this.tableVagaAVEPRO.columnPIZPNP] = value; } }
            public global::System.DateTime PDAKNJ { get { return ((global::System.DateTime)(this[this.tableVagaAVEPRO.columnPDAKNJ])); } set { this[this.tableVagaAVEPRO.columnPDAKNJ] = value; } }
            public decimal PIZCJS { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPIZCJS])); } set { this[this.tableVagaAVEPRO.columnPIZCJS] = value; } }
            public string POPKAT { get { return ((string)(this[this.tableVagaAVEPRO.columnPOPKAT])); } set { this[this.tableVagaAVEPRO.columnPOPKAT] = value; } }
            public string POPJEM { get { return ((string)(this[this.tableVagaAVEPRO.columnPOPJEM])); } set { this[this.tableVagaAVEPRO.columnPOPJEM] = value; } }
            public decimal PIZCJPV { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPIZCJPV])); } set { this[this.tableVagaAVEPRO.columnPIZCJPV] = value; } }
            public decimal PIZCJP { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPIZCJP])); } set { this[this.tableVagaAVEPRO.columnPIZCJP] = value; } }
            public decimal PIZCJPBP { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPIZCJPBP])); } set { this[this.tableVagaAVEPRO.columnPIZCJPBP] = value; } }
            public decimal PIZCJPM { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPIZCJPM])); } set { this[this.tableVagaAVEPRO.columnPIZCJPM] = value; } }
            public decimal NABAVNA_VRIJEDNOST { get { return ((decimal)(this[this.tableVagaAVEPRO.columnNABAVNA_VRIJEDNOST])); } set { this[this.tableVagaAVEPRO.columnNABAVNA_VRIJEDNOST] = value; } }
            public decimal PRODAJNA_VRIJEDNOST { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPRODAJNA_VRIJEDNOST])); } set { this[this.tableVagaAVEPRO.columnPRODAJNA_VRIJEDNOST] = value; } }
            public decimal MALOPRODAJNA_VRIJEDNOST { get { return ((decimal)(this[this.tableVagaAVEPRO.columnMALOPRODAJNA_VRIJEDNOST])); } set { this[this.tableVagaAVEPRO.columnMALOPRODAJNA_VRIJEDNOST] = value; } }
            public decimal VELEPRODAJNA_VRIJEDNOST { get { return ((decimal)(this[this.tableVagaAVEPRO.columnVELEPRODAJNA_VRIJEDNOST])); } set { this[this.tableVagaAVEPRO.columnVELEPRODAJNA_VRIJEDNOST] = value; } }
            public decimal PPOMAR { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPPOMAR])); } set { this[this.tableVagaAVEPRO.columnPPOMAR] = value; } }
            public string VRSTA_RABATA { get { return ((string)(this[this.tableVagaAVEPRO.columnVRSTA_RABATA])); } set { this[this.tableVagaAVEPRO.columnVRSTA_RABATA] = value; } }
            public string DEVIZNA_VRSTA { get { return ((string)(this[this.tableVagaAVEPRO.columnDEVIZNA_VRSTA])); } set { this[this.tableVagaAVEPRO.columnDEVIZNA_VRSTA] = value; } }
            public decimal SKLADISNA_VRIJEDNOST { get { return ((decimal)(this[this.tableVagaAVEPRO.columnSKLADISNA_VRIJEDNOST])); } set { this[this.tableVagaAVEPRO.columnSKLADISNA_VRIJEDNOST] = value; } }
            public string OPIS { get { return ((string)(this[this.tableVagaAVEPRO.columnOPIS])); } set { this[this.tableVagaAVEPRO.columnOPIS] = value; } }
            public decimal PIZCJN { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPIZCJN])); } set { this[this.tableVagaAVEPRO.columnPIZCJN] = value; } }
            public decimal FAKTURNA_CIJENA { get { return ((decimal)(this[this.tableVagaAVEPRO.columnFAKTURNA_CIJENA])); } set { this[this.tableVagaAVEPRO.columnFAKTURNA_CIJENA] = value; } }
            public decimal USKLADJENJE { get { return ((decimal)(this[this.tableVagaAVEPRO.columnUSKLADJENJE])); } set { this[this.tableVagaAVEPRO.columnUSKLADJENJE] = value; } }
            public string POPKBR { get { return ((string)(this[this.tableVagaAVEPRO.columnPOPKBR])); } set { this[this.tableVagaAVEPRO.columnPOPKBR] = value; } }
            public decimal NOV_PRODCJN { get { return ((decimal)(this[this.tableVagaAVEPRO.columnNOV_PRODCJN])); } set { this[this.tableVagaAVEPRO.columnNOV_PRODCJN] = value; } }
            public string Oznaka { get { return ((string)(this[this.tableVagaAVEPRO.columnOznaka])); } set { this[this.tableVagaAVEPRO.columnOznaka] = value; } }
            public decimal IZNOS_PNP { get { return ((decimal)(this[this.tableVagaAVEPRO.columnIZNOS_PNP])); } set { this[this.tableVagaAVEPRO.columnIZNOS_PNP] = value; } }
            public decimal POREZ_PNP { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPOREZ_PNP])); } set { this[this.tableVagaAVEPRO.columnPOREZ_PNP] = value; } }
            public decimal POT_NAK { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPOT_NAK])); } set { this[this.tableVagaAVEPRO.columnPOT_NAK] = value; } }
            public decimal PETIZNOS { get { return ((decimal)(this[this.tableVagaAVEPRO.columnPETIZNOS])); } set { this[this.tableVagaAVEPRO.columnPETIZNOS] = value; } }
            public string ZAD_DJELATNIK { get { return ((string)(this[this.tableVagaAVEPRO.columnZAD_DJELATNIK])); } set { this[this.tableVagaAVEPRO.columnZAD_DJELATNIK] = value; } }
            public string INDIKATOR { get { return ((string)(this[this.tableVagaAVEPRO.columnINDIKATOR])); } set { this[this.tableVagaAVEPRO.columnINDIKATOR] = value; } }
            public decimal FAKTURNA_VRIJEDNOST { get { return ((decimal)(this[this.tableVagaAVEPRO.columnFAKTURNA_VRIJEDNOST])); } set { this[this.tableVagaAVEPRO.columnFAKTURNA_VRIJEDNOST] = value; } }
        }

        public partial class RO_MJESTO_OTPREMEDataTable : global::System.Data.TypedTableBase<RO_MJESTO_OTPREMERow> {
            internal global::System.Data.DataColumn columnSifra;
            internal global::System.Data.DataColumn columnNaziv;
            internal global::System.Data.DataColumn columnDodatakNazivu;
            internal global::System.Data.DataColumn columnAdresa;
            internal global::System.Data.DataColumn columnGrad;
            internal global::System.Data.DataColumn columnPostBroj;
            internal global::System.Data.DataColumn columnTelefon;
            internal global::System.Data.DataColumn columnFax;
            internal global::System.Data.DataColumn columnPartner;
            internal global::System.Data.DataColumn columnBrojNarudzbe;
            public RO_MJESTO_OTPREMEDataTable() {
                this.TableName = "RO_MJESTO_OTPREME";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public RO_MJESTO_OTPREMERow this[int index] { get { return ((RO_MJESTO_OTPREMERow)(this.Rows[index])); } }
            public RO_MJESTO_OTPREMERow NewRO_MJESTO_OTPREMERow() { return ((RO_MJESTO_OTPREMERow)(this.NewRow())); }
            public void AddRO_MJESTO_OTPREMERow(RO_MJESTO_OTPREMERow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new RO_MJESTO_OTPREMEDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new RO_MJESTO_OTPREMERow(builder); }
            protected override global::System.Type GetRowType() { return typeof(RO_MJESTO_OTPREMERow); }
            private void InitClass() {
                base.Columns.Add(this.columnSifra = new global::System.Data.DataColumn("Sifra", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnNaziv = new global::System.Data.DataColumn("Naziv", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDodatakNazivu = new global::System.Data.DataColumn("DodatakNazivu", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnAdresa = new global::System.Data.DataColumn("Adresa", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnGrad = new global::System.Data.DataColumn("Grad", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPostBroj = new global::System.Data.DataColumn("PostBroj", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnTelefon = new global::System.Data.DataColumn("Telefon", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnPartner = new global::System.Data.DataColumn("Partner", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnBrojNarudzbe = new global::System.Data.DataColumn("BrojNarudzbe", typeof(string), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnSifra }, true));
            }
        }
        public partial class RO_MJESTO_OTPREMERow : global::System.Data.DataRow {
            private RO_MJESTO_OTPREMEDataTable tableRO_MJESTO_OTPREME;
            internal RO_MJESTO_OTPREMERow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableRO_MJESTO_OTPREME = ((RO_MJESTO_OTPREMEDataTable)(this.Table)); }
            public string Sifra { get { return ((string)(this[this.tableRO_MJESTO_OTPREME.columnSifra])); } set { this[this.tableRO_MJESTO_OTPREME.columnSifra] = value; } }
            public string Naziv { get { return ((string)(this[this.tableRO_MJESTO_OTPREME.columnNaziv])); } set { this[this.tableRO_MJESTO_OTPREME.columnNaziv] = value; } }
            public string DodatakNazivu { get { return ((string)(this[this.tableRO_MJESTO_OTPREME.columnDodatakNazivu])); } set { this[this.tableRO_MJESTO_OTPREME.columnDodatakNazivu] = value; } }
            public string Adresa { get { return ((string)(this[this.tableRO_MJESTO_OTPREME.columnAdresa])); } set { this[this.tableRO_MJESTO_OTPREME.columnAdresa] = value; } }
            public string Grad { get { return ((string)(this[this.tableRO_MJESTO_OTPREME.columnGrad])); } set { this[this.tableRO_MJESTO_OTPREME.columnGrad] = value; } }
            public string PostBroj { get { return ((string)(this[this.tableRO_MJESTO_OTPREME.columnPostBroj])); } set { this[this.tableRO_MJESTO_OTPREME.columnPostBroj] = value; } }
            public string Telefon { get { return ((string)(this[this.tableRO_MJESTO_OTPREME.columnTelefon])); } set { this[this.tableRO_MJESTO_OTPREME.columnTelefon] = value; } }
            public string Fax { get { return ((string)(this[this.tableRO_MJESTO_OTPREME.columnFax])); } set { this[this.tableRO_MJESTO_OTPREME.columnFax] = value; } }
            public string Partner { get { return ((string)(this[this.tableRO_MJESTO_OTPREME.columnPartner])); } set { this[this.tableRO_MJESTO_OTPREME.columnPartner] = value; } }
            public string BrojNarudzbe { get { return ((string)(this[this.tableRO_MJESTO_OTPREME.columnBrojNarudzbe])); } set { this[this.tableRO_MJESTO_OTPREME.columnBrojNarudzbe] = value; } }
            public bool IsBrojNarudzbeNull() { return this.IsNull(this.tableRO_MJESTO_OTPREME.columnBrojNarudzbe); }
        }

        public partial class TB_ARTIKLIDataTable : global::System.Data.TypedTableBase<TB_ARTIKLIRow> {
            internal global::System.Data.DataColumn column_ID_ARTIKLI;
            internal global::System.Data.DataColumn columnCH_SIFRA_ARTIKLA;
            internal global::System.Data.DataColumn columnCH_NAZIV_ARTIKLA;
            internal global::System.Data.DataColumn columnDE_CIJENA;
            internal global::System.Data.DataColumn columnID_ARTIKLI_POREZI;
            internal global::System.Data.DataColumn columnID_ARTIKLI_JMJ;
            public TB_ARTIKLIDataTable() {
                this.TableName = "TB_ARTIKLI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public TB_ARTIKLIRow this[int index] { get { return ((TB_ARTIKLIRow)(this.Rows[index])); } }
            public TB_ARTIKLIRow NewTB_ARTIKLIRow() { return ((TB_ARTIKLIRow)(this.NewRow())); }
            public void AddTB_ARTIKLIRow(TB_ARTIKLIRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new TB_ARTIKLIDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_ARTIKLIRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(TB_ARTIKLIRow); }
            private void InitClass() {
                base.Columns.Add(this.column_ID_ARTIKLI = new global::System.Data.DataColumn("_ID_ARTIKLI", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnCH_SIFRA_ARTIKLA = new global::System.Data.DataColumn("CH_SIFRA_ARTIKLA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnCH_NAZIV_ARTIKLA = new global::System.Data.DataColumn("CH_NAZIV_ARTIKLA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDE_CIJENA = new global::System.Data.DataColumn("DE_CIJENA", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnID_ARTIKLI_POREZI = new global::System.Data.DataColumn("ID_ARTIKLI_POREZI", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnID_ARTIKLI_JMJ = new global::System.Data.DataColumn("ID_ARTIKLI_JMJ", typeof(int), null, global::System.Data.MappingType.Element));
            }
        }
        public partial class TB_ARTIKLIRow : global::System.Data.DataRow {
            private TB_ARTIKLIDataTable tableTB_ARTIKLI;
            internal TB_ARTIKLIRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_ARTIKLI = ((TB_ARTIKLIDataTable)(this.Table)); }
            public int _ID_ARTIKLI { get { return ((int)(this[this.tableTB_ARTIKLI.column_ID_ARTIKLI])); } set { this[this.tableTB_ARTIKLI.column_ID_ARTIKLI] = value; } }
            public string CH_SIFRA_ARTIKLA { get { return ((string)(this[this.tableTB_ARTIKLI.columnCH_SIFRA_ARTIKLA])); } set { this[this.tableTB_ARTIKLI.columnCH_SIFRA_ARTIKLA] = value; } }
            public string CH_NAZIV_ARTIKLA { get { return ((string)(this[this.tableTB_ARTIKLI.columnCH_NAZIV_ARTIKLA])); } set { this[this.tableTB_ARTIKLI.columnCH_NAZIV_ARTIKLA] = value; } }
            public decimal DE_CIJENA { get { return ((decimal)(this[this.tableTB_ARTIKLI.columnDE_CIJENA])); } set { this[this.tableTB_ARTIKLI.columnDE_CIJENA] = value; } }
            public int ID_ARTIKLI_POREZI { get { return ((int)(this[this.tableTB_ARTIKLI.columnID_ARTIKLI_POREZI])); } set { this[this.tableTB_ARTIKLI.columnID_ARTIKLI_POREZI] = value; } }
            public int ID_ARTIKLI_JMJ { get { return ((int)(this[this.tableTB_ARTIKLI.columnID_ARTIKLI_JMJ])); } set { this[this.tableTB_ARTIKLI.columnID_ARTIKLI_JMJ] = value; } }
        }

        public partial class TB_ARTIKLI_POREZIDataTable : global::System.Data.TypedTableBase<TB_ARTIKLI_POREZIRow> {
            internal global::System.Data.DataColumn column_ID_ARTIKLI_POREZI;
            internal global::System.Data.DataColumn columnCH_OPIS_POREZA;
            internal global::System.Data.DataColumn columnDE_STOPA_POREZA;
            public TB_ARTIKLI_POREZIDataTable() {
                this.TableName = "TB_ARTIKLI_POREZI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public TB_ARTIKLI_POREZIRow this[int index] { get { return ((TB_ARTIKLI_POREZIRow)(this.Rows[index])); } }
            public TB_ARTIKLI_POREZIRow NewTB_ARTIKLI_POREZIRow() { return ((TB_ARTIKLI_POREZIRow)(this.NewRow())); }
            public void AddTB_ARTIKLI_POREZIRow(TB_ARTIKLI_POREZIRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new TB_ARTIKLI_POREZIDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_ARTIKLI_POREZIRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(TB_ARTIKLI_POREZIRow); }
            private void InitClass() {
                base.Columns.Add(this.column_ID_ARTIKLI_POREZI = new global::System.Data.DataColumn("_ID_ARTIKLI_POREZI", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnCH_OPIS_POREZA = new global::System.Data.DataColumn("CH_OPIS_POREZA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDE_STOPA_POREZA = new global::System.Data.DataColumn("DE_STOPA_POREZA", typeof(decimal), null, global::System.Data.MappingType.Element));
            }
        }
        public partial class TB_ARTIKLI_POREZIRow : global::System.Data.DataRow {
            private TB_ARTIKLI_POREZIDataTable tableTB_ARTIKLI_POREZI;
            internal TB_ARTIKLI_POREZIRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_ARTIKLI_POREZI = ((TB_ARTIKLI_POREZIDataTable)(this.Table)); }
            public int _ID_ARTIKLI_POREZI { get { return ((int)(this[this.tableTB_ARTIKLI_POREZI.column_ID_ARTIKLI_POREZI])); } set { this[this.tableTB_ARTIKLI_POREZI.column_ID_ARTIKLI_POREZI] = value; } }
            public string CH_OPIS_POREZA { get { return ((string)(this[this.tableTB_ARTIKLI_POREZI.columnCH_OPIS_POREZA])); } set { this[this.tableTB_ARTIKLI_POREZI.columnCH_OPIS_POREZA] = value; } }
            public decimal DE_STOPA_POREZA { get { return ((decimal)(this[this.tableTB_ARTIKLI_POREZI.columnDE_STOPA_POREZA])); } set { this[this.tableTB_ARTIKLI_POREZI.columnDE_STOPA_POREZA] = value; } }
        }

        public partial class TB_ARTIKLI_JMJDataTable : global::System.Data.TypedTableBase<TB_ARTIKLI_JMJRow> {
            internal global::System.Data.DataColumn columnCH_JMJ;
            public TB_ARTIKLI_JMJDataTable() {
                this.TableName = "TB_ARTIKLI_JMJ";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public TB_ARTIKLI_JMJRow this[int index] { get { return ((TB_ARTIKLI_JMJRow)(this.Rows[index])); } }
            public TB_ARTIKLI_JMJRow NewTB_ARTIKLI_JMJRow() { return ((TB_ARTIKLI_JMJRow)(this.NewRow())); }
            public void AddTB_ARTIKLI_JMJRow(TB_ARTIKLI_JMJRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new TB_ARTIKLI_JMJDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_ARTIKLI_JMJRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(TB_ARTIKLI_JMJRow); }
            private void InitClass() {
                base.Columns.Add(this.columnCH_JMJ = new global::System.Data.DataColumn("CH_JMJ", typeof(string), null, global::System.Data.MappingType.Element));
            }
        }
        public partial class TB_ARTIKLI_JMJRow : global::System.Data.DataRow {
            private TB_ARTIKLI_JMJDataTable tableTB_ARTIKLI_JMJ;
            internal TB_ARTIKLI_JMJRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_ARTIKLI_JMJ = ((TB_ARTIKLI_JMJDataTable)(this.Table)); }
            public string CH_JMJ { get { return ((string)(this[this.tableTB_ARTIKLI_JMJ.columnCH_JMJ])); } set { this[this.tableTB_ARTIKLI_JMJ.columnCH_JMJ] = value; } }
        }

        public partial class TB_PRIPREMA_STAVKEDataTable : global::System.Data.TypedTableBase<TB_PRIPREMA_STAVKERow> {
            internal global::System.Data.DataColumn columnID_PRIPREMA;
            internal global::System.Data.DataColumn columnID_ARTIKLI;
            internal global::System.Data.DataColumn columnDE_KOLICINA;
            internal global::System.Data.DataColumn columnCH_NAZIV_ARTIKLA;
            internal global::System.Data.DataColumn columnCH_SIFRA_ARTIKLA;
            internal global::System.Data.DataColumn columnDE_CIJENA;
            internal global::System.Data.DataColumn columnDE_IZNOS;
            internal global::System.Data.DataColumn columnID_ARTIKLI_POREZI;
            internal global::System.Data.DataColumn columnCH_OPIS_POREZA;
            internal global::System.Data.DataColumn columnDE_STOPA_POREZA;
            internal global::System.Data.DataColumn columnDE_STOPA_POPUSTA;
            internal global::System.Data.DataColumn columnDE_ZALIHA;
            internal global::System.Data.DataColumn columnDE_IZNOS_NAKNADE;
            internal global::System.Data.DataColumn columnCH_JMJ;
            internal global::System.Data.DataColumn columnCH_EAN;
            internal global::System.Data.DataColumn columnID_NAKNADE;
            internal global::System.Data.DataColumn columnCH_VRSTA_STAVKE;
            internal global::System.Data.DataColumn columnDE_IZNOS_POPUSTA;
            public TB_PRIPREMA_STAVKEDataTable() {
                this.TableName = "TB_PRIPREMA_STAVKE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            public int Count { get { return this.Rows.Count; } }
            public TB_PRIPREMA_STAVKERow this[int index] { get { return ((TB_PRIPREMA_STAVKERow)(this.Rows[index])); } }
            public TB_PRIPREMA_STAVKERow NewTB_PRIPREMA_STAVKERow() { return ((TB_PRIPREMA_STAVKERow)(this.NewRow())); }
            public void AddTB_PRIPREMA_STAVKERow(TB_PRIPREMA_STAVKERow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new TB_PRIPREMA_STAVKEDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TB_PRIPREMA_STAVKERow(builder); }
            protected override global::System.Type GetRowType() { return typeof(TB_PRIPREMA_STAVKERow); }
            private void InitClass() {
                base.Columns.Add(this.columnID_PRIPREMA = new global::System.Data.DataColumn("ID_PRIPREMA", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnID_ARTIKLI = new global::System.Data.DataColumn("ID_ARTIKLI", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDE_KOLICINA = new global::System.Data.DataColumn("DE_KOLICINA", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnCH_NAZIV_ARTIKLA = new global::System.Data.DataColumn("CH_NAZIV_ARTIKLA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnCH_SIFRA_ARTIKLA = new global::System.Data.DataColumn("CH_SIFRA_ARTIKLA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDE_CIJENA = new global::System.Data.DataColumn("DE_CIJENA", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDE_IZNOS = new global::System.Data.DataColumn("DE_IZNOS", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnID_ARTIKLI_POREZI = new global::System.Data.DataColumn("ID_ARTIKLI_POREZI", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnCH_OPIS_POREZA = new global::System.Data.DataColumn("CH_OPIS_POREZA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDE_STOPA_POREZA = new global::System.Data.DataColumn("DE_STOPA_POREZA", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDE_STOPA_POPUSTA = new global::System.Data.DataColumn("DE_STOPA_POPUSTA", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDE_ZALIHA = new global::System.Data.DataColumn("DE_ZALIHA", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDE_IZNOS_NAKNADE = new global::System.Data.DataColumn("DE_IZNOS_NAKNADE", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnCH_JMJ = new global::System.Data.DataColumn("CH_JMJ", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnCH_EAN = new global::System.Data.DataColumn("CH_EAN", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnID_NAKNADE = new global::System.Data.DataColumn("ID_NAKNADE", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnCH_VRSTA_STAVKE = new global::System.Data.DataColumn("CH_VRSTA_STAVKE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnDE_IZNOS_POPUSTA = new global::System.Data.DataColumn("DE_IZNOS_POPUSTA", typeof(decimal), null, global::System.Data.MappingType.Element));
            }
        }
        public partial class TB_PRIPREMA_STAVKERow : global::System.Data.DataRow {
            private TB_PRIPREMA_STAVKEDataTable tableTB_PRIPREMA_STAVKE;
            internal TB_PRIPREMA_STAVKERow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTB_PRIPREMA_STAVKE = ((TB_PRIPREMA_STAVKEDataTable)(this.Table)); }
            public int ID_PRIPREMA { get { return ((int)(this[this.tableTB_PRIPREMA_STAVKE.columnID_PRIPREMA])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnID_PRIPREMA] = value; } }
            public int ID_ARTIKLI { get { return ((int)(this[this.tableTB_PRIPREMA_STAVKE.columnID_ARTIKLI])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnID_ARTIKLI] = value; } }
            public decimal DE_KOLICINA { get { return ((decimal)(this[this.tableTB_PRIPREMA_STAVKE.columnDE_KOLICINA])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnDE_KOLICINA] = value; } }
            public string CH_NAZIV_ARTIKLA { get { return ((string)(this[this.tableTB_PRIPREMA_STAVKE.columnCH_NAZIV_ARTIKLA])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnCH_NAZIV_ARTIKLA] = value; } }
            public string CH_SIFRA_ARTIKLA { get { return ((string)(this[this.tableTB_PRIPREMA_STAVKE.columnCH_SIFRA_ARTIKLA])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnCH_SIFRA_ARTIKLA] = value; } }
            public decimal DE_CIJENA { get { return ((decimal)(this[this.tableTB_PRIPREMA_STAVKE.columnDE_CIJENA])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnDE_CIJENA] = value; } }
            public decimal DE_IZNOS { get { return ((decimal)(this[this.tableTB_PRIPREMA_STAVKE.columnDE_IZNOS])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnDE_IZNOS] = value; } }
            public int ID_ARTIKLI_POREZI { get { return ((int)(this[this.tableTB_PRIPREMA_STAVKE.columnID_ARTIKLI_POREZI])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnID_ARTIKLI_POREZI] = value; } }
            public string CH_OPIS_POREZA { get { return ((string)(this[this.tableTB_PRIPREMA_STAVKE.columnCH_OPIS_POREZA])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnCH_OPIS_POREZA] = value; } }
            public decimal DE_STOPA_POREZA { get { return ((decimal)(this[this.tableTB_PRIPREMA_STAVKE.columnDE_STOPA_POREZA])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnDE_STOPA_POREZA] = value; } }
            public decimal DE_STOPA_POPUSTA { get { return ((decimal)(this[this.tableTB_PRIPREMA_STAVKE.columnDE_STOPA_POPUSTA])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnDE_STOPA_POPUSTA] = value; } }
            public decimal DE_ZALIHA { get { return ((decimal)(this[this.tableTB_PRIPREMA_STAVKE.columnDE_ZALIHA])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnDE_ZALIHA] = value; } }
            public decimal DE_IZNOS_NAKNADE { get { return ((decimal)(this[this.tableTB_PRIPREMA_STAVKE.columnDE_IZNOS_NAKNADE])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnDE_IZNOS_NAKNADE] = value; } }
            public string CH_JMJ { get { return ((string)(this[this.tableTB_PRIPREMA_STAVKE.columnCH_JMJ])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnCH_JMJ] = value; } }
            public string CH_EAN { get { return ((string)(this[this.tableTB_PRIPREMA_STAVKE.columnCH_EAN])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnCH_EAN] = value; } }
            public int ID_NAKNADE { get { return ((int)(this[this.tableTB_PRIPREMA_STAVKE.columnID_NAKNADE])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnID_NAKNADE] = value; } }
            public string CH_VRSTA_STAVKE { get { return ((string)(this[this.tableTB_PRIPREMA_STAVKE.columnCH_VRSTA_STAVKE])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnCH_VRSTA_STAVKE] = value; } }
            public decimal DE_IZNOS_POPUSTA { get { return ((decimal)(this[this.tableTB_PRIPREMA_STAVKE.columnDE_IZNOS_POPUSTA])); } set { this[this.tableTB_PRIPREMA_STAVKE.columnDE_IZNOS_POPUSTA] = value; } }
        }
    }
}
