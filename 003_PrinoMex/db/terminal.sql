-- Goes with the robno/finance database (finance.sql): the users the module login (LoginAndStuff/EvvarenLogin.cs)
-- checks, LOZINKA being a BCrypt hash (HelpClasses/Hashing.cs). The terminal sync's tables are in finance.sql.
-- Create one here with: cat 003_PrinoMex/db/finance.sql 003_PrinoMex/db/payroll.sql 003_PrinoMex/db/terminal.sql > /tmp/robno.sql
--                       stubs/SqlServer/createdb.sh NAME /tmp/robno.sql

CREATE TABLE [dbo].[KORISNICI] (
    [ID]        [int] IDENTITY(1,1) NOT NULL,
    [KORISNIK]  [nvarchar](50) NOT NULL,
    [LOZINKA]   [nvarchar](100) NULL,
    CONSTRAINT [PK_KORISNICI] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO
