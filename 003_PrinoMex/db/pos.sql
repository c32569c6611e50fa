-- A POS shop database (one per shop premises; its name is PoslovniSubjektPostavke.SqlBaza in EvvarenPOS_Master):
-- company, premises, users, articles, receipts with their items and payments. Only the tables and columns
-- that 003_PrinoMex/src/EvvarenPOS_Izvjestaj.cs uses, with their keys and identity columns. T-SQL as on SQL Server.
-- Create one here with: stubs/SqlServer/createdb.sh NAME 003_PrinoMex/db/pos.sql

CREATE TABLE [dbo].[TB_FIRME] (
    [_ID_FIRME]           [int] IDENTITY(1,1) NOT NULL,
    [CH_NAZIV_FIRME]      [nvarchar](100) NOT NULL,
    [CH_POREZNI_BROJ]     [nvarchar](11) NULL,
    [CH_ADRESA]           [nvarchar](100) NULL,
    [CH_POSTANSKI_BROJ]   [nvarchar](10) NULL,
    [CH_MJESTO]           [nvarchar](50) NULL,
    CONSTRAINT [PK_TB_FIRME] PRIMARY KEY CLUSTERED ([_ID_FIRME] ASC)
)
GO

CREATE TABLE [dbo].[TB_FIRME_OBJEKTI] (
    [_ID_FIRME_OBJEKTI]   [int] IDENTITY(1,1) NOT NULL,
    [CH_NAZIV_OBJEKTA]    [nvarchar](100) NOT NULL,
    [CH_ADRESA]           [nvarchar](100) NULL,
    [CH_BROJPOSTE]        [nvarchar](10) NULL,
    [CH_MJESTO]           [nvarchar](50) NULL,
    [CH_TELEFON]          [nvarchar](30) NULL,
    CONSTRAINT [PK_TB_FIRME_OBJEKTI] PRIMARY KEY CLUSTERED ([_ID_FIRME_OBJEKTI] ASC)
)
GO

CREATE TABLE [dbo].[TB_KORISNICI] (
    [_ID_KORISNICI]         [int] IDENTITY(1,1) NOT NULL,
    [CH_IME_KORISNIKA]      [nvarchar](50) NULL,
    [CH_PREZIME_KORISNIKA]  [nvarchar](50) NULL,
    CONSTRAINT [PK_TB_KORISNICI] PRIMARY KEY CLUSTERED ([_ID_KORISNICI] ASC)
)
GO

CREATE TABLE [dbo].[TB_ARTIKLI_GRUPE] (
    [_ID_ARTIKLI_GRUPE]   [int] IDENTITY(1,1) NOT NULL,
    CONSTRAINT [PK_TB_ARTIKLI_GRUPE] PRIMARY KEY CLUSTERED ([_ID_ARTIKLI_GRUPE] ASC)
)
GO

CREATE TABLE [dbo].[TB_ARTIKLI] (
    [_ID_ARTIKLI]         [int] IDENTITY(1,1) NOT NULL,
    [ID_ARTIKLI_GRUPE]    [int] NULL,
    CONSTRAINT [PK_TB_ARTIKLI] PRIMARY KEY CLUSTERED ([_ID_ARTIKLI] ASC),
    CONSTRAINT [FK_TB_ARTIKLI_TB_ARTIKLI_GRUPE] FOREIGN KEY ([ID_ARTIKLI_GRUPE])
        REFERENCES [dbo].[TB_ARTIKLI_GRUPE] ([_ID_ARTIKLI_GRUPE])
)
GO

CREATE TABLE [dbo].[TB_VRSTE_PLACANJA] (
    [_ID_VRSTE_PLACANJA]        [int] IDENTITY(1,1) NOT NULL,
    [CH_NAZIV_VRSTE_PLACANJA]   [nvarchar](50) NOT NULL,
    CONSTRAINT [PK_TB_VRSTE_PLACANJA] PRIMARY KEY CLUSTERED ([_ID_VRSTE_PLACANJA] ASC)
)
GO

