// The dictionaries, customers, employees, transfers and reminders of src/TorsaTec, each
// job through its screens as the menu opens them, against the SQL Server stand-in, logged in the
// way StartApplication leaves CommonInfo.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using lanroVio;
using TorsaTec;
using Xunit;

namespace P88_FK.Tests
{
    /// <summary>
    /// xUnit runs the test classes of one collection one after another, so the static CommonInfo
    /// state and the shared database rows set up here are not changed by another test class while a
    /// test runs.
    /// </summary>
    [Collection("SqlServer stand-in")]
    public class SlownikiTests : IDisposable
    {
        /// <summary>
        /// Texts of the message boxes the watch timer closed. Dispose asserts the list is empty, so
        /// a test that expects a box has to read it and clear it, as Refused, RemoveAll and the
        /// explicit Clear calls do.
        /// </summary>
        readonly List<string> popups = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks only while messages are pumped: in Pump, DoEvents, a
        /// ShowDialog loop or a message box's own loop. So a box raised inside a modal dialog is
        /// still found and closed.
        /// </summary>
        readonly System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 200 };

        /// <summary>
        /// xUnit builds a new instance for every test, so this login state is set again before each
        /// one. A test that switches to another login and fails before restoring admin does not
        /// affect the tests after it.
        /// </summary>
        public SlownikiTests()
        {
            // These statics are read by every form the tests open. Tests that change LoginName or
            // LoginType set them back to admin before opening the next screen.
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            CommonInfo.LoginName = "admin";
            CommonInfo.LoginType = TypesOfLogin.Admin;
            CommonInfo.ModuleName = "P88FK";
            CommonInfo.CurrentIDContext = 1;
            CommonInfo.CurrentStringContext2 = "2024";
            // Unit 1 is the unit that the transfers, employees, VAT-7 rules and packages below are
            // written for. IF NOT EXISTS lets every test run this line without a duplicate key.
            Sql("IF NOT EXISTS (SELECT * FROM fksJednKalk WHERE JK=1) INSERT INTO fksJednKalk (JK, Nazwa, NazwaSkr) VALUES (1, 'Jednostka 1', 'J1')");
            // A message box would wait for a click: it is noted and closed, and the test fails on it.
            watch.Tick += (s, e) =>
            {
                // The box is matched by its type name and not by a public type. ToList takes a
                // copy, because Close removes the form from OpenForms while the loop is still
                // running.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // All the non-public string fields of the box are joined with spaces, so the
                    // message and any caption end up in one entry. The tests therefore use
                    // Contains or StartsWith on an entry and never compare it whole.
                    popups.Add(string.Join(" ", f.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                    // Closing the box ends its modal loop, and the code that showed it goes on as
                    // if the user had dismissed it.
                    f.Close();
                }
            };
            watch.Start();
        }

        /// <summary>
        /// The timer is stopped first so that a tick cannot reach forms that are being disposed.
        /// Every form still open is then disposed, including the ones Open left behind. The
        /// assertion comes last, so the cleanup happens even when it fails.
        /// </summary>
        public void Dispose()
        {
            watch.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Assert.Empty(popups);
        }

        static object Sql(string sql, params object[] values)
        {
            using (SqlConnection c = new SqlConnection(SqlServerStandIn.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, c))
            {
                c.Open();
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                object v = cmd.ExecuteScalar();
                return v == DBNull.Value ? null : v;
            }
        }

        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so length must be 32 or less. Key(6),
        /// for example, gives six characters from 0-9 and A-F, which makes clashes with rows left
        /// by earlier runs unlikely.
        /// </summary>
        static string Key(int length)
        {
            return Guid.NewGuid().ToString("N").Substring(0, length).ToUpper();
        }

        /// <summary>
        /// The form is shown non-modally and messages are pumped, so its Load and Shown handlers
        /// have finished before the test reads its controls.
        /// </summary>
        static T Open<T>(T form) where T : Form
        {
            form.Show();
            Pump();
            return form;
        }

        /// <summary>
        /// Ten rounds of DoEvents with 10 ms pauses take about 100 ms. This gives queued
        /// BeginInvoke calls, the 50 ms When timers and bound-control refreshes time to run.
        /// </summary>
        static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// The search covers nested containers. Single throws when the name is missing or matches
        /// more than one control, so a renamed control fails the test at the point it is used.
        /// </summary>
        static T Ctl<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Shows the dialog modally as the lists do, types the texts (control name, text, ...) and
        /// clicks Zapisz; a dialog that does not close then is cancelled.
        /// </summary>
        static DialogResult Dialog(Form dialog, params string[] texts)
        {
            return Dialog(dialog, null, texts);
        }

        /// <summary>
        /// The work is queued with BeginInvoke from Shown, so it runs inside ShowDialog's modal
        /// loop after the form is visible. The texts are typed first, then more runs (checkboxes,
        /// combos, list items), then Zapisz is pressed. A dialog that refused to close is set to
        /// Cancel so that ShowDialog returns. OK therefore only comes back when the dialog set it
        /// itself.
        /// </summary>
        static DialogResult Dialog(Form dialog, Action more, params string[] texts)
        {
            dialog.Shown += (s, e) => dialog.BeginInvoke((Action)(() =>
            {
                // The texts are read as pairs of control name and text. An odd count would index
                // past the end of the array.
                for (int i = 0; i < texts.Length; i += 2)
                {
                    Control c = Ctl<Control>(dialog, texts[i]);
                    // Focus comes before the text so that the control's validation runs when focus
                    // moves to the next control or to the button.
                    c.Focus();
                    c.Text = texts[i + 1];
                }
                more?.Invoke();
                Ctl<Button>(dialog, "btnSave").PerformClick();
                if (dialog.Visible)
                    dialog.DialogResult = DialogResult.Cancel;
            }));
            return dialog.ShowDialog();
        }

        /// <summary>
        /// The dialog is disposed after the check. The failure message joins the boxes collected so
        /// far, so a refused save shows the reason it was refused.
        /// </summary>
        void Saved(Form dialog, params string[] texts)
        {
            using (dialog)
                Assert.True(Dialog(dialog, texts) == DialogResult.OK, string.Join(" / ", popups));
        }

        /// <summary>
        /// A refusal needs both things: the dialog must still be open after Zapisz, which comes
        /// back as Cancel, and at least one box must have been shown. The boxes are cleared so that
        /// Dispose does not fail on them.
        /// </summary>
        void Refused(Form dialog, params string[] texts)
        {
            using (dialog)
                Assert.Equal(DialogResult.Cancel, Dialog(dialog, texts));
            Assert.NotEmpty(popups);
            popups.Clear();
        }

        /// <summary>Does act once on the first form of type T (and which) that a screen shows (modally).</summary>
        static void When<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            // The click that opens the screen blocks in ShowDialog, so When must be called before
            // that click. Its 50 ms timer then ticks inside the modal loop and finds the form.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (which == null || which(x)));
                if (f == null) return;
                // The timer is disposed before act runs. Act may pump messages itself, and a later
                // tick would otherwise run act a second time on the same form.
                timer.Dispose();
                Pump();
                act(f);
                // A form that act left open is cancelled, so the blocked ShowDialog returns and
                // the test continues after its click.
                if (f.Visible)
                    f.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
        }

        static DataGridView Grid(Form form)
        {
            return Ctl<DataGridView>(form, "dgMain");
        }

        /// <summary>
        /// The grid must be bound through a BindingSource over a DataView. Any other binding throws
        /// on the cast. The value is read from the row the BindingSource has as current, which is
        /// what the list selects after it loads or adds a row.
        /// </summary>
        static object Current(DataGridView grid, string column)
        {
            return ((DataRowView)((BindingSource)grid.DataSource).Current)[column];
        }

        [Fact]
        public void Kraje_a_country_typed_in_the_dialog_is_listed()
        {
            // "Q" plus one hex digit allows only 16 codes. The code is deleted first, so a run
            // that reuses a code left by an earlier run still inserts.
            string kod = "Q" + Key(1);
            Sql("DELETE FROM tslKraje WHERE IDKraju=@p0", kod);
            // The dialog is built with an empty key, and Saved followed by the SELECT below shows
            // it inserts a new row with the typed code and name.
            Saved(new F_Kraje_Add(string.Empty), "tbIDKraju", kod, "tbNazwa", "Kraj testowy");

            var list = Open(new F_Kraje());
            // LoadData is given the code, and CurSymbol then has to report that same code as the
            // list's current entry.
            list.LoadData(kod);
            Assert.Equal(kod, list.CurSymbol);
            Assert.Equal("Kraj testowy", Sql("SELECT Nazwa FROM tslKraje WHERE IDKraju=@p0", kod));
        }

