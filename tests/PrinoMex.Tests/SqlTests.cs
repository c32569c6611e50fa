/*
 * Runs the program's SQL helper class against one POS database, built once through TestDb.Create
 * and shared by every test here through the static Conn. The tests cover inserts and updates with
 * typed CustomSqlParam arrays, the overloads that take plain values for @param1, @param2 and so
 * on, a date literal written with dots, how each call reports failure (false, a filled error
 * string or null), and a SqlDataAdapter with a SqlCommandBuilder. The Collection("UI") attribute
 * makes xUnit run these tests one at a time with the other UI tests, so they share the database
 * without overlapping.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace PrinoMex.Tests
{
    /// <summary>The program's SQL helper class against a POS database made from the product's script.</summary>
    [Collection("UI")]
    public class SqlTests
    {
        /// <summary>
        /// Static, so the database is created the first time the class is used and every test then
        /// works on the same rows.
        /// </summary>
        private static readonly string Conn = TestDb.Create("SqlTestsPos", "pos");

        private static CustomSqlParam P(string name, SqlDbType type, object value)
        {
            return new CustomSqlParam { Name = name, ParameterType = type, ParameterValue = value };
        }

        [Fact]
        public void InsertUpdateSelectDelete_WithCustomParams()
        {
            // Passed by ref; after a successful call the helper must leave it empty.
            string error = "";
            // The surname goes in as null and only gets a value from the update below, so the
            // read-back checks that the update took effect.
            Assert.True(SQL.Insert(Conn, "INSERT INTO TB_KORISNICI (CH_IME_KORISNIKA, CH_PREZIME_KORISNIKA) VALUES (@ime, @prezime)",
                new[] { P("@ime", SqlDbType.NVarChar, "Ivana"), P("@prezime", SqlDbType.NVarChar, null) }, ref error));
            Assert.Equal("", error);
            // MAX of the key is taken as the row just inserted, which holds because nothing else
            // inserts into this table while the test runs. The (int) cast needs the scalar to come
            // back as a boxed int.
            int id = (int)SQL.SelectScalar(Conn, "SELECT MAX(_ID_KORISNICI) FROM TB_KORISNICI");
            // Šimić checks that non-ASCII text passes through an NVarChar parameter unchanged.
            Assert.True(SQL.Update(Conn, "UPDATE TB_KORISNICI SET CH_PREZIME_KORISNIKA = @prezime WHERE _ID_KORISNICI = @id",
                new[] { P("@prezime", SqlDbType.NVarChar, "Šimić"), P("@id", SqlDbType.Int, id) }));

            DataTable dt = SQL.Select(Conn, "SELECT CH_IME_KORISNIKA + ' ' + CH_PREZIME_KORISNIKA AS Naziv FROM TB_KORISNICI WHERE _ID_KORISNICI = " + id);
            Assert.Equal("Ivana Šimić", dt.Rows[0]["Naziv"]);

            Assert.True(SQL.Delete(Conn, "DELETE FROM TB_KORISNICI WHERE _ID_KORISNICI = @id", id, ""));
            // COUNT(*) returns a boxed int, and the object overload of Assert.Equal compares it
            // with 0 by value.
            Assert.Equal(0, SQL.SelectScalar(Conn, "SELECT COUNT(*) FROM TB_KORISNICI WHERE _ID_KORISNICI = " + id));
        }

        [Fact]
        public void Select_DottedDateLiteralAndParameters_ReturnsTheDaysReceipts()
        {
            // Clears the table, then adds four receipts over three days, two of them (numbers 2
            // and 3) on the 14th.
            TestDb.Execute(Conn, "DELETE FROM TB_RACUNI; INSERT INTO TB_RACUNI (IN_BROJ_RACUNA, DT_DATUM) VALUES (1, '2026-12-13 09:00'), (2, '2026-12-14 10:30'), (3, '2026-12-14 18:45'), (4, '2026-12-15 08:00')");
            // The date is written with dots. Of the two receipts on the 14th, the first string
            // argument fills @param1 and excludes R-3, which leaves only R-2.
            DataTable dt = SQL.Select(Conn, "SELECT 'R-' + CONVERT(varchar, IN_BROJ_RACUNA) AS Broj FROM TB_RACUNI WHERE CONVERT(DATE, DT_DATUM, 120) = '2026.12.14' AND 'R-' + CONVERT(varchar, IN_BROJ_RACUNA) <> @param1 ORDER BY IN_BROJ_RACUNA",
                "R-3", "", "");
            Assert.Single(dt.Rows);
            Assert.Equal("R-2", dt.Rows[0]["Broj"]);
        }

        [Fact]
        public void FailingQueries_ReportFailure()
        {
            string error = "";
            // A missing table must give false and an error text through the ref argument.
            Assert.False(SQL.Update(Conn, "UPDATE NEPOSTOJECA_TABLICA SET X = @x", new[] { P("@x", SqlDbType.Int, 1) }, ref error));
            Assert.NotEqual("", error);
            Assert.False(SQL.Update(Conn, "UPDATE NEPOSTOJECA_TABLICA SET X = @x", new[] { P("@x", SqlDbType.Int, 1) }));
            Assert.False(SQL.Update(Conn, "UPDATE NEPOSTOJECA_TABLICA SET X = @param1", "1"));
            Assert.False(SQL.Insert(Conn, "INSERT INTO NEPOSTOJECA_TABLICA VALUES (@param1, @param2)", "1", "2"));
            Assert.False(SQL.Delete(Conn, "DELETE FROM NEPOSTOJECA_TABLICA WHERE X = @id", 1));
            string t = "1";
            // 36 values, the 15th and 31st of them decimals. Both long argument lists must also
            // end in false rather than an exception.
            Assert.False(SQL.Update(Conn, "UPDATE NEPOSTOJECA_TABLICA SET X = @param1", t, t, t, t, t, t, t, t, t, t, t, t, t, t, 1m, t, t, t, t, t, t, t, t, t, t, t, t, t, t, t, 1m, t, t, t, t, t));
            Assert.False(SQL.Insert(Conn, "INSERT INTO NEPOSTOJECA_TABLICA VALUES (@param1)", t, t, t, t, t, t, t, t, t, t, t, t, t, t, 1m, t, t, t, t, t, t, t, t, t, t, t, t, t, t, t, 1m, t, t, t, t, t));
            // On failure Select and SelectScalar return null instead of throwing.
            Assert.Null(SQL.Select(Conn, "SELECT * FROM NEPOSTOJECA_TABLICA"));
            Assert.Null(SQL.SelectScalar(Conn, "SELECT NEPOSTOJECI_STUPAC FROM TB_RACUNI"));
        }

        [Fact]
        public void DataAdapterUpdate_ReportsInsertedChangedAndDeletedRows()
        {
            // Resets the payment types to two known rows, so the row positions below are fixed.
            TestDb.Execute(Conn, "DELETE FROM TB_VRSTE_PLACANJA; INSERT INTO TB_VRSTE_PLACANJA (CH_NAZIV_VRSTE_PLACANJA) VALUES ('Gotovina'), ('Kartica')");
            // The command builder writes the INSERT, UPDATE and DELETE commands from this SELECT,
            // which is why the key column is selected too.
            using (var adapter = new SqlDataAdapter("SELECT _ID_VRSTE_PLACANJA, CH_NAZIV_VRSTE_PLACANJA FROM TB_VRSTE_PLACANJA ORDER BY _ID_VRSTE_PLACANJA", Conn))
            using (var builder = new SqlCommandBuilder(adapter))
            {
                var table = new DataTable();
                adapter.Fill(table);
                table.Rows[0]["CH_NAZIV_VRSTE_PLACANJA"] = "Novčanice";
                table.Rows[1].Delete();
                // A null key leaves the new row's id for the database to assign.
                table.Rows.Add(null, "Virman");
                // Update returns the number of affected rows: one change, one delete and one
                // insert make 3.
                Assert.Equal(3, adapter.Update(table));
            }
            DataTable after = SQL.Select(Conn, "SELECT CH_NAZIV_VRSTE_PLACANJA FROM TB_VRSTE_PLACANJA ORDER BY _ID_VRSTE_PLACANJA");
            // The renamed first row stays first, the deleted second row is gone, and the new row
            // sorts last by its new id.
            Assert.Equal(new object[] { "Novčanice", "Virman" }, new[] { after.Rows[0][0], after.Rows[1][0] });
        }
    }
}
