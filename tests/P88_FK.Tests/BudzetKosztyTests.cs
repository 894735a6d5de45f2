// Budżet, controlling and the cost screens (issue 12): each job's screens run against the SQL
// Server stand-in with the logged-in state that StartApplication leaves (an admin login, unit and
// period chosen); the report figures, the controlling execution and the cost split are checked on
// the rows the code builds.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using Xunit;

namespace P88_FK.Tests
{
    [Collection("SqlServer stand-in")]
    public class BudzetKosztyTests : IDisposable
    {
        const short JK = 61;

        public BudzetKosztyTests(SqlServerStandIn _)
        {
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            CommonInfo.LoginName = "TEST";
            CommonInfo.LoginType = TypesOfLogin.Admin;
            CommonInfo.ModuleName = "P88-FK";
            CommonInfo.CurrentIDContext = JK;
            CommonInfo.CurrentStringContext = "2024/05";
            CommonInfo.CurrentStringContext2 = "2024";
            Sql("DELETE FROM fksJednKalk WHERE JK=@JK; INSERT INTO fksJednKalk (JK, Nazwa) VALUES (@JK, 'Gmina T12')", "@JK", JK);
        }

        // Message boxes are answered Yes (or closed) and their texts kept: a question before a
        // removal is expected, any other fails the test unless the test takes it out.
        readonly List<string> komunikaty = new List<string>();
        Timer odpowiadacz;

        public void Dispose()
        {
            odpowiadacz?.Dispose();
            Assert.Empty(komunikaty.Where(k => !k.StartsWith("Uwaga!!!: Czy ")));
        }

        void Odpowiadaj()
        {
            if (odpowiadacz != null) return;
            odpowiadacz = new Timer { Interval = 50 };
            odpowiadacz.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToArray())
                {
                    komunikaty.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f));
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

        T Pokaz<T>(T f) where T : Form
        {
            Odpowiadaj();
            f.Show();
            Application.DoEvents();
            Application.DoEvents();
            return f;
        }

        static T K<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();

        static void Wpisz(Control f, string name, string text) => K<Control>(f, name).Text = text;

        static void Zapisz(Form f, string button = "btnSave")
        {
            K<Button>(f, button).PerformClick();
            Application.DoEvents();
        }

        static IEnumerable<Control> Wszystkie(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Wszystkie(x)));

        static DataRowView[] Wiersze(Form f, string grid) =>
            K<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).ToArray();

        [Fact]
        public void KosztyR_report_gets_its_number_and_its_lines_their_group_under_the_units_holder_row()
        {
            Sql("DELETE FROM fktKoszty WHERE UID_fktKosztyWykaz IN (SELECT UID FROM fktKosztyWykaz WHERE JK=@JK); DELETE FROM fktKosztyWykaz WHERE JK=@JK", "@JK", JK);
            Sql("INSERT INTO fktKosztyWykaz (UID, JK, Nr, Nazwa) VALUES (NEWID(), @JK, 4, 'Stary')", "@JK", JK);
            Guid holder, raport;
            using (var f = Pokaz(new F_KosztyR(JK)))
                holder = (Guid)Sql("SELECT UID FROM fktKosztyWykaz WHERE JK=@JK AND Nr=-1", "@JK", JK);
            using (var add = Pokaz(new F_KosztyR_Add1(JK, Guid.Empty)))
            {
                Assert.Equal("5", K<TextBox>(add, "tbSymbol").Text);
                Wpisz(add, "tbNazwa", "Koszty rodzajowe");
                Zapisz(add);
                raport = add.CurrUID;
            }
            using (var add = Pokaz(new F_KosztyR_Add3(JK, Guid.Empty, holder)))
            {
                Wpisz(add, "tbNazwa", "Materiały");
                Zapisz(add);
            }
            using (var add = Pokaz(new F_KosztyR_Add2(JK, Guid.Empty, raport, holder)))
            {
                K<ComboBox>(add, "cbGrupa").SelectedValue = 1;
                Wpisz(add, "tbNazwa", "Zużycie materiałów");
                Wpisz(add, "tbAlgorytm", "401,402");
                Zapisz(add);
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            using (var f = Pokaz(new F_KosztyR(JK)))
            {
                Assert.Equal(new object[] { 4, 5 }, Wiersze(f, "dgMain1").Select(r => r["Nr"]));
                Assert.Equal("1 Materiały", Wiersze(f, "dgMain3").Select(r => r["Grupa"] + " " + r["Nazwa"]).Single());
                K<DataGridView>(f, "dgMain1").CurrentCell = K<DataGridView>(f, "dgMain1").Rows[1].Cells[0];
                K<TabControl>(f, "Tc1").SelectedIndex = 1;
                Application.DoEvents();
                var r = Wiersze(f, "dgMain2").Single();
                Assert.Equal(new object[] { 1, 1, "Zużycie materiałów", "401,402" }, new[] { r["Grupa"], r["Lp"], r["Nazwa"], r["Algorytm"] });
            }
        }

        [Fact]
        public void KosztyPB_symbols_nest_under_their_prefix_and_removing_one_keeps_a_used_descendant_as_not_current()
        {
            Sql("DELETE FROM fktRozksiegowanie WHERE Koszt LIKE 'Q%'; DELETE FROM fksRozksiegowanie WHERE Koszt LIKE 'Q%'");
            using (var f = Pokaz(new F_KosztyPB()))
            {
                using (var add = Pokaz(new F_KosztyPB_Add(f, string.Empty)))
                {
                    // A new symbol leaves the dialog open for the next one, starting from the last.
                    foreach (var (koszt, nazwa) in new[] { ("Q", "Koszty Q"), ("Q1", "Reklama"), ("Q2", "Targi") })
                    {
                        Wpisz(add, "tbKonto", koszt);
                        Wpisz(add, "tbNazwa", nazwa);
                        Zapisz(add);
                    }
                    Assert.Equal("Q2", K<TextBox>(add, "tbKonto").Text);
                }
                var q = K<TreeView>(f, "tvMain").Nodes.Find("Q", false).Single();
                Assert.Equal(new[] { "Q1 Reklama", "Q2 Targi" }, q.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Sql("INSERT INTO fktRozksiegowanie (UID, UID_fktDowodyKsSzcz, Koszt, Kwota) VALUES (NEWID(), NEWID(), 'Q2', 10)");
                K<TreeView>(f, "tvMain").SelectedNode = q;
                K<ToolStrip>(f, "bindingNavi").Items["btnDelete"].PerformClick();
                Application.DoEvents();
                Assert.Empty(K<TreeView>(f, "tvMain").Nodes.Find("Q", true));
            }
            Assert.Equal(false, Sql("SELECT Aktualny FROM fksRozksiegowanie WHERE Koszt='Q2'"));
            Assert.Equal(1, Sql("SELECT COUNT(*) FROM fksRozksiegowanie WHERE Koszt LIKE 'Q%'"));
        }

        [Fact]
        public void KosztyMO_kinds_are_saved_from_the_grid_and_a_changed_symbol_replaces_the_old_one()
        {
            Sql("DELETE FROM fksKosztyCzas WHERE Typ LIKE 'T12%'");
            using (var f = Pokaz(new F_KosztyMO()))
            {
                var bs = (BindingSource)K<DataGridView>(f, "dgMain").DataSource;
                foreach (var (typ, nazwa) in new[] { ("T12A", "Ubezpieczenia"), ("T12B", "Prenumeraty") })
                {
                    var r = (DataRowView)bs.AddNew();
                    r["Typ"] = typ;
                    r["Nazwa"] = nazwa;
                    r.EndEdit();
                }
                Assert.True(f.SaveData());
                bs = (BindingSource)K<DataGridView>(f, "dgMain").DataSource;
                ((DataRowView)bs[bs.Find("Typ", "T12B")])["Typ"] = "T12C";
                Assert.True(f.SaveData());
            }
            Assert.Equal("Prenumeraty", Sql("SELECT Nazwa FROM fksKosztyCzas WHERE Typ='T12C'"));
            Assert.Equal(2, Sql("SELECT COUNT(*) FROM fksKosztyCzas WHERE Typ LIKE 'T12%'"));
        }

        [Fact]
        public void Budzet_Zad_task_is_added_listed_and_renamed_under_its_locked_symbol()
        {
            Sql("DELETE FROM fksBudzet_Zad WHERE Symbol='Z12'");
            using (var add = Pokaz(new F_Budzet_Zad_Add(string.Empty)))
            {
                Wpisz(add, "tbSymbol", "Z12");
                Wpisz(add, "tbNazwa", "Drogi");
                Zapisz(add);
                Assert.Equal("Z12", add.CurrSymbol);
            }
            using (var add = Pokaz(new F_Budzet_Zad_Add("Z12")))
            {
                Assert.False(K<TextBox>(add, "tbSymbol").Enabled);
                Wpisz(add, "tbNazwa", "Drogi gminne");
                Zapisz(add);
            }
            using (var f = Pokaz(new F_Budzet_Zad()))
                Assert.Equal("Drogi gminne", Wiersze(f, "dgMain").Single(r => (string)r["Symbol"] == "Z12")["Nazwa"]);
        }

        /// <summary>A posting line of 1000.00 on account 402 of the unit (its document and package left out).</summary>
        static Guid Dekret(string konto = "402", decimal kwota = 1000m)
        {
            Guid konta = Guid.NewGuid(), uid = Guid.NewGuid();
            Sql("DELETE FROM fktPlanKont WHERE JK=@JK AND RokObr='2024' AND Konto=@Konto; INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa) VALUES (@P, @JK, '2024', @Konto, 'Konto ' + @Konto)",
                "@P", konta, "@JK", JK, "@Konto", konto);
            Sql("INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, UID_fktPlanKont, Tresc, Kwota) VALUES (@U, NEWID(), @P, 'Usługi obce', @K)", "@U", uid, "@P", konta, "@K", kwota);
            return uid;
        }

        [Fact]
        public void KosztyP_record_of_a_posting_proposes_the_part_not_yet_recorded()
        {
            Sql("DELETE FROM fksRozksiegowanie WHERE Koszt='R9'; INSERT INTO fksRozksiegowanie (Koszt, Nazwa, Aktualny) VALUES ('R9', 'Reklama', 1)");
            Guid ds = Dekret();
            foreach (decimal kwota in new[] { 1000m, 600m })
                using (var add = Pokaz(new F_KosztyP_Add(Guid.Empty, ds, JK, true, true, true, true, true, true)))
                {
                    Assert.Equal(kwota, decimal.Parse(K<TextBox>(add, "tbKwota").Text.Replace(" ", "").Replace("\u00a0", "")));
                    K<ComboBox>(add, "cbKoszt").SelectedValue = "R9";
                    Wpisz(add, "tbKwota", "400");
                    Zapisz(add);
                    Assert.Equal(DialogResult.OK, add.DialogResult);
                }
            using (var add = Pokaz(new F_KosztyP_Add(Guid.Empty, ds, JK, true, true, true, true, true, true)))
            {
                Zapisz(add);
                Assert.StartsWith("Uwaga: Nie wszystkie pola", komunikaty.Single());
                komunikaty.Clear();
            }
            using (var f = Pokaz(new F_KosztyP(ds, false)))
            {
                Assert.Equal("konto: 402", K<Label>(f, "lblKonto").Text);
                Assert.Equal(new object[] { "Reklama 400", "Reklama 400" }, Wiersze(f, "dgMain").Select(r => r["KosztN"] + " " + ((decimal)r["Kwota"]).ToString("0")));
            }
        }
    }
}
