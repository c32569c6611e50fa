-- The contracts database (registry UgovoriBaza). GeneriranjeUgovora reads every table or view that the tools
-- database's ViewsAndTables names, in full; their columns are the templates' placeholders. This is the one pair the
-- program ships: contracts (a master table) and their items (its child table, linked on UgovorID).
-- T-SQL as on SQL Server. Create it here with: stubs/SqlServer/createdb.sh <name> 003_PrinoMex/db/contracts.sql

CREATE TABLE [dbo].[Ugovori] (
    [UgovorID]     [int] IDENTITY(1,1) NOT NULL,
    [BrojUgovora]  [nvarchar](50) NOT NULL,
    [Partner]      [nvarchar](100) NULL,
    [OIB]          [nvarchar](11) NULL,
    [DatumUgovora] [date] NULL,
    [Iznos]        [decimal](18, 2) NULL,
    CONSTRAINT [PK_Ugovori] PRIMARY KEY CLUSTERED ([UgovorID] ASC)
)
GO

CREATE TABLE [dbo].[UgovoriStavke] (
    [StavkaID]  [int] IDENTITY(1,1) NOT NULL,
    [UgovorID]  [int] NOT NULL,
    [Opis]      [nvarchar](200) NULL,
    [Kolicina]  [decimal](18, 2) NULL,
    CONSTRAINT [PK_UgovoriStavke] PRIMARY KEY CLUSTERED ([StavkaID] ASC),
    CONSTRAINT [FK_UgovoriStavke_Ugovori] FOREIGN KEY ([UgovorID]) REFERENCES [dbo].[Ugovori] ([UgovorID])
)
GO