CREATE TABLE [dbo].[TB_RACUNI] (
    [_ID_RACUNI]              [int] IDENTITY(1,1) NOT NULL,
    [IN_BROJ_RACUNA]          [int] NOT NULL,
    [DT_DATUM]                [datetime] NOT NULL,
    [ID_KORISNICI]            [int] NULL,
    [ID_FIRME_OBJEKTI_KASE]   [int] NULL,
    CONSTRAINT [PK_TB_RACUNI] PRIMARY KEY CLUSTERED ([_ID_RACUNI] ASC),
    CONSTRAINT [FK_TB_RACUNI_TB_KORISNICI] FOREIGN KEY ([ID_KORISNICI])
        REFERENCES [dbo].[TB_KORISNICI] ([_ID_KORISNICI])
)
GO

CREATE TABLE [dbo].[TB_RACUNI_STAVKE] (
    [_ID_RACUNI_STAVKE]     [int] IDENTITY(1,1) NOT NULL,
    [ID_RACUNI]             [int] NOT NULL,
    [ID_ARTIKLI]            [int] NULL,
    [CH_SIFRA_ARTIKLA]      [nvarchar](30) NULL,
    [CH_NAZIV_ARTIKLA]      [nvarchar](100) NULL,
    [CH_PRODAJNO_MJESTO]    [nvarchar](20) NULL,
    [DE_KOLICINA]           [decimal](18, 3) NOT NULL,
    [DE_CIJENA]             [decimal](18, 2) NOT NULL,
    [DE_IZNOS]              [decimal](18, 2) NOT NULL,
    [DE_POPUST_STOPA]       [decimal](5, 2) NOT NULL CONSTRAINT [DF_TB_RACUNI_STAVKE_DE_POPUST_STOPA] DEFAULT ((0)),
    [DE_POPUST_IZNOS]       [decimal](18, 2) NOT NULL CONSTRAINT [DF_TB_RACUNI_STAVKE_DE_POPUST_IZNOS] DEFAULT ((0)),
    [DE_IZNOS_BEZ_POREZA]   [decimal](18, 2) NOT NULL,
    [DE_POREZ_IZNOS]        [decimal](18, 2) NOT NULL,
    [DE_IZNOS_ZA_PLATITI]   [decimal](18, 2) NOT NULL,
    [CH_OPIS_POREZA]        [nvarchar](50) NULL,
    CONSTRAINT [PK_TB_RACUNI_STAVKE] PRIMARY KEY CLUSTERED ([_ID_RACUNI_STAVKE] ASC),
    CONSTRAINT [FK_TB_RACUNI_STAVKE_TB_RACUNI] FOREIGN KEY ([ID_RACUNI])
        REFERENCES [dbo].[TB_RACUNI] ([_ID_RACUNI]),
    CONSTRAINT [FK_TB_RACUNI_STAVKE_TB_ARTIKLI] FOREIGN KEY ([ID_ARTIKLI])
        REFERENCES [dbo].[TB_ARTIKLI] ([_ID_ARTIKLI])
)
GO

CREATE TABLE [dbo].[TB_RACUNI_PLACANJA] (
    [_ID_RACUNI_PLACANJA]   [int] IDENTITY(1,1) NOT NULL,
    [ID_RACUNI]             [int] NOT NULL,
    [ID_VRSTE_PLACANJA]     [int] NOT NULL,
    [DE_IZNOS_PLACANJA]     [decimal](18, 2) NOT NULL,
    CONSTRAINT [PK_TB_RACUNI_PLACANJA] PRIMARY KEY CLUSTERED ([_ID_RACUNI_PLACANJA] ASC),
    CONSTRAINT [FK_TB_RACUNI_PLACANJA_TB_RACUNI] FOREIGN KEY ([ID_RACUNI])
        REFERENCES [dbo].[TB_RACUNI] ([_ID_RACUNI]),
    CONSTRAINT [FK_TB_RACUNI_PLACANJA_TB_VRSTE_PLACANJA] FOREIGN KEY ([ID_VRSTE_PLACANJA])
        REFERENCES [dbo].[TB_VRSTE_PLACANJA] ([_ID_VRSTE_PLACANJA])
)
GO
