// Ledger documents: the rules of postings, numbers, exchange differences and accruals, then
// each job of the Dokumenty menu against the SQL Server stand-in with the logged-in state
// StartApplication leaves. The jobs work in their own units (JK 61..) of the year 2061, made here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanroVio;
using P88_FK;
using Xunit;
using static P88_FK.Tests.SqlServerStandIn;

namespace P88_FK.Tests
{
    /// <summary>The year 2061 with its January, units 61..69 with their accounts, a counterparty and a rate.</summary>
    public sealed class DokumentyDane
    {
        /// <summary>
        /// The year and its January as the program holds them: Zaloguj puts them in CommonInfo as
        /// the current period and year, Paczka dates its packages in Okres, and the fixture's plan
        /// of accounts and periods are made for Rok.
        /// </summary>
        public const string Rok = "2061", Okres = "2061/01";

        /// <summary>
        /// xUnit builds this fixture once for DokumentyJobTests, before its first test, so the data
        /// is set up once and each test then logs into its own unit with Zaloguj; it logs into unit
        /// 61 first because Sql works through the connection that CommonInfo is given.
        /// </summary>
        public DokumentyDane()
        {
            Zaloguj(61);
            // The data of units 61..69 and of the year 2061 is deleted before it is made again, so
            // the fixture can run over a database an earlier run left. Detail rows go before the
            // rows their UID_ columns point at, and the plan of accounts after the postings that
            // name its accounts. Three months are made because the accruals test spreads an amount
            // over 2061/01..03; counterparty 6101 is the one every invoice and register entry
            // uses; the single EUR rate of 4.2 per 1 unit on 2061-01-10 is the one Dekret points
            // at.
            Sql(@"DELETE FROM fktDowodyKsSzcz WHERE UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE JK BETWEEN 61 AND 69);
                DELETE FROM fktDowodyKs WHERE UID_fktPaczki IN (SELECT UID FROM fktPaczki WHERE JK BETWEEN 61 AND 69);
                DELETE FROM fktPaczki WHERE JK BETWEEN 61 AND 69;
                DELETE FROM fktRejestrSzcz WHERE UID_fktRejestr IN (SELECT UID FROM fktRejestr WHERE JK BETWEEN 61 AND 69);
                DELETE FROM fktRejestr WHERE JK BETWEEN 61 AND 69;
                DELETE FROM fktKosztyCzasR WHERE UID_fktKosztyCzas IN (SELECT UID FROM fktKosztyCzas WHERE JK BETWEEN 61 AND 69);
                DELETE FROM fktKosztyCzas WHERE JK BETWEEN 61 AND 69;
                DELETE FROM fktWWszcz WHERE UID_fktWW IN (SELECT UID FROM fktWW WHERE JK BETWEEN 61 AND 69);
                DELETE FROM fktWW WHERE JK BETWEEN 61 AND 69;
                DELETE FROM tblSekretariat WHERE JK BETWEEN 61 AND 69;
                DELETE FROM fktPlanKont WHERE JK BETWEEN 61 AND 69;
                DELETE FROM fksJednKalk WHERE JK BETWEEN 61 AND 69;
                DELETE FROM tblOkresySpraw WHERE Symbol='2061';
                DELETE FROM fksOkresySpraw WHERE Symbol LIKE '2061/%';
                DELETE FROM tblKlienci WHERE IDOdbiorcy=6101;
                DELETE FROM tslKursyWalut WHERE Rok=2061;
                INSERT INTO tblOkresySpraw (Symbol, Nazwa, DataOd, DataDo) VALUES ('2061', 'Rok 2061', '20610101', '20611231');
                INSERT INTO fksOkresySpraw (Symbol, Nazwa, DataOd, DataDo) VALUES ('2061/01', 'Styczeń', '20610101', '20610131'),
                  ('2061/02', 'Luty', '20610201', '20610228'), ('2061/03', 'Marzec', '20610301', '20610331');
                INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Miasto, NIP) VALUES (6101, 'Kontrahent testowy', 'Łódź', '1234563218');
                INSERT INTO tslKursyWalut (IDWaluty, Dzien, Rok, NrTabeli, Kurs, Przelicznik) VALUES ('EUR', '20610110', 2061, '1/A/2061', 4.2, 1)");
            // The loop variable is short because Zaloguj and the units' JK are taken as short
            // elsewhere in this file.
            for (short jk = 61; jk <= 69; jk++)
            {
                // NumDow starts at 0 and the unit's konto490 is account 490, which the loop below
                // makes in each unit's plan.
                Sql($"INSERT INTO fksJednKalk (JK, Nazwa, NumDow, konto490) VALUES ({jk}, 'Jednostka {jk}', 0, '490')");
                // Each unit gets the same eleven accounts for 2061. Only 900 is marked Sprawozd 1,
                // the off-balance kind the rules test counts apart. Rozrachunki is 2 on 200 and 3
                // on 201, kinds that PartnerRozrachunku maps to a counterparty, and only 200 is a
                // currency account.
                foreach (string k in new[] { "100", "130", "200", "201", "401", "490", "501-401", "640", "750", "751", "900" })
                    Sql($@"INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa, Wprow, Sprawozd, Rozrachunki, Waluta)
                        VALUES ({jk}, '2061', '{k}', 'Konto {k}', true, {(k == "900" ? 1 : 0)}, {(k == "200" ? 2 : k == "201" ? 3 : 0)}, {(k == "200" ? "true" : "false")})");
            }
        }

        /// <summary>
        /// Sets the static login state the screens read instead of going through a login window: an
        /// admin in the given unit, with the fixture's period and year. Every job test calls it
        /// first, since the tests run in one process and an earlier test may have left another unit
        /// current.
        /// </summary>
        public static void Zaloguj(short jk)
        {
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            CommonInfo.LoginName = "test";
            CommonInfo.LoginType = TypesOfLogin.Admin;
            CommonInfo.CurrentIDContext = jk;
            CommonInfo.CurrentStringContext = Okres;
            CommonInfo.CurrentStringContext2 = Rok;
            // Clears the texts and print lines that earlier tests collected and starts answering
            // message boxes, so each test checks only what it caused.
            Komunikaty.Start();
        }

        /// <summary>A package of the unit with one document, as (package, document).</summary>
        public static (Guid, Guid) Paczka(short jk, string nrDow = "PK-1-1", bool zatwierdzona = false)
        {
            // New UIDs each time, so a test may make several packages in one unit without
            // clashing.
            Guid p = Guid.NewGuid(), d = Guid.NewGuid();
            // A package is approved when DataZatw holds a date (2061-01-31 here) and open when it
            // is NULL; the journal test relies on this difference.
            Sql($"INSERT INTO fktPaczki (UID, JK, OkrSpr, DataOtwarcia, Opis, DataZatw) VALUES ('{p}', {jk}, '{Okres}', '20610105', 'test', {(zatwierdzona ? "'20610131'" : "NULL")})");
            // The document is a PK dated 2061-01-10, inside the January period, with NrEwid 0.
            Sql($"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, NrEwid, NrDow, Typ, DataKs, DataOperacji, DataDow) VALUES ('{d}', '{p}', 0, '{nrDow}', 'PK', '20610110', '20610110', '20610110')");
            return (p, d);
        }

        /// <summary>A posting on the unit's account, Wn when wn; with an invoice it is the counterparty's, in euro with kwotaW.</summary>
        public static Guid Dekret(Guid dok, short jk, string konto, bool wn, decimal kwota, decimal? kwotaW = null, string faktura = null, Guid? ror = null)
        {
            Guid u = Guid.NewGuid();
            // INSERT ... SELECT takes the account's UID from the unit's 2061 plan in the same
            // statement; when the account is not in the plan the SELECT finds no row and nothing
            // is inserted, though the new UID is still returned.
            using (var c = new SqlCommand(@"INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, UID_fktPlanKont, Strona, Tresc, Kwota, KwotaW, Faktura, IDKontrahenta, UID_ROR, WskWaluty)
                SELECT @u, @d, UID, @s, 'test', @k, @kw, @f, @kl, @r, @w FROM fktPlanKont WHERE JK=@jk AND RokObr='2061' AND Konto=@konto", CommonInfo.Conn))
            {
                c.Parameters.AddWithValue("@u", u);
                c.Parameters.AddWithValue("@d", dok);
                // The bool becomes the Strona bit: true is Wn, false is Ma, the same reading Saldo
                // uses below (Strona=1 counts plus).
                c.Parameters.AddWithValue("@s", wn);
                c.Parameters.AddWithValue("@k", kwota);
                // The nullable parameters get an explicit SQL type, because a DBNull value carries
                // no type from which AddWithValue could infer one.
                c.Parameters.Add("@kw", SqlDbType.Decimal).Value = (object)kwotaW ?? DBNull.Value;
                c.Parameters.Add("@f", SqlDbType.NVarChar).Value = (object)faktura ?? DBNull.Value;
                // The counterparty is set only together with an invoice, so a posting without one
                // has no partner.
                c.Parameters.Add("@kl", SqlDbType.Int).Value = faktura == null ? (object)DBNull.Value : 6101;
                c.Parameters.Add("@r", SqlDbType.UniqueIdentifier).Value = (object)ror ?? DBNull.Value;
                // A currency posting points at the newest rate row of 2061, which is the EUR 4.2
                // rate the fixture inserts; without kwotaW the posting is in złoty and WskWaluty
                // stays NULL.
                c.Parameters.Add("@w", SqlDbType.Int).Value = kwotaW == null ? DBNull.Value : Jeden("SELECT MAX(ID) FROM tslKursyWalut WHERE Rok=2061");
                c.Parameters.AddWithValue("@jk", jk);
                c.Parameters.AddWithValue("@konto", konto);
                c.ExecuteNonQuery();
            }
            return u;
        }

        /// <summary>
        /// Reads a field of a screen by name through reflection, so tests can reach designer
        /// controls and data tables that are private. GetField with NonPublic does not see private
        /// fields declared in base classes, and an unknown name makes GetField return null, so the
        /// call then throws NullReferenceException.
        /// </summary>
        public static T Pole<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Calls an instance method by name, private ones included, and returns what it returns
        /// (Zapisz's bool, for example). Reflection wraps any exception the method throws in
        /// TargetInvocationException, and a name with several overloads makes GetMethod throw
        /// AmbiguousMatchException.
        /// </summary>
        public static object Wywolaj(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>
        /// Answers the next search window: the value is typed in the given line of its conditions,
        /// searched for, and the row found is chosen (or the search cancelled when none is).
        /// </summary>
        public static void OdpowiedzWyszukiwarce(int wiersz, string wartosc)
        {
            // A Windows Forms timer is used because the screen shows the search window modally and
            // blocks the test until it closes; the timer's ticks still run inside that modal loop,
            // on the UI thread. It must be started before the click that opens the search.
            Timer szukaj = new Timer { Interval = 50 };
            szukaj.Tick += (s, e) =>
            {
                F_SearchForm sf = Application.OpenForms.OfType<F_SearchForm>().FirstOrDefault(x => x.Visible);
                // Until the search window is visible each tick does nothing, so the timer keeps
                // waiting.
                if (sf == null) return;
                // Disposed on the first visible window, so only one search is answered.
                szukaj.Dispose();
                // In the conditions grid column 1 holds the operator and column 2 the value; the
                // row chooses the condition, so the register test passes 3 to search by the
                // partner's number.
                Pole<DataGridView>(sf, "dgMain")[2, wiersz].Value = wartosc;
                Pole<Button>(sf, "btnSearch").PerformClick();
                // The rows come to the grid once the search's worker has finished.
                for (int i = 0; i < 100 && !Pole<Button>(sf, "btnChoose").Enabled; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                // Choose is clicked even when still disabled; if no row was found the window stays
                // visible and is then cancelled, so the modal loop ends either way.
                Pole<Button>(sf, "btnChoose").PerformClick();
                if (sf.Visible) sf.DialogResult = DialogResult.Cancel;
            };
            szukaj.Start();
        }

        /// <summary>
        /// Runs the job with the main window open (its login cancelled, the connection kept), as the
        /// register entry window needs it; each entry window the job opens gets the next steps, then is closed.
        /// </summary>
        public static void ZOknemGlownym(Action praca, params Action<F_RejestrVAT>[] wOknie)
        {
            // Exceptions thrown inside the timer's handler would fall into the modal loop of the
            // window, not into the test, so they are collected here and asserted after the job.
            List<string> bledy = new List<string>();
            // One step per entry window, used in the order the windows open.
            Queue<Action<F_RejestrVAT>> kolejka = new Queue<Action<F_RejestrVAT>>(wOknie);
            using (Timer okna = new Timer { Interval = 100 })
            {
                okna.Tick += (s, e) =>
                {
                    // The list is copied first, because setting DialogResult closes a form and
                    // changes OpenForms during the loop. Only visible modal forms are answered.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList())
                        if (f is F_Login) f.DialogResult = DialogResult.Cancel;
                        else if (f is F_RejestrVAT r && kolejka.Count > 0)
                        {
                            // The step is dequeued before it runs, so a step that throws is still
                            // used up and the next window gets the next one. Once the queue is
                            // empty, further entry windows are not answered by this timer.
                            try { kolejka.Dequeue()(r); } catch (Exception ex) { bledy.Add(ex.ToString()); }
                            // A step that did not close its window itself ends with Cancel, so the
                            // job's ShowDialog returns and the job goes on.
                            if (r.Visible) r.DialogResult = DialogResult.Cancel;
                        }
                };
                okna.Start();
                // The main window is built with no arguments and shown; its login is cancelled by
                // the timer above while the connection set by Zaloguj stays in CommonInfo.
                using (F_Main main = new F_Main(new string[0]))
                {
                    main.Show();
                    // Lets the main window finish loading before the job runs.
                    Application.DoEvents();
                    praca();
                }
            }
            // No step failed, and every step found its entry window, so exactly as many entry
            // windows opened as steps were given.
            Assert.Empty(bledy);
            Assert.Empty(kolejka);
        }

        /// <summary>Types into the cell of the grid's current row as the user does: its editor takes the text or, in a list, the item shown so.</summary>
        public static void WpiszWSiatce(DataGridView g, string kolumna, string tekst)
        {
            // The current row comes from the grid's BindingSource, so the grid must be bound
            // through one; with another data source the cast throws.
            g.CurrentCell = g.Rows[((BindingSource)g.DataSource).Position].Cells[kolumna];
            // BeginEdit(true) selects the cell's text, so the text set next replaces it.
            g.BeginEdit(true);
            // In a list cell the item shown exactly as tekst is chosen; when none matches
            // FindStringExact gives -1 and the selection is cleared.
            if (g.EditingControl is ComboBox cb) cb.SelectedIndex = cb.FindStringExact(tekst);
            else g.EditingControl.Text = tekst;
            // The edit is left open, not committed, as when the user has typed and not yet left
            // the cell; several tests then save while the cell is still being edited.
            Application.DoEvents();
        }

        /// <summary>Shows the window and lets it load, as the menu does.</summary>
        public static T Otworz<T>(T f) where T : Form
        {
            // Shown modelessly, so the test keeps control; DoEvents lets the Load handler run
            // before the test touches the form.
            f.Show();
            Application.DoEvents();
            return f;
        }
    }

    /// <summary>
    /// Answers the message boxes the screens show with Yes, keeping their texts, and closes the
    /// print previews, keeping their lines, so that a test goes on and can check what the user was
    /// told and shown.
    /// </summary>
    public static class Komunikaty
    {
        /// <summary>
        /// Each entry is the box's caption, a colon and the string fields of the box form, so a
        /// test can look for a phrase with Contains.
        /// </summary>
        public static readonly List<string> Teksty = new List<string>();
        /// <summary>The lines of the previews shown, each the texts of one band joined by |.</summary>
        public static readonly List<string> Wydruki = new List<string>();
        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread, also inside the modal loop of
        /// a message box the screen waits on.
        /// </summary>
        static readonly Timer timer = new Timer { Interval = 100 };

        static Komunikaty()
        {
            timer.Tick += (s, e) =>
            {
                // A copy of OpenForms, because setting DialogResult or closing a form changes the
                // collection while it is walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // The texts are read from every private string field of the box form,
                        // caption first, joined with spaces.
                        Teksty.Add(f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        // Yes is the answer every question gets, so a screen asking for
                        // confirmation goes on.
                        f.DialogResult = DialogResult.Yes;
                    }
                    else if (f.Controls.OfType<FastReport.Preview.PreviewControl>().FirstOrDefault() is FastReport.Preview.PreviewControl podglad)
                    {
                        // Each prepared page is a list of lines and each line a list of texts,
                        // joined here with | as the tests' expected lines are written.
                        Wydruki.AddRange(podglad.Report.PreparedPages.SelectMany(p => p).Select(l => string.Join("|", l)));
                        // The preview is closed after its lines are kept, so the screen that
                        // showed it goes on.
                        f.Close();
                    }
            };
        }

        /// <summary>
        /// Clearing before starting lets a test call Start again midway, as the exchange difference
        /// test does, to see only the texts of its second run.
        /// </summary>
        public static void Start()
        {
            Teksty.Clear();
            Wydruki.Clear();
            timer.Start();
        }

        /// <summary>After a test, so that the other test classes see their own message boxes.</summary>
        public static void Stop() => timer.Stop();
    }

    /// <summary>
    /// Rules checked on the screens' static helpers alone: no database, no login and no window is
    /// opened.
    /// </summary>
    public class DokumentyRulesTests
    {
        /// <summary>
        /// Builds postings as SumyDowodu reads them: Strona 1 for Wn and 0 for Ma, Kwota, and
        /// Sprawozd 1 for an off-balance account; the int values of the rows are converted to the
        /// byte columns.
        /// </summary>
        static DataTable Dekrety(params object[][] rows)
        {
            DataTable t = new DataTable();
            t.Columns.Add("Strona", typeof(byte));
            t.Columns.Add("Kwota", typeof(decimal));
            t.Columns.Add("Sprawozd", typeof(byte));
            foreach (object[] r in rows) t.Rows.Add(r);
            return t;
        }

        [Fact]
        public void A_document_balances_on_its_balance_sheet_accounts_alone()
        {
            // Wn 100 against Ma 60 + 40; the 900 off-balance posting is counted apart.
            decimal[] s = F_Dokumenty.SumyDowodu(Dekrety(new object[] { 1, 100m, 0 }, new object[] { 0, 60m, 0 }, new object[] { 0, 40m, 0 }, new object[] { 1, 7m, 1 }));
            // The sums come back as balance Wn, balance Ma, off-balance Wn and off-balance Ma:
            // 100, 60+40=100, then 7 and 0. In the second case a missing amount counts as 0,
            // giving Wn 0 and Ma 60.
            Assert.Equal(new[] { 100m, 100m, 7m, 0m }, s);
            Assert.Equal(new[] { 0m, 60m, 0m, 0m }, F_Dokumenty.SumyDowodu(Dekrety(new object[] { 0, 60m, 0 }, new object[] { 1, DBNull.Value, 0 })));
        }

        [Fact]
        public void A_copied_document_takes_the_next_number_of_its_package()
        {
            DataTable d = new DataTable();
            d.Columns.Add("NrDow");
            // Numbers are type-package-sequence. The expected PK-12-10 follows the highest
            // sequence of package 12 whatever the type: FV-12-9 gives 9, plus 1 is 10. The line
            // without a number is skipped.
            d.Rows.Add("PK-12-4");
            d.Rows.Add("FV-12-9");
            d.Rows.Add("WB bez numeru");
            Assert.Equal("PK-12-10", F_Dokumenty.NowyNrDow("PK", 12, d));
            // Clone copies the columns but no rows, so with no numbers yet the sequence starts at
            // 1.
            Assert.Equal("KP-3-1", F_Dokumenty.NowyNrDow("KP", 3, d.Clone()));
        }

        [Fact]
        public void A_currency_amount_is_valued_at_its_rate_per_unit()
        {
            // Amount times rate divided by the per-unit count, rounded to grosze: 100×4.321/1 =
            // 432.10, 1000×3.0123/100 = 30.123 → 30.12.
            Assert.Equal(432.10m, F_Dekret_Edit.KwotaZl(100m, 4.321m, 1m));
            Assert.Equal(30.12m, F_Dekret_Edit.KwotaZl(1000m, 3.0123m, 100m));
            // 0.25×0.02 = 0.005 rounds up to 0.01, so a half grosz goes away from zero, not to the
            // even 0.00.
            Assert.Equal(0.01m, F_Dekret_Edit.KwotaZl(0.25m, 0.02m, 1m));
        }

        [Fact]
        public void The_settlement_kind_of_an_account_names_its_partner()
        {
            // Kinds 0..8 sampled: 0 has no partner, 1 and 5 an employee, 2, 3 and 8 a
            // counterparty, 7 an office.
            Assert.Equal(new[] { F_Dekret_Edit.Partner.Brak, F_Dekret_Edit.Partner.Pracownik, F_Dekret_Edit.Partner.Kontrahent, F_Dekret_Edit.Partner.Kontrahent,
                F_Dekret_Edit.Partner.Pracownik, F_Dekret_Edit.Partner.Urzad, F_Dekret_Edit.Partner.Kontrahent },
                new short[] { 0, 1, 2, 3, 5, 7, 8 }.Select(F_Dekret_Edit.PartnerRozrachunku).ToArray());
        }

        [Fact]
        public void VAT_is_counted_at_the_rate_of_its_symbol_and_split_by_the_deductible_share()
        {
            // The rate is read from the symbol with or without % : 23% of 100.05 is 23.0115 →
            // 23.01, 8% of 100 is 8; zw and np carry no VAT.
            Assert.Equal(new[] { 23.01m, 8m, 0m, 0m }, new[] { ("23", 100.05m), ("8%", 100m), ("zw", 100m), ("np", 100m) }.Select(x => F_RejestrVAT.KwotaVat(x.Item2, x.Item1)));
            // Half of 23.01 is 11.505: the first part is rounded up to 11.51 and the second takes
            // the rest, 11.50, so the parts add up to the whole.
            Assert.Equal(new[] { 11.51m, 11.50m }, F_RejestrVAT.PodzialVat(23.01m, 50m));
        }

        [Fact]
        public void Accrual_installments_add_up_to_the_amount()
        {
            // 100/3 = 33.33 for each installment but the last, which takes the remainder 100 −
            // 66.66 = 33.34; one installment is the whole amount, and zero installments give none.
            Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, F_KosztyOkr.Raty(100m, 3));
            Assert.Equal(new[] { 100m }, F_KosztyOkr.Raty(100m, 1));
            Assert.Empty(F_KosztyOkr.Raty(100m, 0));
        }
    }

    /// <summary>
    /// Tests in this collection do not run in parallel with each other, which they need, since they
    /// share the database and the static CommonInfo and Komunikaty.
    /// </summary>
    [Collection("SqlServer stand-in")]
    public class DokumentyJobTests : IClassFixture<DokumentyDane>, IDisposable
    {
        public void Dispose() => Komunikaty.Stop();

        [Fact]
        public void A_package_gets_documents_and_balanced_postings()
        {
            // Unit 61 is used by this test alone, so the assertions can expect a single package
            // and a single document.
            DokumentyDane.Zaloguj(61);
            // The PK type is deleted and inserted again, so the test can rerun over an earlier
            // run's row.
            Sql("DELETE FROM fksTypyDow WHERE Typ='PK'; INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            using (F_Paczki paczki = DokumentyDane.Otworz(new F_Paczki()))
            {
                // Guid.Empty asks the add window for a new package, in the unit, period and year
                // passed.
                using (F_Paczki_Add add = DokumentyDane.Otworz(new F_Paczki_Add(Guid.Empty, 61, DokumentyDane.Okres, DokumentyDane.Rok)))
                {
                    DokumentyDane.Pole<TextBox>(add, "tbNazwa").Text = "Styczeń";
                    // SaveData is called directly, as the window's save would call it.
                    DokumentyDane.Wywolaj(add, "SaveData");
                }
                paczki.LoadData(Guid.Empty);
                DataRow p = Assert.Single(DokumentyDane.Pole<DataTable>(paczki, "dt").Rows.Cast<DataRow>());
                // The first package of the unit is numbered 1 and keeps the description typed.
                Assert.Equal("1 Styczeń", $"{p["NrPaczki"]} {p["Opis"]}");
                Guid uidp = (Guid)p["UID"];
                // The dates and type are set on the package list before the document windows open;
                // the new document is then expected to be PK-1-1, type PK, package 1, first
                // document.
                paczki.DataKs = paczki.DataDow = paczki.DataOper = new DateTime(2061, 1, 15);
                paczki.TypDow = "PK";

                using (F_Dokumenty dok = DokumentyDane.Otworz(new F_Dokumenty(false, uidp)))
                {
                    // The document's UID is made here, so the postings below can be added to it
                    // once it is saved.
                    Guid uidd = Guid.NewGuid();
                    using (F_Dokumenty_Add add = DokumentyDane.Otworz(new F_Dokumenty_Add(uidp, uidd)))
                    {
                        Assert.Equal("PK-1-1", DokumentyDane.Pole<TextBox>(add, "tbNrDow").Text);
                        DokumentyDane.Wywolaj(add, "SaveData");
                    }
                    // Index 0 of the side box goes with account 401 and 1 with 100; the prints
                    // below expect 401's amount in the first amount column and 100's in the
                    // second, so the document balances.
                    foreach (var (konto, strona) in new[] { ("401", 0), ("100", 1) })
                        using (F_Dekret_Edit dekret = DokumentyDane.Otworz(new F_Dekret_Edit(uidd, Guid.Empty, 61, DokumentyDane.Rok, false)))
                        {
                            DokumentyDane.Pole<TextBox>(dekret, "tbKonto").Text = konto;
                            // Setting Text does not move the focus, so the box's Leave handler is
                            // run as leaving the box would run it.
                            DokumentyDane.Wywolaj(dekret, "tbKonto_Leave", null, EventArgs.Empty);
                            DokumentyDane.Pole<ComboBox>(dekret, "tbStrona").SelectedIndex = strona;
                            // The amount is typed with a decimal comma; the document's sum below
                            // expects it read as 250.50.
                            DokumentyDane.Pole<TextBox>(dekret, "tbKwota").Text = "250,50";
                            DokumentyDane.Pole<TextBox>(dekret, "tbTresc").Text = "materiały";
                            DokumentyDane.Wywolaj(dekret, "SaveData");
                            // OK means the posting window accepted and saved the posting.
                            Assert.Equal(DialogResult.OK, dekret.DialogResult);
                        }
                    dok.LoadData(uidd, true);
                    DataRow d = Assert.Single(DokumentyDane.Pole<DataTable>(dok, "dt").Rows.Cast<DataRow>());
                    // Wn totals the 250.50 of one side, and the balance is 0.00 because both sides
                    // hold the same amount.
                    Assert.Equal("PK-1-1 250.50 0.00", $"{d["NrDow"]} {Convert.ToDecimal(d["Wn"]):0.00} {Convert.ToDecimal(d["Saldo"]):0.00}");
                    // The postings are numbered 1 and 2 in the order they were saved.
                    Assert.Equal(new object[] { 1, 2 }, DokumentyDane.Pole<DataTable>(dok, "dtDetail").Rows.Cast<DataRow>().Select(r => r["LpD"]));
                    Assert.Equal("materiały", dok.Tresc);
                    // The print buttons: the document, then its package.
                    DokumentyDane.Pole<ToolStripButton>(dok, "btnPrint").PerformClick();
                    // Single also checks that the print opened exactly one print window; the lines
                    // are read from it and one must be 401's posting of document PK-1-1.
                    using (var druk = Application.OpenForms.OfType<FRPrintingForm.F_PrintFR>().Single())
                        Assert.Contains(KartotekiJobsTests.Wydruk(druk), l => l.StartsWith("PK-1-1|") && l.EndsWith("|401|Konto 401|materiały|250.5000|0.0000"));
                    // The package print starts its lines with the package number 1 before the
                    // document's number.
                    DokumentyDane.Wywolaj(dok, "cmsOpcje_WydrDokP_Click", null, EventArgs.Empty);
                    using (var druk = Application.OpenForms.OfType<FRPrintingForm.F_PrintFR>().Single())
                        Assert.Contains(KartotekiJobsTests.Wydruk(druk), l => l.StartsWith("1|PK-1-1|") && l.EndsWith("|100|Konto 100|materiały|0.0000|250.5000"));
                    // Szukaj: the issue date as "Podobne" finds the document; Filtruj: a balance
                    // "pomiędzy" with no upper bound is left out of the filter.
                    List<string> bledy = new List<string>();
                    // Szukaj and Filtruj show their windows modally, so this timer fills and
                    // closes them while the calls wait.
                    using (Timer okna = new Timer { Interval = 50 })
                    {
                        okna.Tick += (s, e) =>
                        {
                            Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal);
                            if (f == null) return;
                            DataGridView g = DokumentyDane.Pole<DataGridView>(f, "dgMain");
                            try
                            {
                                // The search window's row 2 and the filter window's row 4 are the
                                // conditions named in the comment above; column 1 takes the
                                // operator and column 2 the value.
                                int w = f is F_SearchForm4DT ? 2 : 4;
                                g[1, w].Value = f is F_SearchForm4DT ? "Podobne" : "pomiędzy";
                                g[2, w].Value = f is F_SearchForm4DT ? "2061-01-15" : "0";
                                // Typing "pomiędzy" must set the filter's operand to Between;
                                // otherwise the error is recorded.
                                if (f is F_FilterBuilderForm fb && fb.FieldOperands[w] != F_FilterBuilderForm.Operands.Between) bledy.Add("operand");
                                DokumentyDane.Pole<Button>(f, "btnSearch").PerformClick();
                                // An enabled Choose means the search found rows, as
                                // OdpowiedzWyszukiwarce also relies on.
                                if (f is F_SearchForm4DT && !DokumentyDane.Pole<Button>(f, "btnChoose").Enabled) bledy.Add("nie znaleziono");
                            }
                            catch (Exception ex) { bledy.Add(ex.Message); }
                            // Both windows end with Cancel after the checks, so the list is left
                            // as the filter made it.
                            if (f.Visible) f.DialogResult = DialogResult.Cancel;
                        };
                        okna.Start();
                        DokumentyDane.Wywolaj(dok, "Szukaj");
                        DokumentyDane.Wywolaj(dok, "Filtruj");
                    }
                    Assert.Empty(bledy);
                    // The one document is still shown, so the balance condition without an upper
                    // bound filtered nothing out.
                    Assert.Equal(1, DokumentyDane.Pole<BindingSource>(dok, "bs").Count);
                    dok.Close();
                }
                paczki.Close();
            }
            // No message box appeared during the whole job.
            Assert.Empty(Komunikaty.Teksty);
        }

        [Fact]
        public void Imported_postings_join_the_document_on_the_accounts_of_the_plan()
        {
            // Unit 62 is shared with the next tests, which look only at their own packages and
            // files.
            DokumentyDane.Zaloguj(62);
            // Import template 161: the row with Lp 0 holds its name and the ; separator, rows 1..4
            // the order of the columns.
            Sql(@"DELETE FROM fksTransTxt WHERE TT='D' AND Nr=161;
                INSERT INTO fksTransTxt (TT, Nr, Lp, Typ, Sep) VALUES ('D', 161, 0, 'Test 161', ';');
                INSERT INTO fksTransTxt (TT, Nr, Lp, Typ) VALUES ('D', 161, 1, 'Konto'), ('D', 161, 2, 'Strona'), ('D', 161, 3, 'Kwota'), ('D', 161, 4, 'Treść')");
            // The package's document is not used; the imported postings are expected in the list's
            // details.
            var (p, _) = DokumentyDane.Paczka(62, "PK-9-1");
            // The rows as a CSV file or a paste puts them in F_ImportDekret's grid; 999 is no account of the plan.
            Timer wypelnij = new Timer { Interval = 100 };
            wypelnij.Tick += (s, e) =>
            {
                F_ImportDekret f = Application.OpenForms.OfType<F_ImportDekret>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                wypelnij.Stop();
                // The template is chosen by the ID of its Lp 0 row, read from the database because
                // the ID is given on insert.
                DokumentyDane.Pole<ComboBox>(f, "cbSzablonImportu").SelectedValue = Convert.ToInt32(Jeden("SELECT ID FROM fksTransTxt WHERE TT='D' AND Nr=161 AND Lp=0"));
                // Called before the rows are added, as choosing a template in the window would.
                DokumentyDane.Wywolaj(f, "OpenTemplateDetail");
                DataGridView g = DokumentyDane.Pole<DataGridView>(f, "dgMain");
                foreach (string[] w in new[] { new[] { "401", "Wn", "12", "czynsz" }, new[] { "100", "Ma", "12", "czynsz" }, new[] { "999", "Wn", "30", "obce" } })
                    g.Rows.Add(w);
                // SaveIt closes the import with the rows typed, and the button's handler then adds
                // them to the document.
                DokumentyDane.Wywolaj(f, "SaveIt");
            };
            using (F_Dokumenty dok = DokumentyDane.Otworz(new F_Dokumenty(false, p)))
            {
                wypelnij.Start();
                DokumentyDane.Wywolaj(dok, "btnWczytajEx_Click", null, EventArgs.Empty);
                // Strona True is Wn; only the two rows on accounts of the plan are added, and the
                // row on 999 is left out.
                Assert.Equal(new[] { "401 True 12.00 czynsz", "100 False 12.00 czynsz" }, DokumentyDane.Pole<DataTable>(dok, "dtDetail").Rows.Cast<DataRow>()
                    .Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]):0.00} {r["Tresc"]}"));
                dok.Close();
            }
            // The skipped row is counted in the message the user gets.
            Assert.Contains(Komunikaty.Teksty, t => t.Contains("Pominięto dekretów bez konta w planie kont: 1"));
        }

        [Fact]
        public void A_CSV_date_that_is_no_date_is_marked_not_lost()
        {
            DokumentyDane.Zaloguj(62);
            // Template 162 reads dates as RRRR-MM-DD and puts the issue date in the fourth column.
            Sql(@"DELETE FROM fksTransTxt WHERE TT='D' AND Nr=162;
                INSERT INTO fksTransTxt (TT, Nr, Lp, Typ, Sep, Format) VALUES ('D', 162, 0, 'Test 162', ';', 'RRRR-MM-DD');
                INSERT INTO fksTransTxt (TT, Nr, Lp, Typ) VALUES ('D', 162, 1, 'Konto'), ('D', 162, 2, 'Strona'), ('D', 162, 3, 'Kwota'), ('D', 162, 4, 'Data wystawienia')");
            string plik = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dekrety162.csv");
            // The second line has month 13 and day 45, a date no format can read.
            System.IO.File.WriteAllText(plik, "401;Wn;12;2061-01-15\r\n100;Ma;12;2061-13-45\r\n");
            // The file dialog is answered as the user does: the folder typed, Open, then the file's name
            // and Open (Mono's dialog may start in its Desktop, where a whole path is not opened).
            Timer okno = new Timer { Interval = 100 };
            // The first answer types the folder and the second the file's name; the timer is
            // disposed at the start of the second answer, and that tick still runs to its end.
            bool wFolderze = false;
            okno.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Text == "Wskaż plik do importu wg wybranego szablonu");
                if (d == null) return;
                if (wFolderze) okno.Dispose();
                List<Control> k = new List<Control> { d };
                // The list grows while it is walked by index, so every nested control of the
                // dialog is collected, breadth first.
                for (int i = 0; i < k.Count; i++) k.AddRange(k[i].Controls.Cast<Control>());
                // The editable combo box is the dialog's name box, which takes the folder first
                // and the file's name second.
                k.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = wFolderze ? System.IO.Path.GetFileName(plik) : System.IO.Path.GetDirectoryName(plik);
                k.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                wFolderze = true;
            };
            using (F_ImportDekret f = DokumentyDane.Otworz(new F_ImportDekret()))
            {
                DokumentyDane.Pole<ComboBox>(f, "cbSzablonImportu").SelectedValue = Convert.ToInt32(Jeden("SELECT ID FROM fksTransTxt WHERE TT='D' AND Nr=162 AND Lp=0"));
                DokumentyDane.Wywolaj(f, "OpenTemplateDetail");
                okno.Start();
                DokumentyDane.Wywolaj(f, "ImportFromCSV");
                // Column 3, the issue date, of row 1, the second line of the file.
                DataGridViewCell data = DokumentyDane.Pole<DataGridView>(f, "dgMain")[3, 1];
                // The unreadable date is kept in the grid as it stood in the file.
                Assert.Equal("2061-13-45", data.Value);
                DokumentyDane.Wywolaj(f, "SaveIt");
                // Saving marks the cell with an error, and the window is not closed with OK.
                Assert.NotEmpty(data.ErrorText);
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
            Assert.Contains(Komunikaty.Teksty, t => t.Contains("Wystąpiły błędy walidacji"));
        }

        [Fact]
        public void Every_document_screen_opens_with_its_resources()
        {
            DokumentyDane.Zaloguj(62);
            // A package, a document and a 401 posting, so the windows that open on a document or
            // posting find them.
            var (p, d) = DokumentyDane.Paczka(62);
            Guid ds = DokumentyDane.Dekret(d, 62, "401", true, 100m);
            Guid rmk = Guid.NewGuid(), rata = Guid.NewGuid();
            // An accrual with one installment in January, so the accrual edit window has a row to
            // open.
            Sql($"INSERT INTO fktKosztyCzas (UID, JK, Lp, Tresc, Kwota) VALUES ('{rmk}', 62, 1, 'ubezpieczenie', 1200)");
            Sql($"INSERT INTO fktKosztyCzasR (UID, UID_fktKosztyCzas, nRaty, OkrSpr, Rata) VALUES ('{rata}', '{rmk}', 1, '{DokumentyDane.Okres}', 100)");
            // Each window is built, shown, let load and closed; a resource that fails to load
            // throws or shows a message box, either of which fails the test.
            foreach (Func<Form> okno in new Func<Form>[]
            {
                () => new F_Paczki(), () => new F_Paczki_Add(p, 62, DokumentyDane.Okres, DokumentyDane.Rok), () => new F_Dokumenty(false, p),
                () => new F_Dokumenty_Add(p, Guid.NewGuid()), () => new F_Dekret_Edit(d, ds, 62, DokumentyDane.Rok, true), () => new F_PaczkaK(p, d),
                () => new F_PaczkiTransZapl(p), () => new F_Dowody45(62, DokumentyDane.Okres, p, 0), () => new F_Dowody54(62, DokumentyDane.Okres),
                () => new F_DowodyN(62, DokumentyDane.Okres, Guid.Empty, 2), () => new F_DekretOE(ds), () => new F_Dekret_RK(ds, 1),
                () => new F_Dekret_RK_Add(62, -1, -1, 0), () => new F_Dekret_SaldoRK(Guid.NewGuid(), d, 10m, 1, 0, 62, DokumentyDane.Rok),
                () => new F_KontrWyb(new DataTable()), () => new F_RejestryWW(), () => new F_INTRASTAT(62, 1, 1, 2061), () => new F_RoznKursowe(-1, "", "", 0, ""),
                () => new F_KosztyOkr(), () => new F_KosztyOkr_Edit(62, rata), () => new F_Dziennik(), () => new F_RejestryVAT(), () => new F_RejestrVATkp(-1),
                () => new F_SekretariatPoz(1, 62), () => new TorsaTec.F_PodgladDok("", -1, "KlienciDok", TorsaTec.F_PodgladDok.OperRights.All),
                () => new F_RejestrKontrHistoria(6101, new DateTime(2061, 1, 10), "Inna nazwa", "ul. Nowa 1", "90-001", "Łódź", "123-456-32-18"),
            })
                using (Form f = DokumentyDane.Otworz(okno()))
                    f.Close();
            // No window showed a message while loading.
            Assert.Empty(Komunikaty.Teksty);
        }

        [Fact]
        public void Balance_line_goes_to_the_account_typed_over_the_remembered_one()
        {
            // Saved with Alt+Z while the typed account is still in its box, so its Leave never ran.
            DokumentyDane.Zaloguj(62);
            // The unit remembers 130 as its account before the window opens.
            Sql("UPDATE fksJednKalk SET KontoSwn='130' WHERE JK=62");
            var (_, d) = DokumentyDane.Paczka(62, "PK-8-1");
            using (F_Dekret_SaldoRK f = DokumentyDane.Otworz(new F_Dekret_SaldoRK(Guid.NewGuid(), d, 10m, 1, 0, 62, DokumentyDane.Rok)))
            {
                // Only the text is set and the box's Leave never runs, as with saving by Alt+Z.
                DokumentyDane.Pole<TextBox>(f, "tbKonto").Text = "100";
                DokumentyDane.Pole<TextBox>(f, "tbTresc").Text = "saldo";
                DokumentyDane.Wywolaj(f, "SaveData");
            }
            // The posting's account and the unit's remembered account are expected both 100: the
            // typed account wins over 130 and is remembered in its place.
            Assert.Equal("100 100", Jeden($@"SELECT k.Konto+' '+j.KontoSwn FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                INNER JOIN fksJednKalk j ON j.JK=k.JK WHERE ds.UID_fktDowodyKs='{d}'"));
        }

        /// <summary>F_RoznKursowe as the menu opens it, in mode 0 (receivables and payables) or 1 (the settlements of one account), posting to a new package.</summary>
        static string RoznicePrzez(byte tryb, string konto)
        {
            // The -1 and empty strings are how the menu opens the window; with no package chosen
            // the differences go to a new one, dated 2061-01-31 and of type PK, which each test
            // inserts.
            using (F_RoznKursowe f = DokumentyDane.Otworz(new F_RoznKursowe(-1, string.Empty, string.Empty, tryb, string.Empty)))
            {
                // Account 751 takes Wn and 750 Ma; a gain is expected on 750 as a Ma amount, so
                // Saldo gives it negative.
                DokumentyDane.Pole<TextBox>(f, "tbKontoWn").Text = "751";
                DokumentyDane.Pole<TextBox>(f, "tbKontoMa").Text = "750";
                DokumentyDane.Pole<TextBox>(f, "tbKonto").Text = konto;
                // Mode 0 looks at counterparty 6101; mode 1 works on the account alone.
                DokumentyDane.Pole<TextBox>(f, "tbKontr").Text = tryb == 0 ? "6101" : "";
                DokumentyDane.Pole<CheckBox>(f, "chZatw").Checked = false;
                DokumentyDane.Pole<CheckBox>(f, "chCZ").Checked = false;
                DokumentyDane.Pole<ComboBox>(f, "cbPaczki").SelectedIndex = -1;
                DokumentyDane.Pole<ComboBox>(f, "cbTypD").SelectedValue = "PK";
                DokumentyDane.Pole<norneVia.gnDateTimePicker>(f, "dtpDataKs").Value = new DateTime(2061, 1, 31);
                DokumentyDane.Wywolaj(f, "SaveData");
            }
            // All texts since the last Start, joined; the tests look for "Powstał dowód" when a
            // document was made and "Brak danych" when there was nothing to post.
            return string.Join(" ", Komunikaty.Teksty);
        }

        /// <summary>
        /// Wn counts plus and Ma minus over every posting of the account in the unit; IsNull gives
        /// 0 when there is none.
        /// </summary>
        static decimal Saldo(short jk, string konto) => Convert.ToDecimal(Jeden($@"SELECT IsNull(SUM(CASE WHEN ds.Strona=1 THEN ds.Kwota ELSE -ds.Kwota END),0)
            FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID WHERE k.JK={jk} AND k.Konto='{konto}'"));

        [Fact]
        public void Exchange_difference_of_a_settled_currency_invoice_is_posted_as_a_gain()
        {
            // Unit 63 has no other currency postings, so only these invoices are found.
            DokumentyDane.Zaloguj(63);
            Sql("DELETE FROM fksTypyDow WHERE Typ='PK'; INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            var (_, d) = DokumentyDane.Paczka(63);
            // 100 EUR invoiced at 4.20 and paid at 4.30: 10 zł more came in than the receivable held.
            Guid fv = DokumentyDane.Dekret(d, 63, "200", true, 420m, 100m, "FV/1");
            DokumentyDane.Dekret(d, 63, "200", false, 430m, 100m, "FV/1", fv);
            // Half of FV/2 is paid: not settled, so no difference without partial payments.
            Guid fv2 = DokumentyDane.Dekret(d, 63, "200", true, 840m, 200m, "FV/2");
            DokumentyDane.Dekret(d, 63, "200", false, 440m, 100m, "FV/2", fv2);
            Assert.Contains("Powstał dowód", RoznicePrzez(0, ""));
            // The 10 zł gain is one Ma posting on 750, so its balance is −10; FV/2 adds nothing.
            Assert.Equal(-10m, Saldo(63, "750"));
            // The invoice and every posting linked to it now total 0: 420 − 430 leaves −10, and a
            // Wn 10 posting on 200 linked to FV/1 brings it to 0.
            Assert.Equal(0m, Convert.ToDecimal(Jeden($"SELECT SUM(CASE WHEN Strona=1 THEN Kwota ELSE -Kwota END) FROM fktDowodyKsSzcz WHERE UID_ROR='{fv}' OR UID='{fv}'")));
            // With FV/1 at 0 a second run finds nothing to post.
            Komunikaty.Start();
            Assert.Contains("Brak danych", RoznicePrzez(0, ""));
        }

        [Fact]
        public void Exchange_differences_of_an_account_count_its_partial_payments()
        {
            // Unit 68's own settlements only; the register test of unit 68 below does not post on
            // 201.
            DokumentyDane.Zaloguj(68);
            Sql("DELETE FROM fksTypyDow WHERE Typ='PK'; INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('PK', 'Polecenie księgowania')");
            var (_, d) = DokumentyDane.Paczka(68);
            // A payable of 200 EUR at 4.20, half paid at 4.10: 10 zł less went out than the half held, a gain.
            Guid fz = DokumentyDane.Dekret(d, 68, "201", false, 840m, 200m, "FZ/7");
            DokumentyDane.Dekret(d, 68, "201", true, 410m, 100m, "FZ/7", fz);
            Assert.Contains("Powstał dowód", RoznicePrzez(1, "201"));
            // Half of the payable is 100 × 4.20 = 420 zł against 410 paid, a gain of 10 posted Ma
            // on 750.
            Assert.Equal(-10m, Saldo(68, "750"));
            // −840 + 410 = −430 on 201, and the Wn 10 difference brings it to −420, the remaining
            // 100 EUR at 4.20.
            Assert.Equal(-420m, Saldo(68, "201"));
        }

        [Fact]
        public void Accruals_are_spread_over_months_and_posted_in_their_month()
        {
            // Unit 64 starts with no postings, so the query below sees only what Ksieguj makes.
            DokumentyDane.Zaloguj(64);
            // 100 zł in 3 installments from 2061/01, moved from accruals account 640 to cost
            // account 401.
            Sql("INSERT INTO fktKosztyCzas (JK, Lp, Tresc, Kwota, OkrSprOd, IleRat, KontoRMK, KontoKosztow) VALUES (64, 1, 'ubezpieczenie', 100, '2061/01', 3, '640', '401')");
            using (F_KosztyOkr f = DokumentyDane.Otworz(new F_KosztyOkr()))
            {
                // RozlozNaRaty fills dtRaty with the installments of the accrual, one per month
                // from OkrSprOd.
                DokumentyDane.Wywolaj(f, "RozlozNaRaty");
                Assert.Equal(new[] { "2061/01 33.33", "2061/02 33.33", "2061/03 33.34" },
                    DokumentyDane.Pole<DataTable>(f, "dtRaty").Rows.Cast<DataRow>().Select(r => $"{r["OkrSpr"]} {Convert.ToDecimal(r["Rata"]):0.00}"));
                // Only January's installment is posted, because the logged-in period is 2061/01.
                DokumentyDane.Wywolaj(f, "Ksieguj");
                f.Close();
            }
            DataTable dekrety = new DataTable();
            new SqlDataAdapter(new SqlCommand(@"SELECT k.Konto, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                WHERE k.JK=64 ORDER BY ds.Lp", CommonInfo.Conn)).Fill(dekrety);
            // The cost is posted Wn on 401 and taken Ma off 640, each 33.33.
            Assert.Equal(new[] { "401 True 33.33", "640 False 33.33" }, dekrety.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {r["Strona"]} {Convert.ToDecimal(r["Kwota"]):0.00}"));
            // Exactly one installment, January's, is linked to the posting it made.
            Assert.Equal(1, Convert.ToInt32(Jeden("SELECT COUNT(*) FROM fktKosztyCzasR r INNER JOIN fktKosztyCzas k ON r.UID_fktKosztyCzas=k.UID WHERE k.JK=64 AND r.UID_fktDowodyKsSzcz IS NOT NULL")));
        }

        /// <summary>A row added in the grid gets the text typed into its cell when Zapisz is clicked on the toolbar while the cell is still edited.</summary>
        [Theory]
        [InlineData("F_KosztyOkr", "Tresc", "prenumerata", "SELECT COUNT(*) FROM fktKosztyCzas WHERE JK=63 AND Tresc='prenumerata'")]
        [InlineData("F_RejestryWW", "IDKraju", "SK", "SELECT COUNT(*) FROM fktWW WHERE JK=65 AND MM=3 AND IDKraju='SK'")]
        public void A_cell_typed_in_is_saved_from_the_toolbar(string ekran, string kolumna, string tekst, string zapisany)
        {
            // The accruals screen works in unit 63; Intrastat logs into unit 65 itself, so this
            // login is then replaced.
            DokumentyDane.Zaloguj(63);
            // Each case uses its own unit or month (month 3 of Intrastat), so the count of 1 is
            // not disturbed by the other tests.
            using (Form f = ekran == "F_KosztyOkr" ? DokumentyDane.Otworz(new F_KosztyOkr()) : (Form)Intrastat("3"))
            {
                // A new row is added, the cell typed in and left in edit, then saved from the
                // toolbar, where a toolbar click does not end the cell's edit by itself.
                DokumentyDane.Pole<ToolStripButton>(f, "btnAdd").PerformClick();
                DokumentyDane.WpiszWSiatce(DokumentyDane.Pole<DataGridView>(f, "dgMain"), kolumna, tekst);
                DokumentyDane.Pole<ToolStripButton>(f, "btnSave").PerformClick();
                // The row reached the database with the text typed.
                Assert.Equal(1, Convert.ToInt32(Jeden(zapisany)));
                f.Close();
            }
            // No message box came up, so the save went through without a question or an error.
            Assert.Empty(Komunikaty.Teksty);
        }

        /// <summary>The Intrastat list of unit 65 as the menu opens it, turned to the month of 2061.</summary>
        static F_RejestryWW Intrastat(string miesiac)
        {
            // The tests use three months of unit 65: 1, 2 and 3, each for one test.
            DokumentyDane.Zaloguj(65);
            F_RejestryWW f = DokumentyDane.Otworz(new F_RejestryWW());
            // The month and year are typed into the boxes and the list loaded, as the user chooses
            // a month on the screen.
            DokumentyDane.Pole<TextBox>(f, "tbMies").Text = miesiac;
            DokumentyDane.Pole<TextBox>(f, "tbRok").Text = "2061";
            f.LoadData();
            return f;
        }

        [Fact]
        public void Intrastat_transactions_entered_in_the_list_make_the_declaration_rows()
        {
            using (F_RejestryWW f = Intrastat("1"))
            {
                // A transaction is added and its fields set on the bound row directly, then saved
                // before its goods are added under it.
                DokumentyDane.Wywolaj(f, "AddWW");
                DataRowView w = (DataRowView)DokumentyDane.Pole<BindingSource>(f, "bs").Current;
                w["IDKraju"] = "DE";
                w["IDKontrahenta"] = 6101;
                w["KodTransakcjiWew"] = "11";
                DokumentyDane.Wywolaj(f, "Zapisz");
                DokumentyDane.Wywolaj(f, "AddWWszcz");
                DataRowView t = (DataRowView)DokumentyDane.Pole<BindingSource>(f, "bsDetail").Current;
                t["Opis"] = "śruby";
                t["KodPCN"] = "73181500";
                t["IloscKg"] = 10.4m;
                t["WartoscF"] = 1000.6m;
                // Zapisz returns true when the save succeeded.
                Assert.True((bool)DokumentyDane.Wywolaj(f, "Zapisz"));
                f.Close();
            }
            using (F_INTRASTAT f = DokumentyDane.Otworz(new F_INTRASTAT(65, 1, 1, 2061)))
            {
                // The x1 option is set before OpenData builds the declaration rows.
                DokumentyDane.Pole<RadioButton>(f, "x1").Checked = true;
                DokumentyDane.Wywolaj(f, "OpenData");
                DataRow r = Assert.Single(DokumentyDane.Pole<DataTable>(f, "dt").Rows.Cast<DataRow>());
                // The declaration rounds to whole units: 10.4 kg gives 10 and 1000.6 gives 1001.
                Assert.Equal("73181500 DE 10 1001", $"{r["KodPCN"]} {r["KodKraju"]} {r["IloscKg"]} {r["WartoscF"]}");
                f.Close();
            }
        }

        [Fact]
        public void Intrastat_two_goods_under_one_transaction_and_a_second_transaction_typed_in_the_grids_are_all_saved()
        {
            using (F_RejestryWW f = Intrastat("2"))
            {
                // dgMain holds the transactions and dgDetail the goods of the current one.
                DataGridView g = DokumentyDane.Pole<DataGridView>(f, "dgMain"), d = DokumentyDane.Pole<DataGridView>(f, "dgDetail");
                foreach (var (kraj, towary) in new[] { ("DE", new[] { "śruby", "nakrętki" }), ("CZ", new[] { "podkładki" }) })
                {
                    DokumentyDane.Pole<ToolStripButton>(f, "btnAdd").PerformClick();
                    DokumentyDane.WpiszWSiatce(g, "IDKraju", kraj);
                    DokumentyDane.WpiszWSiatce(g, "IDKontrahenta", "6101");
                    foreach (string towar in towary)
                    {
                        DokumentyDane.Pole<ToolStripButton>(f, "btnAdd1").PerformClick();
                        DokumentyDane.WpiszWSiatce(d, "Opis", towar);
                        DokumentyDane.WpiszWSiatce(d, "KodPCN", "73181500");
                    }
                    // Only after the first transaction, DE, is it saved and then corrected; CZ is
                    // left unsaved until the end.
                    if (kraj != "DE") continue;
                    DokumentyDane.Pole<ToolStripButton>(f, "btnSave").PerformClick();
                    // The saved line still current is corrected before the next transaction is added.
                    DokumentyDane.WpiszWSiatce(d, "IloscKg", "12");
                }
                // The goods typed under the second transaction are kept when the user picks the first.
                g.CurrentCell = g.Rows[0].Cells["IDKraju"];
                // The final save must keep CZ's goods though the user has moved back to DE.
                DokumentyDane.Pole<ToolStripButton>(f, "btnSave").PerformClick();
                f.Close();
            }
            DataTable t = new DataTable();
            // Ordered by country descending, DE before CZ, then by line number.
            new SqlDataAdapter(@"SELECT w.IDKraju, w.IDKontrahenta, s.Lp, s.Opis, s.KodPCN, s.IloscKg FROM fktWW w INNER JOIN fktWWszcz s ON s.UID_fktWW = w.UID
                WHERE w.JK = 65 AND w.MM = 2 ORDER BY w.IDKraju DESC, s.Lp", CommonInfo.Conn).Fill(t);
            // A missing weight joins as an empty text, so the lines without one end in a space;
            // only nakrętki, the line current when 12 was typed, has a weight.
            Assert.Equal(new[] { "DE 6101 1 śruby 73181500 ", "DE 6101 2 nakrętki 73181500 12.000", "CZ 6101 1 podkładki 73181500 " }, t.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            Assert.Empty(Komunikaty.Teksty);
        }

        [Fact]
        public void A_document_gets_its_VAT_register_entry_with_the_amounts_by_rate_and_the_next_one_its_counterparty()
        {
            // Unit 69 holds only this test's data, so a single register entry is expected.
            DokumentyDane.Zaloguj(69);
            // Register 6901 and the document type F69 that names it, so a document of that type
            // has a register to enter.
            Sql(@"DELETE FROM fksWykazRej WHERE NRej=6901; INSERT INTO fksWykazRej (NRej, Nazwa) VALUES (6901, 'Sprzedaż 69');
                DELETE FROM fksTypyDow WHERE Typ='F69'; INSERT INTO fksTypyDow (Typ, Nazwa, NRej) VALUES ('F69', 'Faktura 69', 6901)");
            var (p, d) = DokumentyDane.Paczka(69);
            var (_, d2) = DokumentyDane.Paczka(69, "PK-2-1");
            // The first document becomes an F69 and carries a Wn 123 posting on 200 with invoice
            // FV/9, whose counterparty Dekret sets to 6101.
            Sql($"UPDATE fktDowodyKs SET Typ='F69' WHERE UID='{d}'");
            DokumentyDane.Dekret(d, 69, "200", true, 123m, null, "FV/9");
            // The second document has a plain 401 posting, from which the second entry window is
            // opened.
            Guid ds2 = DokumentyDane.Dekret(d2, 69, "401", true, 50m);
            // The register entry is opened from the document's menu and from a posting: the first
            // entry takes the posting's invoice and counterparty, the next one offers that counterparty.
            List<string> wpisy = new List<string>();
            // The first step saves the entry's header, adds a rate line of 100 and runs the grid's
            // end of edit as leaving the cell would; the second step only records the counterparty
            // offered, and its window is cancelled.
            DokumentyDane.ZOknemGlownym(() =>
            {
                using (F_Dokumenty f = DokumentyDane.Otworz(new F_Dokumenty(false, p)))
                    DokumentyDane.Wywolaj(f, "cmsOpcje_Rej_Click", null, EventArgs.Empty);
                using (F_Dekret_Edit f = DokumentyDane.Otworz(new F_Dekret_Edit(d2, ds2, 69, DokumentyDane.Rok, false)))
                    DokumentyDane.Wywolaj(f, "btnRej_Click", null, EventArgs.Empty);
            }, f =>
            {
                DokumentyDane.Pole<Button>(f, "btnSave1").PerformClick();
                DokumentyDane.Wywolaj(f, "DodajStawke");
                ((DataRowView)DokumentyDane.Pole<BindingSource>(f, "bsDetail").Current)["Kwota"] = 100m;
                DataGridView g = DokumentyDane.Pole<DataGridView>(f, "dgDetail");
                DokumentyDane.Wywolaj(g, "OnCellEndEdit", new DataGridViewCellEventArgs(g.Columns["dgcKwota"].Index, 0));
            }, f => wpisy.Add($"{((DataRowView)DokumentyDane.Pole<BindingSource>(f, "bs").Current)["IDKontrahenta"]}"));
            // The second entry offers the counterparty of the first.
            Assert.Equal(new[] { "6101" }, wpisy);
            using (F_RejestryVAT f = DokumentyDane.Otworz(new F_RejestryVAT()))
            {
                DataRow r = Assert.Single(DokumentyDane.Pole<DataTable>(f, "dt").Rows.Cast<DataRow>());
                // 100 net at 23% is 23 VAT and 123 gross; the entry keeps the invoice of the
                // posting and the number of its document, PK-1-1.
                Assert.Equal("FV/9 6101 100.00 23.00 123.00 PK-1-1", $"{r["Faktura"]} {r["IDKontrahenta"]} {r["Netto"]:0.00} {r["VAT"]:0.00} {r["Brutto"]:0.00} {r["NrDow"]}");
                f.Close();
            }
            Assert.Empty(Komunikaty.Teksty);
        }

        [Fact]
        public void A_currency_amount_typed_in_the_register_entry_grid_is_saved_with_Alt_Z()
        {
            // Unit 66's entry is made straight in the tables: 100 EUR at 23%, worth 420 zł with
            // 96.6 zł VAT.
            DokumentyDane.Zaloguj(66);
            Guid u = Guid.NewGuid();
            Sql("DELETE FROM fksWykazRej WHERE NRej=6602; INSERT INTO fksWykazRej (NRej, Nazwa) VALUES (6602, 'Import 66')");
            Sql($@"INSERT INTO fktRejestr (UID, JK, NRej, Faktura, IDKontrahenta, DataWystawienia, VatOkrSpr, IDWaluty, WskWaluty, KwotaW, Kwota)
                SELECT '{u}', 66, 6602, 'FE/66', 6101, '20610110', '{DokumentyDane.Okres}', 'EUR', MAX(ID), 100, 420 FROM tslKursyWalut WHERE Rok=2061");
            Sql($"INSERT INTO fktRejestrSzcz (UID, UID_fktRejestr, VAT, Kwota, KwotaVAT, KwotaW, KwotaWVAT) VALUES (NEWID(), '{u}', '23', 420, 96.6, 100, 23)");
            using (F_RejestryVAT f = DokumentyDane.Otworz(new F_RejestryVAT()))
            {
                DokumentyDane.ZOknemGlownym(() =>
                {
                    // The register is chosen in the list and the entry edited, which opens the
                    // entry window the step below works in.
                    DokumentyDane.Pole<ComboBox>(f, "cbRej").SelectedValue = 6602;
                    DokumentyDane.Pole<ToolStripButton>(f, "btnEdit").PerformClick();
                }, r =>
                {
                    // Typed into the cell of the amounts in the currency, then Alt+Z while the cell is still edited.
                    DokumentyDane.WpiszWSiatce(DokumentyDane.Pole<DataGridView>(r, "dgDetailWVAT"), "dgcKwotaW", "110");
                    // OnKeyDown is the protected handler of the window; it is called with Alt+Z
                    // while the cell is still in edit.
                    DokumentyDane.Wywolaj(r, "OnKeyDown", new KeyEventArgs(Keys.Alt | Keys.Z));
                });
                f.Close();
            }
            // The currency amount typed was saved, 110 in place of 100.
            Assert.Equal(110m, Convert.ToDecimal(Jeden($"SELECT KwotaW FROM fktRejestrSzcz WHERE UID_fktRejestr='{u}'")));
            Assert.Empty(Komunikaty.Teksty);
        }

        [Fact]
        public void A_register_entry_added_from_the_list_keeps_its_amounts_at_two_rates()
        {
            // Unit 68's register 6801 is new, so the list holds only the entry added here.
            DokumentyDane.Zaloguj(68);
            Sql("DELETE FROM fksWykazRej WHERE NRej=6801; INSERT INTO fksWykazRej (NRej, Nazwa) VALUES (6801, 'Zakup 68')");
            using (F_RejestryVAT f = DokumentyDane.Otworz(new F_RejestryVAT()))
            {
                DokumentyDane.ZOknemGlownym(() =>
                {
                    DokumentyDane.Pole<ComboBox>(f, "cbRej").SelectedValue = 6801;
                    DokumentyDane.Pole<ToolStripButton>(f, "btnAdd").PerformClick();
                }, r =>
                {
                    DataRowView w = (DataRowView)DokumentyDane.Pole<BindingSource>(r, "bs").Current;
                    // The invoice is typed into the box, the other fields set on the bound row,
                    // and the header saved before lines are added.
                    DokumentyDane.Pole<Control>(r, "tbFaktura").Text = "FZ/68";
                    w["IDKontrahenta"] = 6101;
                    w["DataWystawienia"] = new DateTime(2061, 1, 10);
                    w["VatOkrSpr"] = DokumentyDane.Okres;
                    DokumentyDane.Pole<Button>(r, "btnSave1").PerformClick();
                    // Two lines: 100 at 23% and 50 at 8%.
                    foreach (var (vat, kwota) in new[] { ("23", "100"), ("8", "50") })
                    {
                        DokumentyDane.Pole<ToolStripButton>(r, "btnAdd").PerformClick();
                        DokumentyDane.WpiszWSiatce(DokumentyDane.Pole<DataGridView>(r, "dgDetail"), "dgcVAT", vat);
                        DokumentyDane.WpiszWSiatce(DokumentyDane.Pole<DataGridView>(r, "dgDetail"), "dgcKwota", kwota);
                    }
                    // Half the VAT of the line just typed is not deductible.
                    DokumentyDane.Pole<ToolStripMenuItem>(r, "cmsOpcje_50").PerformClick();
                    DokumentyDane.Pole<Button>(r, "btnSave").PerformClick();
                });
                // The list sums the lines: 100 + 50 = 150 net and 23 + 4 = 27 VAT.
                DataRow p = Assert.Single(DokumentyDane.Pole<DataTable>(f, "dt").Rows.Cast<DataRow>());
                Assert.Equal("FZ/68 150.00 27.00", $"{p["Faktura"]} {p["Netto"]:0.00} {p["VAT"]:0.00}");
                f.Close();
            }
            DataTable stawki = new DataTable();
            // VAT is ordered as text, so "8" comes before "23"; IsNull puts the line with no GVat
            // before the one marked "nie".
            new SqlDataAdapter("SELECT s.VAT, s.GVat, s.Kwota, s.KwotaVAT FROM fktRejestrSzcz s INNER JOIN fktRejestr r ON s.UID_fktRejestr = r.UID WHERE r.JK = 68 ORDER BY s.VAT DESC, IsNull(s.GVat, '')", CommonInfo.Conn).Fill(stawki);
            // The 8% line of 50 was split in halves of 25 net and 2 VAT each, one marked "nie" as
            // not deductible.
            Assert.Equal(new[] { "8  25.00 2.00", "8 nie 25.00 2.00", "23  100.00 23.00" }, stawki.Rows.Cast<DataRow>().Select(x => $"{x["VAT"]} {x["GVat"]} {x["Kwota"]:0.00} {x["KwotaVAT"]:0.00}"));
            Assert.Empty(Komunikaty.Teksty);
        }

        // Under Mono ResetCurrentItem does not refresh the controls of a new entry: the partner box
        // and the sale and due date pickers stayed blank.
        [Fact]
        public void A_new_register_entry_shows_the_partner_picked_with_the_search_and_the_dates_worked_out_from_the_issue_date()
        {
            // Unit 64 has no register entries, so Faktura FS/64 names only this one.
            DokumentyDane.Zaloguj(64);
            Sql("DELETE FROM fksWykazRej WHERE NRej=6401; INSERT INTO fksWykazRej (NRej, Nazwa) VALUES (6401, 'Sprzedaż 64')");
            List<string> widac = new List<string>();
            using (F_RejestryVAT f = DokumentyDane.Otworz(new F_RejestryVAT()))
            {
                DokumentyDane.ZOknemGlownym(() =>
                {
                    DokumentyDane.Pole<ComboBox>(f, "cbRej").SelectedValue = 6401;
                    DokumentyDane.Pole<ToolStripButton>(f, "btnAdd").PerformClick();
                }, r =>
                {
                    // The search is answered with partner 6101, found by its number.
                    DokumentyDane.OdpowiedzWyszukiwarce(3, "6101");
                    DokumentyDane.Pole<Button>(r, "btnKontrahent").PerformClick();
                    DokumentyDane.Pole<Control>(r, "tbFaktura").Text = "FS/64";
                    // 14 days of payment, counted from the issue date.
                    DokumentyDane.Pole<Control>(r, "tbDni").Text = "14";
                    var wyst = DokumentyDane.Pole<norneVia.gnDateTimePicker>(r, "dtpDataWyst");
                    wyst.Value = new DateTime(2061, 1, 10);
                    // Leaving the issue date's picker is run directly, so the sale and due dates
                    // are worked out from it.
                    DokumentyDane.Wywolaj(wyst, "OnLeave", EventArgs.Empty);
                    // Read while the window is open, so what the user sees is checked apart from
                    // what is saved.
                    widac.Add($"{DokumentyDane.Pole<Control>(r, "tbKontr").Text} {DokumentyDane.Pole<norneVia.gnDateTimePicker>(r, "dtpDataSprz").Value:yyyy-MM-dd} {DokumentyDane.Pole<norneVia.gnDateTimePicker>(r, "dtpTerminZapl").Value:yyyy-MM-dd}");
                    DokumentyDane.Pole<Button>(r, "btnSave").PerformClick();
                });
                f.Close();
            }
            // The sale date is the issue date, and the due date is 10 + 14 = the 24th of January.
            Assert.Equal(new[] { "6101 2061-01-10 2061-01-24" }, widac);
            Assert.Equal("6101 2061-01-10 2061-01-24", Convert.ToString(Jeden(@"SELECT CAST(IDKontrahenta AS varchar(10))+' '+CONVERT(varchar(10),DataSprzedazy,120)+' '+CONVERT(varchar(10),TerminZaplaty,120)
                FROM fktRejestr WHERE JK=64 AND Faktura='FS/64'")));
            Assert.Empty(Komunikaty.Teksty);
        }

        [Fact]
        public void Journal_numbers_approved_postings_after_the_last_position_unless_the_unit_is_busy()
        {
            DokumentyDane.Zaloguj(66);
            // An approved package with a balanced document of 5 zł, and an open one with a single
            // 7 zł posting.
            var (_, d1) = DokumentyDane.Paczka(66, "PK-1-1", true);
            DokumentyDane.Dekret(d1, 66, "401", true, 5m);
            DokumentyDane.Dekret(d1, 66, "100", false, 5m);
            var (_, d2) = DokumentyDane.Paczka(66, "PK-2-1");
            DokumentyDane.Dekret(d2, 66, "401", true, 7m);
            using (F_Dziennik f = DokumentyDane.Otworz(new F_Dziennik()))
            {
                // The unit is marked busy only after the window has opened, so only numbering
                // meets the mark.
                Sql("UPDATE fksJednKalk SET Operacja=1 WHERE JK=66");
                DokumentyDane.Wywolaj(f, "Numeruj");
                // While Operacja is 1 numbering is refused with a message.
                Assert.Contains(Komunikaty.Teksty, t => t.Contains("ktoś inny nadaje numery"));
                Sql("UPDATE fksJednKalk SET Operacja=0 WHERE JK=66");
                DokumentyDane.Wywolaj(f, "Numeruj");
                // The numbered rows get positions 1 and 2.
                Assert.Equal(new object[] { 1, 2 }, DokumentyDane.Pole<DataTable>(f, "dt").Rows.Cast<DataRow>().Select(r => r["PozDziennika"]));
                f.Close();
            }
            // After numbering the unit's busy mark is back at 0, so it does not stay set.
            Assert.Equal(0, Convert.ToInt32(Jeden("SELECT Operacja FROM fksJednKalk WHERE JK=66")));
        }

        [Fact]
        public void Secretariat_documents_wait_until_taken_into_the_register_or_marked_taken()
        {
            // Unit 67's register 6701 is new, for the entry the secretariat document is taken
            // into.
            DokumentyDane.Zaloguj(67);
            // K/1 waits, with a register and an issue date; K/2 is already taken; K/3 waits
            // without a register.
            Sql(@"DELETE FROM fksWykazRej WHERE NRej=6701; INSERT INTO fksWykazRej (NRej, Nazwa) VALUES (6701, 'Zakup 67');
                INSERT INTO tblSekretariat (JK, NrKancelaryjny, Faktura, IDKontrahenta, Kwota, NRej, DataWystawienia, Pobrany) VALUES
                (67, 'K/1', 'FZ/1', 6101, 123, 6701, '20610112', false), (67, 'K/2', 'FZ/2', 6101, 5, NULL, NULL, true), (67, 'K/3', 'FZ/3', 6101, 7, NULL, NULL, false)");
            using (F_RejestrVATkp f = DokumentyDane.Otworz(new F_RejestrVATkp(-1)))
            {
                Func<string> lista = () => string.Join(" ", DokumentyDane.Pole<DataTable>(f, "dt").Rows.Cast<DataRow>().Select(r => r["Faktura"]));
                // Only the documents not yet taken are listed.
                Assert.Equal("FZ/1 FZ/3", lista());
                // The toolbar's btnPobierz opens the entry window, which the step saves.
                DokumentyDane.ZOknemGlownym(() => DokumentyDane.Pole<ToolStrip>(f, "tsMain").Items["btnPobierz"].PerformClick(),
                    r => DokumentyDane.Pole<Button>(r, "btnSave").PerformClick());
                // The entry took K/1's invoice, counterparty and register and the logged-in
                // period, points at the secretariat row through IDSekr, and K/1 is now marked
                // taken.
                Assert.Equal("FZ/1 6101 6701 2061/01", Convert.ToString(Jeden(@"SELECT r.Faktura+' '+CAST(r.IDKontrahenta AS varchar(10))+' '+CAST(r.NRej AS varchar(10))+' '+r.VatOkrSpr
                    FROM fktRejestr r INNER JOIN tblSekretariat s ON r.IDSekr=s.ID WHERE s.NrKancelaryjny='K/1' AND s.JK=67 AND s.Pobrany=true")));
                Assert.Equal("FZ/3", lista());
                // The current document, FZ/3, is marked taken without an entry, which empties the
                // list.
                DokumentyDane.Wywolaj(f, "OznaczPobrany");
                Assert.Equal("", lista());
                f.Close();
            }
        }
    }
}