        // Under Mono a binding's own Validating handler, attached after the dialog's check, cleared
        // its Cancel: a dialog opened by the list's Dodaj saved an empty code or name. A dialog
        // closed before it set OK came back Cancel, and the list did not show the new row.
        [Theory]
        [InlineData("TorsaTec.F_TypyKlientow", "tbTypKlienta", "tbNazwa", "tslTypyKlientow", "Typ_Klienta")]
        [InlineData("TorsaTec.F_StatusKlienta", "tbSymbol", "tbOpis", "tslStatusKlienta", "Symbol")]
        [InlineData("TorsaTec.F_SegmentRynku", "tbSymbol", "tbOpis", "tslSegmenty", "SymbolRynku")]
        [InlineData("P88_FK.F_SlownikiWW", "tbSymbol", "tbOpis", "fksKodPCN", "Kod")]
        [InlineData("P88_FK.F_Budzet_Zad", "tbSymbol", "tbNazwa", "fksBudzet_Zad", "Symbol")]
        public void Dictionary_dialogs_refuse_an_empty_code_or_name_and_save_two_entries_as_two_rows(string list, string code, string name, string table, string column)
        {
            // The type is looked up by its full name in F_Main's assembly, so both the TorsaTec
            // and the P88_FK names in the data have to live there. F_SlownikiWW is the only one
            // built with an argument.
            Type type = typeof(F_Main).Assembly.GetType(list);
            var form = Open((Form)(type == typeof(F_SlownikiWW) ? new F_SlownikiWW(1) : Activator.CreateInstance(type)));
            // Each Dodaj gets one fresh key. At the end of the test the second key has to be the
            // current row of the list.
            string[] keys = { Key(6), Key(6) };
            var refused = new List<string>();
            foreach (string key in keys)
            {
                // A new When is registered for each Dodaj. The Modal filter keeps the list itself,
                // which was shown non-modally, from being taken for the dialog.
                When<Form>(dialog =>
                {
                    // For each key the code is left empty once and the name is left empty once.
                    // Each failed Zapisz adds its box to refused: 2 keys × 2 empty fields gives
                    // the 4 refusals counted below.
                    foreach (string empty in new[] { code, name })
                    {
                        Ctl<Control>(dialog, code).Text = empty == code ? "" : key;
                        Ctl<Control>(dialog, name).Text = empty == name ? "" : "Nazwa testowa";
                        Ctl<Button>(dialog, "btnSave").PerformClick();
                        if (dialog.Visible)
                            refused.AddRange(popups);
                        popups.Clear();
                    }
                    // With both fields filled, the last Zapisz has to close the dialog with OK,
                    // and that inserts the row for this key.
                    Ctl<Control>(dialog, name).Text = "Nazwa testowa";
                    Ctl<Button>(dialog, "btnSave").PerformClick();
                }, dialog => dialog.Modal);
                // Dodaj is found by the start of its text and not by a control name. The click
                // returns once the modal dialog has closed.
                Ctl<BindingNavigator>(form, "bindingNavi").Items.Cast<ToolStripItem>().First(i => i.Text?.StartsWith("Dodaj") == true).PerformClick();
                Pump();
            }
            Assert.Equal(4, refused.Count(p => p.Contains("Nie wszystkie pola zostały prawidłowo wypełnione")));
            Assert.Equal(2, Convert.ToInt32(Sql("SELECT COUNT(*) FROM " + table + " WHERE " + column + " IN (@p0, @p1)", keys[0], keys[1])));
            // The grid's current row has to be the entry added last. This means the list refreshed
            // and moved to the new row after the dialog returned OK.
            Assert.Equal(keys[1], Current(Grid(form), column));
        }

        [Fact]
        public void DniSwiateczne_each_holiday_added_is_a_new_row_a_repeated_day_is_refused_and_an_edited_one_keeps_its_day()
        {
            // The dialog loads the whole table: under Mono the new row did not become current.
            Sql("DELETE FROM fksDniSw WHERE YEAR(Dzien)=2091; INSERT INTO fksDniSw (Dzien, Opis) VALUES ('20910101', 'Nowy Rok')");
            // The count covers the whole table, so the holidays of other years are part of both
            // przed and the counts compared later.
            int przed = Convert.ToInt32(Sql("SELECT COUNT(*) FROM fksDniSw"));
            var list = Open(new F_DniSw());
            var dzisiaj = new List<DateTime>();
            foreach (var (dzien, opis) in new[] { (new DateTime(2091, 2, 2), "Święto drugie"), (new DateTime(2091, 3, 3), "Święto trzecie") })
            {
                When<F_DniSw_Add>(add =>
                {
                    // The picker's value is recorded before it is changed. The assertion after the
                    // loop requires that each new dialog proposes today.
                    dzisiaj.Add(((DateTime)Ctl<norneVia.gnDateTimePicker>(add, "dtpDzien").Value).Date);
                    Ctl<norneVia.gnDateTimePicker>(add, "dtpDzien").Value = dzien;
                    Ctl<Control>(add, "tbNazwa").Text = opis;
                    Ctl<Button>(add, "btnSave").PerformClick();
                });
                Ctl<BindingNavigator>(list, "bindingNavi").Items["btnAdd"].PerformClick();
                Pump();
                // After each add, the day just saved has to be the list's current row.
                Assert.Equal(dzien, Current(Grid(list), "Dzien"));
            }
            // Both dialogs have to have opened on today's date.
            Assert.Equal(new[] { DateTime.Today, DateTime.Today }, dzisiaj);
            // Two adds have to give exactly two more rows.
            Assert.Equal(przed + 2, Convert.ToInt32(Sql("SELECT COUNT(*) FROM fksDniSw")));
            // The holiday added earlier keeps its description, so neither add overwrote it.
            Assert.Equal("Nowy Rok", Sql("SELECT Opis FROM fksDniSw WHERE Dzien='20910101'"));

            // A day already in the list is refused by the dialog's own check, which puts the day into
            // its SQL as m/d/y; an edited holiday keeps its day and takes the new name.
            foreach (var (przycisk, dzien, opis) in new[] { ("btnAdd", new DateTime(2091, 3, 3), "Powtórzone"), ("btnEdit", (DateTime?)null, "Nowy Rok 2091") })
            {
                When<F_DniSw_Add>(add =>
                {
                    if (dzien != null) Ctl<norneVia.gnDateTimePicker>(add, "dtpDzien").Value = dzien.Value;
                    Ctl<Control>(add, "tbNazwa").Text = opis;
                    Ctl<Button>(add, "btnSave").PerformClick();
                });
                // The list is loaded at the first holiday so that btnEdit opens that row for
                // editing.
                list.LoadData(new DateTime(2091, 1, 1));
                Ctl<BindingNavigator>(list, "bindingNavi").Items[przycisk].PerformClick();
                Pump();
            }
            // RemoveAll returns how many entries it took out. Exactly one refusal is expected, and
            // taking it out keeps Dispose from failing on it.
            Assert.Equal(1, popups.RemoveAll(p => p.Contains("Nie wszystkie pola zostały prawidłowo wypełnione")));
            // The refused add and the edit leave the count where the two adds put it.
            Assert.Equal(przed + 2, Convert.ToInt32(Sql("SELECT COUNT(*) FROM fksDniSw")));
            Assert.Equal("Nowy Rok 2091", Sql("SELECT Opis FROM fksDniSw WHERE Dzien='20910101'"));
        }

        [Fact]
        public void FormyPrawne_a_short_code_is_padded_to_three_digits_and_a_repeated_one_refused()
        {
            // Only '007' is cleared. The dialog is given "7" and the row is then looked up as
            // '007', so the saved code is left-padded with zeros to three digits.
            Sql("DELETE FROM tslFormyPrawne WHERE Kod='007'");
            Saved(new F_FormaPrawna_Add(string.Empty), "tbKod", "7", "tbNazwa", "spółka testowa");
            Assert.Equal("spółka testowa", Sql("SELECT Nazwa FROM tslFormyPrawne WHERE Kod='007'"));

            // Typing the padded form "007" is refused as a repeat of the row saved just above.
            Refused(new F_FormaPrawna_Add(string.Empty), "tbKod", "007", "tbNazwa", "inna");
            var list = Open(new F_FormaPrawna());
            list.LoadData("007");
            Assert.Equal("007", list.CurrKod);
        }

        [Fact]
        public void Regiony_a_repeated_name_is_refused_and_the_list_finds_a_region_by_name()
        {
            // The region is inserted directly. The dialog, built with -1, then has to refuse the
            // same name.
            string nazwa = "Region " + Key(6);
            Sql("INSERT INTO tslRegiony (Nazwa) VALUES (@p0)", nazwa);
            Refused(new F_Regiony_Add(-1), "tbNazwa", nazwa);
            var list = Open(new F_Regiony());
            list.LoadData(nazwa);
            Assert.Equal(nazwa, list.CurrName);
        }

        [Fact]
        public void Wojew_a_voivodeship_typed_in_the_dialog_is_listed()
        {
            // Two hex characters make the voivodeship id. It is deleted first so the insert cannot
            // clash with a row left by an earlier run.
            string id = Key(2);
            Sql("DELETE FROM fksWojewodztwa WHERE IDWojewodztwa=@p0", id);
            Saved(new F_Wojewodztwa_Add(string.Empty), "tbIDWojewodztwa", id, "tbNazwa", "testowe");
            var list = Open(new F_Wojewodztwa());
            list.LoadData(id);
            Assert.Equal(id, list.CurSymbol);
        }

        [Fact]
        public void SposobyZaplat_a_way_of_payment_typed_in_the_dialog_is_listed()
        {
            string nazwa = "przelew " + Key(6);
            // Only the name is typed. The list, loaded by that name, has to show it as the current
            // row.
            Saved(new F_SposobyZaplat_Add(string.Empty), "tbNazwa", nazwa);
            var list = Open(new F_SposobyZaplat());
            list.LoadData(nazwa);
            Assert.Equal(nazwa, Current(Grid(list), "Nazwa"));
        }

        // A rename onto another way of payment passed the check and the save's key violation
        // escaped the dialog; a name gone from the table failed the dialog's Load.
        [Fact]
        public void SposobyZaplat_a_rename_onto_another_name_is_refused_and_a_removed_one_is_not_opened()
        {
            // The two names are unique per run. Renaming the first onto the second must be
            // refused, while renaming it to a new name must be saved.
            string a = "gotówka " + Key(6), b = "czek " + Key(6);
            // @p0 and @p1 are each used twice, once as Nazwa and once as TekstNaFa, so each row's
            // invoice text equals its name.
            Sql("INSERT INTO tslSposobyZaplat (Nazwa, TekstNaFa, Zapl) VALUES (@p0, @p0, false), (@p1, @p1, false)", a, b);
            Refused(new F_SposobyZaplat_Add(a), "tbNazwa", b);
            Saved(new F_SposobyZaplat_Add(a), "tbNazwa", a + " 2");
            // After the rename the first name is no longer in the table. The dialog has to close
            // by itself as Cancel, and without a box, because any box would end up in popups and
            // fail Dispose.
            using (var dialog = new F_SposobyZaplat_Add(a))
                Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
        }

        [Fact]
        public void Waluty_Definicje_a_currency_typed_in_the_dialog_is_listed()
        {
            // The "Z" prefix and two hex characters give a three-character currency id that is
            // cleared before the test.
            string id = "Z" + Key(2);
            Sql("DELETE FROM tslWaluta WHERE IDWaluty=@p0", id);
            Saved(new F_Waluty_Add(string.Empty), "tbSymbol", id, "tbNazwa", "waluta testowa");
            var list = Open(new F_Waluty());
            list.LoadData(id);
            Assert.Equal(id, Current(Grid(list), "IDWaluty"));
        }

        [Fact]
        public void Waluty_Kursy_a_rate_of_a_day_is_listed_for_that_day()
        {
            string id = "Y" + Key(2);
            Sql("INSERT INTO tslWaluta (IDWaluty, Nazwa) VALUES (@p0, 'kursowa')", id);
            // SCOPE_IDENTITY returns a numeric value, which reaches the test as a decimal.
            // Convert.ToInt32 turns it into the int that CurrID is compared with.
            int rate = Convert.ToInt32(Sql("INSERT INTO tslKursyWalut (IDWaluty, Kurs, Przelicznik, NrTabeli, Dzien, Rok, Wsk) VALUES (@p0, 4.1234, 1, '001/A/NBP', @p1, 2024, false); SELECT ID=SCOPE_IDENTITY()", id, DateTime.Today));
            var list = Open(new F_Waluty_Kursy());
            list.LoadData(rate);
            Assert.Equal(rate, list.CurrID);
            Assert.Equal(id, list.CurrSymbWal);
        }

        [Fact]
        public void StawkiVAT_a_rate_typed_in_the_dialog_is_listed()
        {
            // Four hex characters make a VAT rate text unlikely to exist already. The list then
            // has to show it as its current row.
            string vat = Key(4);
            Saved(new F_VAT_Add(string.Empty), "tbStawka", vat);
            var list = Open(new F_VAT());
            list.LoadData(vat);
            Assert.Equal(vat, Current(Grid(list), "VAT"));
        }

        [Fact]
        public void StawkiVAT_a_rate_kept_for_two_countries_is_edited_and_deleted_for_one_only()
        {
            string vat = Key(4), kraj = "Q" + Key(1);
            // An EU country of its own, taken out again: the customer card's default country follows the list.
            Sql("DELETE FROM tslKraje WHERE IDKraju=@p0; INSERT INTO tslKraje (IDKraju, Nazwa, UE) VALUES (@p0, 'Kraj UE', true); INSERT INTO tslVAT (VAT, IDKraju, Aktualny) VALUES (@p1, '', true), (@p1, @p0, true)", kraj, vat);
            try
            {
                using (var dlg = new F_VAT_Add(vat, kraj))
                    Assert.Equal(DialogResult.OK, Dialog(dlg, () => Ctl<CheckBox>(dlg, "chbAktualny").Checked = false));
                // Deleted from the list of the default rates, as DeleteIt does once the user says yes.
                var list = Open(new F_VAT());
                list.LoadData(vat);
                // The current row is removed from the list's binding source and SaveData is run on
                // the list. The counts that follow show which of the two rows was deleted.
                DokumentyDane.Pole<BindingSource>(list, "bs").RemoveCurrent();
                DokumentyDane.Wywolaj(list, "SaveData");
                // Only the country's row is left, and it keeps the Aktualny value set in the
                // dialog.
                Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM tslVAT WHERE VAT=@p0", vat)));
                Assert.Equal(false, Sql("SELECT Aktualny FROM tslVAT WHERE VAT=@p0 AND IDKraju=@p1", vat, kraj));
            }
            finally { Sql("DELETE FROM tslKraje WHERE IDKraju=@p0", kraj); }
        }

        [Fact]
        public void Jm_a_repeated_code_is_refused_and_a_new_one_listed()
        {
            // Five hex characters in lower case make the unit code.
            string jm = Key(5).ToLower();
            Saved(new F_JM_Add(string.Empty), "tbJM", jm, "tbNazwa", "sztuka testowa", "tbPrecyzja", "2");
            // The precision comes back as a boxed short. Assert.Equal on objects compares the
            // types too, so the expected value is cast to short.
            Assert.Equal((short)2, Sql("SELECT Precyzja FROM tslJednostkaMiary WHERE JM=@p0", jm));

            Refused(new F_JM_Add(string.Empty), "tbJM", jm, "tbNazwa", "druga");
            var list = Open(new F_JM());
            list.LoadData(jm);
            Assert.Equal(jm, list.CurrJM);
        }

        [Fact]
        public void GrupyVAT_a_group_typed_in_the_grid_is_saved_and_a_repeated_symbol_refused()
        {
            string gvat = Key(6);
            var list = Open(new F_GrupyVAT());
            var grid = Grid(list);
            var tools = Ctl<BindingNavigator>(list, "bindingNavi").Items;
            // Adding a row puts the grid into edit mode on the symbol cell. The symbol is typed
            // into the editing control, and EndEdit commits it to the row.
            tools["btnAdd"].PerformClick();
            grid.EditingControl.Text = gvat;
            grid.EndEdit();
            // Typed into the cell and saved from the toolbar while the cell is still edited.
            DokumentyDane.WpiszWSiatce(grid, "dgcNazwa", "grupa testowa");
            tools["btnSave"].PerformClick();
            Pump();
            // The row is looked up by symbol and has to carry the name typed into the grid.
            Assert.Equal("grupa testowa", Sql("SELECT Nazwa FROM fksGrupyVat WHERE GVat=@p0", gvat));

            tools["btnAdd"].PerformClick();
            // The same symbol in lower case has to produce the duplicate-group box. This means the
            // comparison ignores case.
            grid.EditingControl.Text = gvat.ToLower();
            grid.EndEdit();
            Pump();
            Assert.Contains(popups, p => p.Contains("Taka grupa VAT już istnieje"));
            popups.Clear();
        }

        [Fact]
        public void Jednostki_a_new_unit_gets_the_next_number_and_the_list_finds_a_unit()
        {
            // The next number is MAX(JK) + 1, which is never empty because the constructor ensures
            // unit 1 exists. For example, units 1 and 5 give 6.
            short next = (short)(Convert.ToInt16(Sql("SELECT MAX(JK) FROM fksJednKalk")) + 1);
            using var dialog = Open(new F_JK_Add(-1, -1));
            // The new-unit dialog has to propose that number in tbJK before anything is typed.
            Assert.Equal(next.ToString(), Ctl<Control>(dialog, "tbJK").Text);
            dialog.Close();
            var list = Open(new F_JK());
            // LoadData(1) has to make unit 1 the list's current unit.
            list.LoadData(1);
            Assert.Equal((short)1, list.CurrJK);
        }

        // Zapisz with an empty name closed the dialog with OK though nothing was saved, and a
        // number already used passed the check and reached the insert.
        [Fact]
        public void Jednostki_a_unit_without_a_name_or_with_a_used_number_is_refused()
        {
            // The dialog's country combo needs a 'PL' row to select.
            Sql("IF NOT EXISTS (SELECT * FROM tslKraje WHERE IDKraju='PL') INSERT INTO tslKraje (IDKraju, Nazwa, UE) VALUES ('PL', 'Polska', true)");
            // There are two cases: an empty name, and a filled name with unit number 1, which the
            // constructor guarantees already exists. Both also get a country, a company name and a
            // city.
            foreach (string[] own in new[] { new[] { "tbNazwa", "" }, new[] { "tbNazwa", "Druga jedynka", "tbJK", "1" } })
            {
                using var dialog = Open(new F_JK_Add(-1, -1));
                Ctl<ComboBox>(dialog, "cbKraj").SelectedValue = "PL";
                string[] texts = own.Concat(new[] { "tbNazwaFirmy", "Firma", "tbMiasto", "Łódź" }).ToArray();
                for (int i = 0; i < texts.Length; i += 2)
                    Ctl<Control>(dialog, texts[i]).Text = texts[i + 1];
                Ctl<Button>(dialog, "btnSave").PerformClick();
                // The dialog is not modal here. A refused Zapisz leaves DialogResult as None, and
                // exactly one box has to explain the refusal.
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.Contains("Nie wszystkie pola zostały prawidłowo wypełnione", Assert.Single(popups));
                popups.Clear();
            }
        }

        [Fact]
        public void LataObrotowe_a_new_year_follows_the_last_one()
        {
            // Without any periods MAX(DataDo) would be NULL and Convert.ToDateTime would fail. The
            // seeded year prevents that.
            Sql("IF NOT EXISTS (SELECT * FROM tblOkresySpraw) INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) VALUES ('2090', '20900101', '20901231')");
            // The new year has to start the day after the last end and end one year after it. For
            // example, a last end on 31 December of year Y gives a new year from 1 January to 31
            // December of year Y+1.
            DateTime last = Convert.ToDateTime(Sql("SELECT MAX(DataDo) FROM tblOkresySpraw"));
            string symbol = Key(8);
            Saved(new F_OkresSpraw_Add(string.Empty), "tbSymbol", symbol);
            Assert.Equal(last.AddDays(1), Convert.ToDateTime(Sql("SELECT DataOd FROM tblOkresySpraw WHERE Symbol=@p0", symbol)));
            Assert.Equal(last.AddYears(1), Convert.ToDateTime(Sql("SELECT DataDo FROM tblOkresySpraw WHERE Symbol=@p0", symbol)));
            var list = Open(new F_OkresSpraw());
            list.LoadData(symbol);
            Assert.Equal(symbol, list.CurrSymbol);
        }

        [Fact]
        public void OkresySpraw_the_next_period_is_the_whole_following_month()
        {
            // Every period from that February onward is deleted, so the inserted February period
            // is the last one. The next period has to run over the whole of March, from day 1 to
            // day 31.
            Sql("DELETE FROM fksOkresySpraw WHERE DataOd >= '20990201'");
            Sql("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('2099-02', '20990201', '20990228')");
            Saved(new F_OkrSpraw_Add(string.Empty), "tbSymbol", "2099-03");
            Assert.Equal(new DateTime(2099, 3, 1), Convert.ToDateTime(Sql("SELECT DataOd FROM fksOkresySpraw WHERE Symbol='2099-03'")));
            Assert.Equal(new DateTime(2099, 3, 31), Convert.ToDateTime(Sql("SELECT DataDo FROM fksOkresySpraw WHERE Symbol='2099-03'")));
            var list = Open(new F_OkrSpraw());
            list.LoadData("2099-03");
            Assert.Equal("2099-03", list.CurrSymbol);
        }

        [Fact]
        public void ZarzadzanieDostepem_a_new_login_gets_its_password_units_and_rights()
        {
            string login = "t" + Key(8).ToLower();
            // The access rows of the new login join the module's licence row on IDMod. The licence
            // row is created if it is missing.
            Sql("IF NOT EXISTS (SELECT * FROM toolSysLicencja WHERE NazwaMod='P88FK') INSERT INTO toolSysLicencja (NazwaMod) VALUES ('P88FK')");
            // Password and repeat differ, so the dialog must refuse to save.
            Refused(new F_Uzytkownicy_Add(-1, true), "tbLogin", login, "tbHaslo", "tajne", "tbHasloPowt", "inne");

            using var dialog = new F_Uzytkownicy_Add(-1, true);
            Assert.Equal(DialogResult.OK, Dialog(dialog, () =>
            {
                var units = Ctl<CheckedListBox>(dialog, "clbJednostki");
                // The unit whose text starts with "1 - " is checked. FindIndex returns -1 when no
                // such unit is listed, and SetItemChecked would then throw.
                units.SetItemChecked(units.Items.Cast<object>().ToList().FindIndex(u => u.ToString().StartsWith("1 - ")), true);
            }, "tbLogin", login, "tbNazwa", "Jan Test", "tbHaslo", "tajne", "tbHasloPowt", "tajne", "tbTylkoOdczyt", "dz"));
            // Exactly one access row has to link the new login to submodule 1 of the module, with
            // Dostep set to 1.
            Assert.Equal(1, Sql("SELECT COUNT(*) FROM toolSysAppsAccess A INNER JOIN toolSysLicencja L ON L.IDMod=A.IDMod WHERE A.IDLog=@p0 AND A.SubModID=1 AND A.Dostep=1 AND L.NazwaMod='P88FK'", dialog.CurrID));

            // The login's rights are read as the screens read them, and its password as
            // F_ChangePassword checks it.
            CommonInfo.LoginName = login;
            CommonInfo.LoginType = TypesOfLogin.User;
            Assert.True(CommonInfo.LoginHasAppsRights("D", true, false));
            Assert.False(CommonInfo.LoginHasAppsRights("S", true, false));
            CommonInfo.LoginName = "admin";
            CommonInfo.LoginType = TypesOfLogin.Admin;
            using (var change = Open(new F_ChangePassword(login, SqlServerStandIn.ConnectionString)))
            {
                Ctl<Control>(change, "tbOldPwd").Text = "tajne";
                // ValidateChildren is true only when the old-password box accepts the password
                // saved by the dialog.
                Assert.True(change.ValidateChildren());
            }

            var list = Open(new F_Uzytkownicy(true));
            // The list is loaded by the id the dialog reports, and its current row has to show the
            // new login.
            list.LoadData(dialog.CurrID);
            Assert.Equal(login, Current(Grid(list), "Login"));
        }

        [Fact]
        public void Kontrahenci_a_new_customer_with_number_0_gets_the_next_free_number_and_is_listed()
        {
            Sql("IF NOT EXISTS (SELECT * FROM tslKraje WHERE IDKraju='PL') INSERT INTO tslKraje (IDKraju, Nazwa, UE) VALUES ('PL', 'Polska', true)");
            // ISNULL gives 1 for an empty table. The card is saved with the number it proposes and
            // has to get exactly this next number.
            int next = Convert.ToInt32(Sql("SELECT ISNULL(MAX(IDOdbiorcy), 0) + 1 FROM tblKlienci"));
            using var card = new F_Klienci_Add(-1);
            // The country is chosen in the extra step, after the texts are typed. The acronym
            // includes the number so it is unique per run.
            Assert.Equal(DialogResult.OK, Dialog(card, () => Ctl<ComboBox>(card, "cbIDKraju").SelectedValue = "PL",
                "tbAkronim", "FIRMA" + next, "tbNazwaFirmy", "Firma testowa sp. z o.o.", "tbMiasto", "Łódź", "tbKodPocztowy", "90001", "tbUlica", "Piotrkowska 1"));
            Assert.Equal(next, card.CurrIDOdbiorcy);
            // The postal code typed as five digits has to be stored with a dash after the second
            // digit, so "90001" becomes "90-001".
            Assert.Equal("90-001", Sql("SELECT Kod_Pocztowy FROM tblKlienci WHERE IDOdbiorcy=@p0", next));

            var list = Open(new F_Klienci());
            list.LoadData(next);
            Assert.Equal(next, list.CurrIDOdbiorcy);
        }

        [Fact]
        public void Kontrahenci_a_card_without_a_name_is_refused_with_the_list_of_its_faults()
        {
            // The country, acronym and city are filled and the name is left empty. The single box
            // has to start with the general refusal and then list the missing name.
            var card = Open(new F_Klienci_Add(-1));
            Ctl<ComboBox>(card, "cbIDKraju").SelectedValue = "PL";
            Ctl<Control>(card, "tbAkronim").Text = "BEZNAZWY";
            Ctl<Control>(card, "tbMiasto").Text = "Łódź";
            Ctl<Button>(card, "btnSave").PerformClick();
            Assert.StartsWith("Nie wszystkie pola zostały prawidłowo wypełnione:\n- Nazwa musi być wpisana", Assert.Single(popups));
            popups.Clear();
        }

