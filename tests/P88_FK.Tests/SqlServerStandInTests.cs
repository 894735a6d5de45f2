// The database as the program reaches it: System.Data.SqlClient against the SQL Server stand-in
// (stubs/SqlServer), which the fixture starts with its start script when nothing answers.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using Xunit;

namespace P88_FK.Tests
{
    public sealed class SqlServerStandIn
    {
        /// <summary>
        /// SQLSTANDIN_PORT sets the port when it parses as an integer; otherwise the port is 11433.
        /// </summary>
        static readonly int Port = int.TryParse(Environment.GetEnvironmentVariable("SQLSTANDIN_PORT"), out var p) ? p : 11433;

        /// <summary>
        /// The string is built anew on each read, so SQLSTANDIN_DB can name another catalog, with
        /// P88FK when it is unset. Encrypt=false keeps TLS off on the local connection.
        /// </summary>
        public static string ConnectionString =>
            $"Data Source=127.0.0.1,{Port};Initial Catalog={Environment.GetEnvironmentVariable("SQLSTANDIN_DB") ?? "P88FK"};" +
            "User ID=sa;Password=standin;Encrypt=false;Connect Timeout=10";

        public SqlServerStandIn()
        {
            // Nothing is started when the port already takes a connection, so a server already
            // running is reused.
            if (Answers()) return;
            // The search climbs from the test output directory to the first directory that holds
            // stubs/SqlServer/start.sh, and the script runs from there.
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "stubs", "SqlServer", "start.sh"))) dir = Path.GetDirectoryName(dir);
            // The script is given up to 600000 ms, ten minutes, to finish before the tests go on.
            using (var start = Process.Start(new ProcessStartInfo("bash", "stubs/SqlServer/start.sh") { WorkingDirectory = dir, UseShellExecute = false }))
                start.WaitForExit(600000);
        }

        /// <summary>Runs a statement of the test's setup on the program's connection, values as @p0, @p1, ...</summary>
        public static void Sql(string sql, params object[] p)
        {
            // The statement runs on lanroVio.CommonInfo.Conn, the connection the program itself
            // uses, so its rows are seen by the program's own queries on that connection.
            using (SqlCommand c = Polecenie(sql, p)) c.ExecuteNonQuery();
        }

        /// <summary>The first value a query of the test gives, on the program's connection.</summary>
        public static object Jeden(string sql, params object[] p)
        {
            // ExecuteScalar gives null when the query returns no row, and the tests use that to
            // check whether a row exists.
            using (SqlCommand c = Polecenie(sql, p)) return c.ExecuteScalar();
        }

        static SqlCommand Polecenie(string sql, object[] p)
        {
            SqlCommand c = new SqlCommand(sql, lanroVio.CommonInfo.Conn);
            // Arguments become @p0, @p1, ... by position, and a null argument is sent as
            // DBNull.Value, that is SQL NULL. AddWithValue takes the SQL type from the .NET value.
            for (int i = 0; i < p.Length; i++) c.Parameters.AddWithValue("@p" + i, p[i] ?? DBNull.Value);
            return c;
        }

        static bool Answers()
        {
            // This only tests that something accepts a TCP connection on the port; a refused or
            // failed connection raises SocketException, which counts as no server.
            try { using (var c = new TcpClient()) { c.Connect("127.0.0.1", Port); return true; } }
            catch (SocketException) { return false; }
        }
    }

    /// <summary>
    /// Binds the collection name used by [Collection] to the fixture. The classes of the collection
    /// share the one SqlServerStandIn and do not run in parallel with one another.
    /// </summary>
    [CollectionDefinition("SqlServer stand-in")]
    public sealed class SqlServerStandInCollection : ICollectionFixture<SqlServerStandIn> { }

    [Collection("SqlServer stand-in")]
    public class SqlServerStandInTests
    {
        /// <summary>
        /// The caller owns the opened connection and disposes it.
        /// </summary>
        static SqlConnection Open()
        {
            var c = new SqlConnection(SqlServerStandIn.ConnectionString);
            c.Open();
            return c;
        }

        [Fact]
        public void Each_type_round_trips_through_parameters()
        {
            // The date is 29 February of a leap year with 500 ms, which datetime keeps exactly,
            // since it stores time in 1/300-second steps and .500 falls on one of them.
            var when = new DateTime(2024, 2, 29, 13, 45, 30, 500);
            // For each column the tuple gives its name, its SQL type in the table, the parameter
            // type used, and an extreme or non-ASCII value.
            var values = new (string Column, string Type, SqlDbType DbType, object Value)[]
            {
                ("i", "int", SqlDbType.Int, int.MinValue), ("bi", "bigint", SqlDbType.BigInt, long.MaxValue),
                ("si", "smallint", SqlDbType.SmallInt, (short)-12345), ("ti", "tinyint", SqlDbType.TinyInt, (byte)200),
                ("b", "bit", SqlDbType.Bit, true), ("d", "decimal(18,4)", SqlDbType.Decimal, -12345678901234.5678m),
                ("m", "money", SqlDbType.Money, 1234.56m), ("f", "float", SqlDbType.Float, Math.PI), ("r", "real", SqlDbType.Real, 1.5f),
                ("nv", "nvarchar(50)", SqlDbType.NVarChar, "Zażółć gęślą jaźń"), ("v", "varchar(50)", SqlDbType.VarChar, "Łódź, ąę"),
                ("c", "char(3)", SqlDbType.Char, "ABC"), ("t", "text", SqlDbType.Text, new string('x', 5000)),
                ("dt", "datetime", SqlDbType.DateTime, when), ("da", "date", SqlDbType.Date, when.Date),
                ("g", "uniqueidentifier", SqlDbType.UniqueIdentifier, Guid.NewGuid()), ("vb", "varbinary(max)", SqlDbType.VarBinary, new byte[] { 0, 1, 254, 255 }),
            };
            string columns = string.Join(", ", values.Select(x => x.Column));
            using (var c = Open())
            {
                // A table named with # is temporary and belongs to this connection, so it is gone
                // once the connection closes.
                new SqlCommand("CREATE TABLE #Typy (" + string.Join(", ", values.Select(x => x.Column + " " + x.Type)) + ")", c).ExecuteNonQuery();
                var insert = new SqlCommand($"INSERT INTO #Typy ({columns}) VALUES ({string.Join(", ", values.Select(x => "@" + x.Column))})", c);
                // The parameters are typed by SqlDbType rather than inferred from the values.
                foreach (var x in values) insert.Parameters.Add("@" + x.Column, x.DbType).Value = x.Value;
                Assert.Equal(1, insert.ExecuteNonQuery());
                // The same insert again with every parameter set to DBNull gives a second row that
                // is NULL in every column, including i, which the selects below tell apart.
                foreach (SqlParameter p in insert.Parameters) p.Value = DBNull.Value;
                Assert.Equal(1, insert.ExecuteNonQuery());

                // Two result sets in one batch: the filled row first, then the all-NULL row,
                // reached with NextResult.
                using (var r = new SqlCommand($"SELECT {columns} FROM #Typy WHERE i IS NOT NULL; SELECT {columns} FROM #Typy WHERE i IS NULL", c).ExecuteReader())
                {
                    Assert.True(r.Read());
                    foreach (var x in values)
                    {
                        // The value must come back as the same .NET type, such as tinyint as byte
                        // and real as float (Single), and not only as an equal value.
                        Assert.Equal(x.Value.GetType(), r[x.Column].GetType());
                        Assert.Equal(x.Value, r[x.Column]);
                    }
                    // Each result set holds exactly one row.
                    Assert.False(r.Read());
                    Assert.True(r.NextResult());
                    Assert.True(r.Read());
                    Assert.All(values, x => Assert.Equal(DBNull.Value, r[x.Column]));
                }
            }
        }

        [Fact]
        public void Statements_from_the_program_run_as_T_SQL()
        {
            using (var c = Open())
            using (var tx = c.BeginTransaction())
            {
                // @Data goes as yyyyMMdd text, and the server converts it into the date columns.
                // The first row is three days old and the second, after the value changes, is from
                // today.
                var insert = new SqlCommand("INSERT INTO toolSysLicencjaWyk (NazwaMod, HostName, DataPrzypisania, DataOstLog, IDMaszyny) VALUES ('TEST', 'H', @Data, @Data, 'M')", c, tx);
                insert.Parameters.AddWithValue("@Data", DateTime.Today.AddDays(-3).ToString("yyyyMMdd"));
                insert.ExecuteNonQuery();
                insert.Parameters[0].Value = DateTime.Today.ToString("yyyyMMdd");
                insert.ExecuteNonQuery();
                // lanroVio/Licence.cs: frees the assignment not used since yesterday, then counts
                var batch = new SqlCommand("SET NOCOUNT ON\r\nDECLARE @ID INT\r\nselect TOP 1 @ID=ID from toolSysLicencjaWyk WHERE NazwaMod=@NazwaMod AND DATEDIFF(d,DataOstLog,GETDATE())>=1 ORDER BY DataOstLog \r\nIF (@ID IS NOT NULL)\r\n\tDELETE FROM toolSysLicencjaWyk  WHERE ID=@ID\r\nSET NOCOUNT OFF\r\nSELECT COUNT(*) FROM toolSysLicencjaWyk WHERE NazwaMod = @NazwaMod", c, tx);
                batch.Parameters.AddWithValue("@NazwaMod", "TEST");
                // First run: the three-day-old row is the oldest one a day or more old, so it is
                // deleted and 1 row remains. SET NOCOUNT ON keeps the delete's count out of the
                // results, and ExecuteScalar reads the COUNT.
                Assert.Equal(1, batch.ExecuteScalar());
                // Second run: today's row has a DATEDIFF of 0, so nothing is deleted and the count
                // stays 1.
                Assert.Equal(1, batch.ExecuteScalar());

                new SqlCommand("DELETE FROM toolSysVars WHERE VAR_Group = 'DokSp'; INSERT INTO toolSysVars (VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI) VALUES ('DokSp', 'FV', 'Faktura', 2), ('DokSp', 'PA', 'Paragon', 1)", c, tx).ExecuteNonQuery();
                // FRPrintingForm/F_PrintFR.cs
                var dt = new DataTable();
                // Typ= and Napis= name the columns in T-SQL's alias form. Ordering by VAR_ValueI
                // puts PA (1) before FV (2).
                new SqlDataAdapter(new SqlCommand("SELECT Typ=VAR_Name, Napis=VAR_Name+' - '+VAR_ValueT FROM toolSysVars WHERE VAR_GROUP = 'DokSp' ORDER BY VAR_ValueI", c, tx)).Fill(dt);
                Assert.Equal(new[] { "Typ", "Napis" }, dt.Columns.Cast<DataColumn>().Select(x => x.ColumnName));
                Assert.Equal(new[] { "PA - Paragon", "FV - Faktura" }, dt.Rows.Cast<DataRow>().Select(x => (string)x["Napis"]));
                // The rollback leaves both tables as they were before the test.
                tx.Rollback();
            }
        }

        [Fact]
        public void Date_literals_are_read_month_first_as_SQL_Server_reads_them()
        {
            using (var c = Open())
            using (var tx = c.BeginTransaction())
            {
                // The two days are stored from the unseparated yyyyMMdd form and the ISO form with
                // hyphens.
                new SqlCommand("DELETE FROM fksDniSw WHERE YEAR(Dzien)=2024; INSERT INTO fksDniSw (Dzien, Opis) VALUES ('20241225', 'Boże Narodzenie'), ('2024-11-01', 'Wszystkich Świętych')", c, tx).ExecuteNonQuery();
                // F_DniSW_Add's duplicate-day check puts the picker's value into the SQL text
                Assert.Equal(1, new SqlCommand("SELECT COUNT(*) FROM fksDniSw WHERE Dzien = '12/25/2024 00:00:00'", c, tx).ExecuteScalar());
                // 11/01/2024 must find 1 November, not 11 January.
                Assert.Equal("Wszystkich Świętych", new SqlCommand("SELECT Opis FROM fksDniSw WHERE Dzien = '11/01/2024'", c, tx).ExecuteScalar());
                tx.Rollback();
            }
        }

        [Fact]
        public void A_table_column_keeps_its_name_that_a_function_shares()
        {
            using (var c = Open())
            {
                // db/ calls format(...) too; F_PrzelewyFormat and F_Przelewy read ["Format"]
                using (var r = new SqlCommand("SELECT * FROM kdsTransBanki WHERE 1=0", c).ExecuteReader())
                    Assert.Contains("Format", Enumerable.Range(0, r.FieldCount).Select(r.GetName));
                // WHERE 1=0 above returns no rows but still gives the column names. Here a call
                // with no alias gives a column whose name is empty.
                using (var r = new SqlCommand("SELECT format('%s', 'x')", c).ExecuteReader())
                    Assert.Equal("", r.GetName(0));
            }
        }

        [Fact]
        public void Screen_insert_through_an_adapter_is_rolled_back()
        {
            using (var c = Open())
            {
                // Both commands are given the transaction, because a command on a connection with
                // an open local transaction has to be enlisted in it.
                var tx = c.BeginTransaction();
                var select = new SqlCommand("SELECT * FROM toolSysVars WHERE VAR_Group = @VAR_Group", c, tx);
                select.Parameters.AddWithValue("@VAR_Group", "TEST");
                // AddWithKey brings key and column facts into the table, so ID is marked as an
                // identity and VAR_Name gets its length of 50.
                var da = new SqlDataAdapter(select) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
                // The SELECT after the insert returns the new row by SCOPE_IDENTITY, and the
                // adapter maps it back into the DataRow; that is how row["ID"] gets the new
                // identity.
                da.InsertCommand = new SqlCommand("INSERT INTO toolSysVars (VAR_Group, VAR_Name, VAR_ValueT) VALUES (@VAR_Group, @VAR_Name, @VAR_ValueT);\r\nSELECT * FROM toolSysVars WHERE ID = SCOPE_IDENTITY()", c, tx);
                // Size 0 with the source column name binds each parameter to the DataRow column of
                // the same name.
                foreach (var name in new[] { "VAR_Group", "VAR_Name", "VAR_ValueT" }) da.InsertCommand.Parameters.Add("@" + name, SqlDbType.VarChar, 0, name);
                var dt = new DataTable();
                da.Fill(dt);
                Assert.True(dt.Columns["ID"].AutoIncrement);
                Assert.Equal(50, dt.Columns["VAR_Name"].MaxLength);

                var row = dt.NewRow();
                row["VAR_Group"] = "TEST"; row["VAR_Name"] = "Nazwa"; row["VAR_ValueT"] = "wartość";
                dt.Rows.Add(row);
                // Update runs InsertCommand once, for the one added row.
                da.Update(dt);
                var count = new SqlCommand("SELECT COUNT(*) FROM toolSysVars WHERE VAR_Group = 'TEST'", c, tx);
                Assert.Equal(new SqlCommand("SELECT ID FROM toolSysVars WHERE VAR_Group = 'TEST'", c, tx).ExecuteScalar(), row["ID"]);
                Assert.Equal(1, count.ExecuteScalar());

                tx.Rollback();
                // Taken off the rolled-back transaction, the count runs again on the connection
                // and finds the inserted row gone.
                count.Transaction = null;
                Assert.Equal(0, count.ExecuteScalar());
            }
        }

        [Fact]
        public void Database_error_comes_back_as_SqlException_and_the_connection_goes_on()
        {
            using (var c = Open())
            {
                var e = Assert.Throws<SqlException>(() => new SqlCommand("INSERT INTO toolSysVars (VAR_Group) VALUES ('TEST')", c).ExecuteNonQuery());
                // 515 is SQL Server's error for inserting NULL into a column that does not allow
                // it, here VAR_Name, which the insert leaves out.
                Assert.Equal(515, e.Number);
                Assert.Contains("var_name", e.Message);
                // The same connection still answers a query after the error.
                Assert.Equal(1, new SqlCommand("SELECT 1", c).ExecuteScalar());
            }
        }
    }
}
