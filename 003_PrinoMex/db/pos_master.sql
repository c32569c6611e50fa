-- EvvarenPOS_Master: the POS master database. It lists, per business (OIB), the shop premises and the
-- database of each shop (SqlBaza). Only the objects and columns that 003_PrinoMex/src/EvvarenPOS_Izvjestaj.cs
-- uses, with their keys and identity columns. T-SQL as on SQL Server.
-- Create it here with: stubs/SqlServer/createdb.sh EvvarenPOS_Master 003_PrinoMex/db/pos_master.sql

CREATE TABLE [dbo].[PoslovniSubjekt] (
    [Id]                    [int] IDENTITY(1,1) NOT NULL,
    [OibPoslovnogSubjekta]  [nvarchar](11) NOT NULL,
    CONSTRAINT [PK_PoslovniSubjekt] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO

CREATE TABLE [dbo].[PoslovniSubjektPostavke] (
    [Id]                              [int] IDENTITY(1,1) NOT NULL,
    [IdVezaNaPoslovniSubjekt]         [int] NOT NULL,
    [IdentifikatorPoslovnogProstora]  [nvarchar](20) NOT NULL,
    [NazivPoslovnogProstora]          [nvarchar](100) NULL,
    [SqlServer]                       [nvarchar](128) NULL,
    [SqlBaza]                         [nvarchar](128) NOT NULL,
    [SqlUser]                         [nvarchar](128) NULL,
    [SqlPassword]                     [nvarchar](128) NULL,
    [Aktivan]                         [bit] NOT NULL CONSTRAINT [DF_PoslovniSubjektPostavke_Aktivan] DEFAULT ((1)),
    CONSTRAINT [PK_PoslovniSubjektPostavke] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_PoslovniSubjektPostavke_PoslovniSubjekt] FOREIGN KEY ([IdVezaNaPoslovniSubjekt])
        REFERENCES [dbo].[PoslovniSubjekt] ([Id])
)
GO
