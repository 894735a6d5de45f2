// Administracja > Słowniki and Administracja > Inne: each job's screens run against the
// SQL Server stand-in with the logged-in state that StartApplication leaves (an admin login, unit
// and period chosen). Tables that other screens own are made here in their plainest form when
// the database lacks them.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using Xunit;

// Mono's Windows Forms is not safe for forms made on two threads at once, and the test host
// crashed now and then when the collections that open screens ran side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace P88_FK.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the constructor sets CommonInfo's static login,
    /// unit and period before every test and Dispose checks that test's message boxes afterwards.
    /// </summary>
    [Collection("SqlServer stand-in")]
    public class SlownikiAdministracjaTests : IDisposable
    {
        /// <summary>
        /// The unit every test writes its rows under; rows of JK + 1 belong to another unit that
        /// the screens must not show.
        /// </summary>
        const short JK = 57;

        /// <summary>
        /// Each entry is a table name followed by its column list, so "CREATE TABLE " plus the
        /// entry makes the table; the constructor creates only those that are missing.
        /// </summary>
        static readonly string[] Obce =
        {
            "tslKraje (IDKraju nvarchar(3) PRIMARY KEY, Nazwa nvarchar(100))",
            "fksWojewodztwa (IDWojewodztwa nvarchar(10) PRIMARY KEY, Nazwa nvarchar(100))",
            "tblPracownicy (UID uniqueidentifier PRIMARY KEY, JK smallint, NrEto int, Nazwisko nvarchar(50), Imie nvarchar(30), ImieDrugie nvarchar(30), DataZwolnienia datetime)",
            "fksAutomaty (SK nvarchar(10) PRIMARY KEY, Nazwa nvarchar(100))",
            "fksJednKalk (JK smallint PRIMARY KEY, Nazwa nvarchar(100))",
            "tslJednostkaMiary (JM nvarchar(10) PRIMARY KEY, Nazwa nvarchar(50))",
            "tblOkresySpraw (Symbol nvarchar(10) PRIMARY KEY, DataOd datetime, DataDo datetime)",
            "fksOkresySpraw (Symbol nvarchar(10) PRIMARY KEY, DataOd datetime, DataDo datetime)",
            "fktPaczki (UID uniqueidentifier PRIMARY KEY, JK smallint, OkrSpr nvarchar(10), NrPaczki int, Opis nvarchar(100), DataZatw datetime, BO bit)",
            "fktDowodyKs (UID uniqueidentifier PRIMARY KEY, UID_fktPaczki uniqueidentifier, NrDow nvarchar(20))",
            "fktDowodyKsSzcz (UID uniqueidentifier PRIMARY KEY, UID_fktDowodyKs uniqueidentifier, UID_fktPlanKont uniqueidentifier, OE nvarchar(20))",
            "fktRejestr (ID int IDENTITY(1,1) PRIMARY KEY, JK smallint, NRej int, IDKontrahenta int, Faktura nvarchar(30), VatOkrSpr nvarchar(10), UIDp uniqueidentifier)",
        };

        /// <summary>
        /// The fixture parameter is not used; asking for it makes xUnit set up the shared database
        /// before the connection string is used.
        /// </summary>
        public SlownikiAdministracjaTests(SqlServerStandIn _)
        {
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            CommonInfo.LoginName = "TEST";
            CommonInfo.LoginType = TypesOfLogin.Admin;
            CommonInfo.ModuleName = "P88-FK";
            CommonInfo.CurrentIDContext = JK;
            CommonInfo.CurrentStringContext = "2024/05";
            CommonInfo.CurrentStringContext2 = "2024";
            foreach (string t in Obce)
            {
                // The name is everything before the first space, for example "tslKraje" from the
                // first entry.
                string name = t.Substring(0, t.IndexOf(' '));
                // The name is compared in lower case against information_schema, and COUNT(*)
                // comes back as an int, hence the cast.
                if ((int)Sql("SELECT COUNT(*) FROM information_schema.tables WHERE table_name = @n", "@n", name.ToLowerInvariant()) == 0)
                    Sql("CREATE TABLE " + t);
            }
            // The journal number of a posting, which db/600_dokumenty.sql adds.
            if ((int)Sql("SELECT COUNT(*) FROM information_schema.columns WHERE table_name = 'fktdowodyksszcz' AND column_name = 'pozdziennika'") == 0)
                Sql("ALTER TABLE fktDowodyKsSzcz ADD PozDziennika int");
        }

        // Message boxes are answered Yes (or closed) and their titles kept, so that a screen's
        // question or warning neither stops the test nor goes unseen.
        readonly System.Collections.Generic.List<string> komunikaty = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Created by the first call to Odpowiadaj and disposed with the test; null until a screen
        /// has been shown.
        /// </summary>
        Timer odpowiadacz;

        public void Dispose()
        {
            odpowiadacz?.Dispose();
            // A message passes when it starts with any expected prefix; every other one fails the
            // test after the screens have closed.
            Assert.Empty(komunikaty.Where(k => !oczekiwane.Any(k.StartsWith)));
        }

        // The questions before a removal are answered Yes; any other message box fails the test
        // unless the test takes it out of komunikaty.
        static readonly string[] oczekiwane = { "Uwaga!!!: Czy " };

        /// <summary>
        /// Starts at most one timer per test. A Windows Forms timer ticks on the UI thread, so it
        /// acts only while messages are pumped: in DoEvents or in the message loop of a modal
        /// dialog or message box.
        /// </summary>
        void Odpowiadaj()
        {
            if (odpowiadacz != null) return;
            odpowiadacz = new Timer { Interval = 50 };
            odpowiadacz.Tick += (s, e) =>
            {
                // Message boxes are found by the name of their form class; ToArray copies the list
                // first because answering a box closes it and changes OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToArray())
                {
                    // The box text sits in a private field read by reflection; if the field is
                    // absent, the null-conditional leaves only the title and colon.
                    komunikaty.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f));
                    // The ampersand of a mnemonic is stripped before comparing, so "&Yes" matches;
                    // a box with none of these buttons is just closed.
                    var tak = Wszystkie(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") is "Yes" or "OK" or "Tak");
                    if (tak != null) tak.PerformClick(); else f.Close();
                }
            };
            odpowiadacz.Start();
        }

        static object Sql(string sql, params object[] p)
        {
            using (var c = new SqlConnection(SqlServerStandIn.ConnectionString))
            using (var cmd = new SqlCommand(sql, c))
            {
                c.Open();
                for (int i = 0; i < p.Length; i += 2) cmd.Parameters.AddWithValue((string)p[i], p[i + 1]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The responder starts before Show, so a message box raised while the screen loads is
        /// answered too.
        /// </summary>
        T Pokaz<T>(T f) where T : Form
        {
            Odpowiadaj();
            f.Show();
            // Two passes let messages posted during the first pass, such as those of loading and
            // first showing, be handled before the test goes on.
            Application.DoEvents();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Searches all nested controls; Single throws when no control or more than one has the
        /// name, so a renamed control fails the test at once.
        /// </summary>
        static T K<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();

        static void Wpisz(Form f, string name, string text) => K<Control>(f, name).Text = text;

        /// <summary>
        /// Clicks any named button, not only save, then pumps messages so the work the click
        /// started gets handled.
        /// </summary>
        static void Zapisz(Form f, string button = "btnSave")
        {
            K<Button>(f, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Looks through every ToolStrip anywhere in the form, over the items StartTests.Pozycje
        /// yields for each, and clicks the one item with that name.
        /// </summary>
        static void Klik(Form f, string item)
        {
            Wszystkie(f).OfType<ToolStrip>().SelectMany(ts => StartTests.Pozycje(ts.Items)).Single(i => i.Name == item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Depth first: each control comes before the controls it contains.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Wszystkie(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Wszystkie(x)));

        static DataRowView[] Wiersze(Form f, string grid) =>
            K<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).ToArray();

        /// <summary>
        /// The grid's DataSource is taken to be a BindingSource; anything else throws on the cast.
        /// </summary>
        static BindingSource Zrodlo(Form f, string grid) => (BindingSource)K<DataGridView>(f, grid).DataSource;

        [Fact]
        public void Urzedy_office_added_in_its_dialog_shows_under_its_type_with_country_and_region()
        {
            // The test's own rows are deleted first, so a rerun after a failure starts from the
            // same state.
            Sql("DELETE FROM fksUrzedyWykaz WHERE TypU='T5'; DELETE FROM fksUrzedyTypy WHERE TypU='T5'; DELETE FROM tslKraje WHERE IDKraju='T5'; DELETE FROM fksWojewodztwa WHERE IDWojewodztwa='T5'");
            Sql("INSERT INTO tslKraje (IDKraju, Nazwa) VALUES ('T5', 'Polska T5'); INSERT INTO fksWojewodztwa (IDWojewodztwa, Nazwa) VALUES ('T5', 'mazowieckie T5')");
            // An empty type code opens the dialog for a new type, which is saved with the header's
            // own button.
            using (var szcz = Pokaz(new F_UrzedySzcz(string.Empty)))
            {
                Wpisz(szcz, "tbTypU", "T5");
                Wpisz(szcz, "tbNazwa", "Urzędy skarbowe");
                Zapisz(szcz, "btnSaveHdrData");
            }
            // -1 opens the dialog for a new office under type T5.
            using (var add = Pokaz(new F_UrzedySzcz_Add("T5", -1)))
            {
                Wpisz(add, "tbNazwa", "Urząd Skarbowy Warszawa-Wola");
                Wpisz(add, "tbKod", "1439");
                K<ComboBox>(add, "cbIDKraju").SelectedValue = "T5";
                K<ComboBox>(add, "cbIDWoj").SelectedValue = "T5";
                Zapisz(add);
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            using (var f = Pokaz(new F_Urzedy()))
            {
                // Moving the master grid onto T5 makes the detail grid show that type's offices,
                // and Single requires exactly the one just added.
                Zrodlo(f, "dgMain").Position = Zrodlo(f, "dgMain").Find("TypU", "T5");
                var urzad = Wiersze(f, "dgDetail").Single();
                Assert.Equal(new object[] { "Urząd Skarbowy Warszawa-Wola", "1439", "Polska T5", "mazowieckie T5" }, new[] { urzad["Nazwa"], urzad["KodU"], urzad["Kraj"], urzad["Wojewodztwo"] });
            }
        }

        [Fact]
        public void DniSw_year_gets_the_fixed_holidays_and_those_counted_from_Easter_once()
        {
            Sql("DELETE FROM fksDniSw WHERE YEAR(Dzien)=2027");
            using (var f = Pokaz(new F_DniSw()))
            {
                Wpisz(f, "tbRok", "2027");
                // The add button is clicked twice, and the count of 12 below holds only if the
                // second click adds no copies.
                Zapisz(f, "klDopisz");
                Zapisz(f, "klDopisz");
                var dni = Wiersze(f, "dgMain").Where(r => ((DateTime)r["Dzien"]).Year == 2027).ToDictionary(r => (DateTime)r["Dzien"], r => (string)r["Opis"]);
                Assert.Equal(12, dni.Count);
                // In 2027 Easter Sunday is 28 March, so Monday is 29 March and Corpus Christi, 60
                // days after Easter Sunday, is 27 May: 3 days to the end of March, 30 in April and
                // 27 in May.
                Assert.Equal("Wielkanoc", dni[new DateTime(2027, 3, 28)]);
                Assert.Equal("Wielkanoc", dni[new DateTime(2027, 3, 29)]);
                Assert.Equal("Boże Ciało", dni[new DateTime(2027, 5, 27)]);
                Assert.Equal("Narodowe Święto Niepodległości", dni[new DateTime(2027, 11, 11)]);
                // Clicking klUsun removes every day of 2027 from the table, not just from the
                // grid.
                Zapisz(f, "klUsun");
                Assert.Equal(0, Sql("SELECT COUNT(*) FROM fksDniSw WHERE YEAR(Dzien)=2027"));
            }
        }

        [Fact]
        public void BankiW_accounts_of_the_unit_are_saved_from_the_grid_and_a_row_without_a_kind_is_refused()
        {
            // Clears the rows of this unit and of unit JK + 1, then adds one row for JK + 1 that
            // the screen must leave out.
            Sql("DELETE FROM fksBankiWlasne WHERE JK=@JK OR JK=@Inna", "@JK", JK, "@Inna", JK + 1);
            Sql("INSERT INTO fksBankiWlasne (JK, RK, Nazwa, Konto) VALUES (@Inna, 'R', 'Inna jednostka', '1')", "@Inna", JK + 1);
            using (var f = Pokaz(new F_BankiW()))
            {
                Assert.Empty(Wiersze(f, "dgMain"));
                var bs = Zrodlo(f, "dgMain");
                var r = (DataRowView)bs.AddNew();
                r["Nazwa"] = "PKO BP";
                r["Konto"] = "11 1020 1026 0000 1502 0000 0001";
                // The first row is given no kind; the saved list shows it as R, and the second
                // row, whose default flag is never set, as False.
                r["Domyslny"] = true;
                r.EndEdit();
                r = (DataRowView)bs.AddNew();
                r["RK"] = "K";
                r["Nazwa"] = "Kasa główna";
                r.EndEdit();
                Assert.True(f.SaveData());
                Assert.Equal(new object[] { "R PKO BP True", "K Kasa główna False" }, Wiersze(f, "dgMain").Select(x => x["RK"] + " " + x["Nazwa"] + " " + x["Domyslny"]));
                // Reads back which R account the unit lists first, default rows ahead of others
                // and then by name.
                Assert.Equal("PKO BP", Sql("SELECT TOP 1 Nazwa FROM fksBankiWlasne WHERE (JK=@JK) AND (RK='R') ORDER BY Domyslny DESC, Nazwa", "@JK", JK));
                r = (DataRowView)Zrodlo(f, "dgMain").AddNew();
                r["RK"] = "X";
                r["Nazwa"] = "?";
                // A kind of X is refused: the save returns false, a warning box is shown, and the
                // table still holds only the two saved rows.
                Assert.False(f.SaveData());
                Assert.StartsWith("Uwaga: Każda pozycja musi mieć rodzaj", komunikaty.Single());
                // The expected warning is taken out of komunikaty so Dispose does not fail on it.
                komunikaty.Clear();
                Assert.Equal(2, Sql("SELECT COUNT(*) FROM fksBankiWlasne WHERE JK=@JK", "@JK", JK));
                f.LoadData(-1);
            }
        }

        /// <summary>
        /// Adds a row with Dodaj for each of the rows, types its cells into the grid's columns, saves
        /// with Zapisz and gives back the rows listed, the fields named joined by spaces.
        /// </summary>
        static string[] DodajWSiatce(Form f, string[] kolumny, string[] pola, params string[][] wiersze)
        {
            foreach (string[] w in wiersze)
            {
                Klik(f, "btnAdd");
                // Each value is typed into the named column of the current row through
                // DokumentyDane.WpiszWSiatce, so every row must hold one value per column.
                for (int i = 0; i < kolumny.Length; i++) DokumentyDane.WpiszWSiatce(K<DataGridView>(f, "dgMain"), kolumny[i], w[i]);
            }
            Klik(f, "btnSave");
            return Wiersze(f, "dgMain").Select(r => string.Join(" ", pola.Select(p => r[p]))).ToArray();
        }

        [Fact]
        public void BankiW_an_account_and_a_cash_desk_picked_in_the_kind_list_are_saved_and_listed()
        {
            Sql("DELETE FROM fksBankiWlasne WHERE JK=@JK", "@JK", JK);
            using (var f = Pokaz(new F_BankiW()))
            {
                // The kind is picked by its list text, yet the saved row holds only the code: "R -
                // rachunek bankowy" gives R.
                Assert.Equal(new[] { "R PKO BP", "K Kasa główna" }, DodajWSiatce(f, new[] { "dgcRK", "dgcNazwa" }, new[] { "RK", "Nazwa" },
                    new[] { "R - rachunek bankowy", "PKO BP" }, new[] { "K - kasa", "Kasa główna" }));
                // Closing a shown, non-modal form disposes it, so IsDisposed shows that the close
                // went through.
                f.Close();
                Assert.True(f.IsDisposed);
            }
        }

        [Fact]
        public void Odsetki_table_keeps_its_rates_newest_first()
        {
            Sql("DELETE FROM fksTabOdsStopy WHERE Symbol='T5'; DELETE FROM fksTabOdsWykaz WHERE Symbol='T5'");
            using (var szcz = Pokaz(new F_OdsetkiSzcz(string.Empty)))
            {
                Wpisz(szcz, "tbGRej", "T5");
                Wpisz(szcz, "tbNazwa", "Odsetki ustawowe");
                Zapisz(szcz, "btnSaveHdrData");
            }
            // The older rate is added first, so the order seen in the list comes from the screen's
            // sorting and not from the order of insertion.
            foreach (var (od, stopa) in new[] { (new DateTime(2023, 1, 1), 12.25m), (new DateTime(2024, 1, 1), 11.25m) })
                using (var add = Pokaz(new F_OdsetkiSzcz_Add("T5", "Odsetki ustawowe", Guid.Empty)))
                {
                    K<DateTimePicker>(add, "dtpDataOd").Value = od;
                    // The rate is written with the current culture's decimal sign, the way a user
                    // would type it.
                    Wpisz(add, "tbStopa", stopa.ToString());
                    Zapisz(add);
                    Assert.Equal(DialogResult.OK, add.DialogResult);
                }
            using (var f = Pokaz(new F_Odsetki()))
            {
                Zrodlo(f, "dgMain").Position = Zrodlo(f, "dgMain").Find("Symbol", "T5");
                // 11.25 from 2024 comes before 12.25 from 2023.
                Assert.Equal(new[] { 11.25m, 12.25m }, Wiersze(f, "dgDetail").Select(r => (decimal)r["Stopa"]));
            }
        }

        [Fact]
        public void Odsetki_rate_left_empty_is_not_saved()
        {
            Sql("DELETE FROM fksTabOdsStopy WHERE Symbol='T6'");
            using (var add = Pokaz(new F_OdsetkiSzcz_Add("T6", "Odsetki umowne", Guid.Empty)))
            {
                // Nothing is typed, so the save must be refused: no OK result and no row.
                Zapisz(add);
                Assert.NotEqual(DialogResult.OK, add.DialogResult);
            }
            Assert.Equal(0, (int)Sql("SELECT COUNT(*) FROM fksTabOdsStopy WHERE Symbol='T6'"));
            // Exactly one warning is shown; it is then removed so Dispose passes.
            Assert.StartsWith("UWaga: Nie wszystkie pola", Assert.Single(komunikaty));
            komunikaty.Clear();
        }

        [Fact]
        public void WykazRej_group_and_its_register_show_with_the_register_type_name()
        {
            Sql("DELETE FROM fksWykazRej WHERE GRej='T5'; DELETE FROM fksGrupyRej WHERE GRej='T5'");
            using (var szcz = Pokaz(new F_WykazRejSzcz(string.Empty)))
            {
                Wpisz(szcz, "tbGRej", "T5");
                Wpisz(szcz, "tbNazwa", "Import usług T5");
                // The type is chosen by its value 7 as a short, to match the type of the combo's
                // values.
                K<ComboBox>(szcz, "cbTyp").SelectedValue = (short)7;
                Zapisz(szcz, "btnSaveHdrData");
            }
            // The expected number is one past the highest register number in the whole table, or 1
            // on an empty table thanks to IsNull.
            int nowy = (int)Sql("SELECT IsNull(MAX(NRej),0)+1 FROM fksWykazRej");
            using (var add = Pokaz(new F_WykazRejSzcz_Add("T5", -1)))
            {
                Assert.Equal(nowy.ToString(), K<TextBox>(add, "tbNRej").Text);
                Wpisz(add, "tbNazwa", "Rejestr importu usług");
                K<CheckBox>(add, "chbOO").Checked = true;
                Zapisz(add);
                Assert.Equal(nowy, add.CurrID);
            }
            using (var f = Pokaz(new F_WykazRej()))
            {
                var bs = Zrodlo(f, "dgMain");
                bs.Position = bs.Find("GRej", "T5");
                // The group row shows its register type's name, and the detail grid holds its one
                // register with the OO flag set.
                Assert.Equal("Import usług", ((DataRowView)bs.Current)["TypN"]);
                Assert.Equal(new object[] { nowy, "Rejestr importu usług", true }, Wiersze(f, "dgDetail").SelectMany(r => new[] { r["NRej"], r["Nazwa"], r["OO"] }));
            }
            // F_WykazRej1 lists registers in a single grid, each with its group's symbol and name
            // and the type name.
            using (var f = Pokaz(new F_WykazRej1()))
            {
                var r = Wiersze(f, "dgMain").Single(x => (int)x["NRej"] == nowy);
                Assert.Equal(new object[] { "T5", "Import usług T5", "Import usług" }, new[] { r["GRej"], r["NazwaG"], r["TypN"] });
            }
        }

        [Fact]
        public void TypyDowKs_type_is_saved_with_its_register_and_its_counter_stays_single_in_a_period()
        {
            // Counters are deleted before types, then register 955 is inserted again for the type
            // to point at.
            Sql("DELETE FROM fksNumeracjaDow WHERE Typ='T5'; DELETE FROM fksTypyDow WHERE Typ='T5'; DELETE FROM fksWykazRej WHERE NRej=955");
            Sql("INSERT INTO fksWykazRej (NRej, GRej, Nazwa) VALUES (955, 'T5', 'Sprzedaż T5')");
            using (var add = Pokaz(new F_TypyDowKs_Add(string.Empty)))
            {
                Wpisz(add, "tbTyp", "T5");
                Wpisz(add, "tbNazwa", "Faktury sprzedaży");
                K<ComboBox>(add, "cbRejestr").SelectedValue = 955;
                Zapisz(add);
                Assert.Equal("T5", add.CurrTyp);
            }
            using (var f = Pokaz(new F_TypyDowKs()))
                Assert.Equal("955 - Sprzedaż T5", Wiersze(f, "dgMain").Single(r => (string)r["Typ"] == "T5")["Rejestr"]);
            using (var add = Pokaz(new F_TypyDowKs_Add(string.Empty)))
            {
                Wpisz(add, "tbTyp", "T5");
                // A second type with the same code T5 fails validation, so it cannot be saved
                // twice.
                Assert.False(add.ValidateChildren());
            }
            // Guid.Empty opens a new counter for unit JK and period 2024/05.
            using (var num = Pokaz(new F_NumDow_Add(Guid.Empty, JK, "2024/05")))
            {
                K<ComboBox>(num, "cbTyp").SelectedValue = "T5";
                Wpisz(num, "tbNumer", "41");
                Zapisz(num);
                Assert.Equal(41, Sql("SELECT Numer FROM fksNumeracjaDow WHERE JK=@JK AND OkrSpr='2024/05' AND Typ='T5'", "@JK", JK));
            }
            using (var num = Pokaz(new F_NumDow_Add(Guid.Empty, JK, "2024/05")))
            {
                K<ComboBox>(num, "cbTyp").SelectedValue = "T5";
                // A second counter for the same unit, period and type fails validation, so the
                // period keeps a single counter per type.
                Assert.False(num.ValidateChildren());
            }
        }

        [Fact]
        public void Zespoly_level_is_stored_where_the_JPK_KR_account_list_reads_it()
        {
            Sql("DELETE FROM toolSysVars WHERE VAR_Group='FK_ZESP'");
            using (var f = Pokaz(new F_Zespoly()))
            {
                var r = (DataRowView)Zrodlo(f, "dgMain").AddNew();
                r["VAR_Name"] = "2";
                r["VAR_ValueT"] = "Rozrachunki i roszczenia";
                r.EndEdit();
                // The level is picked at position 0 in the list; the query below reads it back as
                // 2 from the row whose name starts with S.
                K<ComboBox>(f, "cbPoziom").SelectedIndex = 0;
                Assert.True(f.SaveData());
                r = (DataRowView)Zrodlo(f, "dgMain").AddNew();
                r["VAR_Name"] = "S";
                // A group symbol of S is refused with the warning below, which is then removed
                // from komunikaty.
                Assert.False(f.SaveData());
                Assert.StartsWith("Uwaga: Symbol zespołu to jeden znak", komunikaty.Single());
                komunikaty.Clear();
                f.LoadData(string.Empty);
            }
            // F_JPK_KR_Add reads the level this way.
            Assert.Equal(2, Sql("SELECT Var_ValueI FROM toolSysVars WHERE (Var_Group ='FK_ZESP') AND (Substring(Var_Name,1,1)='S')"));
            // The name typed for group 2 is kept in VAR_ValueT of the row named 2.
            Assert.Equal("Rozrachunki i roszczenia", Sql("SELECT VAR_ValueT FROM toolSysVars WHERE VAR_Group='FK_ZESP' AND VAR_Name='2'"));
        }

        [Fact]
        public void Zespoly_two_groups_added_with_Dodaj_and_typed_in_the_grid_are_saved_and_listed()
        {
            Sql("DELETE FROM toolSysVars WHERE VAR_Group='FK_ZESP'");
            // Symbols 0 and 1 go into the grid's symbol column and the names into the name column;
            // each listed row comes back as its symbol and name.
            using (var f = Pokaz(new F_Zespoly()))
                Assert.Equal(new[] { "0 Aktywa trwałe", "1 Środki pieniężne" }, DodajWSiatce(f, new[] { "dgcZespol", "dgcNazwa" }, new[] { "VAR_Name", "VAR_ValueT" },
                    new[] { "0", "Aktywa trwałe" }, new[] { "1", "Środki pieniężne" }));
        }

        [Fact]
        public void ROR_symbol_is_added_under_its_settlement_kind_and_the_list_filters_by_kind()
        {
            Sql("DELETE FROM fksWykazROR WHERE ROR IN ('T5A', 'T5B')");
            // Two symbols under different settlement kinds, 3 and 7, give the filter one row to
            // keep and one to leave out.
            foreach (var (ror, rodzaj) in new[] { ("T5A", (short)3), ("T5B", (short)7) })
                using (var add = Pokaz(new F_ROR_Add(string.Empty, rodzaj, "")))
                {
                    Wpisz(add, "tbSymbol", ror);
                    Wpisz(add, "tbNazwa", "Rozrachunek " + ror);
                    Zapisz(add);
                    Assert.Equal(ror, add.CurrROR);
                }
            using (var f = Pokaz(new F_ROR()))
            {
                var cb = K<ComboBox>(f, "cbRozrachunki");
                cb.SelectedValue = (short)7;
                // The list is reloaded after the combo changes, so it follows the chosen kind 7.
                f.LoadData(string.Empty);
                // The kind name shown beside T5B begins with the kind's number 7.
                Assert.Contains(Wiersze(f, "dgMain"), r => (string)r["ROR"] == "T5B" && (string)r["NazwaR"] == "7-Rozrachunki z urzędami i instytucjami");
                Assert.DoesNotContain(Wiersze(f, "dgMain"), r => (string)r["ROR"] == "T5A");
            }
        }

        [Fact]
        public void JN_type_object_and_feature_are_added_through_their_dialogs_and_a_renamed_group_keeps_its_row()
        {
            // Child rows are deleted before their parents: features, objects, types, then both
            // groups and the unit T5M.
            Sql("DELETE FROM fksJNCecha WHERE Symbol='T5-OB'; DELETE FROM fksJNWykaz WHERE TypJN='T5'; DELETE FROM fksJNTyp WHERE TypJN='T5'; DELETE FROM fksJNGrupy WHERE GrJN IN ('T5G', 'T5H'); DELETE FROM tslJednostkaMiary WHERE JM='T5M'");
            Sql("INSERT INTO tslJednostkaMiary (JM, Nazwa) VALUES ('T5M', 'metr T5')");
            using (var g = Pokaz(new F_JNg()))
            {
                var r = (DataRowView)Zrodlo(g, "dgMain").AddNew();
                r["GrJN"] = "T5G";
                r["Nazwa"] = "Budynki";
                r.EndEdit();
                Assert.True(g.SaveData());
                // Typed into the cell and saved from the toolbar while the cell is still edited.
                Zrodlo(g, "dgMain").Position = Zrodlo(g, "dgMain").Find("GrJN", "T5G");
                DokumentyDane.WpiszWSiatce(K<DataGridView>(g, "dgMain"), "dgcGrJN", "T5H");
                // The save comes while the cell is still being edited, so it must take the edit in
                // the cell: the group keeps its name under T5H and no T5G row is left.
                Assert.True(g.SaveData());
                Assert.Equal("Budynki", Sql("SELECT Nazwa FROM fksJNGrupy WHERE GrJN='T5H'"));
                Assert.Equal(0, Sql("SELECT COUNT(*) FROM fksJNGrupy WHERE GrJN='T5G'"));
            }
            // An empty type code opens the dialog for a new type.
            using (var a1 = Pokaz(new F_JN_Add1(string.Empty)))
            {
                Wpisz(a1, "tbTypJN", "T5");
                Wpisz(a1, "tbNazwa", "Powierzchnia");
                Zapisz(a1);
            }
            // A new object of type T5, placed in the group under its new symbol T5H.
            using (var a2 = Pokaz(new F_JN_Add2("T5", string.Empty)))
            {
                Wpisz(a2, "tbSymbol", "T5-OB");
                Wpisz(a2, "tbNazwa", "Biurowiec");
                K<ComboBox>(a2, "cbGrupa").SelectedValue = "T5H";
                Zapisz(a2);
                Assert.Equal("T5-OB", a2.CurrSymbol);
            }
            // Guid.Empty opens a new feature of object T5-OB, measured in the unit T5M made above.
            using (var a3 = Pokaz(new F_JN_Add3("T5", "T5-OB", Guid.Empty)))
            {
                Wpisz(a3, "tbCecha", "Powierzchnia użytkowa");
                K<ComboBox>(a3, "cbJM").SelectedValue = "T5M";
                Zapisz(a3);
            }
            using (var f = Pokaz(new F_JN()))
            {
                // Choosing type T5 in the first grid fills the second with its objects, shown with
                // their group's name, and the third with the object's feature and unit.
                Zrodlo(f, "dgMain1").Position = Zrodlo(f, "dgMain1").Find("TypJN", "T5");
                Assert.Equal("Budynki", Wiersze(f, "dgMain2").Single()["Grupa"]);
                Assert.Equal("Powierzchnia użytkowa T5M", Wiersze(f, "dgMain3").Select(r => r["Cecha"] + " " + r["JM"]).Single());
            }
        }

        [Fact]
        public void OE_child_objects_hang_under_their_prefix_and_go_with_it()
        {
            Sql("DELETE FROM fksObiektyEwidencyjne WHERE OE LIKE 'T5%'");
            // The parent T5 and one child T501 are inserted directly; T502 is then added through
            // the dialog.
            foreach (var (oe, nazwa) in new[] { ("T5", "Dział T5"), ("T501", "Sekcja 1") })
                Sql("INSERT INTO fksObiektyEwidencyjne (UID, OE, Nazwa, Aktualny) VALUES (NEWID(), @OE, @Nazwa, 1)", "@OE", oe, "@Nazwa", nazwa);
            using (var add = Pokaz(new F_OE_Add(Guid.Empty)))
            {
                Wpisz(add, "tbKonto", "T502");
                Wpisz(add, "tbNazwa", "Sekcja 2");
                Zapisz(add);
            }
            using (var f = Pokaz(new F_OE()))
            {
                var tv = K<TreeView>(f, "tvMain");
                // Children appear under the node whose code is their prefix, T501 and T502 under
                // T5, in that order.
                var dzial = tv.Nodes.Find("T5", false).Single();
                Assert.Equal(new[] { "T501 Sekcja 1", "T502 Sekcja 2" }, dzial.Nodes.Cast<TreeNode>().Select(n => n.Text));
                tv.SelectedNode = dzial;
                // Deleting the parent removes every row with the T5 prefix; the question asked
                // before removal is answered Yes.
                Klik(f, "btnDelete");
            }
            Assert.Equal(0, Sql("SELECT COUNT(*) FROM fksObiektyEwidencyjne WHERE OE LIKE 'T5%'"));
        }

        [Fact]
        public void OE_list_Dodaj_saves_two_objects_one_after_the_other_each_with_its_code_and_flag()
        {
            Sql("DELETE FROM fksObiektyEwidencyjne WHERE OE LIKE 'T6%' OR OE LIKE 'T7%'");
            // Two parents, so the node selected below has another after it.
            Sql("INSERT INTO fksObiektyEwidencyjne (UID, OE, Nazwa, Aktualny) VALUES (NEWID(), 'T6', 'Dział T6', 1), (NEWID(), 'T7', 'Dział T7', 1)");
            // Started first so that any box raised while the main window and its screens run is
            // answered.
            Odpowiadaj();
            string blad = null;
            // A second, slower timer fills in the dialog that Dodaj opens while the click on
            // btnAdd is still running.
            using (var t = new Timer { Interval = 100 })
            {
                // The dialog that Dodaj opens: an active object, Zapisz, an inactive one in the fresh row, Zapisz.
                t.Tick += (s, e) =>
                {
                    // Tag marks a dialog already taken over, so later ticks do not drive it again.
                    var add = Application.OpenForms.OfType<F_OE_Add>().FirstOrDefault(x => x.Visible && x.Tag == null);
                    if (add == null) return;
                    add.Tag = "";
                    // BeginInvoke lets the tick handler return before the steps run on the UI
                    // thread.
                    add.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            Wpisz(add, "tbKonto", "T601");
                            Wpisz(add, "tbNazwa", "Sekcja 1");
                            Zapisz(add);
                            Wpisz(add, "tbKonto", "T602");
                            Wpisz(add, "tbNazwa", "Sekcja 2");
                            K<CheckBox>(add, "chbAktualny").Checked = false;
                            Zapisz(add);
                        }
                        catch (Exception ex) { blad = ex.ToString(); }
                        // Exit is clicked even after a failure so the dialog closes; the failure
                        // text kept in blad is asserted afterwards.
                        Zapisz(add, "btnExit");
                    }));
                };
                t.Start();
                // The list is opened through the main window's menu handler, as from the menu,
                // inside DokumentyDane.ZOknemGlownym.
                DokumentyDane.ZOknemGlownym(() =>
                {
                    F_Main main = Application.OpenForms.OfType<F_Main>().Single();
                    DokumentyDane.Wywolaj(main, "mnuSlowniki_OE_Click", null, EventArgs.Empty);
                    F_OE lista = main.MdiChildren.OfType<F_OE>().Single();
                    Application.DoEvents();
                    // A node with another after it: under Mono clearing the tree moves the selection onto that one.
                    var tv = K<TreeView>(lista, "tvMain");
                    tv.SelectedNode = tv.Nodes.Find("T6", false).Single();
                    // While this click runs, the timer above fills in and saves both objects.
                    Klik(lista, "btnAdd");
                    Assert.Null(blad);
                    // The second object, saved inactive, is shown with "(nieaktualny)" after its
                    // name.
                    Assert.Equal(new[] { "T601 Sekcja 1", "T602 Sekcja 2  (nieaktualny)" }, K<TreeView>(lista, "tvMain").Nodes.Find("T6", false).Single().Nodes.Cast<TreeNode>().Select(n => n.Text));
                    lista.Close();
                });
            }
            // 'T6_%' needs at least one character after T6, so it counts T601 and T602 but not the
            // parent T6.
            Assert.Equal(2, Sql("SELECT COUNT(*) FROM fksObiektyEwidencyjne WHERE OE LIKE 'T6_%'"));
            Assert.Equal(true, Sql("SELECT Aktualny FROM fksObiektyEwidencyjne WHERE OE='T601' AND Nazwa='Sekcja 1'"));
            Assert.Equal(false, Sql("SELECT Aktualny FROM fksObiektyEwidencyjne WHERE OE='T602' AND Nazwa='Sekcja 2'"));
        }

        [Fact]
        public void SlownikiWW_goods_codes_carry_the_unit_flag_and_the_other_lists_do_not()
        {
            Sql("DELETE FROM fksKodPCN WHERE Kod='T5'; DELETE FROM fksKodRodzajuTransportu WHERE Kod='T5'");
            // The last argument true makes the dialog offer the unit flag for the goods code list.
            using (var add = Pokaz(new F_SlownikiWW_Add(string.Empty, "Kod towaru", "fksKodPCN", true)))
            {
                Wpisz(add, "tbSymbol", "T5");
                Wpisz(add, "tbOpis", "Śruby stalowe");
                K<CheckBox>(add, "chJm").Checked = true;
                Zapisz(add);
                Assert.Equal("T5", add.CurrSymbol);
            }
            using (var add = Pokaz(new F_SlownikiWW_Add(string.Empty, "Rodzaje transportu", "fksKodRodzajuTransportu", false)))
            {
                // With false the unit flag is hidden for the transport list.
                Assert.False(K<CheckBox>(add, "chJm").Visible);
                Wpisz(add, "tbSymbol", "T5");
                Wpisz(add, "tbOpis", "Transport drogowy");
                Zapisz(add);
            }
            // List 1 shows the goods code with its unit flag set, and list 3 the transport code
            // with its name.
            using (var f = Pokaz(new F_SlownikiWW(1)))
                Assert.Equal(true, Wiersze(f, "dgMain").Single(r => (string)r["Kod"] == "T5")["IloscWJm"]);
            using (var f = Pokaz(new F_SlownikiWW(3)))
                Assert.Equal("Transport drogowy", Wiersze(f, "dgMain").Single(r => (string)r["Kod"] == "T5")["Nazwa"]);
        }

        [Fact]
        public void DniSw_and_SlownikiWW_delete_does_nothing_on_a_list_filtered_to_no_rows()
        {
            // Each screen is filtered so that no row is visible before Delete is clicked: nothing
            // may throw, and a message other than a removal question fails the test in Dispose.
            foreach (var (f, filtr) in new (Form, string)[] { (new F_DniSw(), "Opis='-'"), (new F_SlownikiWW(1), "Kod='-'") })
                using (Pokaz(f))
                {
                    Zrodlo(f, "dgMain").Filter = filtr;
                    Klik(f, "btnDelete");
                }
        }

        [Fact]
        public void SwojePaczki_login_added_is_listed_with_its_user_and_removed_again()
        {
            // The user's rows under Paczki are cleared before the user, then the user the list
            // joins to is inserted.
            Sql("DELETE FROM toolSysUsersVars WHERE VAR_Group='Paczki' AND LoginUzytk='T5USER'; DELETE FROM toolSysUzytkownicy WHERE Login='T5USER'");
            Sql("INSERT INTO toolSysUzytkownicy (Login, Nazwa) VALUES ('T5USER', 'Jan Kowalski')");
            using (var add = Pokaz(new F_SwojePaczki_Add()))
            {
                Wpisz(add, "tbNazwa", "T5USER");
                Zapisz(add);
            }
            using (var f = Pokaz(new F_SwojePaczki()))
            {
                var bs = Zrodlo(f, "dgMain");
                bs.Position = bs.Find("LoginUzytk", "T5USER");
                // The list shows the user's name beside the login.
                Assert.Equal("Jan Kowalski", ((DataRowView)bs.Current)["Nazwa"]);
                // The removal question is answered Yes, so the login's row leaves the table.
                Klik(f, "btnDelete");
            }
            Assert.Equal(0, Sql("SELECT COUNT(*) FROM toolSysUsersVars WHERE LoginUzytk='T5USER'"));
        }

        /// <summary>
        /// Makes a package of unit JK in the given period with one voucher and one entry; an
        /// approved package gets an approval date, an open one NULL, and the entry's journal number
        /// stays NULL unless given.
        /// </summary>
        static Guid Paczka(string okres, int nr, bool zatw, int? pozDziennika = null)
        {
            Guid p = Guid.NewGuid(), d = Guid.NewGuid();
            Sql("INSERT INTO fktPaczki (UID, JK, OkrSpr, NrPaczki, Opis, DataZatw, BO) VALUES (@P, @JK, @Okr, @Nr, 'T5', @Zatw, 0)",
                "@P", p, "@JK", JK, "@Okr", okres, "@Nr", nr, "@Zatw", zatw ? (object)new DateTime(2024, 6, 1) : DBNull.Value);
            Sql("INSERT INTO fktDowodyKs (UID, UID_fktPaczki, NrDow) VALUES (@D, @P, 'T5')", "@D", d, "@P", p);
            // Each entry points at a new random account UID.
            Sql("INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, UID_fktPlanKont, PozDziennika) VALUES (NEWID(), @D, NEWID(), @Poz)", "@D", d, "@Poz", (object)pozDziennika ?? DBNull.Value);
            return p;
        }

        /// <summary>
        /// Removes the unit's entries, then vouchers, then packages, each before the rows it points
        /// to.
        /// </summary>
        static void UsunPaczki() =>
            Sql(@"DELETE FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs IN (SELECT d.UID FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID WHERE p.JK=@JK);
                DELETE FROM fktDowodyKs WHERE UID_fktPaczki IN (SELECT UID FROM fktPaczki WHERE JK=@JK); DELETE FROM fktPaczki WHERE JK=@JK", "@JK", JK);

        /// <summary>
        /// Two years and one month in each, deleted first so they can be inserted again.
        /// </summary>
        static void Okresy()
        {
            Sql("DELETE FROM tblOkresySpraw WHERE Symbol IN ('2023', '2024'); DELETE FROM fksOkresySpraw WHERE Symbol IN ('2023/03', '2024/05')");
            Sql(@"INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) VALUES ('2023', '20230101', '20231231'), ('2024', '20240101', '20241231');
                INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('2023/03', '20230301', '20230331'), ('2024/05', '20240501', '20240531')");
        }

        [Fact]
        public void OdtwPaczki_takes_the_approval_off_a_package_unless_its_entries_have_journal_numbers()
        {
            UsunPaczki();
            Okresy();
            Guid wolna = Paczka("2024/05", 1, true), numerowana = Paczka("2024/05", 2, true, pozDziennika: 17);
            // With 2 as the first argument the package combo starts on package number 2, the one
            // whose entry has a journal number.
            using (var f = Pokaz(new F_OdtwPaczki(2, string.Empty, Guid.Empty)))
            {
                Assert.Equal(numerowana, K<ComboBox>(f, "cbPaczki").SelectedValue);
                // Undoing approval is refused for the package whose entry has journal number 17
                // and allowed for the other, which alone loses its approval date.
                Assert.False(f.Odtwierdz());
                K<ComboBox>(f, "cbPaczki").SelectedValue = wolna;
                Assert.True(f.Odtwierdz());
            }
            Assert.Equal(DBNull.Value, Sql("SELECT DataZatw FROM fktPaczki WHERE UID=@U", "@U", wolna));
            Assert.IsType<DateTime>(Sql("SELECT DataZatw FROM fktPaczki WHERE UID=@U", "@U", numerowana));
        }

        [Fact]
        public void OdtwPaczki_tells_which_package_it_opened_again()
        {
            UsunPaczki();
            Okresy();
            Guid[] paczki = { Paczka("2024/05", 1, true), Paczka("2024/05", 2, true), Paczka("2024/05", 3, true) };
            // -1 leaves the choice to the test, which picks packages 1 and 2 in turn.
            using (var f = Pokaz(new F_OdtwPaczki(-1, string.Empty, Guid.Empty)))
                foreach (int nr in new[] { 1, 2 })
                {
                    K<ComboBox>(f, "cbPaczki").SelectedValue = paczki[nr - 1];
                    Zapisz(f);
                    // The question does not start with the expected prefix, so it is checked here
                    // and removed from komunikaty after being answered Yes.
                    Assert.Equal("Uwaga: Czy odtwierdzić paczkę " + nr + "?", komunikaty.Single());
                    komunikaty.Clear();
                    Assert.Equal("Paczka " + nr + " odtwierdzona", K<Label>(f, "lblUwagi").Text);
                }
            // Of the three approved packages only number 3 keeps its approval.
            Assert.Equal(1, Sql("SELECT COUNT(*) FROM fktPaczki WHERE JK=@JK AND DataZatw IS NOT NULL", "@JK", JK));
        }

        [Fact]
        public void KasowanieArch_removes_an_earlier_closed_year_with_its_vouchers_and_keeps_a_year_still_open()
        {
            UsunPaczki();
            Okresy();
            // 2023 holds only an approved package; 2024 has an open one and an approved one.
            Paczka("2023/03", 1, true);
            Guid otwarta = Paczka("2024/05", 1, false), zatwierdzona = Paczka("2024/05", 2, true);
            using (var f = Pokaz(new F_KasowanieArch()))
            {
                // Only 2023 is offered, since 2024 still has an open package.
                Assert.Equal(new[] { "2023" }, K<ComboBox>(f, "cbRok").Items.Cast<DataRowView>().Select(r => (string)r["Symbol"]));
                // Clearing 2023 returns 1 and clearing 2024 returns -1; two of the unit's three
                // packages and two of its entries are left.
                Assert.Equal(1, f.Kasuj("2023"));
                Assert.Equal(-1, f.Kasuj("2024"));
            }
            Assert.Equal(2, Sql("SELECT COUNT(*) FROM fktPaczki WHERE JK=@JK", "@JK", JK));
            Assert.Equal(2, Sql("SELECT COUNT(*) FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON d.UID = ds.UID_fktDowodyKs INNER JOIN fktPaczki p ON p.UID = d.UID_fktPaczki WHERE p.JK=@JK", "@JK", JK));
        }

        [Fact]
        public void RejestryPow_lists_invoices_entered_twice_in_a_register_of_the_year()
        {
            Sql("DELETE FROM fktRejestr WHERE JK=@JK", "@JK", JK);
            Okresy();
            // Four rows: FV/1 of contractor 10 twice in register 3, FV/2 once, and FV/1 of
            // contractor 11 once.
            Sql(@"INSERT INTO fktRejestr (JK, NRej, IDKontrahenta, Faktura, VatOkrSpr) VALUES
                (@JK, 3, 10, 'FV/1', '2024/05'), (@JK, 3, 10, 'FV/1', '2024/05'), (@JK, 3, 10, 'FV/2', '2024/05'), (@JK, 3, 11, 'FV/1', '2024/05')", "@JK", JK);
            using (var f = Pokaz(new F_RejestryPow(JK, "2024")))
                Assert.Equal(new object[] { 3, 10, "FV/1", 2 }, Wiersze(f, "dgMain").SelectMany(r => new[] { r["NRej"], r["IDKontrahenta"], r["Faktura"], r["il"] }));
        }

        [Fact]
        public void AlgBanki_rule_is_saved_cloned_under_the_next_number_and_renumbered()
        {
            Sql("DELETE FROM fktTransmisjaWyc_alg WHERE JK=@JK; DELETE FROM fktTransmisjaWyc_par WHERE JK=@JK", "@JK", JK);
            // One parsing method for the unit, so the rule has one to choose.
            Sql("INSERT INTO fktTransmisjaWyc_par (JK, Nazwa, Typ, Kodowanie, Roz) VALUES (@JK, 'Bank T5', 'MT940', 'UTF-8', 'txt')", "@JK", JK);
            int sposob = (int)Sql("SELECT ID FROM fktTransmisjaWyc_par WHERE JK=@JK", "@JK", JK);
            int id;
            // -1 as the last argument opens a new rule; the number offered for the first rule is
            // 10.
            using (var add = Pokaz(new F_AlgBanki_Add(null, JK, "2024", -1, -1)))
            {
                Assert.Equal("10", K<TextBox>(add, "tbLp").Text);
                K<ComboBox>(add, "cbSposob").SelectedValue = sposob;
                K<ComboBox>(add, "cbTyp").SelectedValue = (byte)3;
                K<ComboBox>(add, "cbStrona").SelectedValue = (byte)1;
                Wpisz(add, "tbOper1", "ZUS");
                Wpisz(add, "tbKonto", "229-1");
                Zapisz(add);
                Assert.Equal(DialogResult.OK, add.DialogResult);
                id = add.CurrID;
            }
            // Passing the saved rule's ID as the last argument opens a copy with its fields filled
            // in.
            using (var klon = Pokaz(new F_AlgBanki_Add(null, JK, "2024", -1, id)))
            {
                Assert.Equal("229-1", K<TextBox>(klon, "tbKonto").Text);
                Wpisz(klon, "tbOper1", "US");
                Zapisz(klon);
                // The copy is saved as a new rule under its own ID.
                Assert.NotEqual(id, klon.CurrID);
            }
            using (var f = Pokaz(new F_AlgBanki()))
            {
                var reguly = Wiersze(f, "dgMain");
                // The copy takes the next number, 20, ten after the first.
                Assert.Equal(new object[] { 10, "ZUS", 20, "US" }, reguly.SelectMany(r => new[] { r["Lp"], r["Oper1"] }));
                // Both rules show the same method, type and side names, since the copy kept those
                // of the first.
                Assert.All(reguly, r => Assert.Equal("Bank T5 Debet(obciążenie) Wn", r["SposobN"] + " " + r["TypN"] + " " + r["StronaN"]));
                Klik(f, "btnRenumberItems_Co5");
                // Renumbering by fives gives 5 and 10, keeping the order.
                Assert.Equal(new object[] { 5, 10 }, Wiersze(f, "dgMain").Select(r => r["Lp"]));
            }
        }
    }
}
