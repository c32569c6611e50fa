namespace PrinoMex {
    public partial class PrinoMexDataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PL_RADNICIRow : System.Data.DataRow {

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal BRUTTO_PLACA {
                get {
                    try {
                        return ((decimal)(this[this.tablePL_RADNICI.BRUTTO_PLACAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'BRUTTO_PLACA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.BRUTTO_PLACAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal NETTO_PLACA {
                get {
                    try {
                        return ((decimal)(this[this.tablePL_RADNICI.NETTO_PLACAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'NETTO_PLACA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.NETTO_PLACAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal KOEF_RADNOG_MJESTA {
                get {
                    try {
                        return ((decimal)(this[this.tablePL_RADNICI.KOEF_RADNOG_MJESTAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'KOEF_RADNOG_MJESTA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.KOEF_RADNOG_MJESTAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal BODOVI {
                get {
                    try {
                        return ((decimal)(this[this.tablePL_RADNICI.BODOVIColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'BODOVI\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.BODOVIColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal BODOVI_II {
                get {
                    try {
                        return ((decimal)(this[this.tablePL_RADNICI.BODOVI_IIColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'BODOVI_II\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.BODOVI_IIColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal KOEF_CEKANJE {
                get {
                    try {
                        return ((decimal)(this[this.tablePL_RADNICI.KOEF_CEKANJEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'KOEF_CEKANJE\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.KOEF_CEKANJEColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal KOEF_PRIPRAVNIK {
                get {
                    try {
                        return ((decimal)(this[this.tablePL_RADNICI.KOEF_PRIPRAVNIKColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'KOEF_PRIPRAVNIK\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.KOEF_PRIPRAVNIKColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string MJESTO_TROSKA {
                get {
                    return ((string)(this[this.tablePL_RADNICI.MJESTO_TROSKAColumn]));
                }
                set {
                    this[this.tablePL_RADNICI.MJESTO_TROSKAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string SIFRA_VRSTE_RADA {
                get {
                    return ((string)(this[this.tablePL_RADNICI.SIFRA_VRSTE_RADAColumn]));
                }
                set {
                    this[this.tablePL_RADNICI.SIFRA_VRSTE_RADAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string SIFRA_MJESTA_RADA {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.SIFRA_MJESTA_RADAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'SIFRA_MJESTA_RADA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.SIFRA_MJESTA_RADAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string SIFRA_MJESTA_STANOVANJA {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.SIFRA_MJESTA_STANOVANJAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'SIFRA_MJESTA_STANOVANJA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.SIFRA_MJESTA_STANOVANJAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string RADNA_KNJIZICA {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.RADNA_KNJIZICAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'RADNA_KNJIZICA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.RADNA_KNJIZICAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AKTIVAN {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.AKTIVANColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'AKTIVAN\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.AKTIVANColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public System.DateTime DATUM_ODLASKA {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePL_RADNICI.DATUM_ODLASKAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'DATUM_ODLASKA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.DATUM_ODLASKAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OSNOVA_OBRACUNA {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.OSNOVA_OBRACUNAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'OSNOVA_OBRACUNA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.OSNOVA_OBRACUNAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CLAN_OMF {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.CLAN_OMFColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'CLAN_OMF\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.CLAN_OMFColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string RADNO_MJESTO {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.RADNO_MJESTOColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'RADNO_MJESTO\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.RADNO_MJESTOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OPIS_RADNOG_MJESTA {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.OPIS_RADNOG_MJESTAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'OPIS_RADNOG_MJESTA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.OPIS_RADNOG_MJESTAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal DODATAK {
                get {
                    try {
                        return ((decimal)(this[this.tablePL_RADNICI.DODATAKColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'DODATAK\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.DODATAKColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal POSTO_MINULI_RAD {
                get {
                    try {
                        return ((decimal)(this[this.tablePL_RADNICI.POSTO_MINULI_RADColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'POSTO_MINULI_RAD\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.POSTO_MINULI_RADColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string SIFRA_RADNE_GRUPE {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.SIFRA_RADNE_GRUPEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'SIFRA_RADNE_GRUPE\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.SIFRA_RADNE_GRUPEColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal KOEF_UVJETI_RADA {
                get {
                    try {
                        return ((decimal)(this[this.tablePL_RADNICI.KOEF_UVJETI_RADAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'KOEF_UVJETI_RADA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.KOEF_UVJETI_RADAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal KOEF_ZDRAVSTVO {
                get {
                    try {
                        return ((decimal)(this[this.tablePL_RADNICI.KOEF_ZDRAVSTVOColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'KOEF_ZDRAVSTVO\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.KOEF_ZDRAVSTVOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string MATICNA_KNJIGA {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.MATICNA_KNJIGAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MATICNA_KNJIGA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.MATICNA_KNJIGAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OSOBNI_BROJ_MIROVINSKO {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.OSOBNI_BROJ_MIROVINSKOColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'OSOBNI_BROJ_MIROVINSKO\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.OSOBNI_BROJ_MIROVINSKOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string STRUCNO_OBRAZOVANJE {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.STRUCNO_OBRAZOVANJEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'STRUCNO_OBRAZOVANJE\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.STRUCNO_OBRAZOVANJEColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string INVALIDSKA_MIROVINA {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.INVALIDSKA_MIROVINAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'INVALIDSKA_MIROVINA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.INVALIDSKA_MIROVINAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string INVALID {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.INVALIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'INVALID\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.INVALIDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string RAZLOG_PREKIDA {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.RAZLOG_PREKIDAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'RAZLOG_PREKIDA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.RAZLOG_PREKIDAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal BODOVI_UKUPNO {
                get {
                    try {
                        return ((decimal)(this[this.tablePL_RADNICI.BODOVI_UKUPNOColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'BODOVI_UKUPNO\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.BODOVI_UKUPNOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string RANIJE_PREZIME {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.RANIJE_PREZIMEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'RANIJE_PREZIME\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.RANIJE_PREZIMEColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string IME_RODITELJA {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.IME_RODITELJAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'IME_RODITELJA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.IME_RODITELJAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OPCINA_STANOVANJA {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.OPCINA_STANOVANJAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'OPCINA_STANOVANJA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.OPCINA_STANOVANJAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BROJ_OSOBE_HZZO {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.BROJ_OSOBE_HZZOColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'BROJ_OSOBE_HZZO\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.BROJ_OSOBE_HZZOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string MJESTO_RODJENJA {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.MJESTO_RODJENJAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MJESTO_RODJENJA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.MJESTO_RODJENJAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BROJ_OSOBNE {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.BROJ_OSOBNEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'BROJ_OSOBNE\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.BROJ_OSOBNEColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OSOBNU_IZDAO {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.OSOBNU_IZDAOColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'OSOBNU_IZDAO\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.OSOBNU_IZDAOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string RADNU_KNJIZICU_IZDAO {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.RADNU_KNJIZICU_IZDAOColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'RADNU_KNJIZICU_IZDAO\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.RADNU_KNJIZICU_IZDAOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal BODOVI_UKUPNI {
                get {
                    try {
                        return ((decimal)(this[this.tablePL_RADNICI.BODOVI_UKUPNIColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'BODOVI_UKUPNI\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.BODOVI_UKUPNIColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string NACIONALNOST {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.NACIONALNOSTColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'NACIONALNOST\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.NACIONALNOSTColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DRZAVLJANSTVO {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.DRZAVLJANSTVOColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'DRZAVLJANSTVO\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.DRZAVLJANSTVOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DVOJNO_DRZAVLJANSTVO {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.DVOJNO_DRZAVLJANSTVOColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'DVOJNO_DRZAVLJANSTVO\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.DVOJNO_DRZAVLJANSTVOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string PREBIVALISTE {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.PREBIVALISTEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'PREBIVALISTE\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.PREBIVALISTEColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string KONTAKT_TELEFON {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.KONTAKT_TELEFONColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'KONTAKT_TELEFON\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.KONTAKT_TELEFONColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string VISINA {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.VISINAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'VISINA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.VISINAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string TEZINA {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.TEZINAColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'TEZINA\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.TEZINAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BROJ_OBUCE {
                get {
                    try {
                        return ((string)(this[this.tablePL_RADNICI.BROJ_OBUCEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'BROJ_OBUCE\' in table \'PL_RADNICI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePL_RADNICI.BROJ_OBUCEColumn] = value;
                }
            }
        }
    }
}
