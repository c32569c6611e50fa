-- The weighbridge's additions to its POS shop database (VagaPOSNazivBaze), run after pos.sql (and transferi.sql,
-- if that is used too): the article columns, tax rates and units it reads and the receipt preparation items it
-- writes (003_PrinoMex/src/Moduli/Vaga/VaganjeUlaz.2.cs). Each is added only where missing. T-SQL as on SQL Server.
-- Create one here with: cat 003_PrinoMex/db/pos.sql 003_PrinoMex/db/vaga_pos.sql > /tmp/vaga_pos.sql
--                       stubs/SqlServer/createdb.sh NAME /tmp/vaga_pos.sql

IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'TB_ARTIKLI' AND COLUMN_NAME = 'CH_SIFRA_ARTIKLA')
    ALTER TABLE [dbo].[TB_ARTIKLI] ADD [CH_SIFRA_ARTIKLA] [nvarchar](30) NULL
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'TB_ARTIKLI' AND COLUMN_NAME = 'ID_ARTIKLI_JMJ')
    ALTER TABLE [dbo].[TB_ARTIKLI] ADD [CH_NAZIV_ARTIKLA] [nvarchar](100) NULL, [DE_CIJENA] [decimal](18, 2) NULL,
        [ID_ARTIKLI_POREZI] [int] NULL, [ID_ARTIKLI_JMJ] [int] NULL
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'TB_ARTIKLI_POREZI')
    CREATE TABLE [dbo].[TB_ARTIKLI_POREZI] (
        [_ID_ARTIKLI_POREZI]  [int] IDENTITY(1,1) NOT NULL,
        CONSTRAINT [PK_TB_ARTIKLI_POREZI] PRIMARY KEY CLUSTERED ([_ID_ARTIKLI_POREZI] ASC)
    )
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'TB_ARTIKLI_POREZI' AND COLUMN_NAME = 'DE_STOPA_POREZA')
    ALTER TABLE [dbo].[TB_ARTIKLI_POREZI] ADD [CH_OPIS_POREZA] [nvarchar](50) NULL, [DE_STOPA_POREZA] [decimal](5, 2) NULL
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'TB_ARTIKLI_JMJ')
    CREATE TABLE [dbo].[TB_ARTIKLI_JMJ] (
        [_ID_ARTIKLI_JMJ]  [int] IDENTITY(1,1) NOT NULL,
        CONSTRAINT [PK_TB_ARTIKLI_JMJ] PRIMARY KEY CLUSTERED ([_ID_ARTIKLI_JMJ] ASC)
    )
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'TB_ARTIKLI_JMJ' AND COLUMN_NAME = 'CH_JMJ')
    ALTER TABLE [dbo].[TB_ARTIKLI_JMJ] ADD [CH_JMJ] [nvarchar](10) NULL
GO

-- Items of the receipt being prepared at the till (the weighbridge always prepares into ID_PRIPREMA 1).
CREATE TABLE [dbo].[TB_PRIPREMA_STAVKE] (
    [_ID_PRIPREMA_STAVKE]  [int] IDENTITY(1,1) NOT NULL,
    [ID_PRIPREMA]          [int] NOT NULL,
    [ID_ARTIKLI]           [int] NOT NULL,
    [DE_KOLICINA]          [decimal](18, 3) NOT NULL,
    [CH_NAZIV_ARTIKLA]     [nvarchar](100) NULL,
    [CH_SIFRA_ARTIKLA]     [nvarchar](30) NULL,
    [DE_CIJENA]            [decimal](18, 2) NULL,
    [DE_IZNOS]             [decimal](18, 2) NULL,
    [ID_ARTIKLI_POREZI]    [int] NULL,
    [CH_OPIS_POREZA]       [nvarchar](50) NULL,
    [DE_STOPA_POREZA]      [decimal](5, 2) NULL,
    [DE_STOPA_POPUSTA]     [decimal](5, 2) NULL,
    [DE_ZALIHA]            [decimal](18, 3) NULL,
    [DE_IZNOS_NAKNADE]     [decimal](18, 2) NULL,
    [CH_JMJ]               [nvarchar](10) NULL,
    [CH_EAN]               [nvarchar](30) NULL,
    [ID_NAKNADE]           [int] NULL,
    [CH_VRSTA_STAVKE]      [nvarchar](1) NULL,
    [DE_IZNOS_POPUSTA]     [decimal](18, 2) NULL,
    CONSTRAINT [PK_TB_PRIPREMA_STAVKE] PRIMARY KEY CLUSTERED ([_ID_PRIPREMA_STAVKE] ASC)
)
GO
