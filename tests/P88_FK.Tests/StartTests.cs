// The start: logging in through F_Main.StartApplication, the menus a login opens, the
// unit and period, and the Program and Pomoc jobs, against the SQL Server stand-in. The licence
// stays in force: no licence row is made, so a checked user gets as far as the licence refusal;
// the other tests begin behind it with the logged-in state that StartApplication leaves.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using lanroVio;
using Xunit;

namespace P88_FK.Tests
{
    /// <summary>
    /// Drives F_Main through a real main window. A timer answers the login and every dialog the
    /// menus open, because each modal dialog blocks the test until it is closed.
    /// </summary>
    [Collection("SqlServer stand-in")]
    public class StartTests : IDisposable
    {
        /// <summary>
        /// The unit the constructor makes for these tests.
        /// </summary>
        const short JK = 1313;
        /// <summary>
        /// Binding flags for the private members the tests read and set by reflection.
        /// </summary>
        const BindingFlags Prywatne = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Each message box seen, as title: text, in the order shown.
        /// </summary>
        readonly List<string> komunikaty = new List<string>();
        /// <summary>
        /// Actions for modal dialogs; each one goes to the next dialog that comes up.
        /// </summary>
        readonly Queue<Action<Form>> naDialog = new Queue<Action<Form>>();
        /// <summary>
        /// Dialogs already given an action or closed while still visible, so a later tick does not
        /// handle them twice.
        /// </summary>
        readonly HashSet<Form> obsluzone = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, also while a modal dialog runs its own
        /// message loop; every 50 ms it calls Odpowiadaj.
        /// </summary>
        readonly Timer odpowiadacz = new Timer { Interval = 50 };
        /// <summary>
        /// Button texts that a message box is answered with, in English or Polish; the default is
        /// Yes.
        /// </summary>
        string[] odpowiedz = { "Yes", "Tak" };
        /// <summary>
        /// When set, every new modal dialog is cancelled instead of being given a queued action.
        /// </summary>
        bool zamykajDialogi;
        /// <summary>
        /// Counts the dialogs cancelled that way, so a click that only opened a dialog still counts
        /// as having opened something.
        /// </summary>
        int obsluzoneRazem;
        F_Main main;

        // A started program has an entry assembly, whose build date lanroVio.Licence reads; the test
        // domain has none until an empty program has run in it.
        static StartTests()
        {
            // The check runs once per domain, and nothing is done when the host already has an
            // entry assembly.
            if (Assembly.GetEntryAssembly() != null) return;
            string exe = Path.Combine(Path.GetTempPath(), "P88_FK.Tests.Start.exe");
            new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { GenerateExecutable = true, OutputAssembly = exe }, "static class P { static void Main() { } }");
            AppDomain.CurrentDomain.ExecuteAssembly(exe);
        }

        public StartTests(SqlServerStandIn _)
        {
            // Windows that other test classes left open would count as the program's own.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            // Leftovers of earlier runs go first: users whose login begins with T13, the test
            // module's licence, unit 1313 with its chart of accounts, and the four periods.
            Sql("DELETE FROM toolSysUzytkownicy WHERE Login LIKE 'T13%'; DELETE FROM toolSysLicencja WHERE NazwaMod = 'T13-MOD'; DELETE FROM fktPlanKont WHERE JK = 1313; DELETE FROM fksJednKalk WHERE JK = 1313; " +
                "DELETE FROM fksOkresySpraw WHERE Symbol IN ('2023/12', '2024/05'); DELETE FROM tblOkresySpraw WHERE Symbol IN ('2023', '2024')");
            // Unit 1313 gets a company address and KB 0, with years and periods in 2023 and 2024.
            // Account 130 exists only in 2023, so 2024 starts without a chart of accounts.
            Sql("INSERT INTO fksJednKalk (JK, Nazwa, NazwaFirmy, Ulica, NrDomu, NrLokalu, KodPocztowy, Miasto, KB) VALUES (1313, 'Trzynastka', 'Trzynastka sp. z o.o.', 'Długa', '13', '2', '13-130', 'Toruń', 0); " +
                "INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) VALUES ('2023', '20230101', '20231231'), ('2024', '20240101', '20241231'); " +
                "INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('2023/12', '20231201', '20231231'), ('2024/05', '20240501', '20240531'); " +
                "INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa) VALUES (NEWID(), 1313, '2023', '130', 'Rachunek bieżący')");
            // The timer starts before any window exists, so a dialog raised by the first click is
            // already covered.
            odpowiadacz.Tick += (s, e) => Odpowiadaj();
            odpowiadacz.Start();
        }

