/*
 * Builds an ISO 20022 pain.001.001.03 customer credit transfer XML document from in-memory
 * SepaData and saves it as a UTF-8 file. CreateSEPAXml validates the constructor arguments and
 * writes the group header from SepaData. It then turns each SepaDataPmntInfo into a PmtInf element
 * through PmntINF, and PmntINF turns each SepaDataCdtTrfTxInf into a CdtTrfTxInf element through
 * CdtTrfTxINF. All builders share the one XmlDocument created for that call and use XmlHelpBuilder
 * to attach child nodes. Amounts go through FixIznos, and the currency code is picked from the
 * machine's current year.
 */
using PrinoMex.HelpClasses.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    /// <summary>
    /// The node fields are rebuilt on every CreateSEPAXml call into a fresh XmlDocument, so one
    /// instance can be reused, but the fields only reflect the most recent call.
    /// </summary>
    public class XMLSepaCreator
    {

        #region Private field
        private XmlHelpBuilder xml;
        private XmlDocument xmlDoc;
        private SepaData _sepaData;
        private XmlNode rootNode;
        private XmlAttribute rootAttribute;
        private XmlNode CsTmrCdtTrfInitn; // Parent u ovo ide PmntInfo
        private XmlNode GrpHdr;
        private XmlNode MsgId;
        private XmlNode CredTtTm;
        private XmlNode NbOfTxs;
        private XmlNode CtrlSum;
        private XmlNode InitgPty;
        private XmlNode Nm;
        #endregion

        #region Public field
        /// <summary>
        /// Stays empty until CreateSEPAXml has built the whole document. After that it holds folder
        /// + name + ".xml", even if the user then declines the overwrite or the save throws.
        /// </summary>
        public string SepaFinalPath { get; set; }
        #endregion

        #region Locals
        private string _folderLoc = string.Empty;
        private string _sepaName = string.Empty;
        private string oznakaValute = "EUR";
        private string rootAttributeName = "xmlns";
        /// <summary>
        /// Written as the value of the xmlns attribute on the Document element, after passing
        /// through ToStringHRV like most other text values.
        /// </summary>
        private string rootAttributeInnerText = "urn:iso:std:iso:20022:tech:xsd:scthr:pain.001.001.03";
        #endregion


        /// <summary>
        /// Only stores the arguments and checks nothing here; missing data, location or name are
        /// reported later by Validacija when CreateSEPAXml runs.
        /// </summary>
        public XMLSepaCreator(SepaData sepaData, string sepaName, string folderLoc)
        {
            SepaFinalPath = string.Empty;
            _sepaData = sepaData;
            _folderLoc = folderLoc;
            _sepaName = sepaName;
        }

        /// <summary>
        /// Returns true only after the file has been saved. It returns false with error set when
        /// validation fails or any exception is thrown. It returns false with error left as the
        /// caller passed it when the user refuses to overwrite an existing file.
        /// </summary>
        public bool CreateSEPAXml(ref string error, bool askForOwerwrite = false)
        {
            try
            {
                //Prvi dio headera
                xmlDoc = new XmlDocument();
                xml = new XmlHelpBuilder(xmlDoc);

                // Prvo radimo validaciju da li su svi podaci puni
                if (!string.IsNullOrEmpty(Validacija()))
                {
                    // Validation messages are joined one per line, so an empty folder and an empty
                    // name together give two lines of text in error.
                    error = Validacija();
                    return false;
                }

                //Creating XML Declaration
                xml.CreateXmlDeclaration();

                //Creating the Root Node, adding the namespace attribute to it
                rootNode = xmlDoc.CreateElement("Document");
                XmlAttribute attribute = xmlDoc.CreateAttribute(rootAttributeName);
                attribute.InnerText = rootAttributeInnerText.ToStringHRV();
                rootNode.Attributes.Append(attribute);

                CsTmrCdtTrfInitn = xmlDoc.CreateElement("CstmrCdtTrfInitn");
                xml.AppendChild(rootNode, CsTmrCdtTrfInitn);

                GrpHdr = xmlDoc.CreateElement("GrpHdr");
                xml.AppendChild(CsTmrCdtTrfInitn, GrpHdr);

                MsgId = xmlDoc.CreateElement("MsgId");
                MsgId.InnerText = _sepaData.MsgId.ToStringHRV();
                xml.AppendChild(GrpHdr, MsgId);

                CredTtTm = xmlDoc.CreateElement("CreDtTm");
                CredTtTm.InnerText = _sepaData.CredDtTm.ToStringHRV();
                xml.AppendChild(GrpHdr, CredTtTm);

                NbOfTxs = xmlDoc.CreateElement("NbOfTxs");
                // The header transaction count is copied exactly as given, without ToStringHRV;
                // neither this count nor CtrlSum is recomputed from the PmtInfo list, so the
                // caller must keep them consistent.
                NbOfTxs.InnerText = _sepaData.NbOfTxs;
                xml.AppendChild(GrpHdr, NbOfTxs);

                CtrlSum = xmlDoc.CreateElement("CtrlSum");
                // A control sum that is empty or not a number makes FixIznos throw, and the catch
                // below turns that into the returned error.
                CtrlSum.InnerText = (FixIznos(_sepaData.CtrlSum)).ToStringHRV();
                xml.AppendChild(GrpHdr, CtrlSum);

                InitgPty = xmlDoc.CreateElement("InitgPty");
                xml.AppendChild(GrpHdr, InitgPty);

                Nm = xmlDoc.CreateElement("Nm");
                Nm.InnerText = _sepaData.Nm.ToStringHRV();
                xml.AppendChild(InitgPty, Nm);

                // The XML declaration was appended to the document first and must stay its first
                // child, so the root is attached only now. PmtInf nodes added to CsTmrCdtTrfInitn
                // after this still appear in the output because that node is already in the tree.
                xml.CreateRoot(rootNode);

                // Ovdje krećemo sa petljom
                foreach (var item in _sepaData.PmtInfo)
                {
                    // Each payment-info group becomes one PmtInf element, appended after GrpHdr in
                    // list order. An empty list writes a file with only the header.
                    PmntINF pmntInf = new PmntINF(xmlDoc, item);
                    xml.AppendChild(CsTmrCdtTrfInitn, pmntInf.GetPmntInf());
                }

                SepaFinalPath = Path.Combine(_folderLoc, _sepaName + ".xml");

                // The confirmation is shown only when the caller asks for it and a file with that
                // path already exists; otherwise an existing file is replaced without asking.
                if (askForOwerwrite)
                {
                    if (File.Exists(SepaFinalPath))
                    {
                        if (MessageBox.Show("Postoji datoteka s istim imenom, ista će biti zamijenjena novom, nastaviti?", "Datoteka", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            // Declining leaves error unchanged, so callers cannot tell this case
                            // from a failure by the message alone.
                            return false;
                        }
                    }
                }

                // UTF8Encoding(false) writes no byte order mark. This XmlTextWriter constructor
                // creates or truncates the file, and the using block closes it even if Save
                // throws.
                using (XmlTextWriter wr = new XmlTextWriter(SepaFinalPath, new UTF8Encoding(false)))
                {
                    xmlDoc.Save(wr);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Reached by failed amount parsing, null text fields that are trimmed or lowered
                // during building, and file-system errors while saving.
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns every problem found, each on its own line, or an empty string when all checks
        /// pass. Only an exact empty string is reported for the location and name.
        /// </summary>
        private string Validacija()
        {
            StringBuilder sb = new StringBuilder();

            if (_sepaData == null)
                sb.AppendLine("Ne postoje podaci za SEPA dokument!!");

            if (_folderLoc == string.Empty)
                sb.AppendLine("Nije navedena lokacija za spremanje SEPA dokumenta!");

            if (_sepaName == string.Empty)
                sb.AppendLine("Nije navedeno ime SEPA dokumenta!!");

            if (sb.Length > 0)
                return sb.ToString();
            else
                return string.Empty;
        }

        /// <summary>
        /// Parses with the current culture and then formats with the invariant culture so a dot is
        /// the decimal separator and no group separators appear. Under a culture with "." for
        /// groups and "," for decimals, "1234,5" becomes "1234.50". Throws on text that isn't a number,
        /// and the caller's catch turns that into the error message.
        /// </summary>
        public static string FixIznos(string iznos)
        {
            // A null string converts to 0 and yields "0.00", while an empty string throws
            // FormatException.
            return Convert.ToDouble(iznos).ToString("0.00", CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// Builds one complete PmtInf element in its constructor from a SepaDataPmntInfo, including
        /// all of that group's transactions; GetPmntInf then hands the finished node to the caller
        /// to attach.
        /// </summary>
        private class PmntINF
        {
            private XmlHelpBuilder xml;

            private XmlNode PmtInf; // root node
            private XmlNode PmtInfId;
            private XmlNode PmtMtd;
            private XmlNode BtchBookg;
            private XmlNode NbOfTxs;
            private XmlNode CtrlSum;

            private XmlNode PmtTpInf;
            private XmlNode InstrPrty;
            private XmlNode SvcLvl;
            private XmlNode SvcLvl_Cd;
            private XmlNode LclInstrm;
            private XmlNode LclInstrm_Cd;
            private XmlNode CtgyPurp;
            private XmlNode Cd;

            private XmlNode ReqdExctnDt;
            private XmlNode Dbtr;
            private XmlNode Nm;
            private XmlNode DbtrAcct;
            private XmlNode Id; // Ide unutar neog Id node-a je IBAN
            private XmlNode IBAN;
            private XmlNode Ccy;

            private XmlNode DbtrAgt;
            private XmlNode FinInstnId;
            private XmlNode FinInstId_Othr;
            private XmlNode FinInstId_Othr_Id;
            private XmlNode BIC;

            private XmlNode UltmtDbtr;
            private XmlNode UltmtDbtr_Id;
            private XmlNode OrgId;
            private XmlNode Othr;
            private XmlNode Othr_Id;

            public PmntINF(XmlDocument xmlDoc, SepaDataPmntInfo pmntInfo)
            {
                xml = new XmlHelpBuilder(xmlDoc);

                PmtInf = xmlDoc.CreateElement("PmtInf");

                PmtInfId = xmlDoc.CreateElement("PmtInfId");
                PmtInfId.InnerText = pmntInfo.PmtInfId.ToStringHRV();
                xml.AppendChild(PmtInf, PmtInfId);

                PmtMtd = xmlDoc.CreateElement("PmtMtd");
                // The payment method is always written as TRF; the PmtMtd value on
                // SepaDataPmntInfo is not read here.
                PmtMtd.InnerText = "TRF";
                xml.AppendChild(PmtInf, PmtMtd);

                BtchBookg = xmlDoc.CreateElement("BtchBookg");
                // Copied verbatim. Its text also decides whether the payment type block sits here
                // at group level or inside each transaction.
                BtchBookg.InnerText = pmntInfo.BtchBookg;
                xml.AppendChild(PmtInf, BtchBookg);

                NbOfTxs = xmlDoc.CreateElement("NbOfTxs");
                NbOfTxs.InnerText = pmntInfo.NbOfTxs.ToStringHRV();
                xml.AppendChild(PmtInf, NbOfTxs);

                CtrlSum = xmlDoc.CreateElement("CtrlSum");
                CtrlSum.InnerText = FixIznos(pmntInfo.CtrlSum);
                xml.AppendChild(PmtInf, CtrlSum);

                // Only the text "true" in any letter case adds the group-level PmtTpInf. For
                // example, "TRUE" adds it, while "false" or the default empty string leave it out.
                if (pmntInfo.BtchBookg.ToLower() == "true")
                {
                    PmtTpInf = xmlDoc.CreateElement("PmtTpInf");

                    InstrPrty = xmlDoc.CreateElement("InstrPrty");
                    InstrPrty.InnerText = "NORM";
                    xml.AppendChild(PmtTpInf, InstrPrty);

                    SvcLvl = xmlDoc.CreateElement("SvcLvl");
                    SvcLvl_Cd = xmlDoc.CreateElement("Cd");
                    SvcLvl_Cd.InnerText = "SEPA";
                    xml.AppendChild(SvcLvl, SvcLvl_Cd);
                    xml.AppendChild(PmtTpInf, SvcLvl);

                    LclInstrm = xmlDoc.CreateElement("LclInstrm");
                    LclInstrm_Cd = xmlDoc.CreateElement("Cd");
                    LclInstrm_Cd.InnerText = "TRF";
                    xml.AppendChild(LclInstrm, LclInstrm_Cd);
                    xml.AppendChild(PmtTpInf, LclInstrm);

                    CtgyPurp = xmlDoc.CreateElement("CtgyPurp");
                    Cd = xmlDoc.CreateElement("Cd");
                    // The condition tests the group's Cd, but the written text comes from
                    // PmtTpInfoCd, which defaults to NOWS. So an empty Cd and a non-empty Cd with
                    // default PmtTpInfoCd both produce NOWS.
                    if (!string.IsNullOrEmpty(pmntInfo.Cd))
                    {
                        Cd.InnerText = pmntInfo.PmtTpInfoCd.ToStringHRV();
                    }
                    else
                    {
                        Cd.InnerText = "NOWS";
                    }

                    xml.AppendChild(CtgyPurp, Cd);
                    xml.AppendChild(PmtTpInf, CtgyPurp);

                    xml.AppendChild(PmtInf, PmtTpInf);
                }

                ReqdExctnDt = xmlDoc.CreateElement("ReqdExctnDt");
                ReqdExctnDt.InnerText = pmntInfo.ReqdExctnDt.ToStringHRV();
                xml.AppendChild(PmtInf, ReqdExctnDt);

                Dbtr = xmlDoc.CreateElement("Dbtr");
                Nm = xmlDoc.CreateElement("Nm");
                // Surrounding whitespace is removed from the debtor name before ToStringHRV, and a
                // null name throws here.
                Nm.InnerText = pmntInfo.Nm.TrimStart().TrimEnd().ToStringHRV();
                xml.AppendChild(Dbtr, Nm);
                xml.AppendChild(PmtInf, Dbtr);

                DbtrAcct = xmlDoc.CreateElement("DbtrAcct");
                Id = xmlDoc.CreateElement("Id");
                IBAN = xmlDoc.CreateElement("IBAN");
                IBAN.InnerText = pmntInfo.IBAN;
                Ccy = xmlDoc.CreateElement("Ccy");
                //Ovdje provjeravamo datum da bi prebacili CCY iz HRK na EUR
                DateTime datum = DateTime.Today;
                int year = datum.Year;
                // When the current local year is above the cutoff in the code, the account
                // currency is EUR; otherwise it is HRK. The same rule is repeated for each
                // transaction amount.
                if (year > 2022)
                {
                    Ccy.InnerText = "EUR";
                }
                else
                {
                    Ccy.InnerText = "HRK";
                }

                xml.AppendChild(Id, IBAN);
                xml.AppendChild(DbtrAcct, Id);
                xml.AppendChild(DbtrAcct, Ccy);
                xml.AppendChild(PmtInf, DbtrAcct);

                DbtrAgt = xmlDoc.CreateElement("DbtrAgt");
                FinInstnId = xmlDoc.CreateElement("FinInstnId");

                FinInstId_Othr = xmlDoc.CreateElement("Othr");
                FinInstId_Othr_Id = xmlDoc.CreateElement("Id");
                FinInstId_Othr_Id.InnerText = "NOTPROVIDED";

                // A BIC that is blank after trimming produces Othr/Id with NOTPROVIDED instead of
                // a BIC element. A null BIC throws on Trim.
                if (string.IsNullOrEmpty(pmntInfo.BIC.Trim()))
                {
                    xml.AppendChild(FinInstId_Othr, FinInstId_Othr_Id);
                    xml.AppendChild(FinInstnId, FinInstId_Othr);
                }
                else
                {
                    BIC = xmlDoc.CreateElement("BIC");
                    BIC.InnerText = pmntInfo.BIC.Trim();
                    xml.AppendChild(FinInstnId, BIC);
                }

                xml.AppendChild(DbtrAgt, FinInstnId);
                xml.AppendChild(PmtInf, DbtrAgt);

                UltmtDbtr = xmlDoc.CreateElement("UltmtDbtr");
                UltmtDbtr_Id = xmlDoc.CreateElement("Id");

                OrgId = xmlDoc.CreateElement("OrgId");

                Othr = xmlDoc.CreateElement("Othr");
                Othr_Id = xmlDoc.CreateElement("Id");
                Othr_Id.InnerText = pmntInfo.Othr_ID.ToStringHRV();
                xml.AppendChild(Othr, Othr_Id);
                xml.AppendChild(OrgId, Othr);
                xml.AppendChild(UltmtDbtr_Id, OrgId);

                // Counter for the transactions of this group; it feeds the InstrId suffix.
                int brojNaloga = 0;

                foreach (var item in pmntInfo.ListaCdtTrfTxInf)
                {
                    // Unlike the check above, only "false" in any letter case counts as false
                    // here. An empty BtchBookg therefore gives true, so neither the group nor the
                    // transactions get a PmtTpInf block.
                    bool btchBookg = pmntInfo.BtchBookg.ToLower() == "false" ? false : true;
                    // Pre-increment makes numbering start at 1. The group's Cd is passed on for
                    // the Purp element, and its PmtInfId is passed on as the InstrId prefix.
                    CdtTrfTxINF cdtTrfTxInf = new CdtTrfTxINF(xmlDoc, item, ++brojNaloga, btchBookg, pmntInfo.Cd, pmntInfo.PmtInfId);
                    xml.AppendChild(PmtInf, cdtTrfTxInf.GetCdTrfTxInf());
                }
            }
            /// <summary>
            /// Returns the same node built in the constructor; the caller must append it, because
            /// the constructor never attaches PmtInf to the document.
            /// </summary>
            public XmlNode GetPmntInf()
            {
                return this.PmtInf;
            }

        }

        /// <summary>
        /// Builds one CdtTrfTxInf element for a single credit transfer in its constructor, with
        /// children appended in the order they appear in the output; GetCdTrfTxInf returns it for
        /// the group to append.
        /// </summary>
        private class CdtTrfTxINF
        {
            private XmlHelpBuilder xml;

            private XmlNode CdtTrfTxInf; // Parent

            private XmlNode PmtTpInf;
            private XmlNode SvcLvl;
            private XmlNode SvcLvl_Cd;
            private XmlNode LclInstrm;
            private XmlNode LclInstrm_Cd;
            private XmlNode CtgyPurp;
            private XmlNode Ctgy_Cd;

            private XmlNode PmtId;
            private XmlNode InstrId;
            private XmlNode EndToEndId;

            private XmlNode Amt;
            private XmlNode InstdAmt;
            private XmlAttribute Ccy;

            private XmlNode ChrgBr;
            private XmlNode Cdtr;
            private XmlNode Nm;
            private XmlNode CdtrAcct;
            private XmlNode CdtrAcct_Id;
            private XmlNode IBAN;

            private XmlNode Purp;
            private XmlNode Purp_Cd;

            private XmlNode RmtInf;
            private XmlNode Strd;
            private XmlNode CdtrRefInf;
            private XmlNode Tp;
            private XmlNode CdOrPrtry;
            private XmlNode Cd;
            private XmlNode Ref;

            private XmlNode AddtlRmtInf;


            /// <summary>
            /// btchBookg set to true suppresses the per-transaction PmtTpInf. ctgyPurp_Cd receives
            /// the group's Cd and nazivGrupe the group's PmtInfId. A null ctgyPurp_Cd or nazivGrupe
            /// throws during building.
            /// </summary>
            public CdtTrfTxINF(XmlDocument xmlDoc, SepaDataCdtTrfTxInf pmntInfo, int brojNaloga, bool btchBookg = false, string ctgyPurp_Cd = "", string nazivGrupe = "")
            {
                xml = new XmlHelpBuilder(xmlDoc);

                CdtTrfTxInf = xmlDoc.CreateElement("CdtTrfTxInf");
                PmtId = xmlDoc.CreateElement("PmtId");

                InstrId = xmlDoc.CreateElement("InstrId");
                // Forms the instruction id from the group id and running number. For example,
                // group id "G1" gives "G1-N1", "G1-N2" and so on for its transactions.
                InstrId.InnerText = nazivGrupe.ToStringHRV() + "-N" + brojNaloga.ToString();
                xml.AppendChild(PmtId, InstrId);

                EndToEndId = xmlDoc.CreateElement("EndToEndId");
                EndToEndId.InnerText = pmntInfo.EndToEnd.ToStringHRV();
                xml.AppendChild(PmtId, EndToEndId);

                xml.AppendChild(CdtTrfTxInf, PmtId);

                // This block is written only when the group did not pass an exact "false"-free
                // value, i.e. when its BtchBookg was "false" in any letter case.
                if (!btchBookg)
                {
                    PmtTpInf = xmlDoc.CreateElement("PmtTpInf");

                    SvcLvl = xmlDoc.CreateElement("SvcLvl");
                    SvcLvl_Cd = xmlDoc.CreateElement("Cd");
                    SvcLvl_Cd.InnerText = "SEPA";
                    xml.AppendChild(SvcLvl, SvcLvl_Cd);
                    xml.AppendChild(PmtTpInf, SvcLvl);

                    LclInstrm = xmlDoc.CreateElement("LclInstrm");
                    LclInstrm_Cd = xmlDoc.CreateElement("Cd");
                    LclInstrm_Cd.InnerText = "TRF";
                    xml.AppendChild(LclInstrm, LclInstrm_Cd);
                    xml.AppendChild(PmtTpInf, LclInstrm);

                    CtgyPurp = xmlDoc.CreateElement("CtgyPurp");
                    Cd = xmlDoc.CreateElement("Cd");
                    // The condition tests the transaction's CdOrPrtry_Cd, but the text comes from
                    // the transaction's PmtTpInfoCd, which defaults to NOWS.
                    if (!string.IsNullOrEmpty(pmntInfo.CdOrPrtry_Cd))
                    {
                        Cd.InnerText = pmntInfo.PmtTpInfoCd.ToStringHRV();
                    }
                    else
                    {
                        Cd.InnerText = "NOWS";
                    }
                    xml.AppendChild(CtgyPurp, Cd);
                    xml.AppendChild(PmtTpInf, CtgyPurp);

                    xml.AppendChild(CdtTrfTxInf, PmtTpInf);

                }

                Amt = xmlDoc.CreateElement("Amt");
                InstdAmt = xmlDoc.CreateElement("InstdAmt");
                // The currency is an attribute of InstdAmt, not a child element, and follows the
                // same year cutoff as the debtor account.
                Ccy = xmlDoc.CreateAttribute("Ccy");
                DateTime datum = DateTime.Today;
                int year = datum.Year;

                if (year > 2022)
                {
                    Ccy.InnerText = "EUR";
                }
                else
                {
                    Ccy.InnerText = "HRK";
                }

                InstdAmt.Attributes.Append(Ccy);
                // The amount is normalized to two decimals with a dot, and a missing or
                // non-numeric amount throws.
                InstdAmt.InnerText = XMLSepaCreator.FixIznos(pmntInfo.InstdAmt);
                xml.AppendChild(Amt, InstdAmt);
                xml.AppendChild(CdtTrfTxInf, Amt);

                ChrgBr = xmlDoc.CreateElement("ChrgBr");
                ChrgBr.InnerText = pmntInfo.ChrgBr.ToStringHRV();
                xml.AppendChild(CdtTrfTxInf, ChrgBr);

                Cdtr = xmlDoc.CreateElement("Cdtr");
                Nm = xmlDoc.CreateElement("Nm");
                // After trimming and ToStringHRV, every percent sign is replaced with "o/o". For
                // example, "A % B" becomes "A o/o B".
                Nm.InnerText = pmntInfo.Cdtr_Nm.TrimStart().Trim().ToStringHRV().Replace("%", "o/o");
                xml.AppendChild(Cdtr, Nm);
                xml.AppendChild(CdtTrfTxInf, Cdtr);

                CdtrAcct = xmlDoc.CreateElement("CdtrAcct");
                CdtrAcct_Id = xmlDoc.CreateElement("Id");
                IBAN = xmlDoc.CreateElement("IBAN");
                IBAN.InnerText = pmntInfo.CdtrAcct_ID_IBAN;
                xml.AppendChild(CdtrAcct_Id, IBAN);
                xml.AppendChild(CdtrAcct, CdtrAcct_Id);
                xml.AppendChild(CdtTrfTxInf, CdtrAcct);

                // Purp is added only when the group's Cd has non-whitespace content; it uses that
                // group-level value, not anything on the transaction.
                if (!string.IsNullOrEmpty(ctgyPurp_Cd.TrimStart().TrimEnd()))
                {
                    Purp = xmlDoc.CreateElement("Purp");
                    Purp_Cd = xmlDoc.CreateElement("Cd");
                    Purp_Cd.InnerText = ctgyPurp_Cd.ToStringHRV();
                    xml.AppendChild(Purp, Purp_Cd);
                    xml.AppendChild(CdtTrfTxInf, Purp);
                }

                RmtInf = xmlDoc.CreateElement("RmtInf");
                Strd = xmlDoc.CreateElement("Strd");
                CdtrRefInf = xmlDoc.CreateElement("CdtrRefInf");
                Tp = xmlDoc.CreateElement("Tp");
                CdOrPrtry = xmlDoc.CreateElement("CdOrPrtry");
                Cd = xmlDoc.CreateElement("Cd");
                // The Cd element is always appended below, so an empty CdOrPrtry_Cd produces an
                // empty Cd element rather than omitting it.
                if (!string.IsNullOrEmpty(pmntInfo.CdOrPrtry_Cd))
                {
                    Cd.InnerText = pmntInfo.CdOrPrtry_Cd.ToStringHRV();
                };

                xml.AppendChild(CdOrPrtry, Cd);
                xml.AppendChild(Tp, CdOrPrtry);
                xml.AppendChild(CdtrRefInf, Tp);
                Ref = xmlDoc.CreateElement("Ref");

                Ref.InnerText = pmntInfo.Ref.ToStringHRV();

                xml.AppendChild(CdtrRefInf, Ref);
                xml.AppendChild(Strd, CdtrRefInf);
                AddtlRmtInf = xmlDoc.CreateElement("AddtlRmtInf");
                // Remittance text is trimmed at both ends before ToStringHRV; a null value throws
                // here.
                AddtlRmtInf.InnerText = pmntInfo.AddtlRmtInf.TrimStart().TrimEnd().ToStringHRV();
                xml.AppendChild(Strd, AddtlRmtInf);

                xml.AppendChild(RmtInf, Strd);
                xml.AppendChild(CdtTrfTxInf, RmtInf);
            }

            public XmlNode GetCdTrfTxInf()
            {
                return this.CdtTrfTxInf;
            }
        }
 
        /// <summary>
        /// Header values for the whole message plus the payment-info groups. All values are strings
        /// and are written as given, apart from CtrlSum, which is normalized by FixIznos.
        /// </summary>
        public class SepaData
        {
            public string MsgId { get; set; } // Ok
            public string CredDtTm { get; set; } // Ok
            public string NbOfTxs { get; set; } // Ok
            public string CtrlSum { get; set; } // Ok
            public string Nm { get; set; } // Ok
            public List<SepaDataPmntInfo> PmtInfo { get; set; }

            public SepaData()
            {
                MsgId = string.Empty;
                CredDtTm = string.Empty;
                NbOfTxs = string.Empty;
                CtrlSum = string.Empty;
                Nm = string.Empty;

                // The list starts non-null and empty, so CreateSEPAXml can loop over it even when
                // nothing was added.
                PmtInfo = new List<SepaDataPmntInfo>();
            }

            public void AddPmtInfo(SepaDataPmntInfo pmtInfo)
            {
                PmtInfo.Add(pmtInfo);
            }

            /// <summary>
            /// Removes only the first matching entry. This class has no Equals override, so
            /// matching is by reference. A missing entry is ignored.
            /// </summary>
            public void RemovePmtInfo(SepaDataPmntInfo pmtInfo)
            {
                if (PmtInfo.Contains(pmtInfo))
                {
                    PmtInfo.Remove(pmtInfo);
                }
            }

        }

        /// <summary>
        /// One payment-info group with debtor details and its transactions. NbOfTxs and CtrlSum are
        /// written as supplied and are not computed from ListaCdtTrfTxInf.
        /// </summary>
        public class SepaDataPmntInfo
        {
            public string PmtInfId { get; set; } // Ok
            public string PmtMtd { get; set; } // Ok
            public string BtchBookg { get; set; } // Ok
            public string NbOfTxs { get; set; } // Ok
            public string CtrlSum { get; set; } // Ok


            public string PmtTpInfoCd { get; set; } // NOWS ili OWPY

            public string Cd { get; set; }
            public string Nm { get; set; } // Ok
            public string IBAN { get; set; } // Ok
            public string BIC { get; set; } // Ok
            public string Othr_ID { get; set; }
            public string ReqdExctnDt { get; set; } // Ok

            // Zadnji podatak
            public List<SepaDataCdtTrfTxInf> ListaCdtTrfTxInf { get; set; } // Ok

            public SepaDataPmntInfo()
            {
                PmtInfId = string.Empty;
                PmtMtd = string.Empty;
                BtchBookg = string.Empty;
                NbOfTxs = string.Empty;
                CtrlSum = string.Empty;
                Cd = string.Empty;
                Nm = string.Empty;
                IBAN = string.Empty;
                BIC = string.Empty;
                Othr_ID = string.Empty;
                ReqdExctnDt = string.Empty;

                // Defaults to NOWS, so the category purpose code written for the group is NOWS
                // unless the caller sets another value.
                PmtTpInfoCd = "NOWS";
                //Ovo ide u ListaCdtTrfTxInfo
                ListaCdtTrfTxInf = new List<SepaDataCdtTrfTxInf>();
            }

            public void ADDSepaDATACdtTrfTxInf(SepaDataCdtTrfTxInf item)
            {
                ListaCdtTrfTxInf.Add(item);
            }

        }


        public class SepaDataCdtTrfTxInf
        {

            public string EndToEnd { get; set; } // Ok
            public string InstdAmt { get; set; } // Ok
            public string ChrgBr { get; set; } // Ok
            public string Cdtr_Nm { get; set; } // Ok
            public string CdtrAcct_ID_IBAN { get; set; } // Ok
            public string CdOrPrtry_Cd { get; set; }

            public string Ref { get; set; }
            public string AddtlRmtInf { get; set; }

            public string PmtTpInfoCd { get; set; }

            public SepaDataCdtTrfTxInf()
            {
                EndToEnd = string.Empty;
                InstdAmt = string.Empty;
                ChrgBr = string.Empty;
                Cdtr_Nm = string.Empty;
                CdtrAcct_ID_IBAN = string.Empty;
                CdOrPrtry_Cd = string.Empty;
                Ref = string.Empty;
                AddtlRmtInf = string.Empty;
                PmtTpInfoCd = "NOWS";
            }
        }

        /// <summary>
        /// Thin helper over one XmlDocument: it creates elements from that document and appends
        /// them. Only the string, date and number overloads add text formatting.
        /// </summary>
        public sealed class XmlHelpBuilder
        {
            private readonly XmlDocument doc;

            public XmlHelpBuilder(XmlDocument doc)
            {
                this.doc = doc;
            }

            /// <summary>
            /// XmlDocument requires the declaration to be its first node, so this must run before
            /// the root element is appended.
            /// </summary>
            public void CreateXmlDeclaration()
            {
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
            }

            public XmlNode CreateRoot(string rootName)
            {
                return doc.AppendChild(doc.CreateElement(rootName));
            }

            /// <summary>
            /// Attaches an already built node as the document element; a second call on the same
            /// document throws because a document allows only one root element.
            /// </summary>
            public XmlNode CreateRoot(XmlNode rootName)
            {
                return doc.AppendChild(rootName);
            }

            public XmlNode AppendChild(XmlNode node, string childName)
            {
                return node.AppendChild(doc.CreateElement(childName));

            }

            public XmlNode AppendChild(XmlNode node, XmlNode childNode)
            {
                return node.AppendChild(childNode);

            }

            /// <summary>
            /// Text passed here goes through ToStringHRV, and the date, int and double overloads
            /// all end up here.
            /// </summary>
            public XmlNode AppendChild(XmlNode node, string childName, string innerText)
            {
                XmlNode tempNode = node.AppendChild(doc.CreateElement(childName));
                tempNode.InnerText = innerText.ToStringHRV();
                return tempNode;
            }

            /// <summary>
            /// DateOnly writes yyyy-MM-dd, and any other value writes yyyy-MM-ddTHH:mm:ss. Both use
            /// invariant culture, so the digits and separators do not depend on the machine's
            /// settings.
            /// </summary>
            public XmlNode AppendChild(XmlNode node, string childName, DateTime innerText, DateTimeFormat format)
            {
                if (format == DateTimeFormat.DateOnly)
                {
                    return AppendChild(node, childName, innerText.ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo));
                }
                else
                {
                    return AppendChild(node, childName, innerText.ToString("yyyy-MM-ddTHH:mm:ss", DateTimeFormatInfo.InvariantInfo));
                }
            }

            public XmlNode AppendChild(XmlNode node, string childName, int innerText)
            {
                return AppendChild(node, childName, innerText.ToString("0", NumberFormatInfo.InvariantInfo));
            }

            /// <summary>
            /// With away-from-zero rounding, 0.125 becomes "0.13", whereas banker's rounding would
            /// give "0.12".
            /// </summary>
            public XmlNode AppendChild(XmlNode node, string childName, double innerText)
            {
                // USE DOUBLE ROUNDING FOR ALL MONEY RELATED VALUES. NOT NEEDED FOR QUANTITIES OR NUBERS.
                // OTHER WISE C# WILL INTERNALLY ROUND USING BAKERS ROUNDING WHICH IS NOT USEFUL GENERALLY AND MMARKS ALL TRANSACTION AS ERROR.
                return AppendChild(node, childName, Math.Round(innerText, 2, MidpointRounding.AwayFromZero).ToString("0.00", NumberFormatInfo.InvariantInfo));
            }

            /// <summary>
            /// The node must be an XmlElement; passing any other node type throws
            /// InvalidCastException.
            /// </summary>
            public XmlNode SetAttribute(XmlNode node, string attrName, string attrValue)
            {
                ((XmlElement)node).SetAttribute(attrName, attrValue);
                return node;
            }

            public enum DateTimeFormat
            {
                DateTime,
                DateOnly
            }
        }

    }
}
