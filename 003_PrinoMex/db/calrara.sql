-- Goes with the robno/finance database (finance.sql) that the Calrara OVS import (Moduli/Calrara) writes, whose
-- tables are all in finance.sql; the module's login needs KORISNICI (terminal.sql). This file holds the archive of
-- the imported source files (SaveFiles / FilePreview): one row per file, its content as Base64.
-- Create one here with: cat 003_PrinoMex/db/finance.sql 003_PrinoMex/db/terminal.sql 003_PrinoMex/db/calrara.sql > /tmp/calrara.sql
--                       stubs/SqlServer/createdb.sh NAME /tmp/calrara.sql

CREATE TABLE [dbo].[ARHIVA_DATOTEKA] (
    [ID]           [int] IDENTITY(1,1) NOT NULL,
    [APP_CODE]     [nvarchar](30) NOT NULL,
    [MODULE_CODE]  [nvarchar](30) NOT NULL,
    [NAZIV]        [nvarchar](260) NOT NULL,
    [OPIS]         [nvarchar](100) NULL,
    [KORISNIK]     [nvarchar](50) NULL,
    [DATUM]        [datetime] NOT NULL,
    [SADRZAJ]      [nvarchar](max) NULL,
    CONSTRAINT [PK_ARHIVA_DATOTEKA] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO
