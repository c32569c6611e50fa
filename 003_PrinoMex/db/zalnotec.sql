-- The Zalnotec finance database (ZalnotecIspisiPOSServer / ZalnotecIspisiPOSBaza) that the Zalnotec variant of
-- "Plaće u financijsko" reads: voucher types, cost centres (one active row marked Osnovno is the base cost centre)
-- and the chart of accounts. Only the columns that the Zalnotec dataset's adapters select. T-SQL as on SQL Server.
-- Create it here with: stubs/SqlServer/createdb.sh <name> 003_PrinoMex/db/zalnotec.sql

CREATE TABLE [dbo].[NalogVrsta] (
    [Id]     [int] IDENTITY(1,1) NOT NULL,
    [Sifra]  [nvarchar](10) NOT NULL,
    [Naziv]  [nvarchar](100) NULL,
    CONSTRAINT [PK_NalogVrsta] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO

CREATE TABLE [dbo].[MjestoTroska] (
    [Id]       [smallint] NOT NULL,
    [Sifra]    [nvarchar](10) NOT NULL,
    [Naziv]    [nvarchar](100) NULL,
    [Osnovno]  [bit] NOT NULL CONSTRAINT [DF_MjestoTroska_Osnovno] DEFAULT ((0)),
    [Aktivan]  [bit] NOT NULL CONSTRAINT [DF_MjestoTroska_Aktivan] DEFAULT ((1)),
    CONSTRAINT [PK_MjestoTroska] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO

CREATE TABLE [dbo].[KontniPlan] (
    [Konto]  [nvarchar](20) NOT NULL,
    [Naziv]  [nvarchar](100) NULL,
    CONSTRAINT [PK_KontniPlan] PRIMARY KEY CLUSTERED ([Konto] ASC)
)
GO
