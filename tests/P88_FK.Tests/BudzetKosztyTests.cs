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
    }
}
