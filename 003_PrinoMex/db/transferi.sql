-- The transfers' additions to a POS shop database, run after pos.sql: the columns and tables that
-- 003_PrinoMex/src/Moduli/Transferi uses beyond pos.sql. POS_STOCK belongs to the snapshot database
-- (TransfKasaNazBazeSnapshot, made from the same two files). T-SQL as on SQL Server.
-- Create one here with: cat 003_PrinoMex/db/pos.sql 003_PrinoMex/db/transferi.sql > /tmp/pos_transferi.sql
--                       stubs/SqlServer/createdb.sh NAME /tmp/pos_transferi.sql

ALTER TABLE [dbo].[TB_FIRME] ADD [CompanyCode] [nvarchar](20) NULL
GO
ALTER TABLE [dbo].[TB_FIRME_OBJEKTI] ADD [ID_FIRME] [int] NULL, [WUCode] [nvarchar](20) NULL
GO
ALTER TABLE [dbo].[TB_ARTIKLI] ADD [CH_SIFRA_ARTIKLA] [nvarchar](30) NULL, [CH_SIFRA_ARTIKLA_ROBNO] [nvarchar](30) NULL
GO
ALTER TABLE [dbo].[TB_RACUNI] ADD [DE_IZNOS_ZA_PLATITI] [decimal](18, 2) NOT NULL CONSTRAINT [DF_TB_RACUNI_DE_IZNOS_ZA_PLATITI] DEFAULT ((0)),
    [DE_IZNOS_POPUSTA] [decimal](18, 2) NOT NULL CONSTRAINT [DF_TB_RACUNI_DE_IZNOS_POPUSTA] DEFAULT ((0))
GO
ALTER TABLE [dbo].[TB_RACUNI_STAVKE] ADD [DE_CIJENA_NABAVA] [decimal](18, 2) NULL, [DE_POREZ_STOPA] [decimal](5, 2) NOT NULL
    CONSTRAINT [DF_TB_RACUNI_STAVKE_DE_POREZ_STOPA] DEFAULT ((0))
GO

CREATE TABLE [dbo].[TB_PARAMETRI] (
    [_ID_PARAMETRI]       [int] IDENTITY(1,1) NOT NULL,
    [ID_FIRME_OBJEKTI]    [int] NOT NULL,
    [CH_NAZIV]            [nvarchar](100) NOT NULL,
    [CH_VRIJEDNOST]       [nvarchar](255) NULL,
    CONSTRAINT [PK_TB_PARAMETRI] PRIMARY KEY CLUSTERED ([_ID_PARAMETRI] ASC)
)
GO

CREATE TABLE [dbo].[tb_teme] (
    [_ID_TEME]            [int] IDENTITY(1,1) NOT NULL,
    CONSTRAINT [PK_tb_teme] PRIMARY KEY CLUSTERED ([_ID_TEME] ASC)
)
GO

CREATE TABLE [dbo].[TB_ARTIKLI_JMJ] (
    [_ID_ARTIKLI_JMJ]     [int] IDENTITY(1,1) NOT NULL,
    CONSTRAINT [PK_TB_ARTIKLI_JMJ] PRIMARY KEY CLUSTERED ([_ID_ARTIKLI_JMJ] ASC)
)
GO

CREATE TABLE [dbo].[TB_ARTIKLI_POREZI] (
    [_ID_ARTIKLI_POREZI]  [int] IDENTITY(1,1) NOT NULL,
    CONSTRAINT [PK_TB_ARTIKLI_POREZI] PRIMARY KEY CLUSTERED ([_ID_ARTIKLI_POREZI] ASC)
)
GO

CREATE TABLE [dbo].[TB_NAKNADE] (
    [_ID_NAKNADE]         [int] IDENTITY(1,1) NOT NULL,
    CONSTRAINT [PK_TB_NAKNADE] PRIMARY KEY CLUSTERED ([_ID_NAKNADE] ASC)
)
GO

CREATE TABLE [dbo].[TB_ARTIKLI_ATRIBUTI] (
    [_ID_ARTIKLI_ATRIBUTI] [int] IDENTITY(1,1) NOT NULL,
    [ID_ARTIKLI]          [int] NOT NULL,
    [CH_EAN]              [nvarchar](20) NULL,
    [CH_ATRIBUT_1]        [nvarchar](50) NULL,
    [CH_ATRIBUT_2]        [nvarchar](50) NULL,
    [CH_ATRIBUT_4]        [nvarchar](50) NULL,
    [CH_ATRIBUT_5]        [nvarchar](50) NULL,
    [CH_ATRIBUT_6]        [nvarchar](50) NULL,
    [CH_ATRIBUT_7]        [nvarchar](50) NULL,
    [CH_ATRIBUT_8]        [nvarchar](50) NULL,
    [CH_ATRIBUT_9]        [nvarchar](50) NULL,
    [CH_ATRIBUT_10]       [nvarchar](50) NULL,
    CONSTRAINT [PK_TB_ARTIKLI_ATRIBUTI] PRIMARY KEY CLUSTERED ([_ID_ARTIKLI_ATRIBUTI] ASC),
    CONSTRAINT [FK_TB_ARTIKLI_ATRIBUTI_TB_ARTIKLI] FOREIGN KEY ([ID_ARTIKLI]) REFERENCES [dbo].[TB_ARTIKLI] ([_ID_ARTIKLI])
)
GO

