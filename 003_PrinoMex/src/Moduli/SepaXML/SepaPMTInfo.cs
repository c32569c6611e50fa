/*
 * Describes a payment purpose code as a code, a short name and a longer description. It also
 * supplies a fixed catalogue of the four-letter purpose codes used in SEPA payment messages.
 * GETSepaPMTInfoList builds that catalogue afresh on each call and returns it ordered by short
 * name, while NazivExp joins code and short name into one display text. GetCodes is a separate
 * console helper. It reads a star-delimited text file and prints one line of C# source per record,
 * in the Add form that fills such a list. The type keeps no static state, and each instance is a
 * plain mutable record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PrinoMex.Moduli.SepaXML
{
    /// <summary>
    /// Plain data holder with public setters. Nothing checks that Code has four letters or that
    /// either name is set, so instances can hold any strings, including null.
    /// </summary>
    public class SepaPMTInfo
    {
        /// <summary>
        /// Four-letter purpose code such as SALA or PENS, placed first in NazivExp and separated
        /// from the short name by " - ".
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Short Croatian name. It is the sort key in GETSepaPMTInfoList and the second part of
        /// NazivExp, so changing it changes both the display text and the position in the returned
        /// list.
        /// </summary>
        public string SkrNaziv { get; set; }
        /// <summary>
        /// Longer Croatian description. Neither the sort nor NazivExp reads it, so it only reaches
        /// callers that read this property directly.
        /// </summary>
        public string Naziv { get; set; }

        /// <summary>
        /// Rebuilt on every read from the current property values, so it follows later changes to
        /// Code or SkrNaziv. For example, the SALA entry gives "SALA - Plaće". A null part
        /// concatenates as empty, so a default-constructed instance gives " - ".
        /// </summary>
        public string NazivExp => Code + " - " + SkrNaziv;

        /// <summary>
        /// Leaves Code, SkrNaziv and Naziv null until they are assigned, for example through an
        /// object initializer.
        /// </summary>
        public SepaPMTInfo() { }

        /// <summary>
        /// Stores the three arguments as given, with no trimming, case change or checks. Every
        /// catalogue entry below is built through this constructor, so argument order matters: code
        /// first, then short name, then description.
        /// </summary>
        public SepaPMTInfo(string code, string skrNaziv, string naziv)
        {
            Code = code;
            SkrNaziv = skrNaziv;
            Naziv = naziv;
        }

        /// <summary>
        /// Lista svih SEPA PMTINFO kodova
        /// </summary>
        public static List<SepaPMTInfo> GETSepaPMTInfoList()
        {
            // The try covers only building and sorting the fixed list. If anything in it throws,
            // the caller gets null rather than an exception, so callers that index or loop over
            // the result should check for null first.
            try
            {
                // Each entry passes code, short name and description in that order. Entries appear
                // in runs of related purposes, such as card payments, insurance, taxes, transport
                // and utility bills, but that order is not kept because the sort below replaces
                // it. The list is rebuilt on every call, so changes a caller makes to a returned
                // list or its items never reach later calls or other callers.
                var lista = new List<SepaPMTInfo>
                {
                    new SepaPMTInfo("CDCD", "Gotovinska isplata bankomat ili šalter banke", "Isplata gotovine na bankomatu ili na šalterubanke"),
                    new SepaPMTInfo("CDCB", "Kartično plaćanje uz gotovinski povrat (Cashback)", "Kupovina roba i usluga uz dodatnu isplatugotovine na prodajnom mjestu"),
                    new SepaPMTInfo("CDQC", "Zamjenska gotovina", "Kupovina roba koje su jednake gotovini poputkupona u kockarnicama."),
                    new SepaPMTInfo("CDOC", "Originalno odobrenje", "Transakcija koja omogućuje primatelju karticeizvršenje odobrenja u korist računa vlasnikakartice. Za razliku od trgovačkog povrata"),
                    new SepaPMTInfo("ACCT", "Upravljanje sredstvima - unutar banke", "Transakcija prenošenja sredstava između dvaračuna istog vlasnika računa kod iste banke."),
                    new SepaPMTInfo("CASH", "Upravljanje sredstvima – izvan banke", "Transakcija predstavlja opću instrukciju zaupravljanje sredstvima."),
                    new SepaPMTInfo("COLL", "Naplata", "Transakcija predstavlja prikupljanje sredstavatemeljem priljeva na račun ili izravnog terećenja"),
                    new SepaPMTInfo("CSDB", "Gotovinska isplata", "Transakcija se odnosi na gotovinsku isplatu."),
                    new SepaPMTInfo("DEPT", "Depozit", "Transakcija se odnosi na uplatu depozita."),
                    new SepaPMTInfo("INTC", "Plaćanje unutar Grupe", "Transakcija se odnosi na plaćanje unutar GrupeOdnosno na plaćanje između dva društava kojapripadaju istoj Grupi."),
                    new SepaPMTInfo("LIMA", "Upravljanje likvidnošću", "Prijenos s računa iniciran radi pražnjenja računa ilisvođenja stanja na nulu, cashpoolinga ili sweepinga"),
                    new SepaPMTInfo("NETT", "Saldiranje (netiranje)", "Transakcija se odnosi na izvršavanje saldiranja(netiranja)."),
                    new SepaPMTInfo("AGRT", "Poljoprivredni transfer", "Transakcija se odnosi na plaćanje u poljoprivredi."),
                    new SepaPMTInfo("AREN", "Knjiženje potraživanja", "Transakcija se odnosi na knjiženje potraživanja"),
                    new SepaPMTInfo("BEXP", "Poslovni troškovi", "Transakcija se odnosi na plaćanje poslovnihtroškova."),
                    new SepaPMTInfo("BOCE", "Knjiženje konverzije u BackOffice-u", "Transakcija se odnosi na plaćanje koje jepovezano sa knjiženjem konverzije u Back Office-u"),
                    new SepaPMTInfo("COMC", "Komercijalno plaćanje", "Transakcija se odnosi na plaćanje komercijalnogkredita ili duga po kreditu"),
                    new SepaPMTInfo("CPYR", "Autorsko pravo", "Transakcija se odnosi na plaćanje autorskogprava."),
                    new SepaPMTInfo("GDDS", "Kupoprodaja roba", "Transakcija se odnosi na kupovinu ili prodaju roba."),
                    new SepaPMTInfo("GDSV", "Kupoprodaja roba i usluga", "Transakcija se odnosi na kupovinu i prodaju roba iusluga."),
                    new SepaPMTInfo("GSCB", "Kupoprodaja roba i usluga uz gotovinski povrat", "Transakcija se odnosi na kupovinu i prodaju roba iusluga uz gotovinski povrat."),
                    new SepaPMTInfo("LICF", "Naknada za licencu", "Transakcija predstavlja plaćanje naknade zalicencu."),
                    new SepaPMTInfo("POPE", "Knjiženje prodajnog mjesta", "Transakcija se odnosi na plaćanje vezano prodajnomjesto"),
                    new SepaPMTInfo("ROYA", "Tantijemi / Prihodi od autorskog prava", "Transakcija predstavlja plaćanje tantijema/prihoda s osnova autorskog prava."),
                    new SepaPMTInfo("SCVE", "Kupoprodaja usluga", "Transakcija se odnosi na kupovinu i prodajuusluga."),
                    new SepaPMTInfo("SUBS", "Pretplata", "Transakcija se odnosi na plaćanje informacije ilipretplate"),
                    new SepaPMTInfo("SUPP", "Plaćanje dobavljaču", "Transakcija se odnosi na plaćanje dobavljaču."),
                    new SepaPMTInfo("TRAD", "Trgovačke usluge", "Transakcija se odnosi na plaćanje trgovačkihusluga."),
                    new SepaPMTInfo("CHAR", "Plaćanje u dobrotvorne svrhe", "Transakcija predstavlja plaćanje u dobrotvornesvrhe."),
                    new SepaPMTInfo("COMT", "Konsolidirano plaćanje treće strane za račun potrošača", "Transakcija predstavlja plaćanje koje obavljatreća strana ovlaštena za prikupljanje sredstavaradi plaćanja u ime i za račun potrošača."),
                    new SepaPMTInfo("CLPR", "Otplata glavnice kredita za automobil", "Transakcija predstavlja plaćanje otplate glavnicekredita za automobil."),
                    new SepaPMTInfo("DBTC", "Plaćanje putem terećenja", "Plaćanje temeljem naloga za terećenje"),
                    new SepaPMTInfo("GOVI", "Državno osiguranje", "Transakcija se odnosi na plaćanje državnogosiguranja."),
                    new SepaPMTInfo("HLRP", "Otplata stambenog kredita", "Transakcija se odnosi na otplatu stambenogkredita."),
                    new SepaPMTInfo("INPC", "Premija osiguranja za vozilo", "Transakcija predstavlja plaćanje premijeosiguranja za vozilo."),
                    new SepaPMTInfo("INSU", "Premija osiguranja", "Transakcija predstavlja plaćanje premijeosiguranja."),
                    new SepaPMTInfo("INTE", "Kamata", "Transakcija predstavlja plaćanje kamate."),
                    new SepaPMTInfo("LBRI", "Osiguranje od ozljede na radu", "Transakcija predstavlja plaćanje osiguranja odozljede na radu."),
                    new SepaPMTInfo("LIFI", "Životno osiguranje", "Transakcija predstavlja plaćanje životnogosiguranja."),
                    new SepaPMTInfo("LOAN", "Zajam", "Transakcija se odnosi na odobrenje zajmazajmoprimcu."),
                    new SepaPMTInfo("LOAR", "Otplata zajma", "Transakcija se odnosi na otplatu zajmazajmodavcu."),
                    new SepaPMTInfo("PPTI", "Osiguranje imovine", "Transakcija predstavlja plaćanje osiguranjaimovine."),
                    new SepaPMTInfo("RINP", "Obročno plaćanje", "Transakcija se odnosi na plaćanje ponavljajućihrata u redovitim intervalima."),
                    new SepaPMTInfo("TRFD", "Zaklada", "Transakcija koja se odnosi na plaćanje zaklade."),
                    new SepaPMTInfo("ADVA", "Predujam", "Transakcija predstavlja plaćanje predujma/avansa."),
                    new SepaPMTInfo("CBFF", "Kapitalna štednja", "Transakcija se odnosi na kapitalnu štednju,odnosno štednju za umirovljenje."),
                    new SepaPMTInfo("CCRD", "Plaćanje kreditnom karticom", "Transakcija se odnosi na plaćanje kreditnomkarticom."),
                    new SepaPMTInfo("CDBL", "Plaćanje troškova učinjenih kreditnom karticom", "Transakcija se odnosi na plaćanje računa zatroškove učinjene kreditnom karticom."),
                    new SepaPMTInfo("CFEE", "Naknada za opoziv/storno", "Transakcija se odnosi na plaćanje naknade zaopoziv/storno."),
                    new SepaPMTInfo("COST", "Troškovi", "Transakcija se odnosi na plaćanje troškova."),
                    new SepaPMTInfo("DCRD", "Plaćanje troškova učinjenih debitnom karticom", "Transakcija se odnosi na plaćanje troškovaučinjenih debitnom karticom."),
                    new SepaPMTInfo("GOVT", "Plaćanje državi/države", "Transakcija predstavlja plaćanje državnom tijelu iliplaćanje od strane državnog tijela."),
                    new SepaPMTInfo("ICCP", "Neopozivo plaćanje kreditnom karticom", "Transakcija predstavlja povrat plaćanja sizvršenog kreditnom karticom."),
                    new SepaPMTInfo("IDCP", "Neopozivo plaćanje debitnom karticom", "Transakcija predstavlja povrat plaćanja Izvršenogdebitnom karticom."),
                    new SepaPMTInfo("IHRP", "Plaćanje rate pri kupnji na otplatu", "Transakcija predstavlja otplatu rate kod kupnje naotplatu."),
                    new SepaPMTInfo("INSM", "Rata", "Transakcija se odnosi na plaćanje rate/obroka."),
                    new SepaPMTInfo("MSVC", "Višenamjenske usluge", "Transakcija se odnosi na plaćanje višenamjenskihusluga."),
                    new SepaPMTInfo("NOWS", "Nenavedeno", "Transakcija se odnosi na plaćanje za usluge kojenisu drugdje navedene."),
                    new SepaPMTInfo("OFEE", "Početna naknada (Opening Fee)", "Transakcija se odnosi na plaćanje početnenaknade."),
                    new SepaPMTInfo("OTHR", "Ostalo", "Druga vrsta plaćanja."),
                    new SepaPMTInfo("PADD", "Unaprijed odobreno terećenje", "Transakcija se odnosi na unaprijed odobreni nalogza terećenje."),
                    new SepaPMTInfo("PTSP", "Uvjeti plaćanja", "Transakcija se odnosi na specifikaciju uvjetaplaćanja."),
                    new SepaPMTInfo("RCKE", "Ponovna prezentacija čeka", "Transakcija se odnosi na plaćanje vezano zaponovnu prezentaciju čeka."),
                    new SepaPMTInfo("RCPT", "Plaćanje potvrde", "Transakcija se odnosi na izdavanje potvrde oprovedenom plaćanju."),
                    new SepaPMTInfo("REFU", "Povrat", "Transakcija predstavlja povrat sredstava."),
                    new SepaPMTInfo("RENT", "Najam", "Transakcija predstavlja plaćanje najma."),
                    new SepaPMTInfo("STDY", "Studiranje", "Transakcija se odnosi na plaćanje troškovastudiranja/školarine."),
                    new SepaPMTInfo("TELI", "Plaćanje putem telefona", "Transakcija se odnosi na plaćanje koje je iniciranotelefonom."),
                    new SepaPMTInfo("WEBI", "Plaćanje putem interneta", "Transakcija se odnosi na plaćanje koje je iniciranointernetom."),
                    new SepaPMTInfo("ANNI", "Anuitet", "Transakcija se odnosi na plaćanje auniteta kredita,osiguranja, ulaganja i dr."),
                    new SepaPMTInfo("CMDT", "Plaćanje roba", "Transakcija predstavlja plaćanje roba."),
                    new SepaPMTInfo("DERI", "Derivativi (izvedenice)", "Transakcija se odnosi na poslove sderivativima."),
                    new SepaPMTInfo("DIVD", "Dividenda", "Transakcija predstavlja plaćanje dividendi."),
                    new SepaPMTInfo("FREX", "Kupoprodaja deviza", "Transakcija se odnosi na poslove deviznog tržišta."),
                    new SepaPMTInfo("HEDG", "Hedging", "Transakcija se odnosi na operaciju hedginga."),
                    new SepaPMTInfo("PRME", "Plemeniti metali", "Transakcija se odnosi na poslovanje s plemenitimmetalima."),
                    new SepaPMTInfo("SAVG", "Štednja", "Prijenos na račun štednje/mirovine."),
                    new SepaPMTInfo("SECU", "Vrijednosni papiri", "Transakcija predstavlja plaćanje vrijednosnihpapira."),
                    new SepaPMTInfo("TREA", "Riznični transferi", "Transakcija se odnosi na riznično poslovanje."),
                    new SepaPMTInfo("ANTS", "Usluge anestezije", "Transakcija predstavlja plaćanje za uslugeanestezije."),
                    new SepaPMTInfo("CVCF", "Usluge skrbi za rekonvalescente", "Transakcija predstavlja plaćanje za usluge skrbi zarekonvalescente."),
                    new SepaPMTInfo("DMEQ", "Medicinska oprema", "Transakcija predstavlja plaćanje za nabavu trajnemedicinske opreme"),
                    new SepaPMTInfo("DNTS", "Zubarske usluge", "Transakcija predstavlja plaćanje za zubarskeusluge."),
                    new SepaPMTInfo("HLTC", "Kućna njega bolesnika", "Transakcija predstavlja plaćanje za usluge kućnenjege bolesnika."),
                    new SepaPMTInfo("HLTI", "Zdravstveno osiguranje", "Transakcija predstavlja plaćanje zdravstvenogosiguranja."),
                    new SepaPMTInfo("HSPC", "Bolnička njega", "Transakcija predstavlja plaćanje za usluge bolničkenjege."),
                    new SepaPMTInfo("ICRF", "Ustanova socijalne skrbi", "Transakcija predstavlja plaćanje usluga ustanovesocijalne skrbi."),
                    new SepaPMTInfo("LTCF", "Ustanova dugoročne zdravstvene skrbi", "Transakcija predstavlja plaćanje usluga ustanovedugoročne zdravstvene skrbi."),
                    new SepaPMTInfo("MDCS", "Zdravstvene usluge", "Transakcija predstavlja plaćanje za zdravstveneusluge."),
                    new SepaPMTInfo("VIEW", "Oftalmološke/okulističke usluge", "Transakcija predstavlja plaćanje zaoftamološke/okulističke usluge."),
                    new SepaPMTInfo("ALMY", "Plaćanje alimentacije", "Transakcija predstavlja plaćanje alimentacije."),
                    new SepaPMTInfo("BECH", "Dječji doplatak", "Transakcija se odnosi na plaćanje kojim sepomaže roditelju/staratelju u uzdržavanju djeteta."),
                    new SepaPMTInfo("BENE", "Naknada za nezaposlenost/invaliditet", "Transakcija se odnosi na plaćanje osobi koja jenezaposlena/invalid."),
                    new SepaPMTInfo("BONU", "Novčana nagrada (bonus)", "Transakcija se odnosi na plaćanje novčanenagrade (bonusa)."),
                    new SepaPMTInfo("COMM", "Provizija", "Transakcija predstavlja plaćanje provizije."),
                    new SepaPMTInfo("CSLP", "Isplata socijalnih zajmova društava banci", "Transakcija predstavlja plaćanje društva banci usvrhu financiranja socijalnih zajmovazaposlenicima."),
                    new SepaPMTInfo("GVEA", "Austrijski državni službenici,Kategorija A", "Transakcija predstavlja plaćanje kategoriji Aaustrijskih državnih službenika."),
                    new SepaPMTInfo("GVEB", "Austrijski državni službenici,Kategorija B", "Transakcija predstavlja plaćanje kategoriji Baustrijskih državnih službenika"),
                    new SepaPMTInfo("GVEC", "Austrijski državni službenici,Kategorija C", "Transakcija predstavlja plaćanje kategoriji Caustrijskih državnih službenika"),
                    new SepaPMTInfo("GVED", "Austrijski državni službenici,Kategorija D", "Transakcija predstavlja plaćanje kategoriji Daustrijskih državnih službenika"),
                    new SepaPMTInfo("PAYR", "Platni spisak", "Transakcija se odnosi na isplatu plaća premaplatnom spisku."),
                    new SepaPMTInfo("PENS", "Mirovine", "Transakcija predstavlja isplatu mirovine."),
                    new SepaPMTInfo("PRCP", "Plaćanje troškova", "Transakcija se odnosi na plaćanje troškova."),
                    new SepaPMTInfo("SALA", "Plaće", "Transakcija predstavlja isplatu plaće."),
                    new SepaPMTInfo("SSBE", "Socijalna pomoć", "Transakcija predstavlja naknadu za socijalnupomić odnosno plaćanje kojeg izvršava državakao socijalnu potporu pojedincima."),
                    new SepaPMTInfo("ESTX", "Porez na nasljedstvo", "Transakcija se odnosi na plaćanje poreza nanasljedstvo."),
                    new SepaPMTInfo("HSTX", "Porez na stambeni prostor", "Transakcija se odnosi na plaćanje poreza nastambeni prostor."),
                    new SepaPMTInfo("INTX", "Porez na dohodak", "Transakcija se odnosi na plaćanje poreza nadohodak."),
                    new SepaPMTInfo("NITX", "Porez na neto dohodak", "Transakcija se odnosi na plaćanje poreza na netodohodak"),
                    new SepaPMTInfo("TAXS", "Plaćanje poreza", "Transakcija predstavlja plaćanje poreza."),
                    new SepaPMTInfo("VATX", "Plaćanje poreza na dodanu vrijednost", "Transakcija predstavlja plaćanje poreza na dodanuvrijednost."),
                    new SepaPMTInfo("WHLD", "Porez po odbitku", "Transakcija se odnosi na plaćanje poreza poodbitku."),
                    new SepaPMTInfo("AIRB", "Zračni", "Transakcija predstavlja plaćanje za poslove vezaneuz zračni prijevoz."),
                    new SepaPMTInfo("BUSB", "Autobusni", "Transakcija predstavlja plaćanje za poslove vezaneuz autobusni prijevoz."),
                    new SepaPMTInfo("FERB", "Trajektni", "Transakcija predstavlja plaćanje za poslove vezaneuz trajektni prijevoz."),
                    new SepaPMTInfo("RLWY", "Željeznički", "Transakcija predstavlja plaćanje za poslove vezaneuz željeznički prijevoz."),
                    new SepaPMTInfo("CBTV", "Račun za kabelsku TV", "Transakcija se odnosi na plaćanje računa zakabelsku TV."),
                    new SepaPMTInfo("ELEC", "Račun za električnu energiju", "Transakcija se odnosi na plaćanje računa zaelektričnu energiju."),
                    new SepaPMTInfo("ENRG", "Energija", "Transakcija se odnosi na plaćanje energije."),
                    new SepaPMTInfo("GASB", "Račun za plin", "Transakcija se odnosi na plaćanje računa za plin."),
                    new SepaPMTInfo("NWCH", "Troškovi za mrežu", "Transakcija se odnosi na plaćanje troškova zakorištenje mreže."),
                    new SepaPMTInfo("NWCM", "Mrežna komunikacija", "Transakcija se odnosi na plaćanje mrežnekomunikacije."),
                    new SepaPMTInfo("OTLC", "Račun za ostale telekomunikacijske usluge", "Transakcija se odnosi na plaćanje računa zaostale telekomunikacijske usluge."),
                    new SepaPMTInfo("PHON", "Račun za telefon", "Transakcija se odnosi na plaćanje računa zatelefon."),
                    new SepaPMTInfo("WTER", "Račun za vodu", "Transakcija se odnosi na plaćanje računa za vodu.")
                };

                // OrderBy compares SkrNaziv with the default string comparer, which is
                // culture-sensitive, so the positions of names starting with letters like Č, Š or
                // Ž depend on the current culture. OrderBy is stable, so entries with equal short
                // names would keep their list order. As an example of the resulting order,
                // "Anuitet" (ANNI) comes before "Austrijski državni službenici,Kategorija A"
                // (GVEA), which comes before "Autobusni" (BUSB), so the codes themselves are not
                // in order. ToList returns a new list that the caller owns.
                return lista.OrderBy(x => x.SkrNaziv).ToList();
            }
            catch (Exception) { return null; }
        }


        /// <summary>
        /// Console helper with no parameters and no return value. Instead of building SepaPMTInfo
        /// objects, it writes source text to standard output, one line per input record.
        /// </summary>
        public static void GetCodes()
        {
            // Reads the whole file into memory at once from a path fixed in the code. This method
            // has no try, so if the file is absent, locked or unreadable the exception reaches the
            // caller and nothing is printed.
            string[] lines = File.ReadAllLines(@"C:\Users\marko.novak\Desktop\SEPAPaymentInfo.csv");

            // Every line is processed in file order, including any header or blank line the file
            // may contain.
            foreach (var line in lines)
            {
                // Splitting on '*' keeps empty fields. Field 0 is skipped and fields 1 to 3 become
                // the three constructor arguments, so each line needs at least four fields. A
                // shorter line, including a blank one that splits into a single empty field,
                // throws IndexOutOfRangeException and stops the loop partway, leaving the earlier
                // lines already printed.
                var data = line.Split('*');
                // The fields are inserted verbatim, with commas between them and no quotes added.
                // So "x*SALA*Plaće*Isplata plaće" prints lista.Add(new
                // SepaPMTInfo(SALA,Plaće,Isplata plaće));. The printed line compiles as C# only if
                // the file's fields already carry their own quotes.
                Console.WriteLine("lista.Add(new SepaPMTInfo(" + data[1] + "," + data[2] + "," + data[3] + "));");
            }

            // Prints an empty line after the last record, separating the generated block from any
            // later console output.
            Console.WriteLine();
        }
    }
}
