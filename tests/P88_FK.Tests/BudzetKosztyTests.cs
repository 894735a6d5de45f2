// Budżet, controlling and the cost screens: each job's screens run against the SQL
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
    public partial class BudzetKosztyTests : IDisposable
    {
        /// <summary>
        /// Every test works on this unit number. The constructor recreates its row before each
        /// test.
        /// </summary>
        const short JK = 61;

        /// <summary>
        /// The fixture argument is not used; taking it puts the class in the shared collection, and
        /// xUnit runs tests of one collection one at a time. That matters because CommonInfo is
        /// static.
        /// </summary>
        public BudzetKosztyTests(SqlServerStandIn _)
        {
            // The connection and login settings are static and shared by every screen, so each
            // test sets them again.
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            CommonInfo.LoginName = "TEST";
            CommonInfo.LoginType = TypesOfLogin.Admin;
            CommonInfo.ModuleName = "P88-FK";
            // The period and year contexts are reset to 2024 here. Tests that work in 2031 or 2032
            // change them afterwards.
            CommonInfo.CurrentIDContext = JK;
            CommonInfo.CurrentStringContext = "2024/05";
            CommonInfo.CurrentStringContext2 = "2024";
            // The unit row is dropped and inserted again, so a name changed by an earlier test
            // does not carry over.
            Sql("DELETE FROM fksJednKalk WHERE JK=@JK; INSERT INTO fksJednKalk (JK, Nazwa) VALUES (@JK, 'Gmina T12')", "@JK", JK);
        }

        // Message boxes are answered Yes (or closed) and their texts kept: a question before a
        // removal is expected, any other fails the test unless the test takes it out. The main
        // window's login is cancelled, a report's preview kept and closed.
        readonly List<string> komunikaty = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread whenever messages are pumped, including inside a
        /// modal dialog's loop. It can therefore close a dialog that blocks a PerformClick.
        /// </summary>
        Timer odpowiadacz;
        /// <summary>
        /// The report of the last preview the timer closed; Wydruk reads it.
        /// </summary>
        FastReport.Report pokazany;

        /// <summary>
        /// The caption and text are joined by ": ". Only removal questions, whose captions start
        /// with "Uwaga!!!" and whose text starts with "Czy ", are allowed to remain, so a test
        /// expecting any other message must clear the list itself.
        /// </summary>
        public void Dispose()
        {
            odpowiadacz?.Dispose();
            Assert.Empty(komunikaty.Where(k => !k.StartsWith("Uwaga!!!: Czy ")));
        }

        void Odpowiadaj()
        {
            // A test instance gets one timer, however many screens it shows.
            if (odpowiadacz != null) return;
            // At 50 ms, dialogs are answered soon after they appear.
            odpowiadacz = new Timer { Interval = 50 };
            odpowiadacz.Tick += (s, e) =>
            {
                // Only visible modal forms are considered. Previews have their report taken before
                // closing, the login form is closed, and any other modal form is left for the
                // test.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToArray())
                {
                    var podglad = f.Controls.OfType<FastReport.Preview.PreviewControl>().FirstOrDefault();
                    if (podglad != null) pokazany = podglad.Report;
                    if (podglad != null || f is F_Login) f.Close();
                }
                // Message boxes are recognised by the type name MessageBoxForm. Their text is read
                // from the private field msgbox_text; if that field is missing, ?. leaves only the
                // caption.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToArray())
                {
                    komunikaty.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f));
                    // Mnemonic ampersands are removed before matching Yes, OK or Tak; a box
                    // without such a button is closed instead.
                    var tak = Wszystkie(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") is "Yes" or "OK" or "Tak");
                    if (tak != null) tak.PerformClick(); else f.Close();
                }
            };
            odpowiadacz.Start();
        }

        /// <summary>
        /// The parameters come as name/value pairs, so an odd count throws. The result is the first
        /// column of the first row of the first result set, or null when the batch returns no rows.
        /// </summary>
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
        /// Showing starts the responder, so a dialog opened by the form's own handlers does not
        /// block.
        /// </summary>
        T Pokaz<T>(T f) where T : Form
        {
            Odpowiadaj();
            f.Show();
            // Messages are pumped twice, so work queued while the first pass ran is also done
            // before the form is read.
            Application.DoEvents();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// The search is recursive. Single throws if no control, or more than one, has the name.
        /// </summary>
        static T K<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();

        /// <summary>
        /// Setting Text raises TextChanged as typing would, but no key events.
        /// </summary>
        static void Wpisz(Control f, string name, string text) => K<Control>(f, name).Text = text;

        /// <summary>
        /// btnSave is the default; other buttons are passed by name.
        /// </summary>
        static void Zapisz(Form f, string button = "btnSave")
        {
            K<Button>(f, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Depth-first: each child comes before its own descendants.
        /// </summary>
        static IEnumerable<Control> Wszystkie(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Wszystkie(x)));

        /// <summary>
        /// Each grid row's bound item is taken as a DataRowView, so these grids must be bound to
        /// DataTable data.
        /// </summary>
        static DataRowView[] Wiersze(Form f, string grid) =>
            K<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).ToArray();

        /// <summary>
        /// Report 4 exists before the screen opens. The new report is proposed as 5, and groups and
        /// lines hang under the unit's holder row with Nr -1.
        /// </summary>
        [Fact]
        public void KosztyR_report_gets_its_number_and_its_lines_their_group_under_the_units_holder_row()
        {
            // Lines are deleted before their reports because they refer to them by
            // UID_fktKosztyWykaz.
            Sql("DELETE FROM fktKoszty WHERE UID_fktKosztyWykaz IN (SELECT UID FROM fktKosztyWykaz WHERE JK=@JK); DELETE FROM fktKosztyWykaz WHERE JK=@JK", "@JK", JK);
            Sql("INSERT INTO fktKosztyWykaz (UID, JK, Nr, Nazwa) VALUES (NEWID(), @JK, 4, 'Stary')", "@JK", JK);
            Guid holder, raport;
            // Opening the screen is enough for the holder row with Nr -1 to exist; its UID is read
            // while the screen is still open.
            using (var f = Pokaz(new F_KosztyR(JK)))
                holder = (Guid)Sql("SELECT UID FROM fktKosztyWykaz WHERE JK=@JK AND Nr=-1", "@JK", JK);
            using (var add = Pokaz(new F_KosztyR_Add1(JK, Guid.Empty)))
            {
                // 5 is one more than the highest number, 4.
                Assert.Equal("5", K<TextBox>(add, "tbSymbol").Text);
                Wpisz(add, "tbNazwa", "Koszty rodzajowe");
                Zapisz(add);
                raport = add.CurrUID;
            }
            // The group dialog gets the holder's UID, so the group belongs to the unit and not to
            // a report.
            using (var add = Pokaz(new F_KosztyR_Add3(JK, Guid.Empty, holder)))
            {
                Wpisz(add, "tbNazwa", "Materiały");
                Zapisz(add);
            }
            using (var add = Pokaz(new F_KosztyR_Add2(JK, Guid.Empty, raport, holder)))
            {
                // The value 1 is the group saved just above, as the grid check below shows.
                K<ComboBox>(add, "cbGrupa").SelectedValue = 1;
                Wpisz(add, "tbNazwa", "Zużycie materiałów");
                Wpisz(add, "tbAlgorytm", "401,402");
                Zapisz(add);
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
            using (var f = Pokaz(new F_KosztyR(JK)))
            {
                // Only reports 4 and 5 are listed; the holder row with Nr -1 is not among them.
                Assert.Equal(new object[] { 4, 5 }, Wiersze(f, "dgMain1").Select(r => r["Nr"]));
                Assert.Equal("1 Materiały", Wiersze(f, "dgMain3").Select(r => r["Grupa"] + " " + r["Nazwa"]).Single());
                // Row 1 is report 5; selecting it before moving to tab 1 makes the line grid show
                // that report's lines.
                K<DataGridView>(f, "dgMain1").CurrentCell = K<DataGridView>(f, "dgMain1").Rows[1].Cells[0];
                K<TabControl>(f, "Tc1").SelectedIndex = 1;
                Application.DoEvents();
                var r = Wiersze(f, "dgMain2").Single();
                Assert.Equal(new object[] { 1, 1, "Zużycie materiałów", "401,402" }, new[] { r["Grupa"], r["Lp"], r["Nazwa"], r["Algorytm"] });
            }
        }

        /// <summary>
        /// Removing Q takes its branch off the tree. Q2, which a split row uses, stays in the
        /// dictionary as not current, while Q and Q1 are deleted.
        /// </summary>
        [Fact]
        public void KosztyPB_symbols_nest_under_their_prefix_and_removing_one_keeps_a_used_descendant_as_not_current()
        {
            Sql("DELETE FROM fktRozksiegowanie WHERE Koszt LIKE 'Q%'; DELETE FROM fksRozksiegowanie WHERE Koszt LIKE 'Q%'");
            using (var f = Pokaz(new F_KosztyPB()))
            {
                // The add dialog is given the tree screen, which shows its saved symbols.
                using (var add = Pokaz(new F_KosztyPB_Add(f, string.Empty)))
                {
                    // A new symbol leaves the dialog open for the next one, starting from the last.
                    foreach (var (koszt, nazwa) in new[] { ("Q", "Koszty Q"), ("Q1", "Reklama"), ("Q2", "Targi") })
                    {
                        Wpisz(add, "tbKonto", koszt);
                        Wpisz(add, "tbNazwa", nazwa);
                        Zapisz(add);
                    }
                    // After three saves the dialog still shows Q2, the last symbol, ready for the
                    // next entry.
                    Assert.Equal("Q2", K<TextBox>(add, "tbKonto").Text);
                }
                var q = K<TreeView>(f, "tvMain").Nodes.Find("Q", false).Single();
                // Q1 and Q2 nest under Q because Q begins both.
                Assert.Equal(new[] { "Q1 Reklama", "Q2 Targi" }, q.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // A split row with random document keys is enough to mark Q2 as used.
                Sql("INSERT INTO fktRozksiegowanie (UID, UID_fktDowodyKsSzcz, Koszt, Kwota) VALUES (NEWID(), NEWID(), 'Q2', 10)");
                K<TreeView>(f, "tvMain").SelectedNode = q;
                K<ToolStrip>(f, "bindingNavi").Items["btnDelete"].PerformClick();
                Application.DoEvents();
                // Find with true searches all levels, so no node of the branch is left.
                Assert.Empty(K<TreeView>(f, "tvMain").Nodes.Find("Q", true));
            }
            Assert.Equal(false, Sql("SELECT Aktualny FROM fksRozksiegowanie WHERE Koszt='Q2'"));
            // One row remains: Q2. Q and Q1 were deleted.
            Assert.Equal(1, Sql("SELECT COUNT(*) FROM fksRozksiegowanie WHERE Koszt LIKE 'Q%'"));
        }

        /// <summary>
        /// Q has a NULL flag and Q1 a false flag. Only Q is listed until the current-only box is
        /// cleared.
        /// </summary>
        [Fact]
        public void KosztyPB_and_KosztyB_K_trees_take_a_symbol_without_its_current_flag_as_current_and_show_the_others_when_asked()
        {
            Sql("DELETE FROM fktRozksiegowanie WHERE Koszt LIKE 'Q%'; DELETE FROM fksRozksiegowanie WHERE Koszt LIKE 'Q%'; INSERT INTO fksRozksiegowanie (Koszt, Nazwa, Aktualny) VALUES ('Q', 'Koszty Q', NULL), ('Q1', 'Reklama', 0)");
            Sql("DELETE FROM fksRozksiegowanieB WHERE KosztB LIKE 'W%'; INSERT INTO fksRozksiegowanieB (KosztB, Nazwa, Aktualny) VALUES ('W', 'Koszt W', NULL)");
            // In the buildings cost tree, a NULL flag also counts as current.
            using (var f = Pokaz(new F_KosztyB_K()))
                Assert.Equal("W Koszt W", K<TreeView>(f, "tvMain").Nodes.Find("W", false).Single().Text);
            using (var f = Pokaz(new F_KosztyPB()))
            {
                Assert.Equal("Q Koszty Q", K<TreeView>(f, "tvMain").Nodes.Find("Q", false).Single().Text);
                Assert.Empty(K<TreeView>(f, "tvMain").Nodes.Find("Q1", true));
                // "Tylko aktualne" cleared by a click.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(K<CheckBox>(f, "chAktualne"), new object[] { EventArgs.Empty });
                Application.DoEvents();
                // The not-current Q1 now appears under Q, with the marker appended to its text.
                Assert.Equal("Q1 Reklama  (nieaktualny)", K<TreeView>(f, "tvMain").Nodes.Find("Q", false).Single().Nodes.Cast<TreeNode>().Single().Text);
            }
        }

        /// <summary>
        /// Two kinds are added through the binding source and saved. Then T12B's symbol is retyped
        /// as T12C.
        /// </summary>
        [Fact]
        public void KosztyMO_kinds_are_saved_from_the_grid_and_a_changed_symbol_replaces_the_old_one()
        {
            Sql("DELETE FROM fksKosztyCzas WHERE Typ LIKE 'T12%'");
            using (var f = Pokaz(new F_KosztyMO()))
            {
                var bs = (BindingSource)K<DataGridView>(f, "dgMain").DataSource;
                foreach (var (typ, nazwa) in new[] { ("T12A", "Ubezpieczenia"), ("T12B", "Prenumeraty") })
                {
                    // AddNew and EndEdit commit each row to the bound table before SaveData runs.
                    var r = (DataRowView)bs.AddNew();
                    r["Typ"] = typ;
                    r["Nazwa"] = nazwa;
                    r.EndEdit();
                }
                Assert.True(f.SaveData());
                // Typed into the cell and saved from the toolbar while the cell is still edited.
                bs = (BindingSource)K<DataGridView>(f, "dgMain").DataSource;
                bs.Position = bs.Find("Typ", "T12B");
                // The cell is left in edit mode, so the save must commit the pending edit itself.
                DokumentyDane.WpiszWSiatce(K<DataGridView>(f, "dgMain"), "dgcTyp", "T12C");
                Assert.True(f.SaveData());
            }
            // T12C keeps T12B's name, and the count of 2 shows that T12B was replaced rather than
            // kept beside it.
            Assert.Equal("Prenumeraty", Sql("SELECT Nazwa FROM fksKosztyCzas WHERE Typ='T12C'"));
            Assert.Equal(2, Sql("SELECT COUNT(*) FROM fksKosztyCzas WHERE Typ LIKE 'T12%'"));
        }

        /// <summary>
        /// A saved task reports its symbol. Reopened by that symbol, the dialog locks the field and
        /// changes only the name.
        /// </summary>
        [Fact]
        public void Budzet_Zad_task_is_added_listed_and_renamed_under_its_locked_symbol()
        {
            Sql("DELETE FROM fksBudzet_Zad WHERE Symbol='Z12'");
            using (var add = Pokaz(new F_Budzet_Zad_Add(string.Empty)))
            {
                Wpisz(add, "tbSymbol", "Z12");
                Wpisz(add, "tbNazwa", "Drogi");
                Zapisz(add);
                // CurrSymbol carries the saved key.
                Assert.Equal("Z12", add.CurrSymbol);
            }
            using (var add = Pokaz(new F_Budzet_Zad_Add("Z12")))
            {
                // The symbol box is disabled when the dialog opens on an existing task.
                Assert.False(K<TextBox>(add, "tbSymbol").Enabled);
                Wpisz(add, "tbNazwa", "Drogi gminne");
                Zapisz(add);
            }
            using (var f = Pokaz(new F_Budzet_Zad()))
                Assert.Equal("Drogi gminne", Wiersze(f, "dgMain").Single(r => (string)r["Symbol"] == "Z12")["Nazwa"]);
        }

        /// <summary>A building of the rent module with its premises' decision cards: (ownership type, area) each.</summary>
        static Guid Budynek(string nr, Guid rejon, DateTime? dataDo, params (Guid Typ, decimal Pow)[] decyzje)
        {
            // The building's street and city are fixed. A null end date is stored as DBNull, and
            // Guid.Empty is stored as a region value, not as NULL.
            Guid b = Guid.NewGuid();
            Sql("INSERT INTO cztBudynki (UID, NrEwid, Ulica, Miasto, UID_Rejonu, DataDo) VALUES (@B, @Nr, 'Polna', 'Gmina', @R, @D)",
                "@B", b, "@Nr", nr, "@R", rejon, "@D", (object)dataDo ?? DBNull.Value);
            // Each decision gets its own premises and decision row, so one building can hold
            // premises of several ownership types.
            foreach (var (typ, pow) in decyzje)
            {
                Guid l = Guid.NewGuid(), d = Guid.NewGuid();
                Sql("INSERT INTO cztLokale (UID, UID_Budynku) VALUES (@L, @B); INSERT INTO cztDecyzje (UID, UID_Lokalu) VALUES (@D, @L)", "@L", l, "@B", b, "@D", d);
                // An older card of the decision shows another area; the one in force counts.
                Sql(@"INSERT INTO cztKartotekaDecyzji (UID, UID_Decyzji, DataZmiany, UID_TypuWlasnosci, PowUzytkowa) VALUES (NEWID(), @D, '2020-01-01', @T, 1);
                      INSERT INTO cztKartotekaDecyzji (UID, UID_Decyzji, DataZmiany, UID_TypuWlasnosci, PowUzytkowa) VALUES (NEWID(), @D, '2024-01-01', @T, @P)",
                    "@D", d, "@T", typ, "@P", pow);
            }
            // The building's UID is what the split and group rows refer to.
            return b;
        }

        /// <summary>
        /// B1 splits over a group by usable area, with 23% VAT. B2 splits over a region by the
        /// municipal area, with VAT 0.
        /// </summary>
        [Fact]
        public void KosztyB_Add_splits_a_postings_cost_over_a_group_or_a_region_by_the_chosen_measure()
        {
            // All building splits and group memberships are removed, together with every T12
            // building.
            Sql("DELETE FROM fktRozksiegowanieB; DELETE FROM fksRozksiegowanieB_GS; DELETE FROM cztBudynki WHERE NrEwid LIKE 'T12%'");
            Sql("DELETE FROM fksRozksiegowanieB WHERE KosztB IN ('B1','B2'); INSERT INTO fksRozksiegowanieB (KosztB, Nazwa, Aktualny, Typ, Typ1, Vat) VALUES ('B1', 'Remonty', 1, 3, 1, '23'), ('B2', 'Sprzątanie', 1, 1, 4, '0')");
            Sql("DELETE FROM fksRozksiegowanieB_G WHERE Grupa='G12'; INSERT INTO fksRozksiegowanieB_G (Grupa, Nazwa) VALUES ('G12', 'Osiedle')");
            Guid rejon = Guid.NewGuid(), gmina = Guid.NewGuid(), prywatne = Guid.NewGuid();
            // Only the municipal ownership type gets a row with Tak = 1; the private type has no
            // row.
            Sql("INSERT INTO cztRejony (UID, NrEwid, Nazwa) VALUES (@R, '12', 'Rejon T12'); INSERT INTO fksRozksiegowanieB_PG (UID, Tak) VALUES (@G, 1)", "@R", rejon, "@G", gmina);
            // T12A and T12B have no decision cards, so the group gets their areas from its own
            // rows: 100 and 200.
            Guid a = Budynek("T12A", Guid.Empty, null), b = Budynek("T12B", Guid.Empty, null);
            Sql("INSERT INTO fksRozksiegowanieB_GS (Grupa, UID_Budynku, PowUzytkowa) VALUES ('G12', @A, 100), ('G12', @B, 200)", "@A", a, "@B", b);
            // T12C has 50 municipal and 70 private; T12D has 150 municipal.
            Guid c = Budynek("T12C", rejon, null, (gmina, 50), (prywatne, 70)), d = Budynek("T12D", rejon, null, (gmina, 150));
            // T12E ended on 31 December 2023, and the expected split gives it nothing.
            Budynek("T12E", rejon, new DateTime(2023, 12, 31), (gmina, 500));

            // A gross posting of 1230.00: the net 1000.00 and VAT 230.00 go to the group's buildings
            // by usable area, the last taking what rounding left.
            Guid ds = Dekret("403", 1230m);
            // Account 403 is given cost B1 and mode 0; the dialog reads both from the posting's
            // account.
            Sql("UPDATE fktPlanKont SET KosztB='B1', SposobB=0 WHERE JK=@JK AND RokObr='2024' AND Konto='403'", "@JK", JK);
            using (var add = Pokaz(new F_KosztyB_Add(ds, Guid.Empty)))
            {
                // The account's cost is preselected in the dialog.
                Assert.Equal("B1", K<ComboBox>(add, "cbKoszt").SelectedValue);
                K<ComboBox>(add, "cbGrupa").SelectedValue = "G12";
                Zapisz(add);
            }
            // The region's buildings in use by the usable area of the municipality's premises.
            Guid ds2 = Dekret("404", 1000m);
            Sql("UPDATE fktPlanKont SET KosztB='B2', SposobB=1 WHERE JK=@JK AND RokObr='2024' AND Konto='404'", "@JK", JK);
            using (var add = Pokaz(new F_KosztyB_Add(ds2, Guid.Empty)))
            {
                // The region is chosen; the buildings follow from it.
                K<ComboBox>(add, "cbRejon").SelectedValue = rejon;
                Zapisz(add);
            }
            var podzial = new DataTable();
            // Rows are ordered by building number, to match the expected order.
            CommonInfo.OpenSQLDataTable("SELECT b.NrEwid, r.KwotaNetto, r.KwotaVat FROM fktRozksiegowanieB r JOIN cztBudynki b ON b.UID=r.UID_Budynku ORDER BY b.NrEwid", out podzial);
            // 1230 less 23% VAT is 1000 net and 230 VAT. Split 100:200, the net gives 333.33 and
            // 666.67, and VAT gives 76.67 and 153.33. For the region, 1000 over 50:150 of
            // municipal area gives 250 and 750; the private 70 does not count.
            Assert.Equal(new[] { "T12A 333.33 76.67", "T12B 666.67 153.33", "T12C 250.00 0.00", "T12D 750.00 0.00" },
                podzial.Rows.Cast<DataRow>().Select(r => r[0] + " " + ((decimal)r[1]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + ((decimal)r[2]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// W is a level-0 symbol with both kinds unchosen. W12 starts with W and so is saved at
        /// level 1 with its kinds and VAT.
        /// </summary>
        [Fact]
        public void KosztyB_K_Add_symbol_keeps_its_split_and_its_level_under_the_symbols_that_begin_it()
        {
            Sql("DELETE FROM fksRozksiegowanieB WHERE KosztB LIKE 'W%'");
            // Each tuple gives a symbol, a type index and a measure index.
            foreach (var (koszt, typ, miara) in new[] { ("W", 0, 0), ("W12", 3, 2) })
                using (var add = Pokaz(new F_KosztyB_K_Add(string.Empty)))
                {
                    Wpisz(add, "tbKosztB", koszt);
                    Wpisz(add, "tbNazwa", "Koszt " + koszt);
                    K<ComboBox>(add, "cbTyp").SelectedIndex = typ;
                    K<ComboBox>(add, "cbTyp1").SelectedIndex = miara;
                    Wpisz(add, "tbVat", "8");
                    Zapisz(add);
                    // CurrKoszt reports the symbol just saved.
                    Assert.Equal(koszt, add.CurrKoszt);
                }
            var w = new DataTable();
            CommonInfo.OpenSQLDataTable("SELECT KosztB, Poziom, Typ, Typ1, Vat, Aktualny FROM fksRozksiegowanieB WHERE KosztB LIKE 'W%' ORDER BY KosztB", out w);
            // Index 0 in both combos leaves Typ and Typ1 NULL, which join as empty fields. W12's
            // indexes 3 and 2 are stored as 3 and 1.
            Assert.Equal(new[] { "W 0   8 True", "W12 1 3 1 8 True" }, w.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        /// <summary>
        /// The group accepts a building once. The second add of T12G reports that not all fields
        /// are filled and saves nothing.
        /// </summary>
        [Fact]
        public void KosztyB_G_group_takes_a_building_once_with_its_measures()
        {
            // Members are deleted before the group, and the building is recreated.
            Sql("DELETE FROM fksRozksiegowanieB_GS WHERE Grupa='G7'; DELETE FROM fksRozksiegowanieB_G WHERE Grupa='G7'; DELETE FROM cztBudynki WHERE NrEwid='T12G'");
            Guid bud = Budynek("T12G", Guid.Empty, null);
            using (var add = Pokaz(new F_KosztyB_G_Add(string.Empty)))
            {
                Wpisz(add, "tbGrupa", "G7");
                Wpisz(add, "tbNazwa", "Kamienice");
                Zapisz(add);
                Assert.Equal("G7", add.CurrGrupa);
            }
            for (int i = 0; i < 2; i++)
                using (var add = Pokaz(new F_KosztyB_GB_Add("G7", Guid.Empty)))
                {
                    // The building is named by its number, which the dialog resolves to the UID.
                    Wpisz(add, "tbBud", "T12G");
                    Wpisz(add, "tbPowUzytkowa", "120");
                    Wpisz(add, "tbIleMieszkancow", "4");
                    Zapisz(add);
                    // Only the first save returns the building's UID; the duplicate leaves
                    // Guid.Empty.
                    Assert.Equal(i == 0 ? bud : Guid.Empty, add.CurrUID);
                }
            // Exactly one warning is expected; clearing it keeps Dispose from failing.
            Assert.StartsWith("Uwaga: Nie wszystkie pola", komunikaty.Single());
            komunikaty.Clear();
            // A single query value of 120 shows that the membership was kept once.
            Assert.Equal(120m, Sql("SELECT PowUzytkowa FROM fksRozksiegowanieB_GS WHERE Grupa='G7' AND UID_Budynku=@B", "@B", bud));
        }

        /// <summary>
        /// Marking the ownership type makes its premises count in the building's municipal area.
        /// </summary>
        [Fact]
        public void KosztyB_LG_marked_ownership_type_counts_in_the_municipal_area_of_the_buildings_list()
        {
            Sql("DELETE FROM cztBudynki WHERE NrEwid='T12L'; DELETE FROM czsTypyWlasnosci WHERE Nazwa='Komunalne T12'");
            Guid typ = Guid.NewGuid();
            Sql("INSERT INTO czsTypyWlasnosci (UID, Nazwa) VALUES (@T, 'Komunalne T12')", "@T", typ);
            // T12L gets 60 of the marked type and 40 of a type with no row in the ownership table.
            Budynek("T12L", Guid.Empty, null, (typ, 60), (Guid.NewGuid(), 40));
            using (var f = Pokaz(new F_KosztyB_LG()))
            {
                var r = Wiersze(f, "dgMain").Single(x => (string)x["Nazwa"] == "Komunalne T12");
                // Tak is set on the type's row, and EndEdit commits it before SaveData.
                r["Tak"] = true;
                r.EndEdit();
                Assert.True(f.SaveData());
            }
            using (var f = Pokaz(new F_KosztyB_Bud()))
            {
                var b = Wiersze(f, "dgMain").Single(x => (string)x["NrEwid"] == "T12L");
                // The usable area sums all premises (60 + 40 = 100). The municipal area counts
                // only the marked 60.
                Assert.Equal(new[] { 100m, 60m }, new[] { (decimal)b["PowUzytkowa"], (decimal)b["PowUzGm"] });
            }
        }

        /// <summary>Fiscal years 2031 and 2032 with their first two months as reporting periods.</summary>
        static void Lata()
        {
            // Each year is deleted and inserted again, so its dates are reset on every run.
            foreach (int rok in new[] { 2031, 2032 })
            {
                Sql(@"DELETE FROM tblOkresySpraw WHERE Symbol=@R; INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) VALUES (@R, @Od, @Do)",
                    "@R", rok.ToString(), "@Od", new DateTime(rok, 1, 1), "@Do", new DateTime(rok, 12, 31));
                // Months are named with "/0" plus the number, which holds only for single-digit
                // months such as 01 and 02.
                for (int m = 1; m <= 2; m++)
                    Sql("DELETE FROM fksOkresySpraw WHERE Symbol=@S; INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES (@S, @Od, @Do)",
                        "@S", rok + "/0" + m, "@Od", new DateTime(rok, m, 1), "@Do", new DateTime(rok, m, 1).AddMonths(1).AddDays(-1));
            }
        }

        /// <summary>Controlling statement 1012 of the unit in 2031 with two lines: the period's debit of 401 and the cumulative debit less line 1.</summary>
        Guid Controlling()
        {
            // Statement 1012's lines, their period rows and its name are removed, together with
            // the unit's 2031 postings.
            Lata();
            Sql(@"DELETE FROM fkrZest_p WHERE UID_fkrZest IN (SELECT UID FROM fkrZest WHERE JK=@JK AND Zestawienie=1012);
                  DELETE FROM fkrZest WHERE JK=@JK AND Zestawienie=1012; DELETE FROM fkrZest_Nazwa WHERE JK=@JK AND Zestawienie=1012;
                  DELETE FROM fktDowodyKsSzcz WHERE UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE JK=@JK AND RokObr='2031')", "@JK", JK);
            // The year context must be 2031 before F_ContrA opens, so the statement and its lines
            // fall in that year.
            CommonInfo.CurrentStringContext2 = "2031";
            using (var f = Pokaz(new F_ContrA()))
            {
                var bs = (BindingSource)K<DataGridView>(f, "dgZest").DataSource;
                // The statement is added through the bound grid and saved by SaveZest, which must
                // report success.
                var r = (DataRowView)bs.AddNew();
                r["Zestawienie"] = 1012;
                r["Nazwa"] = "Koszty działu";
                r.EndEdit();
                Assert.True(f.SaveZest());
            }
            // The name row's UID identifies the statement when lines are added.
            Guid uidz = (Guid)Sql("SELECT UID FROM fkrZest_Nazwa WHERE JK=@JK AND Zestawienie=1012", "@JK", JK);
            foreach (var (nazwa, alg) in new[] { ("Materiały w miesiącu", "WnO(401)"), ("Narastająco bez miesiąca", "Wn(401)-W(1)") })
                using (var add = Pokaz(new F_ContrA_AddA(JK, "2031", uidz, Guid.Empty)))
                {
                    Wpisz(add, "tbNazwa", nazwa);
                    Wpisz(add, "tbAlg", alg);
                    Zapisz(add);
                }
            // The statement's UID is returned to the caller.
            return uidz;
        }

        [Fact]
        public void ContrA_lines_are_numbered_in_turn_and_copied_to_another_year()
        {
            Controlling();
            Sql("DELETE FROM fkrZest WHERE JK=@JK AND Zestawienie=1012 AND RokObr='2032'; INSERT INTO fkrZest (UID, JK, Zestawienie, RokObr, Lp, Nazwa) VALUES (NEWID(), @JK, 1012, '2032', 7, 'Stara')", "@JK", JK);
            using (var f = Pokaz(new F_ContrA()))
                Assert.Equal(new[] { "1 WnO(401)", "2 Wn(401)-W(1)" }, Wiersze(f, "dgMain").Select(r => r["Lp"] + " " + r["Algorytm"]));
            using (var kopia = Pokaz(new F_ContrA_Kopia(1012, "2032", JK, "A")))
            {
                K<ComboBox>(kopia, "cbRok").SelectedValue = "2031";
                Zapisz(kopia, "btnKopiuj");
            }
            // The year is switched so the screen lists 2032.
            CommonInfo.CurrentStringContext2 = "2032";
            using (var f = Pokaz(new F_ContrA()))
                Assert.Equal(new[] { "1 Materiały w miesiącu", "2 Narastająco bez miesiąca" }, Wiersze(f, "dgMain").Select(r => r["Lp"] + " " + r["Nazwa"]));
        }

        /// <summary>
        /// Statement 13 is refused as under 1000. Until 1013 is saved, Add opens no line dialog,
        /// and no rows are left under number -1.
        /// </summary>
        [Fact]
        public void ContrA_lines_are_added_only_under_a_saved_statement()
        {
            Controlling();
            // Any rows left under -1, and statement 1013, are removed first.
            Sql(@"DELETE FROM fkrZest WHERE JK=@JK AND Zestawienie IN (-1, 1013); DELETE FROM fkrZest_Nazwa WHERE JK=@JK AND Zestawienie=1013", "@JK", JK);
            // The line dialog, if Dodaj opens it, gets a line and is saved.
            int dialogi = 0;
            // The second timer fills and saves any visible line dialog. Its count shows whether
            // Add opened one.
            var linia = new Timer { Interval = 50 };
            linia.Tick += (s, e) =>
            {
                foreach (var add in Application.OpenForms.OfType<F_ContrA_AddA>().Where(x => x.Visible).ToArray())
                {
                    dialogi++;
                    Wpisz(add, "tbNazwa", "Usługi");
                    Wpisz(add, "tbAlg", "WnO(402)");
                    Zapisz(add);
                }
            };
            linia.Start();
            using (var f = Pokaz(new F_ContrA()))
            {
                DokumentyDane.Pole<ToolStripButton>(f, "btnAddZ").PerformClick();
                // WpiszWSiatce types into the new row's cells of the statement grid.
                DokumentyDane.WpiszWSiatce(K<DataGridView>(f, "dgZest"), "dgcZestawienie", "13");
                DokumentyDane.WpiszWSiatce(K<DataGridView>(f, "dgZest"), "dgcNazwa", "Koszty usług");
                DokumentyDane.Pole<ToolStripButton>(f, "btnSaveZ").PerformClick();
                // The only message is the warning about numbering from 1000.
                Assert.StartsWith("Uwaga: Numer zestawienia controllingu od 1000", Assert.Single(komunikaty));
                komunikaty.Clear();
                DokumentyDane.Pole<ToolStripButton>(f, "btnAdd").PerformClick();
                Application.DoEvents();
                // No dialog was opened while the statement was unsaved.
                Assert.Equal(0, dialogi);
                DokumentyDane.WpiszWSiatce(K<DataGridView>(f, "dgZest"), "dgcZestawienie", "1013");
                DokumentyDane.Pole<ToolStripButton>(f, "btnSaveZ").PerformClick();
                // Now the dialog opens and its modal loop lets the timer fill and save it, so the
                // line is listed with Lp 1.
                DokumentyDane.Pole<ToolStripButton>(f, "btnAdd").PerformClick();
                Assert.Equal(new[] { "1 Usługi" }, Wiersze(f, "dgMain").Select(r => r["Lp"] + " " + r["Nazwa"]));
            }
            // The timer is disposed here, not in Dispose.
            linia.Dispose();
            Assert.Equal("Koszty usług 1", Sql("SELECT n.Nazwa + ' ' + CAST(COUNT(z.UID) AS varchar(5)) FROM fkrZest_Nazwa n JOIN fkrZest z ON z.JK=n.JK AND z.Zestawienie=n.Zestawienie WHERE n.JK=@JK AND n.Zestawienie=1013 GROUP BY n.Nazwa", "@JK", JK));
            // No row under -1 is left behind.
            Assert.Equal(0, Sql("SELECT COUNT(*) FROM fkrZest WHERE JK=@JK AND Zestawienie=-1", "@JK", JK));
        }

        [Fact]
        public void ContrW_execution_of_a_period_is_worked_out_from_the_algorithms_beside_the_plan()
        {
            Controlling();
            // Debits of 401: 100.00 in January, 50.00 in February (an unapproved package).
            Sql("DELETE FROM fktPlanKont WHERE JK=@JK AND RokObr='2031'; INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa) VALUES (@K, @JK, '2031', '401', 'Materiały')", "@K", Guid.NewGuid(), "@JK", JK);
            foreach (var (okres, kwota) in new[] { ("2031/01", 100m), ("2031/02", 50m) })
            {
                Guid p = Guid.NewGuid(), d = Guid.NewGuid();
                Sql(@"INSERT INTO fktPaczki (UID, JK, OkrSpr) VALUES (@P, @JK, @O); INSERT INTO fktDowodyKs (UID, UID_fktPaczki) VALUES (@D, @P);
                      INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, UID_fktPlanKont, Strona, Kwota)
                      SELECT NEWID(), @D, UID, 1, @Kw FROM fktPlanKont WHERE JK=@JK AND RokObr='2031' AND Konto='401'",
                    "@P", p, "@JK", JK, "@O", okres, "@D", d, "@Kw", kwota);
            }
            // The period context is set before the dialog opens; the period is also chosen in its
            // combo.
            CommonInfo.CurrentStringContext = "2031/02";
            using (var n = Pokaz(new F_ContrW_Nalicz(1012, "2031", JK)))
            {
                K<ComboBox>(n, "cbOkres").SelectedValue = "2031/02";
                // The calculation closes with OK.
                Zapisz(n, "BNalicz");
                Assert.Equal(DialogResult.OK, n.DialogResult);
            }
            Guid uidp = (Guid)Sql("SELECT p.UID FROM fkrZest_p p JOIN fkrZest z ON z.UID=p.UID_fkrZest WHERE z.JK=@JK AND z.Zestawienie=1012 AND z.RokObr='2031' AND z.Lp=1", "@JK", JK);
            using (var edit = Pokaz(new F_ContrP_Edit(uidp, "2031")))
            {
                var plan = Wiersze(edit, "dgMain");
                // The editor lists one row per period of 2031, as set up by Lata.
                Assert.Equal(new[] { "2031/01", "2031/02" }, plan.Select(r => r["Okres"]));
                plan[1]["Plan"] = 60m;
                plan[1]["Korekta"] = -5m;
                Zapisz(edit);
            }
            var w = new DataTable();
            CommonInfo.OpenSQLDataTable("SELECT z.Lp, p.W2, p.P2, p.K2 FROM fkrZest z JOIN fkrZest_p p ON p.UID_fkrZest=z.UID WHERE z.JK=" + JK + " AND z.Zestawienie=1012 AND z.RokObr='2031' ORDER BY z.Lp", out w);
            Assert.Equal(new[] { "1 50.00 60.00 -5.00", "2 100.00  " }, w.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Select(x => x is decimal m ? m.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : x.ToString()))));
        }

        /// <summary>
        /// The unit context points to an empty unit. Choosing the test unit in the combo loads its
        /// statements.
        /// </summary>
        [Fact]
        public void ContrW_shows_the_statements_of_the_unit_chosen_in_its_list()
        {
            Controlling();
            // Each 2031 line without a period row gets an empty one. Unit JK + 1 is recreated for
            // the context.
            Sql(@"INSERT INTO fkrZest_p (UID_fkrZest) SELECT UID FROM fkrZest z WHERE JK=@JK AND Zestawienie=1012 AND RokObr='2031'
                    AND NOT EXISTS (SELECT 1 FROM fkrZest_p p WHERE p.UID_fkrZest=z.UID);
                  DELETE FROM fkrZest_Nazwa WHERE JK=@JK+1; DELETE FROM fksJednKalk WHERE JK=@JK+1; INSERT INTO fksJednKalk (JK, Nazwa) VALUES (@JK+1, 'Gmina T12 bis')", "@JK", JK);
            // The finally block restores the unit and deletes JK + 1, even if an assertion fails.
            CommonInfo.CurrentIDContext = JK + 1;
            try
            {
                using (var f = Pokaz(new P88_FK.F_ContrW()))
                {
                    // The unit in context has no statements.
                    Assert.Empty(Wiersze(f, "dgMain"));
                    var jedn = K<ComboBox>(f, "cbJedn");
                    // The combo gets focus before the value is set, as a user's choice would give
                    // it.
                    jedn.Focus();
                    jedn.SelectedValue = JK;
                    // Setting the unit loads statement 1012's two lines.
                    Assert.Equal(new[] { "1 Materiały w miesiącu", "2 Narastająco bez miesiąca" }, Wiersze(f, "dgMain").Select(r => r["Lp"] + " " + r["Nazwa"]));
                }
            }
            finally
            {
                CommonInfo.CurrentIDContext = JK;
                Sql("DELETE FROM fksJednKalk WHERE JK=@JK+1", "@JK", JK);
            }
        }

        /// <summary>A posting of the unit in a period of 2031 on an account (made when missing).</summary>
        static void Zapis(string okres, string konto, bool wn, decimal kwota)
        {
            // COUNT is an int. The account is created once, with its number as its name.
            if ((int)Sql("SELECT COUNT(*) FROM fktPlanKont WHERE JK=@JK AND RokObr='2031' AND Konto=@K", "@JK", JK, "@K", konto) == 0)
                Sql("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa) VALUES (NEWID(), @JK, '2031', @K, @K)", "@JK", JK, "@K", konto);
            // Each posting gets its own package and document. The side bit is true for the debit
            // side.
            Guid p = Guid.NewGuid(), d = Guid.NewGuid();
            Sql(@"INSERT INTO fktPaczki (UID, JK, OkrSpr) VALUES (@P, @JK, @O); INSERT INTO fktDowodyKs (UID, UID_fktPaczki) VALUES (@D, @P);
                  INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, UID_fktPlanKont, Strona, Kwota)
                  SELECT NEWID(), @D, UID, @W, @Kw FROM fktPlanKont WHERE JK=@JK AND RokObr='2031' AND Konto=@K",
                "@P", p, "@JK", JK, "@O", okres, "@D", d, "@W", wn, "@Kw", kwota, "@K", konto);
        }

        /// <summary>
        /// The 2031 plan: income 756/75615/0310 of 1000.00 (executed on 760, receivables on 221,
        /// transferred on 223) and expenses 750/75023/4210 of 500.00 (executed on 401, commitments
        /// on 998, liabilities on 201), with their postings in January and February.
        /// </summary>
        static void Budzet2031()
        {
            // The plan lines and their accounts are deleted, as are the unit's 2031 postings,
            // before rebuilding.
            Lata();
            Sql(@"DELETE FROM fktBudzet_Konta WHERE UID_fktBudzet_Plan IN (SELECT UID FROM fktBudzet_Plan WHERE JK=@JK); DELETE FROM fktBudzet_Plan WHERE JK=@JK;
                  DELETE FROM fktDowodyKsSzcz WHERE UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE JK=@JK AND RokObr='2031')", "@JK", JK);
            // Each tuple gives kind (0 income, 1 expenses), section, chapter, paragraph, amount
            // and accounts. Each account is given as number, debit side and type.
            foreach (var (dw, dzial, rozdzial, paragraf, kwota, konta) in new[] {
                (0, "756", "75615", "0310", 1000m, new[] { ("760", false, 1), ("221", true, 4), ("223", true, 3) }),
                (1, "750", "75023", "4210", 500m, new[] { ("401", true, 1), ("998", true, 2), ("201", false, 3) }) })
            {
                Guid u = Guid.NewGuid();
                // Each plan line is named "Pozycja" and has SP 0.
                Sql("INSERT INTO fktBudzet_Plan (UID, JK, RokObr, DW, Dzial, Rozdzial, Paragraf, Nazwa, Kwota, SP) VALUES (@U, @JK, '2031', @DW, @D, @R, @P, 'Pozycja', @K, 0)",
                    "@U", u, "@JK", JK, "@DW", dw, "@D", dzial, "@R", rozdzial, "@P", paragraf, "@K", kwota);
                // Every account is added with sign '+'.
                foreach (var (konto, wn, typ) in konta)
                    Sql("INSERT INTO fktBudzet_Konta (UID, UID_fktBudzet_Plan, Konto, Strona, Znak, Typ) VALUES (NEWID(), @U, @K, @W, '+', @T)", "@U", u, "@K", konto, "@W", wn, "@T", typ);
            }
            // January holds 221 Wn 1200, 760 Ma 700, 401 Wn 450, 201 Ma 450 and 998 Wn 480.
            // February holds 760 Ma 100, 223 Wn 300 and 401 Wn 30.
            foreach (var (okres, konto, wn, kwota) in new[] { ("2031/01", "221", true, 1200m), ("2031/01", "760", false, 700m), ("2031/02", "760", false, 100m),
                ("2031/02", "223", true, 300m), ("2031/01", "401", true, 450m), ("2031/01", "201", false, 450m), ("2031/01", "998", true, 480m), ("2031/02", "401", true, 30m) })
                Zapis(okres, konto, wn, kwota);
            // The screens opened afterwards work in 2031 and period 2031/02.
            CommonInfo.CurrentStringContext2 = "2031";
            CommonInfo.CurrentStringContext = "2031/02";
        }

        /// <summary>
        /// 9.00 of VAT on 221-V in February is split over both lines, now both expenses, in
        /// proportion to their February execution.
        /// </summary>
        [Fact]
        public void Budzet_RozksV_splits_the_periods_VAT_by_the_expenses_executed()
        {
            Budzet2031();
            // Zapis creates account 221-V for 2031 on first use.
            Zapis("2031/02", "221-V", true, 9m);
            // The 756 line is turned into an expense line (DW 1), so its 760 turnover counts as
            // executed expenses.
            Sql("UPDATE fktBudzet_Plan SET DW=1 WHERE JK=@JK AND Dzial='756'", "@JK", JK);
            using (var f = Pokaz(new F_Budzet_RozksV()))
            {
                K<ComboBox>(f, "cbOkres").SelectedValue = "2031/02";
                // The mask selects the VAT account.
                Wpisz(f, "tbMaska", "221-V");
                K<ToolStrip>(f, "bindingNavi").Items["btnNalicz"].PerformClick();
                Application.DoEvents();
                // Expenses of February: 100.00 on 760, 30.00 on 401; 9.00 of VAT split 6.92 and 2.08.
                Assert.Equal(new[] { "750 30 2.08", "756 100 6.92" }, Wiersze(f, "dgMain").Select(r => r["Dzial"] + " " + ((decimal)r["Wydatki"]).ToString("0") + " "
                    + ((decimal)r["VAT"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
            }
        }

        /// <summary>A posting line of 1000.00 on account 402 of the unit, in a document of 15 May 2024 (its package left out).</summary>
        static Guid Dekret(string konto = "402", decimal kwota = 1000m)
        {
            // The account's 2024 rows are deleted and the account is recreated under a new UID, so
            // each call leaves only its own posting.
            Guid konta = Guid.NewGuid(), uid = Guid.NewGuid();
            Sql("DELETE FROM fktDowodyKsSzcz WHERE UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE JK=@JK AND RokObr='2024' AND Konto=@Konto); DELETE FROM fktPlanKont WHERE JK=@JK AND RokObr='2024' AND Konto=@Konto; INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa) VALUES (@P, @JK, '2024', @Konto, 'Konto ' + @Konto)",
                "@P", konta, "@JK", JK, "@Konto", konto);
            // The document dated 15 May 2024 has a random package key and no side set.
            Sql(@"INSERT INTO fktDowodyKs (UID, UID_fktPaczki, DataOperacji) VALUES (@D, NEWID(), '2024-05-15');
                  INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, UID_fktPlanKont, Tresc, Kwota) VALUES (@U, @D, @P, 'Usługi obce', @K)", "@D", Guid.NewGuid(), "@U", uid, "@P", konta, "@K", kwota);
            // The posting line's UID is returned for the dialogs.
            return uid;
        }

        /// <summary>
        /// The dialog proposes 1000 first and then 600, the part left after the 400 already
        /// recorded.
        /// </summary>
        [Fact]
        public void KosztyP_record_of_a_posting_proposes_the_part_not_yet_recorded()
        {
            // R9 is recreated as a current cost.
            Sql("DELETE FROM fksRozksiegowanie WHERE Koszt='R9'; INSERT INTO fksRozksiegowanie (Koszt, Nazwa, Aktualny) VALUES ('R9', 'Reklama', 1)");
            Guid ds = Dekret();
            // Each value is the amount the dialog should propose when it opens.
            foreach (decimal kwota in new[] { 1000m, 600m })
                using (var add = Pokaz(new F_KosztyP_Add(Guid.Empty, ds, JK, true, true, true, true, true, true)))
                {
                    // Group separators, spaces or non-breaking spaces, are removed; decimal.Parse
                    // then uses the current culture.
                    Assert.Equal(kwota, decimal.Parse(K<TextBox>(add, "tbKwota").Text.Replace(" ", "").Replace("\u00a0", "")));
                    // R9 is chosen and 400 saved each time, so two records exist after the loop.
                    K<ComboBox>(add, "cbKoszt").SelectedValue = "R9";
                    Wpisz(add, "tbKwota", "400");
                    Zapisz(add);
                    Assert.Equal(DialogResult.OK, add.DialogResult);
                }
            using (var add = Pokaz(new F_KosztyP_Add(Guid.Empty, ds, JK, true, true, true, true, true, true)))
            {
                // Saving without choosing a cost gives the "not all fields" warning and nothing is
                // stored.
                Zapisz(add);
                Assert.StartsWith("Uwaga: Nie wszystkie pola", komunikaty.Single());
                komunikaty.Clear();
            }
            using (var f = Pokaz(new F_KosztyP(ds, false)))
            {
                // The label shows the posting's account.
                Assert.Equal("konto: 402", K<Label>(f, "lblKonto").Text);
                // Both records are listed with the cost's name and 400.
                Assert.Equal(new object[] { "Reklama 400", "Reklama 400" }, Wiersze(f, "dgMain").Select(r => r["KosztN"] + " " + ((decimal)r["Kwota"]).ToString("0")));
            }
        }
    }
}
