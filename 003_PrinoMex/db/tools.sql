-- The tools database (registry ToolsBazaNaziv): the contracts module's configuration. ViewsAndTables lists the
-- tables and views of the contracts database offered for contract generation (master tables, their ID column and
-- child table); Files keeps the Word templates as Base64. Only the columns that PrinoMexDB uses. T-SQL as on SQL Server.
-- Create it here with: stubs/SqlServer/createdb.sh <name> 003_PrinoMex/db/tools.sql

CREATE TABLE [dbo].[ViewsAndTables] (
    [ID]                     [int] IDENTITY(1,1) NOT NULL,
    [Naziv]                  [nvarchar](128) NOT NULL,
    [NazivZaPregled]         [nvarchar](128) NULL,
    [MasterTablica]          [bit] NOT NULL CONSTRAINT [DF_ViewsAndTables_MasterTablica] DEFAULT ((0)),
    [NazivIDPolja]           [nvarchar](128) NULL,
    [PoljeIDZaChildTablicu]  [nvarchar](128) NULL,
    [ChildTablicaNaziv]      [nvarchar](128) NULL,
    [DodatakNazivuDatoteke]  [nvarchar](250) NULL,
    CONSTRAINT [PK_ViewsAndTables] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO

CREATE TABLE [dbo].[Files] (
    [ID]          [int] IDENTITY(1,1) NOT NULL,
    [FileName]    [nvarchar](260) NULL,
    [CustomName]  [nvarchar](250) NULL,
    [Base64]      [nvarchar](max) NULL,
    CONSTRAINT [PK_Files] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO
