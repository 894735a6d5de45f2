// The shared library (lanroVio) as the screens use it: validators, settings, shortcut keys, rights.
// Tests that set CommonInfo's logged-in state run in the stand-in's collection, one at a time.
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using lanroVio;
using Xunit;

namespace P88_FK.Tests
{
    public class LanroVioValidatorTests
    {
        /// <summary>
        /// Every valid number here is paired with one that differs from it only in its last digit,
        /// so each false result comes from the check digit alone.
        /// </summary>
        [Fact]
        public void Validators_follow_the_official_check_digits()
        {
            // Dashes are passed straight in and still accepted; the refused NIP has the same
            // digits with only the final 8 changed to 9.
            Assert.True(CommonInfo.IsValidNIP("123-456-32-18"));
            Assert.False(CommonInfo.IsValidNIP("1234563219"));
            // REGON is checked in both lengths, 9 digits and 14 digits, each beside a copy whose
            // last digit is raised by one.
            Assert.True(CommonInfo.IsValidREGON("123456785"));
            Assert.False(CommonInfo.IsValidREGON("123456786"));
            Assert.True(CommonInfo.IsValidREGON("12345678512347"));
            Assert.False(CommonInfo.IsValidREGON("12345678512348"));
            Assert.True(CommonInfo.IsValidPESEL("44051401359"));
            Assert.False(CommonInfo.IsValidPESEL("44051401358"));
            // An IBAN is accepted with its groups separated by spaces and also with the two
            // country letters left off; the refused one is the valid number written without spaces
            // and with its final 4 changed to 5.
            Assert.True(CommonInfo.IsValidIBAN("PL61 1090 1014 0000 0712 1981 2874"));
            Assert.True(CommonInfo.IsValidIBAN("61109010140000071219812874"));
            Assert.False(CommonInfo.IsValidIBAN("PL61109010140000071219812875"));
        }
    }

    public class NumberingTests
    {
        [Fact]
        public void A_note_number_follows_the_last_one_of_its_month()
        {
            // F_Noty_Add: the LIKE pattern finds the month's numbers, the template makes the next.
            DateTime date = new DateTime(2024, 3, 5);
            // With true, <N3> becomes three underscores, the one-character wildcard of LIKE, while
            // <MC> and <R4> take the month and year of the date: 5 March 2024 gives "___/03/2024".
            Assert.Equal("___/03/2024", CommonInfo.BuildSQLMask("<N3>/<MC>/<R4>", date, true));
            string template = CommonInfo.BuildSQLMask("<N3>/<MC>/<R4>", date, false);
            // The counter part of the last number is raised by one and kept three digits wide, so
            // 007 gives 008; with no earlier number the count starts at 001.
            Assert.Equal("008/03/2024", CommonInfo.GenerateNewNumber("007/03/2024", template));
            Assert.Equal("001/03/2024", CommonInfo.GenerateNewNumber(string.Empty, template));
        }
    }

    public class FormSettingStoreTests
    {
        /// <summary>
        /// Runs once before the class's first test, so every store here reads and writes under a
        /// new empty folder instead of settings left by earlier runs.
        /// </summary>
        static FormSettingStoreTests()
        {
            // Under Mono the user's application data folder is XDG_CONFIG_HOME.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "p88-tests-" + Guid.NewGuid().ToString("N")));
        }

        [Fact]
        public void A_value_set_by_one_store_is_read_by_the_next()
        {
            // Two separate store objects are used, so the value must pass through the stored
            // settings rather than an object's fields; a store for another form name falls back to
            // the default it is given.
            new FormSettingStore("F_Test").SetSettingValue("Okres", "2024-03");
            Assert.Equal("2024-03", new FormSettingStore("F_Test").GetSettingValue("Okres", "brak"));
            Assert.Equal("brak", new FormSettingStore("F_Inna").GetSettingValue("Okres", "brak"));
        }