        [Fact]
        public void Kontrahenci_the_card_shows_the_banks_limits_and_notes_of_the_customer()
        {
            // UID is a braced Guid string. The row's id is read back as the highest IDOdbiorcy,
            // and its UID then links the bank row.
            int id = Convert.ToInt32(Sql("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Miasto, IDKraju, Rodzaj, Aktualny, LiczTermOd, UID) VALUES (0, 'Karta', 'KARTA', 'Kraków', 'PL', 'F', true, 0, @p0); SELECT MAX(IDOdbiorcy) FROM tblKlienci", "{" + Guid.NewGuid() + "}"));
            string uid = (string)Sql("SELECT UID FROM tblKlienci WHERE IDOdbiorcy=@p0", id);
            Sql("INSERT INTO tslBanki (Nazwa, Konto, Domyslny, UID_MainTab) VALUES ('Bank', 'PL61109010140000071219812874', true, @p0)", uid);
            // There are two credit limits, one with no end date and one that has ended. The grid
            // lists both, and only the first should stay once current limits are filtered.
            Sql("INSERT INTO tblKlienciLimityKredytowe (IDOdbiorcy, LimitKredytowy, Waluta, DataOd) VALUES (@p0, 5000, 'PLN', '20200101')", id);
            Sql("INSERT INTO tblKlienciLimityKredytowe (IDOdbiorcy, LimitKredytowy, Waluta, DataOd, DataDo) VALUES (@p0, 100, 'PLN', '20190101', '20191231')", id);
            Sql("INSERT INTO fktKlienci_uwagi (IDOdbiorcy, Uwagi) VALUES (@p0, 'dzwonić rano')", id);

            var card = Open(new F_Klienci_Add(id));
            var tabs = Ctl<TabControl>(card, "tabCtrl");
            Assert.Equal(1, Ctl<DataGridView>(card, "dgBanki").Rows.Count);
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(t => t.Name == "tabPlatnosc");
            // The limits are counted only after the payment tab is selected.
            Assert.Equal(2, Ctl<DataGridView>(card, "dgvLimityKredytowe").Rows.Count);
            var current = (ToolStripButton)Ctl<BindingNavigator>(card, "bindingNaviLimityKredytowe").Items["btnAktualneLK"];
            // Checking btnAktualneLK has to leave only the limit without an end date in the grid.
            current.Checked = true;
            Assert.Equal(1, Ctl<DataGridView>(card, "dgvLimityKredytowe").Rows.Count);
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(t => t.Name == "tabPg_Notes");
            Assert.Equal("dzwonić rano", Ctl<Control>(card, "tbNotatki").Text);
        }

        [Fact]
        public void Kontrahenci_a_document_added_on_the_card_is_listed_under_its_customer()
        {
            int id = Convert.ToInt32(Sql("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Miasto, IDKraju, Rodzaj, Aktualny, LiczTermOd, UID) VALUES (0, 'Dokumenty', 'DOK', 'Kraków', 'PL', 'F', true, 0, @p0); SELECT MAX(IDOdbiorcy) FROM tblKlienci", "{" + Guid.NewGuid() + "}"));
            var card = Open(new F_Klienci_Add(id));
            var tabs = Ctl<TabControl>(card, "tabCtrl");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(t => t.Name == "tabPg_Docs");
            // The document dialog is handled by When before btnAddDocs opens it. The saved
            // document has to be stored under this customer and become the current row of dgDocs.
            When<F_Klienci_Dok_Add>(dok =>
            {
                Ctl<Control>(dok, "tbNazwa").Text = "Umowa ramowa";
                Ctl<Button>(dok, "btnSave").PerformClick();
            });
            Ctl<BindingNavigator>(card, "bindingNaviDocs").Items["btnAddDocs"].PerformClick();
            Pump();
            Assert.Equal(id, Sql("SELECT IDOdbiorcy FROM tblKlienciDok WHERE Nazwa='Umowa ramowa' AND IDOdbiorcy=@p0", id));
            Assert.Equal("Umowa ramowa", Current(Ctl<DataGridView>(card, "dgDocs"), "Nazwa"));
        }

        [Fact]
        public void Kontrahenci_the_days_to_payment_box_takes_digits_and_refuses_letters()
        {
            // The box's own KeyPress handler filters the keys; the box keeps what it refused.
            using var card = new F_Klienci_Add(-1);
            var box = Ctl<Control>(card, "tbIloscDniDoZaplaty");
            // Handled true means the key was refused. So '7' and backspace are let through and 'x'
            // is refused.
            Assert.Equal(new[] { false, true, false }, new[] { '7', 'x', '\b' }.Select(c =>
            {
                var e = new KeyPressEventArgs(c);
                DokumentyDane.Wywolaj(box, "OnKeyPress", e);
                return e.Handled;
            }));
        }

        [Fact]
        public void ZamienPole_a_text_field_takes_its_own_length_and_a_blank_date_allowed_empty_stays_empty()
        {
            // Field 0 is text with size 50, and field 1 is an optional date.
            var dialog = Open(new TorsaTec.Dialogs.F_ZamienPole(new List<TorsaTec.Dialogs.F_ZamienPole.OpisPola> {
                new TorsaTec.Dialogs.F_ZamienPole.OpisPola { NazwaPrzyjazna = "Opis", NazwaWBazie = "Opis", Typ = "S", Rozmiar = 50 },
                new TorsaTec.Dialogs.F_ZamienPole.OpisPola { NazwaPrzyjazna = "Data", NazwaWBazie = "Data", Typ = "D", PoleMozeBycPuste = true } }));
            // The value box takes its MaxLength from the text field's size.
            Assert.Equal(50, Ctl<ComboBox>(dialog, "tbWartosc").MaxLength);
            Ctl<ComboBox>(dialog, "cbPole").Focus();
            Ctl<ComboBox>(dialog, "cbPole").SelectedIndex = 1;
            Ctl<Button>(dialog, "btnSave").PerformClick();
            // A blank value for an optional date has to be accepted and passed on as an empty
            // string.
            Assert.Equal(string.Empty, dialog.SelectedField.NowaWartosc);
        }

        [Fact]
        public void ZamienPole_an_invalid_time_or_date_in_an_optional_field_is_refused_and_a_blank_time_stays_empty()
        {
            var dialog = Open(new TorsaTec.Dialogs.F_ZamienPole(new List<TorsaTec.Dialogs.F_ZamienPole.OpisPola> {
                new TorsaTec.Dialogs.F_ZamienPole.OpisPola { NazwaPrzyjazna = "Czas", NazwaWBazie = "Czas", Typ = "T", PoleMozeBycPuste = true },
                new TorsaTec.Dialogs.F_ZamienPole.OpisPola { NazwaPrzyjazna = "Data", NazwaWBazie = "Data", Typ = "D", PoleMozeBycPuste = true } }));
            var wartosc = Ctl<ComboBox>(dialog, "tbWartosc");
            // "1,5" is not accepted as a time, so Zapisz leaves the dialog open and shows a box.
            wartosc.Text = "1,5";
            Ctl<Button>(dialog, "btnSave").PerformClick();
            Assert.True(dialog.Visible);
            wartosc.Text = string.Empty;
            Ctl<ComboBox>(dialog, "cbPole").Focus();
            Ctl<ComboBox>(dialog, "cbPole").SelectedIndex = 1;
            // The 31st of February does not exist, so this date is refused too. That gives the
            // second of the 2 boxes counted next.
            wartosc.Text = "31-02-2024";
            Ctl<Button>(dialog, "btnSave").PerformClick();
            Assert.True(dialog.Visible);
            Assert.Equal(2, popups.Count);
            popups.Clear();
            wartosc.Text = string.Empty;
            Ctl<ComboBox>(dialog, "cbPole").Focus();
            // Going back to the optional time field with a blank value has to close the dialog
            // with OK and an empty new value.
            Ctl<ComboBox>(dialog, "cbPole").SelectedIndex = 0;
            Ctl<Button>(dialog, "btnSave").PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(string.Empty, dialog.SelectedField.NowaWartosc);
        }

        [Fact]
        public void Pracownicy_an_employee_of_the_unit_is_saved_and_listed()
        {
            // A random five-digit number keeps the employee number from repeating an earlier
            // run's.
            int nr = new Random().Next(10000, 99999);
            using var dialog = new F_Pracownicy_Add(1, Guid.Empty);
            Assert.Equal(DialogResult.OK, Dialog(dialog, "tbNrETO", nr.ToString(), "tbNazwisko", "Nowak", "tbImie", "Anna"));
            // UIDins is the key of the inserted employee, which is how the row is found.
            Assert.Equal("Nowak", Sql("SELECT Nazwisko FROM tblPracownicy WHERE UID=@p0", dialog.UIDins));

            var list = Open(new F_Pracownicy(string.Empty, 1));
            // Equals compares the boxed column value with the int, so NrEto has to come back as an
            // int for a row to match.
            Assert.Contains(Grid(list).Rows.Cast<DataGridViewRow>(), r => Equals(((DataRowView)r.DataBoundItem)["NrEto"], nr));
        }

