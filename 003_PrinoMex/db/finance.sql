-- The robno/finance (Evvaren) database: the tables that PrinoMexDataSet, its table adapters and the modules
-- filling it (Obvovio, PlaceUFinancijsko, SEPA, Calrara, terminal sync, Vaga) read and write, with the columns the
-- code uses, their keys and identity columns. Payroll tables of the same database are in payroll.sql.
-- Create one here with: cat 003_PrinoMex/db/finance.sql 003_PrinoMex/db/payroll.sql > /tmp/finance.sql
--                       stubs/SqlServer/createdb.sh NAME /tmp/finance.sql

CREATE TABLE [dbo].[AVEKON] (
    [PPKKON]       [nvarchar](30) NOT NULL,
    [POPKON]       [nvarchar](100) NULL,
    [SALDA_KONTI]  [nvarchar](1) NULL,
    CONSTRAINT [PK_AVEKON] PRIMARY KEY CLUSTERED ([PPKKON] ASC)
)
GO

CREATE TABLE [dbo].[AVEPOD] (
    [PPKPOD]  [nvarchar](30) NOT NULL,
    [POPPOD]  [nvarchar](100) NULL,
    [SWIFT]   [nvarchar](30) NULL,
    CONSTRAINT [PK_AVEPOD] PRIMARY KEY CLUSTERED ([PPKPOD] ASC)
)
GO

CREATE TABLE [dbo].[AVEVFK] (
    [PPKVRK]           [nvarchar](30) NOT NULL,
    [VRSTA_UNOSA]      [nvarchar](30) NOT NULL,
    [POPVRK]           [nvarchar](100) NULL,
    [DUZINA_BROJA]     [nvarchar](30) NULL,
    [ZADNJI_BROJ]      [nvarchar](30) NULL,
    [DODATAK_BROJU]    [nvarchar](30) NULL,
    [ZADNJI_BROJ_2]    [nvarchar](30) NULL,
    [DODATAK_BROJU_2]  [nvarchar](30) NULL,
    CONSTRAINT [PK_AVEVFK] PRIMARY KEY CLUSTERED ([PPKVRK] ASC, [VRSTA_UNOSA] ASC)
)
GO

CREATE TABLE [dbo].[MJESTA_TROSKA] (
    [SIFRA_MJESTA_TROSKA]  [nvarchar](30) NOT NULL,
    [NAZIV_MJESTA_TROSKA]  [nvarchar](100) NULL,
    CONSTRAINT [PK_MJESTA_TROSKA] PRIMARY KEY CLUSTERED ([SIFRA_MJESTA_TROSKA] ASC)
)
GO

CREATE TABLE [dbo].[TEMELJNICE] (
    [GODINA]                 [nvarchar](30) NOT NULL,
    [TEMELJNICA]             [nvarchar](30) NOT NULL,
    [OPIS_TEMELJNICE]        [nvarchar](100) NULL,
    [SIFRA_MJESTA_TROSKA]    [nvarchar](30) NULL,
    [SIFRA_VRSTE_KNJIZENJA]  [nvarchar](30) NULL,
    [DATUM_TEMELJNICE]       [datetime] NULL,
    [DUGUJE]                 [decimal](18, 4) NULL,
    [POTRAZUJE]              [decimal](18, 4) NULL,
    [DEVIZNO_DUGUJE]         [decimal](18, 4) NULL,
    [DEVIZNO_POTRAZUJE]      [decimal](18, 4) NULL,
    [STATUS]                 [nvarchar](30) NULL,
    [DATUM_KNJIZENJA]        [datetime] NULL,
    [ZADNJI_RBR]             [int] NULL,
    [SIFRA_RADNIKA]          [nvarchar](30) NULL,
    [REFVRSTA_UNOSA]         [nvarchar](30) NULL,
    CONSTRAINT [PK_TEMELJNICE] PRIMARY KEY CLUSTERED ([GODINA] ASC, [TEMELJNICA] ASC)
)
GO