        [Fact]
        public void A_window_gets_back_its_size_and_grid_column_widths()
        {
            // Both forms are built by this one function, so the window, grid and column carry the
            // same names when saved and when applied.
            Form MakeForm()
            {
                Form form = new Form { Name = "F_Okno", Width = 400, Height = 300 };
                DataGridView grid = new DataGridView { Name = "dgMain" };
                grid.Columns.Add("dgcNazwa", "Nazwa");
                form.Controls.Add(grid);
                return form;
            }
            using (Form first = MakeForm())
            {
                first.Size = new System.Drawing.Size(640, 480);
                ((DataGridView)first.Controls[0]).Columns[0].Width = 222;
                new FormSettingStore(first.Name).SaveSettings(first);
            }
            using (Form second = MakeForm())
            {
                // The new form starts at 400 by 300 with a default column width, so 640 by 480 and
                // 222 can only come from the applied settings.
                new FormSettingStore(second.Name).ApplySettings(second);
                Assert.Equal(new System.Drawing.Size(640, 480), second.Size);
                Assert.Equal(222, ((DataGridView)second.Controls[0]).Columns[0].Width);
            }
        }
    }

    public class AcceleratorKeyTests
    {
        [Fact]
        public void A_key_press_finds_its_action_in_the_shortcut_table()
        {
            // Screens test with an AcceleratorKey and then read with the raw Keys value.
            Assert.True(Parametry.accelHash.ContainsKey(new AcceleratorKey(Keys.F2)));
            // F2 alone maps to Insert and F2 with Alt to InsertDict, so modifier keys are part of
            // the key that is looked up; F7 has no entry at all.
            Assert.Equal(Accelerators.Insert, (Accelerators)Parametry.accelHash[Keys.F2]);
            Assert.Equal(Accelerators.InsertDict, (Accelerators)Parametry.accelHash[Keys.F2 | Keys.Alt]);
            Assert.False(Parametry.accelHash.ContainsKey(new AcceleratorKey(Keys.F7)));
        }
    }

    /// <summary>
    /// Shares the database fixture's collection, so these tests never run at the same time as
    /// others that change CommonInfo's static login state.
    /// </summary>
    [Collection("SqlServer stand-in")]
    public class LanroVioDatabaseTests
    {
        [Fact]
        public void Without_a_login_nothing_opens_and_an_admin_has_full_rights()
        {
            // CommonInfo's login fields are static and outlive the test, so finally puts LoginName
            // back to null even when an assertion fails.
            try
            {
                CommonInfo.LoginName = null;
                CommonInfo.LoginType = TypesOfLogin.Admin;
                // With no login name even an admin gets false from the three-argument check, while
                // the one-argument check still returns true.
                Assert.False(CommonInfo.LoginHasAppsRights("D", false, false));
                Assert.True(CommonInfo.LoginHasAppsRights("D"));

                CommonInfo.LoginName = "admin";
                // Once a name is set, the admin passes with the arguments false, true and fails
                // with true, false.
                Assert.True(CommonInfo.LoginHasAppsRights("D", false, true));
                Assert.False(CommonInfo.LoginHasAppsRights("D", true, false));
            }
            finally
            {
                CommonInfo.LoginName = null;
            }
        }

        [Fact]
        public void A_user_is_limited_by_the_rights_rows_of_the_module()
        {
            // A random eight-character suffix gives each run its own login and module, so rows
            // left by another run cannot change the result.
            string suffix = Guid.NewGuid().ToString("N").Substring(0, 8);
            string login = "u" + suffix, module = "M" + suffix;
            // The rights rows take their user and module IDs through a SELECT on the new login and
            // module name: type 1 with rights DZ and type 2 with right B.
            Exec("INSERT INTO toolSysUzytkownicy (Login, Typ) VALUES (@Login, 'U'); INSERT INTO toolSysLicencja (NazwaMod) VALUES (@Mod); " +
                "INSERT INTO toolSysAppsRights (IDLog, IDMod, Typ, Prawo) SELECT U.ID, L.IDMod, 1, 'DZ' FROM toolSysUzytkownicy U, toolSysLicencja L WHERE U.Login = @Login AND L.NazwaMod = @Mod; " +
                "INSERT INTO toolSysAppsRights (IDLog, IDMod, Typ, Prawo) SELECT U.ID, L.IDMod, 2, 'B' FROM toolSysUzytkownicy U, toolSysLicencja L WHERE U.Login = @Login AND L.NazwaMod = @Mod", login, module);
            try
            {
                CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
                CommonInfo.ModuleName = module;
                CommonInfo.LoginName = login;
                CommonInfo.LoginType = TypesOfLogin.User;
                // D: read-only, so the screen opens and editing stays off.
                Assert.True(CommonInfo.LoginHasAppsRights("D", false, false));
                Assert.True(CommonInfo.LoginHasAppsRights("D", true, false));
                // B: closed.
                Assert.False(CommonInfo.LoginHasAppsRights("B", false, false));
                // S: in no row, so full.
                Assert.True(CommonInfo.LoginHasAppsRights("S", false, false));
                // For S, which is in no rights row, the three-argument check passes while the
                // one-argument check fails.
                Assert.False(CommonInfo.LoginHasAppsRights("S"));
            }
            finally
            {
                CommonInfo.LoginName = null;
                Exec("DELETE FROM toolSysUzytkownicy WHERE Login = @Login; DELETE FROM toolSysLicencja WHERE NazwaMod = @Mod", login, module);
            }
        }

        [Fact]
        public void Statements_share_one_connection_so_a_temporary_table_outlives_the_call()
        {
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            // The table is dropped first if present, since it would survive from an earlier call
            // on the same connection and CREATE TABLE would then fail.
            CommonInfo.ExecuteNonQuerySQL("IF OBJECT_ID('tempdb..#lanro') IS NOT NULL DROP TABLE #lanro\r\nCREATE TABLE #lanro (Zesp nvarchar(1), Kw money)");
            Assert.Equal(1, CommonInfo.ExecuteNonQuerySQL("INSERT INTO #lanro (Zesp, Kw) VALUES ('S', 12.5)"));
            Assert.True(CommonInfo.OpenSQLDataTable("SELECT Zesp, Kw FROM #lanro", out var dt));
            Assert.Equal(12.5m, (decimal)dt.Rows[0]["Kw"]);
            // A query that finds no row gives null, not DBNull.
            Assert.Null(CommonInfo.ReturnSingleValueFromSQL("SELECT Kw FROM #lanro WHERE Zesp = 'X'"));
        }

        [Fact]
        public void A_system_variable_is_added_then_changed()
        {
            // A new module name means the variable does not exist yet, so the first read returns
            // the default passed in.
            string module = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
            FormSettingStore store = new FormSettingStore("F_PrintFR");
            Assert.Equal("0", store.GetSysVarsText(module, "Mailing", "UseDefClient", SqlServerStandIn.ConnectionString, "0"));
            store.SetSysVarsText(module, "Mailing", "UseDefClient", "Czy używać domyślnego klienta e-mail", SqlServerStandIn.ConnectionString, "1");
            // Each read after a write passes the opposite default, so the result proves the stored
            // value was read: after storing 1 the default 0 is not used, and after storing 0 the
            // default 1 is not used.
            Assert.Equal("1", store.GetSysVarsText(module, "Mailing", "UseDefClient", SqlServerStandIn.ConnectionString, "0"));
            store.SetSysVarsText(module, "Mailing", "UseDefClient", "Czy używać domyślnego klienta e-mail", SqlServerStandIn.ConnectionString, "0");
            Assert.Equal("0", store.GetSysVarsText(module, "Mailing", "UseDefClient", SqlServerStandIn.ConnectionString, "1"));
            Exec("DELETE FROM toolSysVars WHERE NazwaMod = @Mod", null, module);
        }

        static void Exec(string sql, string login, string module)
        {
            using (SqlConnection c = new SqlConnection(SqlServerStandIn.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, c))
            {
                // A parameter whose value is null is not sent at all, so a missing login is bound
                // as DBNull instead.
                cmd.Parameters.AddWithValue("@Login", (object)login ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Mod", module);
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