        // With no unit to choose the list threw on the empty choice while it opened.
        [Fact]
        public void Pracownicy_a_login_without_units_opens_an_empty_list()
        {
            // A random login has no units. The list, opened with -1, has to load and show no rows.
            CommonInfo.LoginName = "bez" + Key(6).ToLower();
            CommonInfo.LoginType = TypesOfLogin.User;
            try
            {
                Assert.Equal(0, Grid(Open(new F_Pracownicy(string.Empty, -1))).Rows.Count);
            }
            finally
            {
                CommonInfo.LoginName = "admin";
                CommonInfo.LoginType = TypesOfLogin.Admin;
            }
        }

        [Fact]
        public void Przelewy_unsent_transfers_of_the_unit_are_listed()
        {
            int id = Convert.ToInt32(Sql("INSERT INTO tblPrzelewy (JK, Modul, A, Typ, DataPrzelewu, Tresc1, Kwota, Konto) VALUES (1, 'P88FK', false, 0, @p0, 'FV 1/2024', 123.45, 'PL61109010140000071219812874'); SELECT ID=SCOPE_IDENTITY()", DateTime.Today));
            // The second transfer has A set. The list of unit 1 has to leave it out, while the
            // first one is listed and current.
            int sent = Convert.ToInt32(Sql("INSERT INTO tblPrzelewy (JK, Modul, A, Typ, DataPrzelewu, Kwota) VALUES (1, 'P88FK', true, 0, @p0, 1); SELECT ID=SCOPE_IDENTITY()", DateTime.Today));
            var list = Open(new F_Przelewy(id));
            var ids = Grid(list).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["ID"])).ToList();
            Assert.Contains(id, ids);
            Assert.DoesNotContain(sent, ids);
            Assert.Equal(id, Current(Grid(list), "ID"));
        }

        [Fact]
        public void Przelewy_a_transfer_line_is_built_from_the_positions_of_its_format()
        {
            DataTable format = new DataTable();
            foreach (string c in new[] { "Typ", "TypP", "Lp", "Lp1", "IloscZn", "OdZn" })
                format.Columns.Add(c, typeof(byte)).AllowDBNull = true;
            foreach (string c in new[] { "Przed", "Po", "Pole", "Znak", "Jak" })
                format.Columns.Add(c, typeof(string));
            // Add takes its arguments in a different order from the columns. It passes them on as
            // Typ, TypP, Lp, Lp1, IloscZn, OdZn, Przed, Po, Pole, Znak, Jak, which is the order
            // the columns were added.
            void Add(byte typ, byte typP, byte lp, byte lp1, string przed, string pole, string po, object ilosc, object od, string znak, string jak)
                => format.Rows.Add(typ, typP, lp, lp1, ilosc, od, przed, po, pole, znak, jak);
            Add(1, 0, 1, 2, null, "KwotaBezZnaku", ",", 10, null, "0", "L");
            Add(1, 0, 1, 1, "110,", "DataPrzelewu", ",", null, null, null, null);
            Add(1, 0, 1, 3, "\"", "Rachunek", "\"", null, 3, null, null);
            Add(1, 1, 1, 4, "|", "KwotaVATKropka", null, null, null, null, null);
            Add(1, 2, 1, 4, "|", "Tresc1", null, 6, null, null, null);
            Add(0, 0, 1, 1, "H", "IloscOperacji", null, 3, null, " ", "P");
            var pola = new Dictionary<string, string> { ["KwotaBezZnaku"] = "12345", ["DataPrzelewu"] = "20240131", ["Rachunek"] = "PL 61-1090", ["KwotaVATKropka"] = "23.00", ["Tresc1"] = "Faktura 1/2024", ["IloscOperacji"] = "2" };

            // The expected lines show the Lp1 order 1, 2, 3, 4. For example, the amount "12345"
            // filled with '0' on the left to 10 digits, and the account "PL 61-1090" with " -"
            // removed, giving "PL611090", taken from character 3 to give "611090". With false, the
            // TypP 2 row gives Tresc1 cut to 6 characters, "Faktur".
            Assert.Equal(new[] { "110,20240131,0000012345,\"611090\"|Faktur" }, F_Przelewy.Wiersze(format, 1, false, pola, " -").ToArray());
            // With true, the TypP 1 row at position 4 is used instead, and the line ends with the
            // VAT amount "23.00".
            Assert.Equal(new[] { "110,20240131,0000012345,\"611090\"|23.00" }, F_Przelewy.Wiersze(format, 1, true, pola, " -").ToArray());
            // Row type 0 gives the header: "H" then the count "2" filled on the right with spaces
            // to 3 characters. The null passed as the last argument is used for this line.
            Assert.Equal(new[] { "H2  " }, F_Przelewy.Wiersze(format, 0, false, pola, null).ToArray());
        }

        [Fact]
        public void PrzelewyFormat_each_line_added_keeps_the_row_type_picked_for_it()
        {
            // The dialog stays open for the next line after a save; under Mono its type combo then
            // showed a stale type while the new row held 1, so picking that type saved a transfer line.
            int id = Convert.ToInt32(Sql("INSERT INTO kdsTransBanki (JK, Modul, Format) VALUES (1, 'P88FK', @p0); SELECT ID=SCOPE_IDENTITY()", Key(8)));
            var list = Open(new F_PrzelewyFormatSzcz(id));
            When<F_PrzelewyFormatSzcz_Add>(add =>
            {
                // One dialog session saves two lines, first type 2 and then type 0. The grid has
                // to list them as 0 and 2, in that order.
                foreach (int typ in new[] { 2, 0 })
                {
                    Ctl<Control>(add, "tbLp").Text = "1";
                    Ctl<Control>(add, "tbLp1").Text = "1";
                    // As Mono's drop-down picks an item by keyboard: the index is set.
                    Ctl<ComboBox>(add, "cbTyp").SelectedIndex = typ;
                    Ctl<Button>(add, "btnSave").PerformClick();
                }
            });
            Ctl<BindingNavigator>(list, "bindingNavi").Items["btnAdd"].PerformClick();
            Assert.Equal("0,2", string.Join(",", Ctl<DataGridView>(list, "dgDetail").Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["Typ"])));
        }

        // Under Mono ResetCurrentItem does not refresh bound controls: these add dialogs showed the
        // flags and kinds they preset as unset, and a user who kept them as shown saved the other value.
        [Fact]
        public void Add_dialogs_show_the_flags_and_kinds_they_preset()
        {
            // Each new dialog has to show its preset value as soon as it opens. F_ROR_Add has to
            // select the 7 it was given.
            using (var kod = Open(new F_KodyCN_Add(string.Empty))) Assert.True(Ctl<CheckBox>(kod, "chbIloscWJM").Checked);
            using (var vat = Open(new F_VAT_Add(string.Empty))) Assert.True(Ctl<CheckBox>(vat, "chbAktualny").Checked);
            using (var ror = Open(new F_ROR_Add(string.Empty, 7, ""))) Assert.Equal(7, Convert.ToInt32(Ctl<ComboBox>(ror, "cbRozrachunki").SelectedValue));
            // Setting K45 on unit 1 makes the package dialog preset its ch45 box. The finally
            // block sets it back for the other tests.
            Sql("UPDATE fksJednKalk SET K45=1 WHERE JK=1");
            try
            {
                using (var paczka = Open(new F_Paczki_Add(Guid.Empty, 1, "2024/01", "2024"))) Assert.True(Ctl<CheckBox>(paczka, "ch45").Checked);
            }
            finally { Sql("UPDATE fksJednKalk SET K45=0 WHERE JK=1"); }
        }

        // Under Mono BindingSource.ResetCurrentItem does not refresh bound controls: what these
        // dialogs propose in a new row after binding it (the next number, the next rule, the
        // transfer's accounts) showed empty, and Zapisz was refused until it was typed.
        [Theory]
        [InlineData("Kartoteki > Pracownicy")]
        [InlineData("Transmisje > PEKAO COLLECT > Typy")]
        [InlineData("Sprawozdania > VAT-7 > Algorytm")]
        [InlineData("Analizy > Analiza wpływów i wydatków > Przelew")]
        public void Add_dialogs_save_the_values_they_propose(string job)
        {
            string key = Key(8);
            switch (job)
            {
                case "Kartoteki > Pracownicy":
                    // The proposed employee number is expected to be the next one in unit 1, MAX +
                    // 1, with 1 for an empty unit.
                    int nr = Convert.ToInt32(Sql("SELECT COALESCE(MAX(NrEto), 0) + 1 FROM tblPracownicy WHERE JK=1"));
                    When<F_Pracownicy_Add>(add =>
                    {
                        Ctl<Control>(add, "tbNazwisko").Text = key;
                        Ctl<Control>(add, "tbImie").Text = "Anna";
                        Ctl<Button>(add, "btnSave").PerformClick();
                    });
                    Ctl<BindingNavigator>(Open(new F_Pracownicy(string.Empty, -1)), "bindingNavi").Items["btnAdd"].PerformClick();
                    Assert.Equal(nr, Sql("SELECT NrEto FROM tblPracownicy WHERE Nazwisko=@p0", key));
                    break;
                case "Transmisje > PEKAO COLLECT > Typy":
                    // After a save the dialog proposes the next rule: Lp one more, the same text.
                    When<F_TransCzCollectTyp_Add>(add =>
                    {
                        // Two saves in one session: the first stores Lp 1, and the second stores
                        // the proposed Lp 2 with the same text. That is why the sum is 1 + 2 = 3.
                        Ctl<Control>(add, "tbLp").Text = "1";
                        Ctl<Control>(add, "tbZawarte").Text = key;
                        Ctl<Button>(add, "btnSave").PerformClick();
                        Ctl<Button>(add, "btnSave").PerformClick();
                    });
                    Ctl<BindingNavigator>(Open(new F_TransCzCollectTyp()), "bindingNavi").Items["btnAdd"].PerformClick();
                    Assert.Equal(3, Convert.ToInt32(Sql("SELECT SUM(Lp) FROM fktTransmisjaBankCz_typCz WHERE Zawarte=@p0", key)));
                    break;
                case "Sprawozdania > VAT-7 > Algorytm":
                    // The next rule number for unit 1, type '7' and version 20 has to be saved
                    // with the rule typed with only a name.
                    int lp = Convert.ToInt32(Sql("SELECT COALESCE(MAX(Lp), 0) + 1 FROM fktVat7 WHERE JK=1 AND TypD='7' AND Wersja=20"));
                    Saved(new F_Vat7Alg_Add(-1, 1, "7", 20), "tbNazwa", key);
                    Assert.Equal(lp, Convert.ToInt32(Sql("SELECT Lp FROM fktVat7 WHERE Nazwa=@p0", key)));
                    break;
                case "Analizy > Analiza wpływów i wydatków > Przelew":
                    // FV/1 of unit 81 is due from 8101 on 24.01.2001; its account and the unit's are known.
                    using (new AnalizyZestawieniaJobsTests(null))
                    {
                        // The unit's transfers and own banks are cleared. One own bank is added,
                        // and the customer gets a bank account whose number is the run's key.
                        Sql(@"DELETE FROM tblPrzelewy WHERE JK=81; DELETE FROM fksBankiWlasne WHERE JK=81;
                            INSERT INTO fksBankiWlasne (JK, RK, Nazwa, Konto) VALUES (81, 'R', 'Bank 81', '81109010140000071219812874');
                            UPDATE tblKlienci SET UID=@p1 WHERE IDOdbiorcy=8101; INSERT INTO tslBanki (Nazwa, Konto, UID_MainTab) VALUES ('Bank A', @p0, @p1)", key, "{" + Guid.NewGuid() + "}");
                        Open(new F_AnWplWyd("", -1));
                        var day = Open(new F_AnWplWyd_Szcz(2, new DateTime(2001, 1, 24), "2001", "", 81, "", "", "", ""));
                        When<F_AnWplWyd_PrzelewAdd>(add =>
                        {
                            Ctl<Control>(add, "tbKwota").Text = "230";
                            Ctl<Button>(add, "btnSave").PerformClick();
                        });
                        day.Controls.OfType<BindingNavigator>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "Przelew").PerformClick();
                        // The query joins the text, the amount as an integer, Konto and KontoZ
                        // with spaces. So the customer's account has to go to Konto and the unit's
                        // own account to KontoZ.
                        Assert.Equal("FV/1 230 " + key + " 81109010140000071219812874", Sql("SELECT Tresc1 + ' ' + CAST(CAST(Kwota AS int) AS varchar) + ' ' + Konto + ' ' + KontoZ FROM tblPrzelewy WHERE JK=81"));
                    }
                    break;
            }
        }

        [Fact]
        public void Monity_the_overdue_unpaid_invoices_of_a_customer_give_a_reminder_that_is_listed_and_printed()
        {
            int klient = Convert.ToInt32(Sql("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Rodzaj, Nal_EMAIL, UID) VALUES (0, 'Dłużnik sp. z o.o.', 'DLUZ', 'F', 'dluznik@example.com', @p0); SELECT MAX(IDOdbiorcy) FROM tblKlienci", "{" + Guid.NewGuid() + "}"));
            // Two overdue invoices, one partly paid, and one paid in full, in the sales VAT register.
            string faktury = "INSERT INTO tblRejestrVATsp (JK, RokObr, IDPlatnika, NrDokumentu, DataWystawienia, TerminZaplaty, Kwota) VALUES (1, '2024', @p0, @p1, '20240110', @p2, @p3); SELECT MAX(ID) FROM tblRejestrVATsp";
            // The first invoice, 500 with 200 paid, is owed 300. The second, 120 with nothing
            // paid, is owed 120. The third, 80 with 80 paid, is owed 0 and must be left out. The
            // reminder's total is 300 + 120 = 420.
            object a = Sql(faktury, klient, "FV 1/2024", new DateTime(2024, 1, 24), 500m);
            Sql(faktury, klient, "FV 2/2024", new DateTime(2024, 2, 9), 120m);
            object c = Sql(faktury, klient, "FV 3/2024", new DateTime(2024, 1, 20), 80m);
            Sql("INSERT INTO tblRejestrVATspWplaty (ID_RejestrVATsp, Kwota) VALUES (@p0, 200), (@p1, 80)", a, c);

            var list = Open(new F_Monity(string.Empty, -1, -1));
            When<F_Monity_AddAuto>(auto =>
            {
                Ctl<norneVia.gnDateTimePicker>(auto, "dtpDataMonitu").Value = new DateTime(2024, 3, 1);
                Ctl<Control>(auto, "tbKlienci").Text = klient.ToString();
                Ctl<Button>(auto, "btnSave").PerformClick();
            });
            var tools = Ctl<BindingNavigator>(list, "bindingNavi").Items;
            tools["btnAddAuto"].PerformClick();
            Pump();

            var bs = (BindingSource)Grid(list).DataSource;
            // The list may hold reminders of other customers, so it is moved to this customer's
            // row before the amounts are read.
            bs.Position = bs.Find("IDKontrahenta", klient);
            Assert.Equal(420m, Convert.ToDecimal(Current(Grid(list), "Kwota")));
            var invoices = Ctl<DataGridView>(list, "dgDetail").Rows.Cast<DataGridViewRow>()
                .Select(r => (DataRowView)r.DataBoundItem).Select(r => r["Faktura"] + "=" + Convert.ToDecimal(r["DoZaplaty"]).ToString("0.00")).ToList();
            Assert.Equal(new[] { "FV 1/2024=300.00", "FV 2/2024=120.00" }, invoices);

            tools["btnPrint"].PerformClick();
            Pump();
            // The print form is opened by btnPrint. Its report is prepared from the form's data,
            // and every line of every prepared page is joined with "|" into one string.
            using (var druk = Application.OpenForms.OfType<FRPrintingForm.F_PrintFR>().Single())
            using (FastReport.Report r = druk.PrzygotujRaport(druk.DaneRaportu().DefaultView, false))
            {
                Assert.Equal("fk_MonitN", druk.Controls.Find("cbSzablon", true).Single().Text);
                r.Prepare();
                var wiersze = r.PreparedPages.SelectMany(p => p).Select(l => string.Join("|", l)).ToList();
                // Convert.ToString uses the current culture and keeps the four decimals, so the
                // expected amounts match the report's text for 420.0000 and the other amounts.
                Assert.Contains(wiersze, l => l.Contains("MONIT nr 1") && l.Contains("Dłużnik sp. z o.o.") && l.Contains("Do zapłaty razem: " + Convert.ToString(420.0000m)));
                Assert.Contains(wiersze, l => l.StartsWith("FV 1/2024|") && l.EndsWith("|" + Convert.ToString(500.0000m) + "|" + Convert.ToString(300.0000m)));
                Assert.Contains(wiersze, l => l.StartsWith("FV 2/2024|") && l.EndsWith("|" + Convert.ToString(120.0000m) + "|" + Convert.ToString(120.0000m)));
                Assert.DoesNotContain(wiersze, l => l.Contains("FV 3/2024"));
            }
        }

        [Fact]
        public void NotyKor_a_note_to_the_invoice_of_a_customer_is_saved_listed_and_printed()
        {
            Sql("IF NOT EXISTS (SELECT * FROM tblOkresySpraw WHERE Symbol='2024') INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) VALUES ('2024', '20240101', '20241231')");
            Sql("IF NOT EXISTS (SELECT * FROM fksOkresySpraw WHERE Symbol='2024-06') INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('2024-06', '20240601', '20240630')");
            int klient = Convert.ToInt32(Sql("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Miasto, IDKraju, Rodzaj, Aktualny, UID) VALUES (0, 'Nota sp. z o.o.', 'NOTA', 'Gdańsk', 'PL', 'F', true, @p0); SELECT MAX(IDOdbiorcy) FROM tblKlienci", "{" + Guid.NewGuid() + "}"));
            Guid paczka = Guid.NewGuid(), dowod = Guid.NewGuid();
            Sql("INSERT INTO fktPaczki (UID, JK, OkrSpr) VALUES (@p0, 1, '2024-06')", paczka);
            Sql("INSERT INTO fktDowodyKs (UID, UID_fktPaczki, NrDow, Typ, DataDow) VALUES (@p0, @p1, 'SP/6/2024', 'FS', '20240610')", dowod, paczka);
            // The voucher line carries the customer and the invoice. The note's search then finds
            // the voucher, whose number becomes the note's number.
            Sql("INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, Kwota, IDKontrahenta, Faktura, DataWystawienia) VALUES (@p0, @p1, 100, @p2, 'FV 6/2024', '20240610')", dowod, Guid.NewGuid(), klient);

            var list = Open(new F_Noty());
            When<F_Noty_Add>(nota =>
            {
                Ctl<Control>(nota, "tbIDOdbiorcy").Text = klient.ToString();
                // The search form opens from inside the note dialog's modal loop, so its When is
                // registered inside the outer act, before Znajdz is clicked.
                When<F_SearchForm>(szukaj =>
                {
                    Assert.Equal(F_SearchForm.Operands.Like, szukaj.FieldOperands[0]);
                    Ctl<Button>(szukaj, "btnSearch").PerformClick();
                    // The rows come to the grid once the search's worker has finished.
                    for (int i = 0; i < 100 && !Ctl<Button>(szukaj, "btnChoose").Enabled; i++)
                        Pump();
                    Ctl<Button>(szukaj, "btnChoose").PerformClick();
                });
                Ctl<Button>(nota, "btnZnajdz").PerformClick();
                Ctl<Control>(nota, "tbTrescPrzed").Text = "Nabywca: Nota";
                Ctl<Control>(nota, "tbTrescPo").Text = "Nabywca: Nota sp. z o.o.";
                Ctl<Button>(nota, "btnSave").PerformClick();
            });
            var tools = Ctl<BindingNavigator>(list, "bindingNavi").Items;
            tools["btnAdd"].PerformClick();
            Pump();

            int id = Convert.ToInt32(Sql("SELECT ID FROM tblNoty WHERE IDOdbiorcy=@p0", klient));
            // The note takes the voucher's number as its own sequence number.
            Assert.Equal("SP/6/2024", Sql("SELECT NrKolejny FROM tblNoty WHERE ID=@p0", id));
            Assert.Equal(id, Current(Grid(list), "ID"));
            Assert.Equal("FV 6/2024", Grid(list).CurrentRow.Cells["dgcNrDokSprz"].Value);
            Assert.Equal("Nabywca: Nota sp. z o.o.", Ctl<Control>(list, "tbPoZmianie").Text);

            tools["btnPrint"].PerformClick();
            Pump();
            using (var druk = Application.OpenForms.OfType<FRPrintingForm.F_PrintFR>().Single())
            using (FastReport.Report r = druk.PrzygotujRaport(druk.DaneRaportu().DefaultView, false))
            {
                r.Prepare();
                var wiersze = r.PreparedPages.SelectMany(p => p).Select(l => string.Join("|", l)).ToList();
                Assert.Contains(wiersze, l => l.StartsWith("NOTA KORYGUJĄCA nr SP/6/2024") && l.Contains("Nota sp. z o.o.") && l.Contains("Dotyczy: FV 6/2024")
                    && l.Contains("Treść korygowana: Nabywca: Nota|Treść prawidłowa: Nabywca: Nota sp. z o.o."));
            }
        }

        // Edited with all units shown, the list cast the empty unit choice; the dialog cast the
        // empty invoice date of a voucher without an invoice line; the save kept the last user.
        [Fact]
        public void NotyKor_a_note_of_a_voucher_without_an_invoice_line_is_edited_with_all_units_shown()
        {
            Sql("IF NOT EXISTS (SELECT * FROM tblOkresySpraw WHERE Symbol='2024') INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) VALUES ('2024', '20240101', '20241231')");
            Sql("IF NOT EXISTS (SELECT * FROM fksOkresySpraw WHERE Symbol='2024-06') INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('2024-06', '20240601', '20240630')");
            int klient = Convert.ToInt32(Sql("INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Akronim, Miasto, IDKraju, Rodzaj, Aktualny, UID) VALUES (0, 'Nota bez faktury', 'NBF', 'Gdańsk', 'PL', 'F', true, @p0); SELECT MAX(IDOdbiorcy) FROM tblKlienci", "{" + Guid.NewGuid() + "}"));
            Guid paczka = Guid.NewGuid(), dowod = Guid.NewGuid();
            Sql("INSERT INTO fktPaczki (UID, JK, OkrSpr) VALUES (@p0, 1, '2024-06')", paczka);
            Sql("INSERT INTO fktDowodyKs (UID, UID_fktPaczki, NrDow, Typ, DataDow) VALUES (@p0, @p1, 'PK/6/2024', 'PK', '20240612')", dowod, paczka);
            // The note is stored with a user other than admin. The edit has to replace both its
            // text and the user with the current login.
            int id = Convert.ToInt32(Sql("INSERT INTO tblNoty (NrKolejny, DataWystawienia, IDOdbiorcy, UID_fktDowodyKS, TrescPrzed, TrescPo, Aktualizacja, Uzytkownik) VALUES ('PK/6/2024', '20240612', @p0, @p1, 'przed', 'po', '20240612', 'ktos'); SELECT ID=SCOPE_IDENTITY()", klient, dowod));

            var list = Open(new F_Noty());
            // Under Mono a bound list keeps its first item on the first -1.
            Ctl<ComboBox>(list, "cbID").SelectedIndex = -1;
            Ctl<ComboBox>(list, "cbID").SelectedIndex = -1;
            // With all units shown, the list is loaded at the note so that btnEdit opens it.
            list.LoadData(id);
            When<F_Noty_Add>(nota =>
            {
                Ctl<Control>(nota, "tbTrescPo").Text = "po poprawce";
                Ctl<Button>(nota, "btnSave").PerformClick();
            });
            Ctl<BindingNavigator>(list, "bindingNavi").Items["btnEdit"].PerformClick();
            Assert.Equal("po poprawce admin", Sql("SELECT TrescPo + ' ' + Uzytkownik FROM tblNoty WHERE ID=@p0", id));
        }

        [Fact]
        public void JpkVatSummary_sums_each_column_of_the_rows_and_prints_the_summary()
        {
            // As F_JPK_FK opens it for the file it has just written.
            string xml = "<tns:JPK xmlns:tns=\"http://jpk.mf.gov.pl/wzor/2017/11/13/1113/\"><tns:Naglowek><tns:KodFormularza>JPK_VAT</tns:KodFormularza>"
                + "<tns:WariantFormularza>3</tns:WariantFormularza><tns:CelZlozenia>0</tns:CelZlozenia><tns:DataOd>2022-07-01</tns:DataOd><tns:DataDo>2022-07-31</tns:DataDo></tns:Naglowek>"
                + "<tns:Podmiot1><tns:PelnaNazwa>Firma JPK</tns:PelnaNazwa></tns:Podmiot1>"
                + "<tns:SprzedazWiersz><tns:K_19>1000.00</tns:K_19><tns:K_20>230.00</tns:K_20></tns:SprzedazWiersz><tns:SprzedazWiersz><tns:K_19>500</tns:K_19></tns:SprzedazWiersz>"
                + "<tns:SprzedazCtrl><tns:LiczbaWierszySprzedazy>2</tns:LiczbaWierszySprzedazy><tns:PodatekNalezny>230.00</tns:PodatekNalezny></tns:SprzedazCtrl></tns:JPK>";
            var info = Open(new F_GetInfoAboutJPK_VAT(xml, ""));
            Assert.Equal("złożenie JPK", Ctl<Label>(info, "lblCelZlozeniaInfo").Text);
            // The label shows the due tax from the control section, formatted with N2 in the
            // current culture.
            Assert.Equal(230m.ToString("N2"), Ctl<Label>(info, "lblPodatekNalezny_Wartosc").Text);

            Ctl<Button>(info, "btnPrint").PerformClick();
            Pump();
            using (var druk = Application.OpenForms.OfType<FRPrintingForm.F_PrintFR>().Single())
            using (FastReport.Report r = druk.PrzygotujRaport(druk.DaneRaportu().DefaultView, false))
            {
                r.Prepare();
                var wiersze = r.PreparedPages.SelectMany(p => p).Select(l => string.Join("|", l)).ToList();
                Assert.Contains("Nazwa firmy|Firma JPK", wiersze);
                Assert.Contains("K_19|" + 1500m.ToString("N2"), wiersze);
                Assert.Contains("K_20|" + 230m.ToString("N2"), wiersze);
                Assert.DoesNotContain(wiersze, l => l.StartsWith("K_21"));
            }
        }
    }
}