CREATE TABLE [dbo].[TB_ARTIKLI_OBJEKTI] (
    [_ID_ARTIKLI_OBJEKTI] [int] IDENTITY(1,1) NOT NULL,
    [ID_ARTIKLI]          [int] NOT NULL,
    [DE_ZALIHA]           [decimal](18, 3) NOT NULL,
    [DE_CIJENA]           [decimal](18, 2) NOT NULL,
    [DE_CIJENA_NABAVA]    [decimal](18, 2) NULL,
    CONSTRAINT [PK_TB_ARTIKLI_OBJEKTI] PRIMARY KEY CLUSTERED ([_ID_ARTIKLI_OBJEKTI] ASC),
    CONSTRAINT [FK_TB_ARTIKLI_OBJEKTI_TB_ARTIKLI] FOREIGN KEY ([ID_ARTIKLI]) REFERENCES [dbo].[TB_ARTIKLI] ([_ID_ARTIKLI])
)
GO

CREATE TABLE [dbo].[TB_SMJENE] (
    [_ID_SMJENE]             [int] IDENTITY(1,1) NOT NULL,
    [IN_SMJENA]              [int] NOT NULL,
    [DT_POCETAK_SMJENE]      [datetime] NOT NULL,
    [DT_KRAJ_SMJENE]         [datetime] NULL,
    [ID_KORISNICI_OTVORIO]   [int] NULL,
    [ID_KORISNICI_ZATVORIO]  [int] NULL,
    [EXPORT_DATE]            [datetime] NULL,
    [EXPORT_OPERATOR]        [nvarchar](50) NULL,
    CONSTRAINT [PK_TB_SMJENE] PRIMARY KEY CLUSTERED ([_ID_SMJENE] ASC)
)
GO

-- Goods movements of the store (PL load, PO return, IN inventory, DDU/DDI internal) and their lines.
CREATE TABLE [dbo].[MovementMaster] (
    [Id]                  [int] IDENTITY(1,1) NOT NULL,
    [Type]                [nvarchar](10) NOT NULL,
    [MovementDoc]         [nvarchar](50) NOT NULL,
    [DateCreated]         [datetime] NOT NULL,
    [DateExportedData]    [datetime] NULL,
    CONSTRAINT [PK_MovementMaster] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO

CREATE TABLE [dbo].[MovementSlave] (
    [Id]                  [int] IDENTITY(1,1) NOT NULL,
    [MovementMasterId]    [int] NOT NULL,
    [MovedQty]            [decimal](18, 3) NOT NULL,
    [SKUStyle]            [nvarchar](30) NOT NULL,
    [Season]              [nvarchar](20) NULL,
    [SKUSize]             [nvarchar](20) NOT NULL,
    [SKUColor]            [nvarchar](20) NOT NULL,
    [SKUTypeCode]         [nvarchar](5) NOT NULL,
    [ShippingDate]        [datetime] NOT NULL,
    [SuggestedPrice]      [decimal](18, 2) NOT NULL,
    [ItemMediumCost]      [decimal](18, 2) NOT NULL,
    [SifraEvvaren]        [nvarchar](30) NOT NULL,
    [SenderCode]          [nvarchar](20) NULL,
    CONSTRAINT [PK_MovementSlave] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_MovementSlave_MovementMaster] FOREIGN KEY ([MovementMasterId]) REFERENCES [dbo].[MovementMaster] ([Id])
)
GO

-- Goods in transit between stores on a day (rebuilt from the transfer service).
CREATE TABLE [dbo].[MovementTransitInfo] (
    [Id]                  [int] IDENTITY(1,1) NOT NULL,
    [DateCreated]         [datetime] NOT NULL CONSTRAINT [DF_MovementTransitInfo_DateCreated] DEFAULT (getdate()),
    [Active]              [bit] NOT NULL,
    [Color]               [nvarchar](20) NULL,
    [Size]                [nvarchar](20) NULL,
    [Collection]          [nvarchar](20) NULL,
    [SifraEvvaren]        [nvarchar](30) NOT NULL,
    [Style]               [nvarchar](30) NULL,
    [TransitInQty]        [decimal](18, 3) NULL,
    [TransitOutQty]       [decimal](18, 3) NULL,
    CONSTRAINT [PK_MovementTransitInfo] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO

-- Snapshot database: stock per article at the end of each day.
CREATE TABLE [dbo].[POS_STOCK] (
    [ID_ARTIKLI]              [int] NOT NULL,
    [DATE_SNAPSHOT]           [datetime] NOT NULL,
    [CH_SIFRA_ARTIKLA]        [nvarchar](30) NULL,
    [CH_SIFRA_ARTIKLA_ROBNO]  [nvarchar](30) NULL,
    [CH_ATRIBUT_1]            [nvarchar](50) NULL,
    [CH_ATRIBUT_2]            [nvarchar](50) NULL,
    [CH_ATRIBUT_6]            [nvarchar](50) NULL,
    [CH_ATRIBUT_10]           [nvarchar](50) NULL,
    [DE_ZALIHA]               [decimal](18, 3) NULL,
    [DE_CIJENA]               [decimal](18, 2) NOT NULL,
    [DE_CIJENA_NABAVA]        [decimal](18, 2) NULL,
    CONSTRAINT [PK_POS_STOCK] PRIMARY KEY CLUSTERED ([ID_ARTIKLI] ASC, [DATE_SNAPSHOT] ASC)
)
GO
