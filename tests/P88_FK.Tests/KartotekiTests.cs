// Kartoteki and the closing jobs of the Program menu: the rules of the month settlement,
// the closing of accounts and the closing of the year, then each job against the SQL Server
// stand-in with the logged-in state StartApplication leaves. Each job works in its own unit (JK 71..)
// of the years 2071/2072, which the tests make.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FRPrintingForm;
using lanroVio;
using P88_FK;
using static P88_FK.Tests.SqlServerStandIn;
using static P88_FK.Tests.DokumentyDane;
using Xunit;

namespace P88_FK.Tests
{
    [Collection("SqlServer stand-in")]
    public class KartotekiRulesTests
    {
        /// <summary>
        /// Builds a balance table in the column order Konto, Syntetyka, Sprawozd, WnO, MaO, WnN,
        /// MaN; Konto is text, Syntetyka boolean and every other column decimal, so the int 0 or 1
        /// passed for Sprawozd is converted to decimal on Add.
        /// </summary>
        static DataTable Salda(params object[][] rows)
        {
            DataTable t = new DataTable();
            foreach (string c in new[] { "Konto", "Syntetyka", "Sprawozd", "WnO", "MaO", "WnN", "MaN" })
                t.Columns.Add(c, c == "Konto" ? typeof(string) : c == "Syntetyka" ? typeof(bool) : typeof(decimal));
            foreach (object[] r in rows) t.Rows.Add(r);
            return t;
        }

        /// <summary>
        /// Builds one repost rule whose source is 400-01 and whose algorithm account is 490, with
        /// Strona1 false and the given Wsk. Konto2 and Tresc2 are null. Only Strona1 is typed; the
        /// other columns take the values as text. The returned row stays attached to its own new
        /// table.
        /// </summary>
        static DataRow Regula(int wsk)
        {
            DataTable t = new DataTable();
            foreach (string c in new[] { "TypK", "Co", "KontoA", "Konto1", "Strona1", "Tresc1", "Wsk", "Konto2", "Tresc2" }) t.Columns.Add(c);
            t.Columns["Strona1"].DataType = typeof(bool);
            return t.Rows.Add(0, 6, "400-01", "490", false, "przeks.", wsk, DBNull.Value, DBNull.Value);
        }

        /// <summary>
        /// Counter-account rows in the order Konto2, Strona2, Tresc2, Wsk, KontoB; Wsk carries a
        /// given percentage and KontoB the account whose balance weighs the share, either may be
        /// null.
        /// </summary>
        static DataTable Przeciwne(params object[][] rows)
        {
            DataTable t = new DataTable();
            t.Columns.Add("Konto2"); t.Columns.Add("Strona2", typeof(bool)); t.Columns.Add("Tresc2"); t.Columns.Add("Wsk", typeof(decimal)); t.Columns.Add("KontoB");
            foreach (object[] r in rows) t.Rows.Add(r);
            return t;
        }

        [Fact]
        public void Month_settlement_splits_the_amount_over_the_counter_accounts()
        {
            // 400-01 stands at 100 on Wn, and B1, B2 and B3 at 5 each, so the three weights are
            // equal.
            DataTable salda = Salda(new object[] { "400-01", false, 0, 0m, 0m, 100m, 0m }, new object[] { "B1", false, 0, 0m, 0m, 5m, 0m },
                new object[] { "B2", false, 0, 0m, 0m, 5m, 0m }, new object[] { "B3", false, 0, 0m, 0m, 5m, 0m });
            // In proportion to the KontoB balances (Wsk 1): thirds of 100, the last taking the rest.
            List<Dekret> d = F_RozlMies.Przeksieguj(Regula(1), Przeciwne(new object[] { "501", DBNull.Value, "a", DBNull.Value, "B1" },
                new object[] { "502", DBNull.Value, "b", DBNull.Value, "B2" }, new object[] { "503", DBNull.Value, "c", DBNull.Value, "B3" }), salda);
            // Worked example: 100 weighted 5:5:5 gives 33.33 twice, and the last share is 100 -
            // 66.66 = 33.34, so the postings sum back to the 100 taken off the source side.
            Assert.Equal(new[] { 100m, 33.33m, 33.33m, 33.34m }, d.Select(x => x.Kwota));
            Assert.Equal(new[] { false, true, true, true }, d.Select(x => x.Wn));
            // Given percentages that do not make 100 post only their part, on the algorithm account too.
            d = F_RozlMies.Przeksieguj(Regula(0), Przeciwne(new object[] { "501", true, "a", 60m, null }, new object[] { "502", DBNull.Value, "b", 15m, null }), salda);
            // 60 + 15 = 75, so the algorithm account is credited 75 rather than the full 100
            // balance.
            Assert.Equal(new[] { 75m, 60m, 15m }, d.Select(x => x.Kwota));
            Assert.Equal(new[] { false, true, true }, d.Select(x => x.Wn));
        }

