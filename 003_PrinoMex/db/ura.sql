-- The URA form (book of received invoices, U_RAObrazacCreate) in the robno/finance database: run after finance.sql.
-- An incoming invoice is a DNEVNIK row marked URA_IRA = 'U' (BROJ_DOKUMENTA the supplier's number, bases and input
-- VAT per rate: 5 %, 13 % in the *10 columns, 25 % in the *22 columns); its payments are the rows of the same KONTO,
-- SIFRA_PARTNERA and VEZNI_BROJ. It is paid when they close it (debits equal credits). The supplier's address is
-- AVEPAR's POPAD1 / POPAD3, as in AVEPOD. T-SQL as on SQL Server.
-- Create one here with: cat 003_PrinoMex/db/finance.sql 003_PrinoMex/db/ura.sql > /tmp/ura.sql
--                       stubs/SqlServer/createdb.sh NAME /tmp/ura.sql

ALTER TABLE [dbo].[AVEPAR] ADD [POPAD1] [nvarchar](100) NULL, [POPAD3] [nvarchar](50) NULL
GO

CREATE VIEW [dbo].[URAObrazacRacuni] AS
SELECT D.BROJ_DOKUMENTA AS R2, D.DATUM_DOKUMENTA AS R3, P.POPPAR AS R4,
       LTRIM(RTRIM(ISNULL(P.POPAD1, '') + ' ' + ISNULL(P.POPAD3, ''))) AS R5, P.OIB,
       D.OSNOVICA_5 AS R8, D.OSNOVICA_10 AS R9, D.OSNOVICA_22 AS R10,
       D.IZNOS_PDV5 AS R13, D.IZNOS_NE_ODBITI5 AS R14, D.IZNOS_PDV10 AS R15, D.IZNOS_NE_ODBITI10 AS R16,
       D.IZNOS_PDV22 AS R17, D.IZNOS_NE_ODBITI22 AS R18,
       (SELECT SUM(ISNULL(S.DUGUJE, 0) - ISNULL(S.POTRAZUJE, 0)) FROM [dbo].[DNEVNIK] S
        WHERE S.KONTO = D.KONTO AND S.SIFRA_PARTNERA = D.SIFRA_PARTNERA AND S.VEZNI_BROJ = D.VEZNI_BROJ) AS SALDO
FROM [dbo].[DNEVNIK] D
LEFT JOIN [dbo].[AVEPAR] P ON P.PPKPAR = D.SIFRA_PARTNERA
WHERE D.URA_IRA = 'U'
GO

CREATE PROCEDURE [dbo].[URAObrazacNaplacena]
    @OdDatuma datetime,
    @DoDatuma datetime
AS
BEGIN
    SELECT OIB, R2, R3, R4, R5, R8, R9, R10, R13, R14, R15, R16, R17, R18 FROM [dbo].[URAObrazacRacuni]
    WHERE R3 BETWEEN @OdDatuma AND @DoDatuma AND SALDO = 0
    ORDER BY R3, R2
END
GO

CREATE PROCEDURE [dbo].[URAObrazacNeNaplacena]
    @OdDatuma datetime,
    @DoDatuma datetime
AS
BEGIN
    SELECT OIB, R2, R3, R4, R5, R8, R9, R10, R13, R14, R15, R16, R17, R18 FROM [dbo].[URAObrazacRacuni]
    WHERE R3 BETWEEN @OdDatuma AND @DoDatuma AND SALDO <> 0
    ORDER BY R3, R2
END
GO
