-- The payroll tables of the robno/finance database (run after finance.sql): what the payroll posting
-- (PlaceUFinancijsko, PlaceUZalnotecFinancijsko, OdabirObracuna) and PrinoMexDataSet (PL_OBR_ZAGLAVLJE_*,
-- PL_RADNICI) read and write, with the columns the code uses.

CREATE TABLE [dbo].[PL_OBR_ZAGLAVLJE_OBRACUNA] (
    [ID]                      [int] IDENTITY(1,1) NOT NULL,
    [GODINA]                  [nvarchar](4) NULL,
    [MJESEC]                  [nvarchar](2) NULL,
    [GODINA_MJESEC_OBRACUNA]  [nvarchar](6) NULL,
    [DATUM_OBRACUNA]          [datetime] NULL,
    [DATUM_ISPLATE]           [datetime] NULL,
    CONSTRAINT [PK_PL_OBR_ZAGLAVLJE_OBRACUNA] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO

CREATE TABLE [dbo].[PL_OBR_ZAGLAVLJE_UGOVORA] (
    [ID]              [int] IDENTITY(1,1) NOT NULL,
    [GODINA]          [nvarchar](4) NULL,
    [MJESEC]          [nvarchar](2) NULL,
    [DATUM_OBRACUNA]  [datetime] NULL,
    [DATUM_ISPLATE]   [datetime] NULL,
    CONSTRAINT [PK_PL_OBR_ZAGLAVLJE_UGOVORA] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO

CREATE TABLE [dbo].[PL_OBR_KARTICE_RADNIKA] (
    [ID_KARTICE]           [int] IDENTITY(1,1) NOT NULL,
    [ID_OBRACUNA]          [int] NOT NULL,
    [SIFRA_MJESTA_TROSKA]  [nvarchar](30) NULL,
    [SIFRA_PU]             [nvarchar](30) NULL,
    [RADNO_MJESTO]         [nvarchar](30) NULL,
    [OBR_BRUTO_PLACA]      [decimal](18, 4) NULL,
    [OBR_DOPRINOSI_IZ]     [decimal](18, 4) NULL,
    [OBR_POREZ]            [decimal](18, 4) NULL,
    [OBR_PRIREZ]           [decimal](18, 4) NULL,
    [OBR_MINULI_RAD]       [decimal](18, 4) NULL,
    CONSTRAINT [PK_PL_OBR_KARTICE_RADNIKA] PRIMARY KEY CLUSTERED ([ID_KARTICE] ASC)
)
GO

CREATE TABLE [dbo].[PL_OBR_KARTICE_UGOVORA] (
    [ID_KARTICE]                   [int] IDENTITY(1,1) NOT NULL,
    [ID_OBRACUNA]                  [int] NOT NULL,
    [SIFRA_MJESTA_TROSKA]          [nvarchar](30) NULL,
    [SIFRA_PU]                     [nvarchar](30) NULL,
    [OBR_BRUTO_PLACA]              [decimal](18, 4) NULL,
    [OBR_NETO_PLACA]               [decimal](18, 4) NULL,
    [OBR_POREZ]                    [decimal](18, 4) NULL,
    [OBR_PRIREZ]                   [decimal](18, 4) NULL,
    [OBR_POREZNO_PRIZNAT_IZDATAK]  [decimal](18, 4) NULL,
    CONSTRAINT [PK_PL_OBR_KARTICE_UGOVORA] PRIMARY KEY CLUSTERED ([ID_KARTICE] ASC)
)
GO

CREATE TABLE [dbo].[PL_OBR_STAVKE_KARTICA] (
    [ID]                  [int] IDENTITY(1,1) NOT NULL,
    [ID_KARTICE_RADNIKA]  [int] NOT NULL,
    [SIFRA_VRSTE_RADA]    [nvarchar](30) NULL,
    [BRUTO_IZRACUNATI]    [decimal](18, 4) NULL,
    [NETO_IZRACUNATI]     [decimal](18, 4) NULL,
    CONSTRAINT [PK_PL_OBR_STAVKE_KARTICA] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO

CREATE TABLE [dbo].[PL_VRSTE_RADA] (
    [SIFRA]         [nvarchar](30) NOT NULL,
    [NAZIV]         [nvarchar](100) NULL,
    [TIP_OBRACUNA]  [nvarchar](2) NULL,
    CONSTRAINT [PK_PL_VRSTE_RADA] PRIMARY KEY CLUSTERED ([SIFRA] ASC)
)
GO

CREATE TABLE [dbo].[PL_OBR_DOPRINOSI] (
    [ID]                      [int] IDENTITY(1,1) NOT NULL,
    [ID_OBRACUNA]             [int] NOT NULL,
    [ID_OBR_KARTICE_RADNIKA]  [int] NOT NULL,
    [SIFRA_DOPRINOSA]         [nvarchar](30) NULL,
    [IZNOS_IZ]                [decimal](18, 4) NULL,
    [IZNOS_NA]                [decimal](18, 4) NULL,
    CONSTRAINT [PK_PL_OBR_DOPRINOSI] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO

CREATE TABLE [dbo].[PL_DOPRINOSI] (
    [SIFRA]  [nvarchar](30) NOT NULL,
    [NAZIV]  [nvarchar](100) NULL,
    CONSTRAINT [PK_PL_DOPRINOSI] PRIMARY KEY CLUSTERED ([SIFRA] ASC)
)
GO

CREATE TABLE [dbo].[PL_POREZNE_UPRAVE] (
    [SIFRA]    [nvarchar](30) NOT NULL,
    [BROJ_PU]  [nvarchar](30) NULL,
    [NAZIV]    [nvarchar](100) NULL,
    [MJESTO]   [nvarchar](10) NULL,
    CONSTRAINT [PK_PL_POREZNE_UPRAVE] PRIMARY KEY CLUSTERED ([SIFRA] ASC)
)
GO

CREATE TABLE [dbo].[PL_ODBICI_RADNICI] (
    [ID]                   [int] IDENTITY(1,1) NOT NULL,
    [SIFRA_OSIG_SIND_ODB]  [nvarchar](30) NULL,
    [NAZIV_ODBITKA]        [nvarchar](100) NULL,
    CONSTRAINT [PK_PL_ODBICI_RADNICI] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO

CREATE TABLE [dbo].[PL_OBR_ODBICI] (
    [ID]                    [int] IDENTITY(1,1) NOT NULL,
    [ID_KARTICE_RADNIKA]    [int] NOT NULL,
    [ID_PL_ODBICI_RADNICI]  [int] NOT NULL,
    [IZNOS_ODBITKA]         [decimal](18, 4) NULL,
    CONSTRAINT [PK_PL_OBR_ODBICI] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO

CREATE TABLE [dbo].[PL_KREDITORI] (
    [SIFRA]  [nvarchar](30) NOT NULL,
    [NAZIV]  [nvarchar](100) NULL,
    CONSTRAINT [PK_PL_KREDITORI] PRIMARY KEY CLUSTERED ([SIFRA] ASC)
)
GO

CREATE TABLE [dbo].[PL_RADNICI_KREDITI] (
    [ID]             [int] IDENTITY(1,1) NOT NULL,
    [SIFRA_RADNIKA]  [nvarchar](5) NOT NULL,
    [KREDITOR]       [nvarchar](30) NULL,
    CONSTRAINT [PK_PL_RADNICI_KREDITI] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO

CREATE TABLE [dbo].[PL_OBR_KREDITI] (
    [ID]                      [int] IDENTITY(1,1) NOT NULL,
    [ID_OBRACUNA]             [int] NOT NULL,
    [ID_OBR_KARTICE_RADNIKA]  [int] NOT NULL,
    [ID_RADNICI_KREDITI]      [int] NOT NULL,
    [IZNOS_KREDITA]           [decimal](18, 4) NULL,
    CONSTRAINT [PK_PL_OBR_KREDITI] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO

CREATE TABLE [dbo].[PL_RADNICI] (
    [SIFRA_RADNIKA]            [nvarchar](5) NOT NULL,
    [PREZIME]                  [nvarchar](30) NOT NULL,
    [IME]                      [nvarchar](20) NOT NULL,
    [ADRESA]                   [nvarchar](30) NULL,
    [TELEFON]                  [nvarchar](12) NULL,
    [SPOL]                     [nvarchar](1) NULL,
    [IME_OCA]                  [nvarchar](20) NULL,
    [JMBG]                     [nvarchar](13) NOT NULL,
    [DATUM_RODENJA]            [datetime] NULL,
    [DATUM_ZAPOSLENJA]         [datetime] NULL,
    [OJ]                       [nvarchar](6) NULL,
    [SIFRA_STATUSA]            [nvarchar](1) NULL,
    [STRUCNA_SPREMA]           [nvarchar](3) NULL,
    [POTREBNA_SPREMA]          [nvarchar](3) NULL,
    [KVALIFIKACIJA]            [nvarchar](3) NULL,
    [SIFRA_BANKE]              [nvarchar](6) NULL,
    [TIP_ISPLATE]              [nvarchar](1) NULL,
    [BROJ_RACUNA]              [nvarchar](21) NULL,
    [STAZ_GODINE]              [smallint] NULL,
    [STAZ_MJESECI]             [smallint] NULL,
    [STAZ_DANI]                [smallint] NULL,
    [OLAKSICE]                 [decimal](18, 4) NULL,
    [DNEVNI_SATI_RADA]         [smallint] NULL,
    [BRUTTO_PLACA]             [decimal](18, 4) NULL,
    [NETTO_PLACA]              [decimal](18, 4) NULL,
    [KOEF_RADNOG_MJESTA]       [decimal](18, 4) NULL,
    [BODOVI]                   [decimal](18, 4) NULL,
    [BODOVI_II]                [decimal](18, 4) NULL,
    [KOEF_CEKANJE]             [decimal](18, 4) NULL,
    [KOEF_PRIPRAVNIK]          [decimal](18, 4) NULL,
    [MJESTO_TROSKA]            [nvarchar](10) NOT NULL,
    [SIFRA_VRSTE_RADA]         [nvarchar](4) NOT NULL,
    [SIFRA_MJESTA_RADA]        [nvarchar](6) NULL,
    [SIFRA_MJESTA_STANOVANJA]  [nvarchar](6) NULL,
    [RADNA_KNJIZICA]           [nvarchar](11) NULL,
    [AKTIVAN]                  [nvarchar](1) NULL,
    [DATUM_ODLASKA]            [datetime] NULL,
    [OSNOVA_OBRACUNA]          [nvarchar](6) NULL,
    [CLAN_OMF]                 [nvarchar](1) NULL,
    [RADNO_MJESTO]             [nvarchar](1) NULL,
    [OPIS_RADNOG_MJESTA]       [nvarchar](30) NULL,
    [DODATAK]                  [decimal](18, 4) NULL,
    [POSTO_MINULI_RAD]         [decimal](18, 4) NULL,
    [SIFRA_RADNE_GRUPE]        [nvarchar](10) NULL,
    [KOEF_UVJETI_RADA]         [decimal](18, 4) NULL,
    [KOEF_ZDRAVSTVO]           [decimal](18, 4) NULL,
    [MATICNA_KNJIGA]           [nvarchar](20) NULL,
    [OSOBNI_BROJ_MIROVINSKO]   [nvarchar](20) NULL,
    [STRUCNO_OBRAZOVANJE]      [nvarchar](50) NULL,
    [INVALIDSKA_MIROVINA]      [nvarchar](1) NULL,
    [INVALID]                  [nvarchar](50) NULL,
    [RAZLOG_PREKIDA]           [nvarchar](50) NULL,
    [BODOVI_UKUPNO]            [decimal](18, 4) NULL,
    [RANIJE_PREZIME]           [nvarchar](30) NULL,
    [IME_RODITELJA]            [nvarchar](30) NULL,
    [OPCINA_STANOVANJA]        [nvarchar](30) NULL,
    [BROJ_OSOBE_HZZO]          [nvarchar](20) NULL,
    [MJESTO_RODJENJA]          [nvarchar](30) NULL,
    [BROJ_OSOBNE]              [nvarchar](20) NULL,
    [OSOBNU_IZDAO]             [nvarchar](50) NULL,
    [RADNU_KNJIZICU_IZDAO]     [nvarchar](50) NULL,
    [BODOVI_UKUPNI]            [decimal](18, 4) NULL,
    [NACIONALNOST]             [nvarchar](30) NULL,
    [DRZAVLJANSTVO]            [nvarchar](30) NULL,
    [DVOJNO_DRZAVLJANSTVO]     [nvarchar](40) NULL,
    [PREBIVALISTE]             [nvarchar](100) NULL,
    [KONTAKT_TELEFON]          [nvarchar](50) NULL,
    [VISINA]                   [nvarchar](10) NULL,
    [TEZINA]                   [nvarchar](10) NULL,
    [BROJ_OBUCE]               [nvarchar](10) NULL,
    [KONFEKCIJSKI_BROJ]        [nvarchar](10) NULL,
    [PUTOVNICA]                [nvarchar](50) NULL,
    [KRVNA_GRUPA]              [nvarchar](15) NULL,
    [ZADNJA_SKOLA]             [nvarchar](50) NULL,
    [SKOLOVANJE_U_TIJEKU]      [nvarchar](50) NULL,
    [STRANI_JEZICI]            [nvarchar](50) NULL,
    [TECAJEVI_SEMINARI]        [nvarchar](50) NULL,
    [OSTALA_ZNANJA]            [nvarchar](100) NULL,
    [RAD_NA_RACUNALU]          [nvarchar](50) NULL,
    [VOZACKA_KATEGORIJA]       [nvarchar](70) NULL,
    [OGRANICENJE_VOZACKE]      [nvarchar](100) NULL,
    [VLASNIK_NEKRETNINE]       [nvarchar](50) NULL,
    [KVADRATURA_NEKRETNINE]    [nvarchar](10) NULL,
    [VRIJEDNOST_NEKRETNINE]    [nvarchar](30) NULL,
    [PRIHOD_DOMACINSTVA]       [nvarchar](30) NULL,
    [VLASNIK_VOZILA]           [nvarchar](50) NULL,
    [BOLEST]                   [nvarchar](50) NULL,
    [INVALID_OPIS]             [nvarchar](50) NULL,
    [VID]                      [nvarchar](50) NULL,
    [ALKOHOL]                  [nvarchar](50) NULL,
    [CIGARETE_DROGE]           [nvarchar](50) NULL,
    [OVISNOSTI]                [nvarchar](50) NULL,
    [ZIVOTNO_OSIGURANJE]       [nvarchar](50) NULL,
    [KAZNJAVANJE]              [nvarchar](80) NULL,
    [KAZNJAVANJE_SADA]         [nvarchar](80) NULL,
    [VOJNI_ROK]                [nvarchar](30) NULL,
    [DOMOVINSKI_RAT]           [nvarchar](50) NULL,
    [NASTRADAO_U_RATU]         [nvarchar](50) NULL,
    [PREPORUKA]                [nvarchar](245) NULL,
    [BILJESKA_POSLODAVCA]      [nvarchar](245) NULL,
    [SLIKA]                    [varbinary](max) NULL,
    [OIB]                      [nvarchar](11) NULL,
    [PRETOVAR]                 [nvarchar](1) NULL,
    [ID_KOEF_STIMULACIJE]      [int] NULL,
    [JOPPDoznRV]               [smallint] NULL,
    [STARI_RACUN]              [nvarchar](50) NULL,
    [OTPREMNINA_OD_GODINE]     [nvarchar](4) NULL,
    [GODINE_ZA_OTPR]           [decimal](18, 4) NULL,
    [BRUTO_PROSJEK_ZA_OTPR]    [decimal](18, 4) NULL,
    [DNEVNI_ODMOR_OD]          [datetime] NULL,
    [DNEVNI_ODMOR_DO]          [datetime] NULL,
    CONSTRAINT [PK_PL_RADNICI] PRIMARY KEY CLUSTERED ([SIFRA_RADNIKA] ASC)
)
GO