CREATE TABLE [dbo].[DNEVNIK] (
    [GODINA]                       [nvarchar](30) NOT NULL,
    [TEMELJNICA]                   [nvarchar](30) NOT NULL,
    [RBR]                          [int] NOT NULL,
    [VEZNI_BROJ]                   [nvarchar](30) NULL,
    [PRIORITET]                    [nvarchar](30) NULL,
    [KONTO]                        [nvarchar](30) NULL,
    [PROTUKONTO]                   [nvarchar](30) NULL,
    [KNJIZENO_PROTUKONTO]          [nvarchar](30) NULL,
    [VRSTA_VALUTE]                 [nvarchar](30) NULL,
    [BROJ_DOKUMENTA]               [nvarchar](30) NULL,
    [NAPOMENA]                     [nvarchar](100) NULL,
    [MJESEC]                       [nvarchar](30) NULL,
    [DATUM_KNJIZENJA]              [datetime] NULL,
    [DATUM_DOKUMENTA]              [datetime] NULL,
    [DATUM_DVO]                    [datetime] NULL,
    [DATUM_VALUTE]                 [datetime] NULL,
    [DUGUJE]                       [decimal](18, 4) NULL,
    [POTRAZUJE]                    [decimal](18, 4) NULL,
    [STATUS]                       [nvarchar](30) NULL,
    [SALDO_DUGOVNI]                [decimal](18, 4) NULL,
    [SALDO_POTRAZNI]               [decimal](18, 4) NULL,
    [SALDO_DOKUMENTA]              [decimal](18, 4) NULL,
    [DUGUJE_U_VALUTI]              [decimal](18, 4) NULL,
    [POTRAZUJE_U_VALUTI]           [decimal](18, 4) NULL,
    [SIFRA_PARTNERA]               [nvarchar](30) NULL,
    [DATUM_PDV]                    [datetime] NULL,
    [INDIKATOR]                    [nvarchar](30) NULL,
    [VRSTA_RACUNA]                 [nvarchar](30) NULL,
    [IZNOS_PDV]                    [decimal](18, 4) NULL,
    [OSNOVICA_PDV]                 [decimal](18, 4) NULL,
    [ORGINALNI_BROJ]               [nvarchar](30) NULL,
    [POREZNI_PERIOD]               [nvarchar](30) NULL,
    [BROJ_PROTOKOLA]               [nvarchar](30) NULL,
    [SIFRA_MT]                     [nvarchar](30) NULL,
    [SIFRA_OPISA]                  [nvarchar](100) NULL,
    [UPLATA]                       [nvarchar](30) NULL,
    [TECAJ]                        [float] NULL,
    [NACIN_PLACANJA]               [nvarchar](30) NULL,
    [BROJ_CESIJE_KOMPENZACIJE]     [nvarchar](30) NULL,
    [VISESTRUKO_ZATVARANJE]        [nvarchar](30) NULL,
    [Broj_radnog_naloga]           [nvarchar](30) NULL,
    [Broj_situacije]               [nvarchar](30) NULL,
    [OSNOVICA_0]                   [decimal](18, 4) NULL,
    [PPKBAN]                       [nvarchar](30) NULL,
    [VEZNA_STAVKA]                 [nvarchar](30) NULL,
    [VRSTA_PARTNERA]               [nvarchar](30) NULL,
    [PUG_UGOVOR]                   [nvarchar](30) NULL,
    [PORGRUPA]                     [nvarchar](30) NULL,
    [PORSTOPA]                     [smallint] NULL,
    [IZNOS_PDV10]                  [decimal](18, 4) NULL,
    [IZNOS_NE_PODLIJEZE]           [decimal](18, 4) NULL,
    [IZNOS_IZVOZ]                  [decimal](18, 4) NULL,
    [IZNOS_TUZEMSTVO]              [decimal](18, 4) NULL,
    [IZNOS_OSTALO]                 [decimal](18, 4) NULL,
    [OSNOVICA_10]                  [decimal](18, 4) NULL,
    [OSNOVICA_22]                  [decimal](18, 4) NULL,
    [IZNOS_NE_ODBITI10]            [decimal](18, 4) NULL,
    [IZNOS_NE_ODBITI22]            [decimal](18, 4) NULL,
    [IZNOS_PDV22]                  [decimal](18, 4) NULL,
    [POREZNO_PRIZNATO]             [decimal](18, 4) NULL,
    [POSAO]                        [nvarchar](30) NULL,
    [IZNOS_MPR]                    [decimal](18, 4) NULL,
    [PROLAZNE_STAVKE]              [decimal](18, 4) NULL,
    [UGOVOR]                       [int] NULL,
    [OSNOVICA_5]                   [decimal](18, 4) NULL,
    [IZNOS_PDV5]                   [decimal](18, 4) NULL,
    [IZNOS_NE_ODBITI5]             [decimal](18, 4) NULL,
    [SIFRA_DRZAVE]                 [nvarchar](30) NULL,
    [TUZEMNI_PRIJENOS_POR_OSN]     [decimal](18, 4) NULL,
    [ISPORUKE_DOBARA_DRUGIM_CLAN]  [decimal](18, 4) NULL,
    [ISPORUKE_DOBARA_EU]           [decimal](18, 4) NULL,
    [OBAVLJENE_USLUGE_EU]          [decimal](18, 4) NULL,
    [USLUGE_SJEDISTE_IZVAN_RH]     [decimal](18, 4) NULL,
    [DOBRA_U_DRUGOJ_CLANICI_EU]    [decimal](18, 4) NULL,
    [ISPORUKA_NPS_EU]              [decimal](18, 4) NULL,
    [ISPORUKA_USLUGA]              [decimal](18, 4) NULL,
    [REVERSE_CHARGE]               [nvarchar](30) NULL,
    [URA_IRA]                      [nvarchar](30) NULL,
    [ROBA_SJEDISTE_IZVAN_RH]       [decimal](18, 4) NULL,
    CONSTRAINT [PK_DNEVNIK] PRIMARY KEY CLUSTERED ([GODINA] ASC, [TEMELJNICA] ASC, [RBR] ASC)
)
GO

CREATE TABLE [dbo].[AVEPAR] (
    [PPKPAR]  [nvarchar](30) NOT NULL,
    [POPPAR]  [nvarchar](100) NULL,
    [OIB]     [nvarchar](30) NULL,
    CONSTRAINT [PK_AVEPAR] PRIMARY KEY CLUSTERED ([PPKPAR] ASC)
)
GO

CREATE TABLE [dbo].[VIRMANI] (
    [APLIKACIJA]               [nvarchar](30) NOT NULL,
    [RBR]                      [int] NOT NULL,
    [IZNOS]                    [decimal](18, 2) NULL,
    [DATUM_VAL]                [datetime] NULL,
    [DATUM_POD]                [datetime] NULL,
    [NALOGODAVAC_1_RED]        [nvarchar](100) NULL,
    [NALOGODAVAC_2_RED]        [nvarchar](100) NULL,
    [BROJ_RACUNA_NALOGODAVCA]  [nvarchar](30) NULL,
    [MODEL_ODB]                [nvarchar](30) NULL,
    [POZ_NA_BR_ODOB]           [nvarchar](30) NULL,
    [PRIMAOC_1_RED]            [nvarchar](100) NULL,
    [PRIMAOC_2_RED]            [nvarchar](100) NULL,
    [PRIMAOC_3_RED]            [nvarchar](100) NULL,
    [BROJ_RACUNA_PRIMAOCA]     [nvarchar](100) NULL,
    [MODEL]                    [nvarchar](30) NULL,
    [POZIV_NA_BROJ]            [nvarchar](30) NULL,
    [SVRHA_DOZNAKE_1_RED]      [nvarchar](100) NULL,
    [SVRHA_DOZNAKE_2_RED]      [nvarchar](100) NULL,
    [SVRHA_DOZNAKE_3_RED]      [nvarchar](100) NULL,
    [SIFRA_NT]                 [nvarchar](30) NULL,
    [VrstaOsobnogPrimanja]     [nvarchar](30) NULL,
    [VrstaPlacanja]            [nvarchar](30) NULL,
    [Adresa]                   [nvarchar](100) NULL,
    [PostanskiBroj]            [nvarchar](30) NULL,
    [Grad]                     [nvarchar](30) NULL,
    [OznakaDrzave]             [nvarchar](30) NULL,
    CONSTRAINT [PK_VIRMANI] PRIMARY KEY CLUSTERED ([APLIKACIJA] ASC, [RBR] ASC)
)
GO

CREATE TABLE [dbo].[PARAMETAR] (
    [Naziv]  [nvarchar](50) NOT NULL,
    [Tekst]  [nvarchar](255) NULL,
    CONSTRAINT [PK_PARAMETAR] PRIMARY KEY CLUSTERED ([Naziv] ASC)
)
GO

