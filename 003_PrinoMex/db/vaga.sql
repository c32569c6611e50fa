-- The weighbridge (Vaga) database, VagaRobnoBaza: a robno database (finance.sql) with the weighbridge's own tables
-- and the columns and login table that 003_PrinoMex/src/Moduli/Vaga uses beyond finance.sql (each added only where
-- missing). Its POS database (VagaPOSNazivBaze) takes vaga_pos.sql. T-SQL as on SQL Server.
-- Create one here with: cat 003_PrinoMex/db/finance.sql 003_PrinoMex/db/vaga.sql > /tmp/vaga.sql
--                       stubs/SqlServer/createdb.sh NAME /tmp/vaga.sql

IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AVEPRO' AND COLUMN_NAME = 'ZAD_DJELATNIK')
    ALTER TABLE [dbo].[AVEPRO] ADD [NOV_PRODCJN] [decimal](18, 4) NULL, [Oznaka] [nvarchar](30) NULL, [IZNOS_PNP] [decimal](18, 4) NULL,
        [POREZ_PNP] [decimal](18, 4) NULL, [POT_NAK] [decimal](18, 4) NULL, [PETIZNOS] [decimal](18, 4) NULL,
        [ZAD_DJELATNIK] [nvarchar](5) NULL, [INDIKATOR] [nvarchar](1) NULL
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AVEPAR' AND COLUMN_NAME = 'ZIRO_RACUN_PLACANJE')
    ALTER TABLE [dbo].[AVEPAR] ADD [ZIRO_RACUN_PLACANJE] [nvarchar](25) NULL, [DODATAK_POPPAR] [nvarchar](40) NULL
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'RO_MJESTO_OTPREME' AND COLUMN_NAME = 'BrojNarudzbe')
    ALTER TABLE [dbo].[RO_MJESTO_OTPREME] ADD [DodatakNazivu] [nvarchar](100) NULL, [Adresa] [nvarchar](100) NULL, [Grad] [nvarchar](50) NULL,
        [PostBroj] [nvarchar](10) NULL, [Telefon] [nvarchar](30) NULL, [Fax] [nvarchar](30) NULL, [BrojNarudzbe] [nvarchar](50) NULL
GO
-- The users EvvarenLogin checks (password as a BCrypt hash).
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'KORISNICI')
    CREATE TABLE [dbo].[KORISNICI] (
        [ID]        [int] IDENTITY(1,1) NOT NULL,
        [KORISNIK]  [nvarchar](50) NOT NULL,
        [LOZINKA]   [nvarchar](100) NULL,
        CONSTRAINT [PK_KORISNICI] PRIMARY KEY CLUSTERED ([ID] ASC)
    )
GO

CREATE TABLE [dbo].[VAGA_VOZAC] (
    [VozacID]          [int] IDENTITY(1,1) NOT NULL,
    [VozacImePrezime]  [nvarchar](100) NOT NULL,
    CONSTRAINT [PK_VAGA_VOZAC] PRIMARY KEY CLUSTERED ([VozacID] ASC)
)
GO

CREATE TABLE [dbo].[VAGA_VOZILO] (
    [VoziloID]         [int] IDENTITY(1,1) NOT NULL,
    [VoziloRegOznaka]  [nvarchar](20) NOT NULL,
    [VoziloTara]       [decimal](18, 2) NULL,
    CONSTRAINT [PK_VAGA_VOZILO] PRIMARY KEY CLUSTERED ([VoziloID] ASC)
)
GO

-- Weigh-ins waiting for their weigh-out; weights in tonnes.
CREATE TABLE [dbo].[VAGA_ULAZ] (
    [UlazID]            [int] IDENTITY(1,1) NOT NULL,
    [UlazTezina]        [decimal](18, 3) NOT NULL,
    [UlazVozacID]       [int] NOT NULL,
    [UlazVoziloID]      [int] NOT NULL,
    [UlazOperater]      [nvarchar](50) NULL,
    [UlazDatum]         [datetime] NOT NULL,
    [UlazNapomena]      [nvarchar](500) NULL,
    [UlazVoziloPrazno]  [bit] NOT NULL,
    [BrojNarudzbe]      [nvarchar](50) NULL,
    CONSTRAINT [PK_VAGA_ULAZ] PRIMARY KEY CLUSTERED ([UlazID] ASC)
)
GO

-- Finished weighings: entry and exit, the document they made (PPSSKL/PPSVRK/PPKBRD of AVEZAG) and its number in the year.
CREATE TABLE [dbo].[VAGA_IZLAZ] (
    [IzlazID]              [int] IDENTITY(1,1) NOT NULL,
    [IzlazAktivan]         [bit] NOT NULL,
    [UlazVozacID]          [int] NULL,
    [IzlazVoziloID]        [int] NULL,
    [IzlazVozacID]         [int] NULL,
    [UlazTezina]           [decimal](18, 3) NULL,
    [UlazDatum]            [datetime] NULL,
    [UlazOperater]         [nvarchar](50) NULL,
    [UlazNapomena]         [nvarchar](500) NULL,
    [IzlazTezina]          [decimal](18, 3) NULL,
    [IzlazTip]             [nvarchar](1) NULL,
    [IzlazUtovar]          [datetime] NULL,
    [IzlazDatum]           [datetime] NULL,
    [IzlazNapomena]        [nvarchar](500) NULL,
    [IzlazProtokoliran]    [bit] NULL,
    [IzlazOtpremnicaBroj]  [nvarchar](30) NULL,
    [IzlazPOSBroj]         [nvarchar](30) NULL,
    [IzlazOperater]        [nvarchar](50) NULL,
    [IzlazPrijevoznik]     [nvarchar](30) NULL,
    [IzlazPrimatelj]       [nvarchar](30) NULL,
    [VoziloUsloPrazno]     [bit] NULL,
    [Godina]               [int] NULL,
    [PPKBRD]               [nvarchar](10) NULL,
    [PPSSKL]               [nvarchar](4) NULL,
    [PPSVRK]               [nvarchar](2) NULL,
    [TipRacuna]            [nvarchar](50) NULL,
    [BrojNarudzbe]         [nvarchar](50) NULL,
    [BrojOtpremnice]       [int] NULL,
    CONSTRAINT [PK_VAGA_IZLAZ] PRIMARY KEY CLUSTERED ([IzlazID] ASC)
)
GO

CREATE TABLE [dbo].[VAGA_ARTIKAL] (
    [ArtikalID]      [int] IDENTITY(1,1) NOT NULL,
    [IzlazID]        [int] NOT NULL,
    [ArtikalSifra]   [nvarchar](30) NULL,
    [ArtikalNaziv]   [nvarchar](100) NULL,
    [Kolicina]       [decimal](18, 3) NULL,
    [JedinicaMjere]  [nvarchar](10) NULL,
    CONSTRAINT [PK_VAGA_ARTIKAL] PRIMARY KEY CLUSTERED ([ArtikalID] ASC),
    CONSTRAINT [FK_VAGA_ARTIKAL_VAGA_IZLAZ] FOREIGN KEY ([IzlazID]) REFERENCES [dbo].[VAGA_IZLAZ] ([IzlazID])
)
GO

CREATE TABLE [dbo].[VAGA_LOG] (
    [LogID]  [int] IDENTITY(1,1) NOT NULL,
    [Date]   [datetime] NOT NULL,
    [Opis]   [nvarchar](1000) NULL,
    [Osoba]  [nvarchar](50) NULL,
    CONSTRAINT [PK_VAGA_LOG] PRIMARY KEY CLUSTERED ([LogID] ASC)
)
GO
