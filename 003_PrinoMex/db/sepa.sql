-- Goes with the robno/finance database (finance.sql, payroll.sql) that SEPA XML reads (SepaServer/SepaBaza):
-- the company address the pain.001.001.09 export reads from AVEPOD (popad1..3) and the users the module login
-- (LoginAndStuff/EvvarenLogin.cs) checks. VIRMANI and PARAMETAR are in finance.sql. T-SQL as on SQL Server.
-- Create one here with: cat 003_PrinoMex/db/finance.sql 003_PrinoMex/db/payroll.sql 003_PrinoMex/db/sepa.sql > /tmp/sepa.sql
--                       stubs/SqlServer/createdb.sh NAME /tmp/sepa.sql

IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'AVEPOD' AND COLUMN_NAME = 'popad1')
    ALTER TABLE [dbo].[AVEPOD] ADD [popad1] [nvarchar](100) NULL, [popad2] [nvarchar](30) NULL, [popad3] [nvarchar](50) NULL
GO
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'KORISNICI')
    CREATE TABLE [dbo].[KORISNICI] (
        [ID]        [int] IDENTITY(1,1) NOT NULL,
        [KORISNIK]  [nvarchar](50) NOT NULL,
        [LOZINKA]   [nvarchar](100) NULL,
        CONSTRAINT [PK_KORISNICI] PRIMARY KEY CLUSTERED ([ID] ASC)
    )
GO