        [Fact]
        public void Closing_algorithm_chooses_the_analytic_accounts_under_its_mask()
        {
            // 400 is synthetic, 400-01 stands at 300 Wn, 400-02 is balanced at zero, 401 stands at
            // 20 Ma and 4000 at 7 Wn.
            DataTable salda = Salda(new object[] { "400", true, 0, 0m, 0m, 300m, 0m }, new object[] { "400-01", false, 0, 0m, 0m, 300m, 0m },
                new object[] { "400-02", false, 0, 0m, 0m, 50m, 50m }, new object[] { "401", false, 0, 0m, 0m, 0m, 20m },
                new object[] { "4000", false, 0, 0m, 0m, 7m, 0m });
            // Only 400-01 is closed: the synthetic 400 and the zero balance of 400-02 are passed
            // over, and 4000 does not match the mask "400". Each closed account gives two pairs,
            // first to the intermediate account and then from it to the final one, each pair with
            // its own text.
            List<Dekret> d = F_ZamKont.Dekrety(salda, "400", "490", "do 490", "860", "do 860");
            Assert.Equal(new[] { "400-01 Ma 300 do 490", "490 Wn 300 do 490", "490 Ma 300 do 860", "860 Wn 300 do 860" },
                d.Select(x => $"{x.Konto} {(x.Wn ? "Wn" : "Ma")} {x.Kwota:0} {x.Tresc}"));
            // A wildcard takes the accounts it matches; without an intermediate account the balance goes straight over.
            d = F_ZamKont.Dekrety(salda, "40?", "", "", "860", "zamkn.");
            // "40?" also takes 401, and its credit balance keeps the same sides, posted as a
            // negative amount (Ma -20, Wn -20). 4000 is still not matched. The postings come in
            // the order of the balance rows.
            Assert.Equal(new[] { "400-01 Ma 300", "860 Wn 300", "401 Ma -20", "860 Wn -20" }, d.Select(x => $"{x.Konto} {(x.Wn ? "Wn" : "Ma")} {x.Kwota:0}"));
        }

        [Fact]
        public void Year_closing_mode_switch_picks_where_the_opening_balance_goes()
        {
            // The expected default database name is read from this same connection string, so mode
            // 0 must give back the catalog of the current connection.
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            string baza = new SqlConnectionStringBuilder(SqlServerStandIn.ConnectionString).InitialCatalog;
            foreach (int tryb in new[] { 0, 1 })
            {
                // The private text boxes are filled by reflection. Cel(5) is then expected to
                // ignore them in mode 0, keeping the current database and unit 5, and to use them
                // in mode 1, giving database Inna and unit 9.
                using (F_ZamRoku f = new F_ZamRoku(tryb))
                {
                    ((TextBox)typeof(F_ZamRoku).GetField("tbBaza", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = "Inna";
                    ((TextBox)typeof(F_ZamRoku).GetField("tbJK", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = "9";
                    KeyValuePair<string, short> cel = f.Cel(5);
                    Assert.Equal(tryb == 1 ? "Inna" : baza, new SqlConnectionStringBuilder(cel.Key).InitialCatalog);
                    Assert.Equal(tryb == 1 ? 9 : 5, cel.Value);
                }
            }
            // Only analytic balance-sheet accounts with a balance open the next year.
            List<Dekret> bo = F_ZamRoku.BilansOtwarcia(Salda(new object[] { "100", false, 0, 0m, 0m, 80m, 30m }, new object[] { "200", true, 0, 0m, 0m, 9m, 0m },
                new object[] { "090", false, 1, 0m, 0m, 9m, 0m }, new object[] { "300", false, 0, 0m, 0m, 4m, 4m }), "2071");
            // 100 opens at 80 - 30 = 50. 200 is synthetic, 090 has Sprawozd 1 and 300 nets to
            // zero, so none of these three opens.
            Assert.Equal("100:50", string.Join(",", bo.Select(x => x.Konto + ":" + x.Kwota.ToString("0"))));
        }
    }

    /// <summary>
    /// Each test prepares its own unit with Jednostka and then drives a screen or a closing job
    /// against the database, reading the outcome back through SQL or the screen's private fields.
    /// </summary>
    [Collection("SqlServer stand-in")]
    public class KartotekiJobsTests
    {
        /// <summary>
        /// These symbols must match the periods Jednostka inserts into tblOkresySpraw and
        /// fksOkresySpraw.
        /// </summary>
        const string Rok = "2071", Okres = "01/2071";

        /// <summary>The logged-in state for the unit jk, its chart of the year and nothing posted.</summary>
        static void Jednostka(short jk, params string[] konta)
        {
            // The screens read the connection, login, unit, period and year from CommonInfo, so
            // the helper sets all of them before anything is opened.
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            CommonInfo.LoginName = "test";
            CommonInfo.LoginType = TypesOfLogin.Admin;
            CommonInfo.CurrentIDContext = jk;
            CommonInfo.CurrentStringContext = Okres;
            CommonInfo.CurrentStringContext2 = Rok;
            // The period inserts are guarded by NOT EXISTS so that repeated runs add no
            // duplicates. The deletes run from postings to documents to packages to the chart,
            // children before their parents. The chart rows are removed for every year of the
            // unit, 2072 included.
            Sql(@"INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) SELECT '2071', '20710101', '20711231' WHERE NOT EXISTS (SELECT 1 FROM tblOkresySpraw WHERE Symbol='2071');
                INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) SELECT '2072', '20720101', '20721231' WHERE NOT EXISTS (SELECT 1 FROM tblOkresySpraw WHERE Symbol='2072');
                INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) SELECT '01/2071', '20710101', '20710131' WHERE NOT EXISTS (SELECT 1 FROM fksOkresySpraw WHERE Symbol='01/2071');
                INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) SELECT '01/2072', '20720101', '20720131' WHERE NOT EXISTS (SELECT 1 FROM fksOkresySpraw WHERE Symbol='01/2072');
                DELETE FROM fktDowodyKsSzcz WHERE UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE JK=@p0);
                DELETE FROM fktDowodyKs WHERE UID_fktPaczki IN (SELECT UID FROM fktPaczki WHERE JK=@p0);
                DELETE FROM fktPaczki WHERE JK=@p0; DELETE FROM fktPlanKont WHERE JK=@p0; DELETE FROM fktRozlOdchylen WHERE JK=@p0;
                DELETE FROM fktRozlPrzeks WHERE JK=@p0; DELETE FROM fksJednKalk WHERE JK=@p0;
                INSERT INTO fksJednKalk (JK, Nazwa) VALUES (@p0, 'Jednostka testowa')", jk);
            // A trailing S marks a synthetic account and a trailing P gives Sprawozd 1, and the
            // letter is cut from the number: "400S" becomes synthetic 400 and "090P" becomes 090
            // with Sprawozd 1. The name repeats the number, and only year 2071 is filled.
            foreach (string k in konta)
                Sql("INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa, Syntetyka, Sprawozd) VALUES (@p0, @p1, @p2, @p2, @p3, @p4)",
                    jk, Rok, k.TrimEnd('S', 'P'), k.EndsWith("S"), k.EndsWith("P") ? 1 : 0);
        }

        /// <summary>
        /// Net balance WnN - MaN of one account from Ksiegowanie.Salda. Single throws if the
        /// account is absent from that year's balances, so the account must exist in that year's
        /// chart.
        /// </summary>
        static decimal Saldo(short jk, string rok, string konto)
        {
            return Ksiegowanie.Salda(CommonInfo.Conn, jk, rok, "", false).Rows.Cast<DataRow>()
                .Where(r => (string)r["Konto"] == konto).Select(r => (decimal)r["WnN"] - (decimal)r["MaN"]).Single();
        }

        /// <summary>
        /// Pumping the message queue after Show lets the form's load handlers run and fill its
        /// tables before the test reads them.
        /// </summary>
        static void Pokaz(Form f)
        {
            f.Show();
            Application.DoEvents();
        }

        public KartotekiJobsTests(SqlServerStandIn standIn) { }

        [Fact]
        public void StanyKont_lists_the_balances_ZapisyKonta_the_postings_and_StanyOE_the_evidence_objects()
        {
            // 400-01 and 400-02 both carry the evidence object OE71, and the credit of 100 to 100
            // balances the package.
            Jednostka(71, "100", "400S", "400-01", "400-02");
            Ksiegowanie.Zaksieguj(CommonInfo.Conn, 71, Rok, Okres, "test", "PK", new DateTime(2071, 1, 15), false,
                new[] { new Dekret("400-01", true, 70m, "a", "OE71"), new Dekret("400-02", true, 30m, "b", "OE71"), new Dekret("100", false, 100m, "c") });
            using (F_StanyKont f = new F_StanyKont())
            {
                Pokaz(f);
                // The synthetic 400 sums its analytics: 70 + 30 = 100 on both WnO and WnS.
                DataRow syn = Pole<DataTable>(f, "dt").Select("Konto='400'").Single();
                Assert.Equal(100m, (decimal)syn["WnO"]);
                Assert.Equal(100m, (decimal)syn["WnS"]);
            }
            using (F_ZapisyKonta f = new F_ZapisyKonta("400", Rok, Okres, 71))
            {
                Pokaz(f);
                // The entries of synthetic 400 are those of its analytics, so both 400-01 and
                // 400-02 are listed.
                Assert.Equal(new[] { "400-01", "400-02" }, Pole<DataTable>(f, "dt").Rows.Cast<DataRow>().Select(r => (string)r["Konto"]).OrderBy(x => x));
            }
            using (F_StanyOE f = new F_StanyOE("4", Rok, Okres, 71))
            {
                Pokaz(f);
                Assert.Equal(1, Pole<BindingSource>(f, "bs").Count);
                // Expanding all shows the OE's accounts; marking it fills the marked total (Lp 3).
                MethodInfo zmiana = typeof(F_StanyOE).GetMethod("Zmiana", BindingFlags.NonPublic | BindingFlags.Instance);
                // Going by the asserts, code 5 grows the list from the single OE to three rows,
                // the OE and its two accounts, and code 3 makes the Lp 3 row carry the 100 Wn of
                // the two accounts.
                zmiana.Invoke(f, new object[] { (byte)5 });
                Assert.Equal(3, Pole<BindingSource>(f, "bs").Count);
                zmiana.Invoke(f, new object[] { (byte)3 });
                Assert.Equal(100m, Pole<DataTable>(f, "dt1").Select("Lp=3").Single()["WnS"]);
            }
        }

        [Fact]
        public void PlanKont_from_the_menu_adds_renames_and_deletes_accounts_and_the_posting_dialog_adds_one_to_post_on()
        {
            Jednostka(72, "100", "201", "400S");
            Ksiegowanie.Zaksieguj(CommonInfo.Conn, 72, Rok, Okres, "test", "PK", new DateTime(2071, 1, 15), false,
                new[] { new Dekret("100", true, 10m, "a"), new Dekret("201", false, 10m, "b") });
            // The one document of unit 72, opened later in the posting dialog.
            Guid dok = (Guid)Jeden("SELECT d.UID FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID WHERE p.JK=72");
            // Clicks the navigator button with the given text; Single throws if no button carries
            // that text.
            Action<Form, string> klik = (f, tekst) => Pole<BindingNavigator>(f, "bindingNavi").Items.Cast<ToolStripItem>().Single(i => i.Text == tekst).PerformClick();
            // Fills the number and name and clicks save. The dialog stays open, so one step can
            // save several accounts in turn.
            Action<Form, string, string> zapisz = (f, konto, nazwa) =>
            {
                Pole<TextBox>(f, "tbKonto").Text = konto;
                Pole<TextBox>(f, "tbNazwa").Text = nazwa;
                ((Button)f.Controls.Find("btnSave", false).Single()).PerformClick();
            };
            // Each dialog the job opens gets the next step from the message loop; message boxes are answered Yes.
            Queue<Action<Form>> kroki = new Queue<Action<Form>>();
            Komunikaty.Start();
            // The job's dialogs are modal and block the test code. This timer polls every 100 ms
            // for a visible modal chart dialog that has not yet had a step. The step is kept in
            // Tag, so the same dialog is never served twice, and BeginInvoke runs it after the
            // tick, inside the dialog's own loop.
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible && (x is F_JK_PlanKont || x is F_JK_PlanKont_Add) && x.Tag == null);
                    if (f == null || kroki.Count == 0) return;
                    f.Tag = kroki.Dequeue();
                    f.BeginInvoke((Action)(() => ((Action<Form>)f.Tag)(f)));
                };
                t.Start();
                ZOknemGlownym(() =>
                {
                    F_Main main = Application.OpenForms.OfType<F_Main>().Single();
                    Wywolaj(main, "mnuKartoteki_PlanKont_Click", null, EventArgs.Empty);
                    F_JK_PlanKont lista = main.MdiChildren.OfType<F_JK_PlanKont>().Single();
                    Application.DoEvents();
                    BindingSource bs() => Pole<BindingSource>(lista, "bs");
                    // Returns null when the account is not in the list, which the asserts use to
                    // check a deletion.
                    Func<string, DataRowView> konto = k => bs().Cast<DataRowView>().SingleOrDefault(r => (string)r["Konto"] == k);
                    // Two accounts in one go, then an empty and a repeated number are refused.
                    kroki.Enqueue(f =>
                    {
                        // The checkbox ticked after 202 stays ticked, so 203 is saved with
                        // Sprawozd 1. The empty number and the repeated 201 each raise a message.
                        zapisz(f, "202", "Konto 202");
                        Pole<CheckBox>(f, "chSprawozd").Checked = true;
                        zapisz(f, "203", "Konto 203");
                        zapisz(f, "", "Bez numeru");
                        zapisz(f, "201", "Powtórzony");
                        ((Button)f.CancelButton).PerformClick();
                    });
                    // The click returns only after the step has cancelled the dialog. The list
                    // then holds the two new accounts in number order, with 203 current.
                    klik(lista, "Dodaj");
                    Assert.Equal(new[] { "100", "201", "202", "203", "400" }, bs().Cast<DataRowView>().Select(r => (string)r["Konto"]));
                    Assert.Equal("203 1", $"{((DataRowView)bs().Current)["Konto"]} {((DataRowView)bs().Current)["Sprawozd"]}");
                    bs().Position = bs().IndexOf(konto("202"));
                    // Edycja opens the dialog on the current row, and the step saves it under the
                    // new name.
                    kroki.Enqueue(f => zapisz(f, "202", "Kasa 202"));
                    klik(lista, "Edycja");
                    Assert.Equal("Kasa 202", konto("202")["Nazwa"]);
                    bs().Position = bs().IndexOf(konto("203"));
                    // The confirmation is answered Yes, and 203 has no postings, so its row
                    // disappears.
                    klik(lista, "Usuń");
                    Assert.Null(konto("203"));

                    // The posting dialog's add-account button opens the chart, which adds the account typed.
                    using (F_Dekret_Edit dekret = DokumentyDane.Otworz(new F_Dekret_Edit(dok, Guid.Empty, 72, Rok, false)))
                    {
                        // The queue order must follow the order in which the dialogs open. The
                        // chart list comes first and its Dodaj blocks while the add dialog takes
                        // the second step, saving 204. The list is then closed.
                        Pole<TextBox>(dekret, "tbKonto").Text = "204";
                        kroki.Enqueue(f => { klik(f, "Dodaj"); f.Close(); });
                        kroki.Enqueue(f => { zapisz(f, "204", "Konto 204"); ((Button)f.CancelButton).PerformClick(); });
                        Pole<Button>(dekret, "btnAddKonto").PerformClick();
                        // Index 0 of the side box, then amount 12 on the new account. SaveData is
                        // private and is run by reflection.
                        Pole<ComboBox>(dekret, "tbStrona").SelectedIndex = 0;
                        Pole<TextBox>(dekret, "tbKwota").Text = "12";
                        Pole<TextBox>(dekret, "tbTresc").Text = "nowe konto";
                        Wywolaj(dekret, "SaveData");
                        Assert.Equal(DialogResult.OK, dekret.DialogResult);
                    }
                    // The posting of 12 landed on account 204 of unit 72.
                    Assert.Equal(12m, Jeden("SELECT ds.Kwota FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID WHERE k.JK=72 AND k.Konto='204'"));
                    // An account with postings: the database refuses its deletion and the list says so.
                    lista.LoadData(Guid.Empty);
                    // After the reload 204 is listed. Its deletion is confirmed, but the database
                    // refuses it because the account has postings, so the row stays.
                    bs().Position = bs().IndexOf(konto("204"));
                    klik(lista, "Usuń");
                    Assert.NotNull(konto("204"));
                    lista.Close();
                });
            }
            Komunikaty.Stop();
            // Every queued step was used. The messages come in order: two refusals of incomplete
            // fields, the two delete confirmations and the refusal for 204.
            Assert.Empty(kroki);
            Assert.Collection(Komunikaty.Teksty, x => Assert.Contains("Nie wszystkie pola", x), x => Assert.Contains("Nie wszystkie pola", x),
                x => Assert.Contains("usunąć konto:  203", x), x => Assert.Contains("usunąć konto:  204", x), x => Assert.Contains("Konto 204 ma księgowania", x));
        }

        [Fact]
        public void ZamKont_closes_the_accounts_of_its_algorithms_to_the_counter_account()
        {
            // 400-01 ends at 250 Wn. The Typ 4 closing row takes accounts under 400 through 490 to
            // 860.
            Jednostka(73, "100", "400S", "400-01", "490", "860");
            Ksiegowanie.Zaksieguj(CommonInfo.Conn, 73, Rok, Okres, "test", "PK", new DateTime(2071, 1, 15), false,
                new[] { new Dekret("400-01", true, 250m, "koszt"), new Dekret("100", false, 250m, "kasa") });
            Sql("INSERT INTO fktRozlOdchylen (UID, JK, Typ, Lp, KontoZ, KontoO, TrescO, KontoP, TrescP) VALUES (@p0, 73, 4, 1, '400', '490', 'o', '860', 'p')", Guid.NewGuid());
            using (F_ZamKont f = new F_ZamKont())
            {
                Pokaz(f);
                // The job returns its report text, which starts with the posted packages.
                Assert.StartsWith("Zaksięgowano paczki", f.Zamknij(Okres, new DateTime(2071, 1, 31), "PK"));
            }
            // 400-01 is emptied, 490 only passes the amount through, and 860 ends with the 250.
            Assert.Equal(0m, Saldo(73, Rok, "400-01"));
            Assert.Equal(0m, Saldo(73, Rok, "490"));
            Assert.Equal(250m, Saldo(73, Rok, "860"));
        }

        [Fact]
        public void ZamRoku_opens_the_next_year_with_the_balances_once()
        {
            Jednostka(74, "100", "200", "090P", "400");
            // Removes the 2072 chart so that the closing has to create it.
            Sql("DELETE FROM fktPlanKont WHERE JK=74 AND RokObr='2072'");
            Ksiegowanie.Zaksieguj(CommonInfo.Conn, 74, Rok, Okres, "test", "PK", new DateTime(2071, 1, 15), false,
                new[] { new Dekret("100", true, 40m, "a"), new Dekret("200", false, 40m, "b"), new Dekret("090", true, 5m, "c"), new Dekret("400", false, 5m, "d") });
            using (F_ZamRoku f = new F_ZamRoku(0))
            {
                // The first closing posts an opening package. The second, for the same unit and
                // year, is refused with a message that it already exists.
                Assert.Contains("paczka", f.Zamknij(74, Rok, true, false));
                Assert.Contains("już jest", f.Zamknij(74, Rok, true, false));
            }
            // All four accounts are carried into 2072, 090 included, even though 090 gets no
            // opening balance.
            Assert.Equal(4, Convert.ToInt32(Jeden("SELECT COUNT(*) FROM fktPlanKont WHERE JK=74 AND RokObr='2072'")));
            // The opening balances follow the sides of 2071: 100 stands at 40 Wn and 200 at 40 Ma.
            // 090 has Sprawozd 1 and opens at zero.
            Assert.Equal(40m, Saldo(74, "2072", "100"));
            Assert.Equal(-40m, Saldo(74, "2072", "200"));
            Assert.Equal(0m, Saldo(74, "2072", "090"));
        }

        [Fact]
        public void RozlMies_reposts_by_its_rules_in_their_order()
        {
            Jednostka(75, "100", "400-01", "490", "501", "502");
            Ksiegowanie.Zaksieguj(CommonInfo.Conn, 75, Rok, Okres, "test", "PK", new DateTime(2071, 1, 15), false,
                new[] { new Dekret("400-01", true, 200m, "koszt"), new Dekret("100", false, 200m, "kasa") });
            // The SQL takes r1 as @p0 and r2 as @p1. The three detail rows take the further new
            // ids, @p2 to @p4.
            Guid r1 = Guid.NewGuid(), r2 = Guid.NewGuid();
            // First (Typ 0) 400-01 goes to 490, last (Typ 3) 490 is split 75/25 to 501 and 502.
            Sql(@"INSERT INTO fktRozlPrzeks (UID, JK, TypK, Typ, Lp, Co, KontoA, Konto1, Strona1, Wsk) VALUES (@p0, 75, 0, 0, 1, 6, '400-01', '400-01', false, 0);
                INSERT INTO fktRozlPrzeks1 (UID, UID_fktRozlPrzeks, Lp, Wsk, Konto2) VALUES (@p2, @p0, 1, 100, '490');
                INSERT INTO fktRozlPrzeks (UID, JK, TypK, Typ, Lp, Co, KontoA, Konto1, Strona1, Wsk) VALUES (@p1, 75, 0, 3, 1, 6, '490', '490', false, 0);
                INSERT INTO fktRozlPrzeks1 (UID, UID_fktRozlPrzeks, Lp, Wsk, Konto2) VALUES (@p3, @p1, 1, 75, '501');
                INSERT INTO fktRozlPrzeks1 (UID, UID_fktRozlPrzeks, Lp, Wsk, Konto2) VALUES (@p4, @p1, 2, 25, '502')", r1, r2, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid());
            using (F_RozlMies f = new F_RozlMies())
            {
                Pokaz(f);
                // The rules run in Typ order. The Typ 0 rule moves 200 from 400-01 to 490 first,
                // then the Typ 3 rule splits that 200 as 75% and 25% of it.
                Assert.StartsWith("Zaksięgowano paczki", f.Rozlicz(Okres, new DateTime(2071, 1, 31), "PK"));
            }
            // Worked: 200 × 75% = 150 on 501 and 200 × 25% = 50 on 502, leaving 400-01 and 490 at
            // zero.
            Assert.Equal(new[] { 0m, 0m, 150m, 50m }, new[] { "400-01", "490", "501", "502" }.Select(k => Saldo(75, Rok, k)));
        }

        [Fact]
        public void PaczkiZatw_approves_the_balanced_packages_of_the_period_only()
        {
            Jednostka(76, "100", "200");
            // The first package balances at 10 against 10. The second has 10 against 9, and only
            // the balanced one may be approved.
            Ksiegowanie.Zaksieguj(CommonInfo.Conn, 76, Rok, Okres, "zbilansowana", "PK", new DateTime(2071, 1, 15), false,
                new[] { new Dekret("100", true, 10m, "a"), new Dekret("200", false, 10m, "b") });
            Ksiegowanie.Zaksieguj(CommonInfo.Conn, 76, Rok, Okres, "niezbilansowana", "PK", new DateTime(2071, 1, 15), false,
                new[] { new Dekret("100", true, 10m, "a"), new Dekret("200", false, 9m, "b") });
            using (F_PaczkiZatw f = new F_PaczkiZatw())
            {
                Pokaz(f);
                // The value is set as short to match the unit's type in the bound list.
                Pole<ComboBox>(f, "cbJedn").SelectedValue = (short)76;
                Pole<ComboBox>(f, "cbOkr").SelectedValue = Okres;
                // SaveData is private and is run by reflection, as the screen's save would run it.
                typeof(F_PaczkiZatw).GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            }
            // The only package with an approval date is the balanced one.
            Assert.Equal("zbilansowana", Jeden("SELECT Opis FROM fktPaczki WHERE JK=76 AND DataZatw IS NOT NULL"));
        }

        [Fact]
        public void PaczkiZatw_for_one_unit_with_none_chosen_approves_nothing()
        {
            // As for a login whose context unit is not among the units it may open.
            Jednostka(76, "100", "200");
            Ksiegowanie.Zaksieguj(CommonInfo.Conn, 76, Rok, Okres, "zbilansowana", "PK", new DateTime(2071, 1, 15), false,
                new[] { new Dekret("100", true, 10m, "a"), new Dekret("200", false, 10m, "b") });
            using (F_PaczkiZatw f = new F_PaczkiZatw())
            {
                Pokaz(f);
                // With "all units" off and no unit chosen, the save has no unit to work on.
                Pole<CheckBox>(f, "chWszystkie").Checked = false;
                // Under Mono a bound list keeps its first item on the first -1.
                Pole<ComboBox>(f, "cbJedn").SelectedIndex = -1;
                Pole<ComboBox>(f, "cbJedn").SelectedIndex = -1;
                Pole<ComboBox>(f, "cbOkr").SelectedValue = Okres;
                // Checks that the selection really stayed empty before saving.
                Assert.Equal(-1, Pole<ComboBox>(f, "cbJedn").SelectedIndex);
                typeof(F_PaczkiZatw).GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            }
            // Nothing was approved, not even the balanced package of the context unit.
            Assert.Equal(0, Convert.ToInt32(Jeden("SELECT COUNT(*) FROM fktPaczki WHERE JK=76 AND DataZatw IS NOT NULL")));
        }

        /// <summary>Runs the screen's own method by name, then hands back the window it opened.</summary>
        static Form Otworz(Form f, string metoda, string okno, params object[] args)
        {
            // The screen's private handler is run with the given arguments; null stands for a
            // method without parameters. Pumping messages lets the window it opens appear, and it
            // is then found by its form name.
            f.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
            Application.DoEvents();
            return CommonInfo.FindFormOpen(okno);
        }

        /// <summary>The print of the report window as its Podgląd prepares it: each line the texts of one band, joined by |.</summary>
        internal static List<string> Wydruk(F_PrintFR p)
        {
            // The report is built from the form's own data view, the one its preview uses. Each
            // prepared band becomes one text line joined by |, so the tests can match on a prefix
            // or a fragment.
            DataTable dane = p.DaneRaportu();
            using (FastReport.Report r = p.PrzygotujRaport(dane.DefaultView, false))
            {
                r.Prepare();
                return r.PreparedPages.SelectMany(x => x).Select(l => string.Join("|", l)).ToList();
            }
        }

        [Fact]
        public void KPiR_books_the_documents_in_their_columns_and_prints_the_book_and_the_income()
        {
            // The KPiR codes put 700 in the book's revenue column K9 and 400 in its cost column
            // K14, going by the assertion that reads them.
            Jednostka(78, "100", "700", "400");
            Sql("UPDATE fktPlanKont SET KPiR = CASE Konto WHEN '700' THEN 7 ELSE 13 END WHERE JK=78 AND Konto IN ('700', '400')");
            Ksiegowanie.Zaksieguj(CommonInfo.Conn, 78, Rok, Okres, "sprzedaż", "FV", new DateTime(2071, 1, 10), false,
                new[] { new Dekret("100", true, 300m, "sprzedaż"), new Dekret("700", false, 300m, "sprzedaż") });
            Ksiegowanie.Zaksieguj(CommonInfo.Conn, 78, Rok, Okres, "koszt", "FZ", new DateTime(2071, 1, 20), false,
                new[] { new Dekret("400", true, 120m, "czynsz"), new Dekret("100", false, 120m, "czynsz") });
            // The sale's invoice and buyer are its entry's document and contractor.
            Sql(@"DELETE FROM tblKlienci WHERE IDOdbiorcy=7801; INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy) VALUES (7801, 'Odbiorca');
                UPDATE fktDowodyKsSzcz SET Faktura='FV/7', IDKontrahenta=7801 WHERE UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE JK=78 AND Konto='700')");
            using (F_KPiR f = new F_KPiR(Rok, 78))
            {
                Pokaz(f);
                // Entries are numbered by date: the sale of the 10th is 1 and the cost of the 20th
                // is 2. The cost has no invoice, so its document shows as type/period, FZ/01/2071,
                // with an empty firm.
                Assert.Equal(new[] { "1 FV/7 Odbiorca 300 0", "2 FZ/01/2071  0 120" }, Pole<DataTable>(f, "dt").Rows.Cast<DataRow>()
                    .Select(r => $"{r["LPk"]} {r["Dowod"]} {r["Firma"]} {(decimal)r["K9"]:0} {(decimal)r["K14"]:0}"));
                // The book's print holds the cost line with its document and text.
                using (F_PrintFR p = (F_PrintFR)Otworz(f, "PrintIt", "F_PrintFR"))
                    Assert.Contains(Wydruk(p), l => l.StartsWith("2|") && l.Contains("FZ/01/2071|czynsz"));
                using (F_PrintFR p = (F_PrintFR)Otworz(f, "PrintItDochod", "F_PrintFR", true))
                {
                    // The year's income: revenue less costs, the costs corrected by the stock at its start and end.
                    Pole<Control>(p, "tbPodajWartosc1").Text = "50";
                    // Worked: costs 120 + 50 opening stock - 80 closing stock = 90, and 300
                    // revenue - 90 = 210.
                    Pole<Control>(p, "tbPodajWartosc2").Text = "80";
                    Assert.Equal(210m, p.DaneRaportu().Rows[0]["Dochod"]);
                }
            }
        }

        [Fact]
        public void StanyKonta_gives_the_year_of_an_account_and_opens_its_postings_currencies_and_printout()
        {
            // 400-01 carries 70. 132 carries 430 Wn, which the rate added below turns into 100 EUR
            // at 4.3.
            Jednostka(79, "100", "132", "400S", "400-01");
            Ksiegowanie.Zaksieguj(CommonInfo.Conn, 79, Rok, Okres, "test", "PK", new DateTime(2071, 1, 15), false,
                new[] { new Dekret("400-01", true, 70m, "koszt"), new Dekret("132", true, 430m, "EUR"), new Dekret("100", false, 500m, "kasa") });
            // SCOPE_IDENTITY returns the id of the new rate row, which the entries of 132 then
            // point to.
            int kurs = Convert.ToInt32(Jeden("INSERT INTO tslKursyWalut (IDWaluty, Kurs) VALUES ('EUR', 4.3); SELECT SCOPE_IDENTITY()"));
            Sql("UPDATE fktDowodyKsSzcz SET KwotaW = 100, WskWaluty = @p0 WHERE UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE JK=79 AND Konto='132')", kurs);
            using (F_StanyKonta f = new F_StanyKonta("400", Rok, 79, Okres))
            {
                Pokaz(f);
                DataTable dt = Pole<DataTable>(f, "dt");
                // The current row on opening is the period row of 01/2071.
                Assert.Equal(Okres, ((DataRowView)Pole<BindingSource>(f, "bs").Current)["OkrSpr"]);
                // The SALDO row gives the 70 Wn of the year for synthetic 400.
                Assert.Equal(70m, dt.Select("OkrSpr='SALDO'").Single()["KwotaWn"]);
                Assert.Equal("*", dt.Select("OkrSpr='" + Okres + "'").Single()["Nz"]);
                // The postings window opened from the year view lists only the analytic 400-01.
                using (F_ZapisyKonta z = (F_ZapisyKonta)Otworz(f, "Zapisy", "F_ZapisyKonta"))
                    Assert.Equal("400-01", Pole<DataTable>(z, "dt").Rows.Cast<DataRow>().Single()["Konto"]);
                // The printout has a band starting with the period.
                using (F_PrintFR p = (F_PrintFR)Otworz(f, "PrintIt", "F_PrintFR"))
                    Assert.Contains(Wydruk(p), l => l.StartsWith(Okres + "|"));
                // Approved packages only: nothing is approved yet.
                Pole<CheckBox>(f, "xZatw").Checked = true;
                // With approved packages only, the reload finds no approved package, so the Wn of
                // the SALDO row drops to zero.
                Otworz(f, "xB_Click", "F_StanyKonta", null, EventArgs.Empty);
                Assert.Equal(0m, Pole<DataTable>(f, "dt").Select("OkrSpr='SALDO'").Single()["KwotaWn"]);
                // Switches the screen to account 132 before its currency view is opened.
                f.Ustaw("132", Rok, 79, Okres);
                using (F_WalutyKonta w = (F_WalutyKonta)Otworz(f, "btnWaluta_Click", "F_WalutyKonta", null, EventArgs.Empty))
                {
                    DataRow r = Pole<DataTable>(w, "dt").Rows.Cast<DataRow>().Single();
                    // One currency row: 100 EUR and its 430 in the book currency, 100 × 4.3.
                    Assert.Equal("EUR 100 430", $"{r["Waluta"]} {(decimal)r["SaldoW"]:0} {(decimal)r["Saldo"]:0}");
                }
            }
        }

        [Fact]
        public void SchematyKs_lists_the_schemes_and_PlanKontKraj_the_accounts_with_their_foreign_names()
        {
            Jednostka(77, "100");
            // The scheme's detail rows are deleted before the scheme itself, and the scheme is
            // added back with no detail.
            Sql(@"DELETE FROM fksAutomatySzcz WHERE SK='T77'; DELETE FROM fksAutomaty WHERE SK='T77';
                INSERT INTO fksAutomaty (SK, Nazwa) VALUES ('T77', 'Schemat testowy')");
            using (F_SchematyKs f = new F_SchematyKs())
            {
                Pokaz(f);
                Assert.Contains("T77", Pole<DataTable>(f, "dt").Rows.Cast<DataRow>().Select(r => (string)r["SK"]));
            }
            using (F_PlanKontKraj f = new F_PlanKontKraj(Rok, 77))
            {
                Pokaz(f);
                // The first row of the list is 100, the only account of unit 77 in 2071.
                Assert.Equal("100", Pole<DataTable>(f, "dt").Rows[0]["Konto"]);
            }
        }
    }
}