CREATE TABLE [dbo].[PrinoMexPZag] (
    [ID]              [int] IDENTITY(1,1) NOT NULL,
    [Datum]           [datetime] NULL,
    [Koristi]         [bit] NULL,
    [NazivZaglavlja]  [nvarchar](100) NULL,
    [Napomena]        [nvarchar](100) NULL,
    CONSTRAINT [PK_PrinoMexPZag] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO

CREATE TABLE [dbo].[PrinoMexPStavke] (
    [ID]                         [int] IDENTITY(1,1) NOT NULL,
    [postZagID]                  [int] NULL,
    [Sifra]                      [nvarchar](30) NULL,
    [Naziv]                      [nvarchar](100) NULL,
    [Grupa]                      [int] NULL,
    [Konto]                      [nvarchar](30) NULL,
    [BoolDuguje]                 [bit] NULL,
    [SifraMjestaTroska]          [nvarchar](30) NULL,
    [SifraMjestTroskaKnjizenja]  [nvarchar](30) NULL,
    [VirtualnaGrupa]             [nvarchar](100) NULL,
    [PPKPAR]                     [nvarchar](30) NULL,
    [IsSaldaKontiDug]            [bit] NULL,
    [IsSaldaKontiPot]            [bit] NULL,
    CONSTRAINT [PK_PrinoMexPStavke] PRIMARY KEY CLUSTERED ([ID] ASC),
    CONSTRAINT [FK_PrinoMexPStavke_PrinoMexPZag] FOREIGN KEY ([postZagID]) REFERENCES [dbo].[PrinoMexPZag] ([ID])
)
GO

CREATE TABLE [dbo].[AVEKAT] (
    [PSKGRU]                         [nvarchar](30) NULL,
    [POPKAT]                         [nvarchar](100) NULL,
    [PSKJEM]                         [nvarchar](30) NOT NULL,
    [PSKTBP]                         [nvarchar](30) NULL,
    [PSKTBC]                         [nvarchar](30) NULL,
    [POPEAN]                         [nvarchar](30) NULL,
    [PIZMIN]                         [decimal](18, 4) NULL,
    [PDAROK]                         [datetime] NULL,
    [PINNIV]                         [nvarchar](30) NOT NULL,
    [POPTVO]                         [nvarchar](30) NULL,
    [POPKBR]                         [nvarchar](30) NOT NULL,
    [PSKKON]                         [nvarchar](30) NULL,
    [POPKAT1]                        [nvarchar](100) NULL,
    [PSKJEM_PAK]                     [nvarchar](30) NULL,
    [PIZKOL_PAK]                     [decimal](18, 4) NULL,
    [DATUM_KNJIZENJA]                [datetime] NULL,
    [CIJENA]                         [decimal](18, 4) NULL,
    [SIFRA_DOBAVLJACA]               [nvarchar](30) NULL,
    [PPKKAT]                         [nvarchar](30) NOT NULL,
    [VRSTA_TROSKA]                   [nvarchar](30) NULL,
    [TIP_ARTIKLA]                    [nvarchar](30) NULL,
    [JED_MJERE_1]                    [nvarchar](30) NULL,
    [JED_MJERE_2]                    [nvarchar](30) NULL,
    [KOL_MJERE_1]                    [decimal](18, 4) NULL,
    [KOL_MJERE_2]                    [decimal](18, 4) NULL,
    [STATUS_ARTIKLA]                 [nvarchar](30) NULL,
    [NOVA_SIFRA]                     [nvarchar](30) NULL,
    [POSEBNI_POREZ_INDIKATOR]        [nvarchar](30) NULL,
    [POSEBNI_POREZ_VELICINA]         [decimal](18, 4) NULL,
    [POSEBNI_POREZ_KOEFICIJENTX100]  [decimal](18, 4) NULL,
    [KONTO]                          [nvarchar](30) NULL,
    [DODATNA_PRISTOJBA]              [decimal](18, 4) NULL,
    [SKLADISNA_POZICIJA]             [nvarchar](30) NULL,
    [SIFRA_GRUPE_KONTA]              [nvarchar](30) NULL,
    [Skladiste]                      [nvarchar](30) NULL,
    [CIJENA_MP]                      [decimal](18, 4) NULL,
    [POREZ_PNP]                      [decimal](18, 4) NULL,
    [SIFRA_DRZAVE]                   [nvarchar](30) NULL,
    [PETAMBALAZA]                    [nvarchar](30) NULL,
    [SIFRA_POTNAK]                   [nvarchar](30) NULL,
    [ATRIBUTI]                       [nvarchar](100) NULL,
    [ZEMLJA_POR]                     [nvarchar](30) NULL,
    [CPV_OZNAKA]                     [nvarchar](30) NULL,
    [DOD_OPIS]                       [nvarchar](100) NULL,
    CONSTRAINT [PK_AVEKAT] PRIMARY KEY CLUSTERED ([PPKKAT] ASC)
)
GO

CREATE TABLE [dbo].[AVEGRU] (
    [PPKGRU]  [nvarchar](30) NOT NULL,
    [POPGRU]  [nvarchar](100) NULL,
    CONSTRAINT [PK_AVEGRU] PRIMARY KEY CLUSTERED ([PPKGRU] ASC)
)
GO

CREATE TABLE [dbo].[AVEZAG] (
    [PPKBRD]                     [nvarchar](10) NOT NULL,
    [PPSVRK]                     [nvarchar](2) NOT NULL,
    [PPSSKL]                     [nvarchar](4) NOT NULL,
    [PINZAT]                     [nvarchar](2) NULL,
    [PSKPAR]                     [nvarchar](15) NULL,
    [TEMELJNICA]                 [nvarchar](10) NULL,
    [POPSK2]                     [nvarchar](4) NULL,
    [VRSTA_KNJIZENJA_2]          [nvarchar](2) NULL,
    [POPBVD]                     [nvarchar](10) NULL,
    [PDAKNJ]                     [datetime] NULL,
    [PINSTA]                     [nvarchar](1) NULL,
    [PDADOS]                     [datetime] NULL,
    [PIZTOT]                     [decimal](18, 4) NULL,
    [PIZZT1]                     [decimal](18, 4) NULL,
    [PIZZT2]                     [decimal](18, 4) NULL,
    [PIZZT3]                     [decimal](18, 4) NULL,
    [PIZZT4]                     [decimal](18, 4) NULL,
    [PIZZT5]                     [decimal](18, 4) NULL,
    [PSKVAL]                     [nvarchar](3) NOT NULL,
    [POPNAP]                     [nvarchar](60) NULL,
    [PSKRAD]                     [nvarchar](3) NOT NULL,
    [PTSPRO]                     [datetime] NULL,
    [PSKIZJ]                     [nvarchar](2) NULL,
    [PDABVD]                     [datetime] NULL,
    [PDITOT]                     [decimal](18, 4) NULL,
    [PINDEV]                     [nvarchar](1) NULL,
    [PIZPOR]                     [decimal](18, 4) NULL,
    [PIZPPO]                     [decimal](18, 4) NULL,
    [PIZPPN]                     [decimal](18, 4) NULL,
    [PPKBRD_TRO1]                [nvarchar](15) NULL,
    [PSKPAR_TRO1]                [nvarchar](15) NULL,
    [PDADOK_TRO1]                [datetime] NULL,
    [PIZPRP_TRO1]                [decimal](18, 4) NULL,
    [PPKBRD_TRO2]                [nvarchar](15) NULL,
    [PSKPAR_TRO2]                [nvarchar](15) NULL,
    [PDADOK_TRO2]                [datetime] NULL,
    [PIZPRP_TRO2]                [decimal](18, 4) NULL,
    [PPKBRD_TRO3]                [nvarchar](15) NULL,
    [PSKPAR_TRO3]                [nvarchar](15) NULL,
    [PDADOK_TRO3]                [datetime] NULL,
    [PIZPRP_TRO3]                [decimal](18, 4) NULL,
    [PPKBRD_TRO4]                [nvarchar](15) NULL,
    [PSKPAR_TRO4]                [nvarchar](15) NULL,
    [PDADOK_TRO4]                [datetime] NULL,
    [PIZPRP_TRO4]                [decimal](18, 4) NULL,
    [PIZPLA]                     [decimal](18, 4) NULL,
    [PDAPLA]                     [datetime] NULL,
    [PPKBRD_ORG]                 [nvarchar](15) NULL,
    [PDADOK]                     [datetime] NULL,
    [PLACANJE_GOTOVINA]          [decimal](18, 4) NULL,
    [PLACANJE_CEKOVI]            [decimal](18, 4) NULL,
    [PLACANJE_ODGODENO]          [decimal](18, 4) NULL,
    [PLACANJE_KREDIT]            [decimal](18, 4) NULL,
    [PLACANJE_INTERNO1]          [decimal](18, 4) NULL,
    [PLACANJE_INTERNO2]          [decimal](18, 4) NULL,
    [VOZAC]                      [nvarchar](80) NULL,
    [REGISTRACIJA]               [nvarchar](15) NULL,
    [ZADNJI_RBR]                 [int] NULL,
    [PIZPRP_TRO5]                [decimal](18, 4) NULL,
    [PDADOK_TRO5]                [datetime] NULL,
    [PSKPAR_TRO5]                [nvarchar](15) NULL,
    [PPKBRD_TRO5]                [nvarchar](15) NULL,
    [DEVIZNI_IZNOS]              [decimal](18, 4) NULL,
    [VLASTITA_POTROSNJA]         [nvarchar](1) NULL,
    [MJESTO_OTPREME]             [nvarchar](40) NULL,
    [PDADOK_ORG]                 [datetime] NULL,
    [INDIKATOR]                  [nvarchar](1) NULL,
    [VRSTA_RACUNA]               [nvarchar](1) NULL,
    [PIZTOT_UNOS]                [decimal](18, 4) NULL,
    [RABAT_POSTO]                [decimal](18, 4) NULL,
    [BROJ_PROTOKOLA]             [nvarchar](10) NULL,
    [SIFRA_MT]                   [nvarchar](10) NULL,
    [POPIZJ]                     [nvarchar](200) NULL,
    [ZIRO_RACUN_PLACANJE]        [nvarchar](25) NULL,
    [DODATAK_POPPAR]             [nvarchar](40) NULL,
    [POPPAR]                     [nvarchar](40) NULL,
    [VRIJEDNOST_ROBE]            [decimal](18, 4) NULL,
    [VRIJEDNOST_USLUGA]          [decimal](18, 4) NULL,
    [VRIJEDNOST_PROIZVODA]       [decimal](18, 4) NULL,
    [VRIJEDNOST_TRANZITA]        [decimal](18, 4) NULL,
    [TROSAK_DOBAVLJACA]          [decimal](18, 4) NULL,
    [TROSAK1_UNOS]               [decimal](18, 4) NULL,
    [TROSAK2_UNOS]               [decimal](18, 4) NULL,
    [TROSAK3_UNOS]               [decimal](18, 4) NULL,
    [TROSAK4_UNOS]               [decimal](18, 4) NULL,
    [TROSAK5_UNOS]               [decimal](18, 4) NULL,
    [DEVIZNI_TROSAK_DOBAVLJACA]  [decimal](18, 4) NULL,
    [VEZANA_KALKULACIJA]         [nvarchar](10) NULL,
    [KALKULACIJA_PRIMKI]         [nvarchar](1) NULL,
    [NACIN_DOPREME]              [nvarchar](20) NULL,
    [BROJ_RADNOG_NALOGA]         [nvarchar](15) NULL,
    [BROJ_SITUACIJE]             [nvarchar](15) NULL,
    [BROJ_NARUDZBE]              [nvarchar](10) NULL,
    [OBRACUNSKI_TECAJX100]       [decimal](18, 4) NULL,
    [OSNOVICA_0]                 [decimal](18, 4) NULL,
    [DODATNA_NAPOMENA]           [nvarchar](2147483647) NULL,
    [STATUS_2]                   [nvarchar](1) NULL,
    [TMP]                        [nvarchar](20) NULL,
    [KRONO_SORT]                 [int] NULL,
    [KATEG_1]                    [nvarchar](6) NULL,
    [KATEG_2]                    [nvarchar](6) NULL,
    [USKLADI]                    [decimal](18, 4) NULL,
    [FAKTURIRANO]                [nvarchar](1) NULL,
    [KATEG_3]                    [nvarchar](6) NULL,
    [MJESTO_DOPREME]             [nvarchar](10) NULL,
    [DATUMEXPORTA]               [datetime] NULL,
    [BROJ_PROTOKOLA_TRO1]        [nvarchar](10) NULL,
    [BROJ_PROTOKOLA_TRO2]        [nvarchar](10) NULL,
    [BROJ_PROTOKOLA_TRO3]        [nvarchar](10) NULL,
    [BROJ_PROTOKOLA_TRO4]        [nvarchar](10) NULL,
    [BROJ_PROTOKOLA_TRO5]        [nvarchar](10) NULL,
    [OPIS1]                      [nvarchar](100) NULL,
    [OPIS2]                      [nvarchar](100) NULL,
    [OPIS3]                      [nvarchar](100) NULL,
    [PETIZNOS]                   [decimal](18, 4) NULL,
    [POTNAK]                     [nvarchar](1) NULL,
    [IZNOS_PDV10]                [decimal](18, 4) NULL,
    [OSNOVICA_10]                [decimal](18, 4) NULL,
    [OSNOVICA_22]                [decimal](18, 4) NULL,
    [IZNOS_PDV22]                [decimal](18, 4) NULL,
    [NEOPOREZIVO]                [decimal](18, 4) NULL,
    [SIFRA_MJESTA_OTPREME]       [nvarchar](10) NULL,
    [ZAD_DJELATNIK]              [nvarchar](5) NULL,
    [cjenik]                     [nvarchar](4) NULL,
    [IZNOS_MPR]                  [decimal](18, 4) NULL,
    [PRIVPRIMKA]                 [nvarchar](1) NULL,
    [sifra_nk]                   [nvarchar](4) NULL,
    [OSNOVICA_5]                 [decimal](18, 4) NULL,
    [IZNOS_PDV5]                 [decimal](18, 4) NULL,
    [broj_dokumenta]             [nvarchar](20) NULL,
    [REVERSE_CHARGE]             [nvarchar](1) NULL,
    [SIFRA_NARUCITELJA]          [nvarchar](10) NULL,
    [ERACUN]                     [nvarchar](1) NULL,
    CONSTRAINT [PK_AVEZAG] PRIMARY KEY CLUSTERED ([PPKBRD] ASC, [PPSVRK] ASC, [PPSSKL] ASC)
)
GO

CREATE TABLE [dbo].[AVEPRO] (
    [PPSSKL]                      [nvarchar](30) NOT NULL,
    [PPSVRK]                      [nvarchar](30) NOT NULL,
    [PPSBRD]                      [nvarchar](30) NOT NULL,
    [PPKBRS]                      [smallint] NOT NULL,
    [PSKKAT]                      [nvarchar](30) NULL,
    [VRSTA_STAVKE]                [nvarchar](30) NULL,
    [PPORAB]                      [decimal](18, 4) NULL,
    [PIZRAB]                      [decimal](18, 4) NULL,
    [PIZZAT]                      [decimal](18, 4) NULL,
    [PIZMAR]                      [decimal](18, 4) NULL,
    [PPOPNP]                      [decimal](18, 4) NULL,
    [PIZPNP]                      [decimal](18, 4) NULL,
    [PPOPOP]                      [decimal](18, 4) NULL,
    [PIZPOP]                      [decimal](18, 4) NULL,
    [PIZKOU]                      [decimal](18, 4) NULL,
    [PIZKOI]                      [decimal](18, 4) NULL,
    [PIZSTA]                      [decimal](18, 4) NULL,
    [PDAKNJ]                      [datetime] NULL,
    [POPVRK]                      [nvarchar](100) NULL,
    [POPBRD]                      [nvarchar](30) NULL,
    [PINSTA]                      [nvarchar](30) NULL,
    [PIZCJS]                      [decimal](18, 4) NULL,
    [PIZKOS]                      [decimal](18, 4) NULL,
    [PDICJN]                      [decimal](18, 4) NULL,
    [POPKAT]                      [nvarchar](100) NULL,
    [PINOBP]                      [nvarchar](30) NULL,
    [PINUSL]                      [nvarchar](30) NULL,
    [PSKTBP]                      [nvarchar](30) NULL,
    [POPJEM]                      [nvarchar](30) NULL,
    [PIZMARV]                     [decimal](18, 4) NULL,
    [PIZCJPV]                     [decimal](18, 4) NULL,
    [PIZMARM]                     [decimal](18, 4) NULL,
    [PIZCJPM]                     [decimal](18, 4) NULL,
    [PIZCJSMP]                    [decimal](18, 4) NULL,
    [PIZCJSVP]                    [decimal](18, 4) NULL,
    [FAKTURNA_VRIJEDNOST]         [decimal](18, 4) NULL,
    [NABAVNA_VRIJEDNOST]          [decimal](18, 4) NULL,
    [PRODAJNA_VRIJEDNOST]         [decimal](18, 4) NULL,
    [MALOPRODAJNA_VRIJEDNOST]     [decimal](18, 4) NULL,
    [VELEPRODAJNA_VRIJEDNOST]     [decimal](18, 4) NULL,
    [VEZNI_DOK]                   [nvarchar](30) NULL,
    [PPOMAR]                      [decimal](18, 4) NULL,
    [PRIMLJENA_KOLICINA]          [decimal](18, 4) NULL,
    [KOLICINA_PAK]                [decimal](18, 4) NULL,
    [PIZCJPBP]                    [decimal](18, 4) NULL,
    [VRSTA_RABATA]                [nvarchar](30) NULL,
    [DEVIZNA_VRSTA]               [nvarchar](30) NULL,
    [DEVIZNA_CIJENA]              [decimal](18, 4) NULL,
    [DEVIZNA_VRIJEDNOST]          [decimal](18, 4) NULL,
    [TROSAK_STOPA]                [decimal](18, 4) NULL,
    [TROSAK_CARINA]               [decimal](18, 4) NULL,
    [TROSAK_SPEDICIJA]            [decimal](18, 4) NULL,
    [TROSAK_PRIJEVOZ]             [decimal](18, 4) NULL,
    [TROSAK_OSTALO]               [decimal](18, 4) NULL,
    [TROSAK_OSTALO2]              [decimal](18, 4) NULL,
    [INVENTURNA_KOLICINA]         [decimal](18, 4) NULL,
    [SKLADISNA_VRIJEDNOST]        [decimal](18, 4) NULL,
    [OPIS]                        [nvarchar](100) NULL,
    [PIZCJN]                      [decimal](18, 4) NULL,
    [PIZCJP]                      [decimal](18, 4) NULL,
    [FAKTURNA_CIJENA]             [decimal](18, 4) NULL,
    [USKLADJENJE]                 [decimal](18, 4) NULL,
    [POPKBR]                      [nvarchar](30) NULL,
    [PPOMARV]                     [decimal](18, 4) NULL,
    [PPOMARM]                     [decimal](18, 4) NULL,
    [TROSAK_DOBAVLJACA]           [decimal](18, 4) NULL,
    [FAKTURNA_VRIJEDNOST_UKUPNO]  [decimal](18, 4) NULL,
    CONSTRAINT [PK_AVEPRO] PRIMARY KEY CLUSTERED ([PPSSKL] ASC, [PPSVRK] ASC, [PPSBRD] ASC, [PPKBRS] ASC)
)
GO

CREATE TABLE [dbo].[AVEPRO_ATRIB] (
    [PPSSKL]         [nvarchar](30) NOT NULL,
    [PPSVRK]         [nvarchar](30) NOT NULL,
    [PPKBRD]         [nvarchar](30) NOT NULL,
    [PPKBRS]         [smallint] NOT NULL,
    [SIFRA_ARTIKLA]  [nvarchar](30) NULL,
    [EAN_CODE]       [nvarchar](30) NOT NULL,
    [ULAZ]           [decimal](18, 4) NULL,
    [IZLAZ]          [decimal](18, 4) NULL,
    CONSTRAINT [PK_AVEPRO_ATRIB] PRIMARY KEY CLUSTERED ([PPSSKL] ASC, [PPSVRK] ASC, [PPKBRD] ASC, [PPKBRS] ASC, [EAN_CODE] ASC)
)
GO

CREATE TABLE [dbo].[ARTIKLI_ATRIB] (
    [SIFRA_ARTIKLA]  [nvarchar](30) NOT NULL,
    [EAN_CODE]       [nvarchar](30) NOT NULL,
    [ATRIBUT1]       [nvarchar](30) NULL,
    [ATRIBUT2]       [nvarchar](30) NULL,
    [ATRIBUT3]       [nvarchar](30) NULL,
    CONSTRAINT [PK_ARTIKLI_ATRIB] PRIMARY KEY CLUSTERED ([SIFRA_ARTIKLA] ASC, [EAN_CODE] ASC)
)
GO

CREATE TABLE [dbo].[AVESTA] (
    [PPSSKL]    [nvarchar](30) NOT NULL,
    [PPSKAT]    [nvarchar](30) NOT NULL,
    [PIZKOL]    [decimal](18, 4) NULL,
    [PIZNCJ]    [decimal](18, 4) NULL,
    [PIZCJPVP]  [decimal](18, 4) NULL,
    [PIZCJPMP]  [decimal](18, 4) NULL,
    CONSTRAINT [PK_AVESTA] PRIMARY KEY CLUSTERED ([PPSSKL] ASC, [PPSKAT] ASC)
)
GO

CREATE TABLE [dbo].[AVEPOR] (
    [PPKTBP]  [nvarchar](30) NOT NULL,
    CONSTRAINT [PK_AVEPOR] PRIMARY KEY CLUSTERED ([PPKTBP] ASC)
)
GO

CREATE TABLE [dbo].[AVEVRK] (
    [PPSSKL]           [nvarchar](30) NOT NULL,
    [VRSTA_UNOSA]      [nvarchar](30) NULL,
    [PPKVRK]           [nvarchar](30) NOT NULL,
    [POPVRK]           [nvarchar](100) NULL,
    [POPNAP]           [nvarchar](100) NULL,
    [PINUID]           [nvarchar](30) NULL,
    [PSKKON]           [nvarchar](30) NULL,
    [PSKVKF]           [nvarchar](30) NULL,
    [PSKVAL]           [nvarchar](30) NULL,
    [ZADNJI_BROJ]      [nvarchar](30) NULL,
    [DODATAK_BROJU]    [nvarchar](30) NULL,
    [DUZINA_BROJA]     [nvarchar](30) NULL,
    [ISPIS]            [nvarchar](30) NULL,
    [ROBNO_FINANCIJE]  [nvarchar](30) NULL,
    [OVJERA]           [nvarchar](30) NULL,
    [ZADNJI_BROJ_2]    [nvarchar](30) NULL,
    [DODATAK_BROJU_2]  [nvarchar](30) NULL,
    [AUTOOVJERA]       [nvarchar](30) NULL,
    [FAKTURIRAN]       [nvarchar](30) NULL,
    [TIP]              [nvarchar](30) NULL,
    [MJESTO_OTPREME]   [nvarchar](30) NULL,
    [RABAT]            [nvarchar](30) NULL,
    [posl_jed]         [nvarchar](30) NULL,
    [napl_ur]          [nvarchar](30) NULL,
    [IR_MP]            [nvarchar](30) NULL,
    CONSTRAINT [PK_AVEVRK] PRIMARY KEY CLUSTERED ([PPSSKL] ASC, [PPKVRK] ASC)
)
GO

CREATE TABLE [dbo].[AVESKL] (
    [PPKSKL]  [nvarchar](30) NOT NULL,
    [POPSKL]  [nvarchar](100) NULL,
    CONSTRAINT [PK_AVESKL] PRIMARY KEY CLUSTERED ([PPKSKL] ASC)
)
GO

CREATE TABLE [dbo].[AVERAD] (
    [PPKRAD]    [nvarchar](30) NOT NULL,
    [POPRAD]    [nvarchar](100) NULL,
    [POPLOZ]    [nvarchar](30) NULL,
    [USERNAME]  [nvarchar](30) NULL,
    CONSTRAINT [PK_AVERAD] PRIMARY KEY CLUSTERED ([PPKRAD] ASC)
)
GO

CREATE TABLE [dbo].[RO_MJESTO_OTPREME] (
    [Sifra]    [nvarchar](30) NOT NULL,
    [Naziv]    [nvarchar](100) NULL,
    [Partner]  [nvarchar](30) NULL,
    CONSTRAINT [PK_RO_MJESTO_OTPREME] PRIMARY KEY CLUSTERED ([Sifra] ASC)
)
GO

CREATE TABLE [dbo].[ARTIKLI_PAKIRANJA] (
    [ARTIKAL_SIFRA]      [nvarchar](30) NOT NULL,
    [PAKIRANJE_EANCODE]  [nvarchar](30) NOT NULL,
    [KOLICINA_ARTIKLA]   [decimal](18, 4) NULL,
    CONSTRAINT [PK_ARTIKLI_PAKIRANJA] PRIMARY KEY CLUSTERED ([ARTIKAL_SIFRA] ASC, [PAKIRANJE_EANCODE] ASC)
)
GO

CREATE TABLE [dbo].[AVEZIP] (
    [PPKZIP]  [nvarchar](10) NOT NULL,
    [POPZIP]  [nvarchar](100) NULL,
    CONSTRAINT [PK_AVEZIP] PRIMARY KEY CLUSTERED ([PPKZIP] ASC)
)
GO