        public void Dispose()
        {
            odpowiadacz.Dispose();
            main?.Dispose();
            // LoginName is static; clearing it keeps the next test from starting as logged in.
            CommonInfo.LoginName = null;
        }

        // Message boxes are kept and answered; each other modal dialog gets the next action.
        void Odpowiadaj()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                // A message box is recognised by its type name, and its text is read from the
                // private msgbox_text field; when the field is not found, only the title is kept.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    komunikaty.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", Prywatne)?.GetValue(f));
                    // The button whose text, without the & of its access key, is one of odpowiedz
                    // gets clicked; failing that, the first button does.
                    Button b = Wszystkie(f).OfType<Button>().FirstOrDefault(x => odpowiedz.Contains(x.Text.Replace("&", ""))) ?? Wszystkie(f).OfType<Button>().First();
                    b.PerformClick();
                }
                else if (f.Modal && f.Visible && zamykajDialogi && obsluzone.Add(f))
                {
                    // The closing branch comes before the queue, so queued actions wait while
                    // zamykajDialogi is set. obsluzone.Add is false for a dialog already handled;
                    // once the dialog hides, it leaves the set and is handled again if shown anew.
                    f.VisibleChanged += (s, e) => obsluzone.Remove(f);
                    obsluzoneRazem++;
                    // DialogResult is set before Close, so the code that showed the dialog sees it
                    // cancelled.
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
                }
                else if (f.Modal && f.Visible && naDialog.Count > 0 && obsluzone.Add(f))
                {
                    f.VisibleChanged += (s, e) => obsluzone.Remove(f);
                    // The action leaves the queue before it runs; it may close the dialog itself
                    // or only set its DialogResult.
                    naDialog.Dequeue()(f);
                }
            }
        }

        static object Sql(string sql, params object[] p)
        {
            using (var c = new SqlConnection(SqlServerStandIn.ConnectionString))
            using (var cmd = new SqlCommand(sql, c))
            {
                c.Open();
                // Arguments come in pairs of name then value, such as "@l", login. Unlike
                // SqlServerStandIn.Sql, each call opens a connection of its own.
                for (int i = 0; i < p.Length; i += 2) cmd.Parameters.AddWithValue((string)p[i], p[i + 1]);
                return cmd.ExecuteScalar();
            }
        }

        // A user row as F_ChangePassword writes it (typ in the checksum may differ from the row's, to
        // stand for a row changed outside the program).
        static void Uzytkownik(string login, string haslo, string typ, string typWSumie = null)
        {
            // pwd is the SHA-1 of the password as UTF-16 bytes, written as 40 lowercase hex
            // characters.
            string pwd = string.Concat(SHA1.Create().ComputeHash(Encoding.Unicode.GetBytes(haslo)).Select(b => b.ToString("x2")));
            // checksum is the first byte of the MD5 of the lower-case login, the type and pwd. For
            // T13_Z, stored as A but summed with U, the byte no longer fits the row.
            byte checksum = MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(login.ToLower() + (typWSumie ?? typ) + pwd))[0];
            Sql("INSERT INTO toolSysUzytkownicy (Login, Typ, pwd, checksum) VALUES (@l, @t, @p, @c)", "@l", login, "@t", typ, "@p", pwd, "@c", checksum);
        }

        /// <summary>
        /// Every control under c, each followed by its own children, not counting c itself.
        /// </summary>
        static IEnumerable<Control> Wszystkie(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Wszystkie(x)));

        /// <summary>The items of a menu or toolbar with those of their drop-downs.</summary>
        internal static IEnumerable<ToolStripItem> Pozycje(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Pozycje(d.DropDownItems) : new ToolStripItem[0]));

        /// <summary>
        /// Throws unless there is exactly one menu strip and exactly one item of that name in it.
        /// </summary>
        ToolStripItem Menu(string name) => Pozycje(main.Controls.OfType<MenuStrip>().Single().Items).Single(i => i.Name == name);

        void Klik(string name)
        {
            Menu(name).PerformClick();
            // DoEvents lets whatever the click posted to the message loop run before the test
            // checks the result.
            Application.DoEvents();
        }

        /// <summary>
        /// Searches all nested controls; Single fails when the name is missing or found twice.
        /// </summary>
        static T K<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();

        static void Wpisz(Form f, string name, string text) => K<Control>(f, name).Text = text;

        /// <summary>
        /// Null when no open form has that type name.
        /// </summary>
        Form Otwarty(string name) => Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.GetType().Name == name);

        void Zaloguj(Form f, string login, string haslo)
        {
            var cs = new SqlConnectionStringBuilder(SqlServerStandIn.ConnectionString);
            Wpisz(f, "tbSerwer", cs.DataSource);
            Wpisz(f, "tbBaza", cs.InitialCatalog);
            Wpisz(f, "tbKonto", cs.UserID);
            Wpisz(f, "tbHasloKonta", cs.Password);
            Wpisz(f, "tbLogin", login);
            Wpisz(f, "tbHaslo", haslo);
            K<Button>(f, "btnZaloguj").PerformClick();
        }

        // The main window at its start with the login dialog cancelled (a connection is set, so it
        // stays open), then, behind the licence check, the state StartApplication leaves.
        void Start(TypesOfLogin? typ)
        {
            // The first modal dialog, the login, is cancelled.
            naDialog.Enqueue(f => f.DialogResult = DialogResult.Cancel);
            main = new F_Main(new string[0]);
            main.Show();
            Application.DoEvents();
            Application.DoEvents();
            // With no type the test stays at the window, not logged in.
            if (typ == null) return;
            // Sets the state a passed login leaves, since the licence check stops a real one:
            // user, type, module, the private _loggedIn flag, then the menus that UstawMenu sets
            // from that state.
            CommonInfo.LoginName = "T13_U";
            CommonInfo.LoginType = typ.Value;
            CommonInfo.ModuleName = "P88-FK";
            typeof(F_Main).GetField("_loggedIn", Prywatne).SetValue(main, true);
            typeof(F_Main).GetMethod("UstawMenu", Prywatne).Invoke(main, null);
            // Unit 1313 and period 2024/05 must both be accepted.
            Assert.True(main.UstawJednostke(JK));
            Assert.True(main.UstawOkres("2024/05"));
        }

        [Fact]
        public void Login_refuses_a_wrong_password_and_a_changed_row_and_takes_a_good_one_as_far_as_the_licence()
        {
            // T13_U is a regular user. T13_Z is stored as A with a checksum made for U, as if its
            // type had been changed in the table.
            Uzytkownik("T13_U", "tajne", "U");
            Uzytkownik("T13_Z", "tajne", "A", typWSumie: "U");
            // The login dialog comes up once per attempt: the wrong password, the changed row,
            // then the good one.
            naDialog.Enqueue(f => Zaloguj(f, "T13_U", "złe"));
            naDialog.Enqueue(f => Zaloguj(f, "T13_Z", "tajne"));
            naDialog.Enqueue(f => Zaloguj(f, "T13_U", "tajne"));
            main = new F_Main(new string[0]);
            main.Show();
            Application.DoEvents();
            Application.DoEvents();

            Assert.Equal(new[]
            {
                "Uwaga: Błędny użytkownik lub hasło",
                "Uwaga: Dane użytkownika zostały zmienione poza programem, logowanie niemożliwe",
                "Licencja: Brak licencji, lub problem z odczytem!!!"
            }, komunikaty);
            // An empty queue shows that all three attempts reached the dialog.
            Assert.Empty(naDialog);
            // The user was taken (the licence reads the module of the assembly), but without a
            // licence nobody is logged in and only the change of connection, exit and help work.
            Assert.Equal("P88-FK", CommonInfo.ModuleName);
            Assert.Null(CommonInfo.LoginName);
            Assert.False(Menu("mnuDokumenty").Enabled);
            Assert.False(Menu("mnuProgram_ChangePwd").Enabled);
            Assert.True(Menu("mnuProgram_ChangeConnection").Enabled);
            Assert.True(Menu("mnuPomoc").Enabled);
        }

        [Fact]
        public void Menus_open_with_a_login_and_the_administration_jobs_by_its_type()
        {
            // Without a login, the administration and unit menus are off.
            Start(null);
            Assert.False(Menu("mnuAdministracja").Enabled);
            Assert.False(Menu("mnuJednostka").Enabled);

            Start2(TypesOfLogin.User);
            Assert.True(Menu("mnuDokumenty").Enabled);
            Assert.True(Menu("mnuProgram_ChangePwd").Enabled);
            // A User gets a message box with an empty title, and no licence window opens.
            Klik("mnuAdministracja_AlokacjaLicencji");
            Assert.Equal(": Tylko administratorzy mogą zarządzać alokacją licencji", komunikaty.Single());
            Assert.Null(Otwarty("F_LicManagement"));

            // In the same session as Admin, the window opens as a child of the main window.
            CommonInfo.LoginType = TypesOfLogin.Admin;
            Klik("mnuAdministracja_AlokacjaLicencji");
            Assert.Same(main, Otwarty("F_LicManagement").MdiParent);
        }

        // The logged-in state on a main window already started.
        void Start2(TypesOfLogin typ)
        {
            CommonInfo.LoginName = "T13_U";
            CommonInfo.LoginType = typ;
            CommonInfo.ModuleName = "P88-FK";
            typeof(F_Main).GetField("_loggedIn", Prywatne).SetValue(main, true);
            typeof(F_Main).GetMethod("UstawMenu", Prywatne).Invoke(main, null);
        }

        [Fact]
        public void Plug_in_registration_opens_the_manager_with_the_session_and_is_refused_to_a_user()
        {
            Start(TypesOfLogin.Admin);
            string pokazane = null;
            // The plug-in manager shows the session in lblInfo; the action records it and closes
            // the dialog with btnZamknij.
            naDialog.Enqueue(f => { pokazane = f.GetType().FullName + ": " + K<Label>(f, "lblInfo").Text; K<Button>(f, "btnZamknij").PerformClick(); });
            Klik("mnuAdministracja_RejestracjaWtyczek");
            var cs = new SqlConnectionStringBuilder(SqlServerStandIn.ConnectionString);
            // The lines are joined with \n: module, user, server, database.
            Assert.StartsWith($"P88_PlugInMgr.F_PlugIns: Moduł: P88-FK\nUżytkownik: T13_U\nSerwer: {cs.DataSource}\nBaza danych: {cs.InitialCatalog}\n", pokazane);
            // As a User the same item gives only the refusal, which is the test's one message.
            CommonInfo.LoginType = TypesOfLogin.User;
            Klik("mnuAdministracja_RejestracjaWtyczek");
            Assert.Equal(new[] { ": Do tej funckcji mają dostęp tylko administratorzy i serwis" }, komunikaty);
        }

        [Fact]
        public void Jednostka_chosen_sets_the_unit_and_its_company_and_a_user_gets_only_a_granted_unit()
        {
            Start(TypesOfLogin.Admin);
            // Set to -1 first, so that the assertion shows the choice is what set the unit.
            CommonInfo.CurrentIDContext = -1;
            naDialog.Enqueue(f =>
            {
                DataGridView dg = K<DataGridView>(f, "dgMain");
                // The grid row whose dgcJK is 1313 is made current, and btnChooseWarehause takes
                // it.
                dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt16(r.Cells["dgcJK"].Value) == JK).Cells["dgcNazwa"];
                Wszystkie(f).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == "btnChooseWarehause").PerformClick();
            });
            Klik("mnuJednostka");
            Assert.Equal(JK, CommonInfo.CurrentIDContext);
            // Street, house and flat are shown together as Długa 13/2.
            Assert.Equal("Trzynastka sp. z o.o.|Długa 13/2|13-130|Toruń", string.Join("|", CommonInfo.CompanyName, CommonInfo.CompanyStreet, CommonInfo.CompanyPostCode, CommonInfo.CompanyCity));
            Assert.Equal("&Jednostka: 1313 Trzynastka", Menu("mnuJednostka").Text);

            // A User is given only the units granted to it for the module (a module of the test's own).
            CommonInfo.LoginType = TypesOfLogin.User;
            CommonInfo.ModuleName = "T13-MOD";
            // The user row that the grant below joins on.
            Uzytkownik("T13_U", "tajne", "U");
            // There is no access row for the module yet, so the unit is refused.
            Assert.False(main.UstawJednostke(JK));
            // The module's licence row comes first, then access to sub-module 1313 for T13_U.
            Sql("DELETE FROM toolSysLicencja WHERE NazwaMod = 'T13-MOD'; INSERT INTO toolSysLicencja (NazwaMod) VALUES ('T13-MOD'); " +
                "INSERT INTO toolSysAppsAccess (IDLog, IDMod, SubModID, Dostep) SELECT U.ID, L.IDMod, 1313, 1 FROM toolSysUzytkownicy U, toolSysLicencja L WHERE U.Login = 'T13_U' AND L.NazwaMod = 'T13-MOD'");
            Assert.True(main.UstawJednostke(JK));
        }

        [Fact]
        public void Okres_chosen_sets_the_period_and_year_and_copies_last_years_chart_of_accounts_when_asked()
        {
            Start(TypesOfLogin.Admin);
            naDialog.Enqueue(f =>
            {
                DataGridView dg = K<DataGridView>(f, "dgMain");
                // Picks 2024/05 in the period grid and confirms it.
                dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dgcsymbol"].Value == "2024/05").Cells["dgcsymbol"];
                Wszystkie(f).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == "btnChooseWarehause").PerformClick();
            });
            Klik("mnuOkrSpr");
            Assert.Equal("2024/05", CommonInfo.CurrentStringContext);
            Assert.Equal("2024", CommonInfo.CurrentStringContext2);
            // DataOkrDo is the last day of the period.
            Assert.Equal(new DateTime(2024, 5, 31), main.DataOkrDo());
            // 2024 has no accounts for the unit, so the question comes up; answered Yes by
            // default, it copies account 130 from 2023.
            Assert.Equal("Uwaga: Brak planu kont " + Environment.NewLine + "Czy skopiować z poprzedniego roku ?", komunikaty.Single());
            Assert.Equal("Rachunek bieżący", Sql("SELECT Nazwa FROM fktPlanKont WHERE JK = 1313 AND RokObr = '2024' AND Konto = '130'"));
        }

        [Fact]
        public void Parametry_saved_set_the_units_building_costs_that_the_cost_analysis_asks_for()
        {
            Start(TypesOfLogin.Admin);
            Klik("mnuAnalizy_KosztyBud");
            // KB is still 0 from the constructor, so the analysis is refused.
            Assert.Equal("Uwaga: Nie jest ustawione w parametrach", komunikaty.Single());
            naDialog.Enqueue(f =>
            {
                K<CheckBox>(f, "chkKB").Checked = true;
                // The second entry of the list, which is saved as NumDow 1.
                K<ComboBox>(f, "cbNumDow").SelectedIndex = 1;
                K<Button>(f, "btnZapisz").PerformClick();
            });
            Klik("mnuProgram_Parametry");
            // Saving wrote KB and NumDow to unit 1313's row.
            Assert.Equal(true, Sql("SELECT KB FROM fksJednKalk WHERE JK = 1313"));
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT NumDow FROM fksJednKalk WHERE JK = 1313")));
        }

        [Fact]
        public void Changed_password_is_the_one_the_login_then_takes()
        {
            // User T13_U, whose session Start sets up, with the password tajne.
            Uzytkownik("T13_U", "tajne", "U");
            Start(TypesOfLogin.Admin);
            naDialog.Enqueue(f =>
            {
                Wpisz(f, "tbOldPwd", "tajne");
                Wpisz(f, "tbNewPwd", "nowe");
                Wpisz(f, "tbRepeatNewPwd", "nowe");
                K<Button>(f, "btnChangePwd").PerformClick();
            });
            Klik("mnuProgram_ChangePwd");
            // SprawdzUzytkownika returns null on success and an error text otherwise, and it gives
            // the stored type, with U read as User.
            Assert.Null(F_Main.SprawdzUzytkownika(SqlServerStandIn.ConnectionString, "T13_U", "nowe", out TypesOfLogin typ));
            Assert.Equal(TypesOfLogin.User, typ);
            // The old password no longer works.
            Assert.Equal("Błędny użytkownik lub hasło", F_Main.SprawdzUzytkownika(SqlServerStandIn.ConnectionString, "T13_U", "tajne", out typ));
        }

        [Fact]
        public void Change_of_connection_waits_for_the_other_windows_and_cancelled_keeps_the_session()
        {
            Start(TypesOfLogin.Admin);
            // An open navigation help window makes the change of connection refuse.
            Klik("mnuPomoc_Nawigacja");
            Klik("mnuProgram_ChangeConnection");
            Assert.Equal("Uwaga: Zmianę połączenia można wykonać przy wszystkich zamknętych oknach", komunikaty.Single());
            Otwarty("F_NaviHelp").Close();
            // With every window closed, the connection dialog opens; cancelled, it leaves the unit
            // and menus as they were.
            naDialog.Enqueue(f => f.DialogResult = DialogResult.Cancel);
            Klik("mnuProgram_ChangeConnection");
            // An empty queue shows the dialog did open.
            Assert.Empty(naDialog);
            Assert.True(Menu("mnuDokumenty").Enabled);
            Assert.Equal(JK, CommonInfo.CurrentIDContext);
        }

        [Fact]
        public void Zakoncz_asks_a_logged_in_user_and_No_keeps_the_program()
        {
            Start(TypesOfLogin.Admin);
            // The question is answered No.
            odpowiedz = new[] { "No", "Nie" };
            Klik("mnuProgram_Zakoncz");
            Assert.Equal("Uwaga: Czy na pewno chcesz zakończyć pracę?", komunikaty.Single());
            // No keeps the main window alive and shown.
            Assert.False(main.IsDisposed);
            Assert.True(main.Visible);
        }

        [Fact]
        public void O_programie_shows_the_version_and_the_server_and_database_of_the_connection()
        {
            Start(TypesOfLogin.Admin);
            string info = null;
            // Records the program label and the connection label, then closes the dialog.
            naDialog.Enqueue(f => { info = K<Label>(f, "lblProgram").Text + "|" + K<Label>(f, "lblInfo").Text; f.Close(); });
            Klik("mnuPomoc_OProgramie");
            var cs = new SqlConnectionStringBuilder(SqlServerStandIn.ConnectionString);
            // The version line follows the module name.
            Assert.StartsWith("P88-FK" + Environment.NewLine + "wersja 1.0.0.0|", info);
            Assert.Contains("Serwer: " + cs.DataSource + Environment.NewLine + "Baza danych: " + cs.InitialCatalog, info);
        }

        [Fact]
        public void Licencja_shows_that_there_is_no_licence_of_the_module()
        {
            Start(TypesOfLogin.Admin);
            string stan = null, modul = null;
            // The module is in the second column of the first list row.
            naDialog.Enqueue(f => { stan = K<Label>(f, "lblStan").Text; modul = K<ListView>(f, "lvLicencja").Items[0].SubItems[1].Text; f.Close(); });
            Klik("mnuPomoc_Licencja");
            Assert.Equal("Licencja nieważna: Brak licencji, lub problem z odczytem!!!", stan);
            Assert.Equal("P88-FK", modul);
        }

        [Fact]
        public void Skroty_klawiaturowe_list_each_key_of_the_shortcut_table_with_its_action()
        {
            Start(TypesOfLogin.Admin);
            Klik("mnuPomoc_Nawigacja");
            ListView lv = K<ListView>(Otwarty("F_NaviHelp"), "lvSkroty");
            // One list row for each entry of Parametry.accelHash.
            Assert.Equal(Parametry.accelHash.Count, lv.Items.Count);
            Assert.Contains(lv.Items.Cast<ListViewItem>(), i => i.Text == "Alt+F2" && i.SubItems[1].Text == "Dodanie pozycji do słownika");
            Assert.Contains(lv.Items.Cast<ListViewItem>(), i => i.Text == "Ctrl+Alt+H" && i.SubItems[1].Text == "Funkcje specjalne");
        }

        [Fact]
        public void Zmiany_w_programie_shows_the_change_list_and_Dokumentacja_the_document_beside_the_program()
        {
            Start(TypesOfLogin.Admin);
            Klik("mnuPomoc_ZmianyWProgramie");
            // Both windows open as MDI children and are found by their title.
            Form zmiany = main.MdiChildren.Single(f => f.Text == "Zmiany w programie");
            Assert.StartsWith("P88-FK - zmiany w programie", zmiany.Controls.OfType<TextBox>().Single().Text);
            Klik("mnuPomoc_Dokumentacja");
            Form dokumentacja = main.MdiChildren.Single(f => f.Text == "Dokumentacja");
            Assert.Equal("Dokumentacja.pdf", dokumentacja.Controls.OfType<PdfiumViewer.PdfViewer>().Single().Document.Name);
            // Neither job put up a message.
            Assert.Empty(komunikaty);
        }

        // Every job of the menus that opens a screen: an administrator with a unit and period set
        // clicks each item; a window must open (a dialog is cancelled) or a message say why not,
        // and no error may escape. Left out: exit, change of connection, Windows' remote-help
        // program and the remote-help program, which start programs of their own, and the copy of
        // the multi-column definitions, which opens no window (its own test follows).
        [Fact]
        public void Every_menu_item_opens_its_window_or_says_why_not()
        {
            Start(TypesOfLogin.Admin);
            // KB is on, so the building-cost analysis opens a window instead of a message.
            Sql("UPDATE fksJednKalk SET KB = 1 WHERE JK = 1313");
            string[] pominiete = { "mnuProgram_Zakoncz", "mnuProgram_ChangeConnection", "mnuPomoc_PomocWindows", "mnuPomoc_PomocRENRONEX", "mnuInne_SprDef" };
            var bledy = new List<string>();
            string biezacy = null;
            // Exceptions that reach Application.ThreadException from event handlers are collected
            // with the item being clicked, instead of ending the run.
            System.Threading.ThreadExceptionEventHandler wyjatek = (s, e) => bledy.Add(biezacy + ": " + e.Exception);
            Application.ThreadException += wyjatek;
            // While the items are clicked, the timer cancels every modal dialog.
            zamykajDialogi = true;
            try
            {
                // Only leaf items, those without a drop-down, are clicked, and mnuOkna is excluded
                // by name.
                foreach (ToolStripMenuItem item in Pozycje(main.Controls.OfType<MenuStrip>().Single().Items).OfType<ToolStripMenuItem>()
                    .Where(i => i.DropDownItems.Count == 0 && i.Name != "mnuOkna" && !pominiete.Contains(i.Name)).ToArray())
                {
                    biezacy = item.Name;
                    // Taken before the click: the open forms, the count of cancelled dialogs and
                    // the count of messages.
                    var przed = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                    int dialogi = obsluzoneRazem, wiadomosci = komunikaty.Count;
                    try
                    {
                        item.PerformClick();
                        Application.DoEvents();
                    }
                    catch (Exception e)
                    {
                        bledy.Add(item.Name + ": " + e);
                    }
                    Form[] nowe = Application.OpenForms.Cast<Form>().Where(f => !przed.Contains(f)).ToArray();
                    // An item counts as having opened something when a new form stays open, a
                    // dialog was cancelled or a message came.
                    if (nowe.Length == 0 && obsluzoneRazem == dialogi && komunikaty.Count == wiadomosci)
                        bledy.Add(item.Name + ": nothing opened");
                    foreach (Form f in nowe)
                    {
                        // New windows are closed and disposed, so the next item starts from the
                        // same set of forms.
                        f.Close();
                        f.Dispose();
                    }
                }
            }
            finally
            {
                // Restored even when a click fails.
                zamykajDialogi = false;
                Application.ThreadException -= wyjatek;
            }
            // All failures are listed together in one message.
            Assert.True(bledy.Count == 0, string.Join(Environment.NewLine, bledy));
        }
    
        [Fact]
        public void Kopiowanie_konstrukcji_copies_last_years_multi_column_definitions_into_the_year_once()
        {
            Start(TypesOfLogin.Admin);
            Guid uid = Guid.NewGuid();
            // A definition of unit 1313 with one row, in 2023 only.
            Sql("DELETE FROM fkrSprDef_Nazwa WHERE JK = 1313; INSERT INTO fkrSprDef_Nazwa (UID, JK, NrSpr, Nazwa) VALUES (@u, 1313, 1, 'Koszty'); " +
                "INSERT INTO fkrSprDef_Wiersz (UID_SprDef, RokObr, Wiersz, Nazwa) VALUES (@u, '2023', 1, 'Razem')", "@u", uid);
            // Clicked twice, so the copy must not be doubled.
            Klik("mnuInne_SprDef");
            Klik("mnuInne_SprDef");
            // The row now exists in 2024 as well.
            Assert.Equal("Razem", Sql("SELECT Nazwa FROM fkrSprDef_Wiersz WHERE UID_SprDef = @u AND RokObr = '2024'", "@u", uid));
            // One row in 2023 and one in 2024: the second click added none.
            Assert.Equal(2, Convert.ToInt32(Sql("SELECT COUNT(*) FROM fkrSprDef_Wiersz WHERE UID_SprDef = @u", "@u", uid)));
        }
    }
}
