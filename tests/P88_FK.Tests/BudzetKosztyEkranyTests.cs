// Budżet, controlling and the cost screens that print through F_PrintFR: the plan, the
// Rb reports worked out from the plan lines and the ledger, the controlling plan and execution,
// the cost trees and the costs on buildings.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using Xunit;

namespace P88_FK.Tests
{
    public partial class BudzetKosztyTests
    {
        /// <summary>The report screen worked out anew for February 2031; its lines as "column value ..." texts.</summary>
        string[] Raport(Form f, params string[] kolumny)
        {
            // Pokaz shows the screen, starts the message-box responder and pumps messages;
            // disposing the form at the end of the block closes it, so the lines must be read
            // inside it.
            using (Pokaz(f))
            {
                // The calculate button of the navigator works the report out for the period in
                // CommonInfo, which Budzet2031 sets to 2031/02. DoEvents lets its handlers finish
                // before the grid is read.
                K<ToolStrip>(f, "bindingNavi").Items["btnNal"].PerformClick();
                Application.DoEvents();
                // Decimals use "0.##" with the invariant culture, so 1000.00 prints as "1000" and
                // 2.50 as "2.5", independent of the machine's separator. Any other value goes
                // through ToString, so DBNull gives an empty field. Fields follow the order of the
                // requested columns.
                return Wiersze(f, "dgMain").Select(r => string.Join(" ", kolumny.Select(k => r[k] is decimal d ? d.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) : r[k].ToString()))).ToArray();
            }
        }

        /// <summary>The main window at its start (the login cancelled) on the unit and the period, as StartApplication leaves it.</summary>
        F_Main Glowne(string okres)
        {
            // The responder must run before the main window exists: any modal F_Login shown while
            // it starts is closed by the timer instead of blocking the test.
            Odpowiadaj();
            // An empty argument array is passed, as for a start without command-line switches.
            var main = new F_Main(new string[0]);
            main.Show();
            Application.DoEvents();
            // Both setters must report success; with && a failed unit choice means the period is
            // not tried at all.
            Assert.True(main.UstawJednostke(JK) && main.UstawOkres(okres));
            return main;
        }

        /// <summary>The screen that the main window's menu handler opens (in the main window or, as the dictionaries of 25, beside it).</summary>
        static Form Otworz(F_Main main, string menu)
        {
            // The forms open before the menu handler runs, so the new screen can be found by
            // difference afterwards.
            var przed = Application.OpenForms.Cast<Form>().ToArray();
            // The menu handlers are private, so they are looked up by reflection and called with a
            // null sender, as a click would. A wrong name makes GetMethod return null and the
            // Invoke call throw.
            typeof(F_Main).GetMethod(menu, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
            // Single fails if the handler opened no new form or more than one, so a screen that
            // reuses an already open window cannot be taken this way.
            return Application.OpenForms.Cast<Form>().Except(przed).Single();
        }

        /// <summary>Clicks the screen's toolbar button (or an item of its drop-down), by name or text.</summary>
        static void Klik(Form f, string przycisk)
        {
            // Every ToolStrip anywhere in the form is searched, with StartTests.Pozycje flattening
            // its items. The first item whose Name or Text matches is clicked, so the caller can
            // pass either; First throws if nothing matches.
            Wszystkie(f).OfType<ToolStrip>().SelectMany(t => StartTests.Pozycje(t.Items)).First(i => i.Name == przycisk || i.Text == przycisk).PerformClick();
            Application.DoEvents();
        }

        /// <summary>The screen's print button, then the preview of the report window it opens: the lines shown, columns joined by |.</summary>
        string[] Wydruk(Form f, string przycisk)
        {
            // The print button opens the F_PrintFR window, which is then looked up by name.
            Klik(f, przycisk);
            // Cleared after the click, so only a report captured from this preview can be read
            // below.
            pokazany = null;
            // The report window is disposed as soon as its preview has been shown and closed.
            using (Form raport = CommonInfo.FindFormOpen("F_PrintFR"))
            {
                // The preview is modal, so PerformClick returns only after the responder's timer
                // has stored its report in pokazany and closed it.
                K<Button>(raport, "btnPreview").PerformClick();
                Application.DoEvents();
            }
            // The prepared pages are flattened to their lines, and each line's items are joined
            // with |. This is the form the expected strings in the tests use.
            return pokazany.PreparedPages.SelectMany(p => p).Select(l => string.Join("|", l)).ToArray();
        }

        /// <summary>The plan's context menu (copy from the year before, update from the ledger).</summary>
        static ContextMenuStrip Menu(Form f) =>
            (ContextMenuStrip)f.GetType().GetField("cmsPMM", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);

        /// <summary>
        /// The plan line's amount after the update equals the Ma turnover of 760 in Budzet2031: 700
        /// in January plus 100 in February, giving 800.
        /// </summary>
        [Fact]
        public void Budzet_Plan_line_with_its_account_takes_its_amount_from_the_ledger_and_is_copied_to_the_next_year()
        {
            // Budzet2031 rebuilds the unit's 2031 plan and postings and sets the year to 2031 and
            // the period to 2031/02. The dialogs below rely on both.
            Budzet2031();
            Guid uid;
            using (var add = Pokaz(new F_Budzet_Plan_Add(JK, "2031", Guid.Empty)))
            {
                // Index 0 of the kind list is the one the copied plan later shows as Dochody.
                K<ComboBox>(add, "cbDW").SelectedIndex = 0;
                Wpisz(add, "tbDzial", "700");
                Wpisz(add, "tbRozdzial", "70005");
                Wpisz(add, "tbParagraf", "0750");
                Wpisz(add, "tbNazwa", "Najem");
                Wpisz(add, "tbKwota", "10");
                Wpisz(add, "tbKontoP", "760");
                // Index 1 of the side list is stored as the Ma side, as the account grid shows
                // below.
                K<ComboBox>(add, "cbStronaP").SelectedIndex = 1;
                Zapisz(add);
                // CurrUID holds the saved line's key. The account dialog and the checks below
                // attach to it.
                uid = add.CurrUID;
            }
            // The account dialog gets the plan line's key and Guid.Empty, so it adds a new account
            // under that line.
            using (var add = Pokaz(new F_Budzet_Plan_AddK(JK, "2031", uid, Guid.Empty)))
            {
                Wpisz(add, "tbKonto", "760");
                Zapisz(add);
            }
            using (var f = Pokaz(new F_Budzet_Plan(string.Empty, -1)))
            {
                var bs = (BindingSource)K<DataGridView>(f, "dgMain").DataSource;
                // Find returns the row index of the new line; moving Position there makes the
                // accounts tab show that line's accounts.
                bs.Position = bs.Find("UID", uid);
                K<TabControl>(f, "tC1").SelectedIndex = 1;
                Application.DoEvents();
                // Exactly one account is expected: the 760 added above, on the Ma side and of the
                // executed-income kind.
                Assert.Equal("760 Ma Dochody wykonane", Wiersze(f, "dgMainS").Select(r => r["Konto"] + " " + r["WM"] + " " + r["TypN"]).Single());
                K<TabControl>(f, "tC1").SelectedIndex = 0;
                // The update item of the context menu recomputes the current lines from the
                // ledger. The line is looked up afresh because the grid can be rebound.
                Menu(f).Items["cmsA"].PerformClick();
                Application.DoEvents();
                Assert.Equal(800m, Wiersze(f, "dgMain").Single(r => (Guid)r["UID"] == uid)["Kwota"]);
            }
            // The year context is switched before opening, so the plan screen works on 2032, and
            // the copy item takes the year before, 2031.
            CommonInfo.CurrentStringContext2 = "2032";
            using (var f = Pokaz(new F_Budzet_Plan(string.Empty, -1)))
            {
                // The copy item brings the three 2031 lines over, including the updated 800,
                // ordered by kind and then section.
                Menu(f).Items["cmsK"].PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "Dochody 700 800", "Dochody 756 1000", "Wydatki 750 500" }, Wiersze(f, "dgMain").Select(r => r["DWn"] + " " + r["Dzial"] + " " + ((decimal)r["Kwota"]).ToString("0")));
            }
            // Seven account rows belong to 2032: three on each line from Budzet2031 plus the 760
            // added to the new line, so each line's accounts are copied too.
            Assert.Equal(7, Sql("SELECT COUNT(*) FROM fktBudzet_Konta k JOIN fktBudzet_Plan p ON p.UID=k.UID_fktBudzet_Plan WHERE p.JK=@JK AND p.RokObr='2032'", "@JK", JK));
        }

        /// <summary>
        /// A plan line must store the task chosen in the combo, not only the one the list opens on.
        /// </summary>
        [Fact]
        public void Budzet_Plan_lines_keep_the_task_picked_in_the_list()
        {
            Budzet2031();
            // Both tasks are deleted first, so the insert also works on a database left by an
            // earlier run.
            Sql("DELETE FROM fksBudzet_Zad WHERE Symbol IN ('Z12A', 'Z12B'); INSERT INTO fksBudzet_Zad (Symbol, Nazwa) VALUES ('Z12A', 'Drogi'), ('Z12B', 'Szkoły')");
            // The first task of the list, which the list stands on when it opens, and the second.
            var zadania = new System.Collections.Generic.List<string>();
            // Each index gets a fresh dialog and its own saved line in section 600.
            foreach (int i in new[] { 0, 1 })
                using (var add = Pokaz(new F_Budzet_Plan_Add(JK, "2031", Guid.Empty)))
                {
                    Wpisz(add, "tbDzial", "600");
                    Wpisz(add, "tbRozdzial", "60016");
                    Wpisz(add, "tbParagraf", "4270");
                    Wpisz(add, "tbKwota", "10");
                    ComboBox cb = K<ComboBox>(add, "cbZadanie");
                    cb.SelectedIndex = i;
                    // The display text is recorded so it can be compared with the stored Zadanie.
                    // The assertion below compares these with MIN and MAX, so it depends on the
                    // first item sorting before the second.
                    zadania.Add(cb.GetItemText(cb.Items[i]));
                    Zapisz(add);
                }
            // COUNT, MIN and MAX are concatenated into one scalar. "2" proves two lines were
            // saved, and the two texts prove each kept its own task.
            Assert.Equal("2 " + string.Join(" ", zadania), Sql("SELECT CAST(COUNT(*) AS varchar(5)) + ' ' + MIN(Zadanie) + ' ' + MAX(Zadanie) FROM fktBudzet_Plan WHERE JK=@JK AND Dzial='600'", "@JK", JK));
        }

        /// <summary>
        /// The expected figures trace back to Budzet2031: plan 1000, 1200 debited on 221 in
        /// January, 300 on 223 in February, 800 credited on 760 (700 + 100), 400 as 1200 less 800,
        /// and 100 as February's 760 alone in the MM column.
        /// </summary>
        [Fact]
        public void Budzet_Rb27s_income_report_is_worked_out_from_the_plan_and_a_line_is_corrected_by_hand()
        {
            Budzet2031();
            Assert.Equal(new[] { "756 1000 1200 300 800 0 400 0 100" },
                Raport(new F_Budzet_Rb27s(string.Empty, string.Empty, -1), "Dzial", "P4", "P5", "P6", "P7", "P8", "P9", "P11", "MM"));
            // The calculation leaves one row for the unit and period. Its bigint ID is read so the
            // edit dialog opens on that row.
            long id = (long)Sql("SELECT ID FROM fktBudzet_WykDoch WHERE JK=@JK AND OkrSpr='2031/02'", "@JK", JK);
            using (var add = Pokaz(new F_Budzet_Rb27s_Add(JK, "2031", "2031/02", new DateTime(2031, 2, 1), id)))
            {
                // Column 8 is hidden in the edit dialog for 2031.
                Assert.False(K<TextBox>(add, "tbP8").Visible);
                Wpisz(add, "tbP10", "50");
                Zapisz(add);
                // Saving an existing row keeps its ID, so no second row is created.
                Assert.Equal(id, add.CurrID);
            }
            // The hand-entered 50 is stored in column P10 of the same row.
            Assert.Equal(50m, Sql("SELECT P10 FROM fktBudzet_WykDoch WHERE ID=@ID", "@ID", id));
        }

        /// <summary>
        /// Compared with Rb-27S, the received 800 comes before 500, which is 800 less the 300
        /// transferred on 223; that 300 then follows as its own column.
        /// </summary>
        [Fact]
        public void Budzet_Rb27zz_report_keeps_what_was_not_transferred()
        {
            Budzet2031();
            Assert.Equal(new[] { "756 1000 1200 800 500 300 400 0 100" },
                Raport(new F_Budzet_Rb27zz(string.Empty, string.Empty, -1), "Dzial", "P4", "P5", "P6", "P7", "P8", "P9", "P11", "MM"));
        }

        /// <summary>
        /// 480 appears twice: once from the 998 commitments of January and once from 401's debits
        /// (450 + 30). 450 is 201's Ma turnover, and MM holds February's 30 on 401.
        /// </summary>
        [Fact]
        public void Budzet_Rb28s_expense_report_is_worked_out_from_the_plan()
        {
            Budzet2031();
            Assert.Equal(new[] { "750 500 480 480 450 0 30" },
                Raport(new F_Budzet_Rb28s(string.Empty, string.Empty, -1), "Dzial", "P4", "P5", "P6", "P7", "P9", "MM"));
        }

        /// <summary>
        /// All three screens write the same header row of the unit in fktBudzet_Par, so each saves
        /// a name of its own. The check after each screen sees that screen's second value.
        /// </summary>
        [Fact]
        public void Budzet_Rb_screens_save_the_units_header_edited_a_second_time()
        {
            Budzet2031();
            foreach (Form f in new Form[] { new F_Budzet_Rb27s(string.Empty, string.Empty, -1), new F_Budzet_Rb28s(string.Empty, string.Empty, -1), new F_Budzet_Rb27zz(string.Empty, string.Empty, -1) })
                using (Pokaz(f))
                {
                    // Tab 1 holds the unit's header fields. DoEvents lets the tab's controls be
                    // created before they are searched.
                    K<TabControl>(f, "tC1").SelectedIndex = 1;
                    Application.DoEvents();
                    foreach (string nazwa in new[] { "Urząd", "Urząd Gminy " + f.Name })
                    {
                        // Zapisz is reused only to click the edit button, which makes the header
                        // editable before typing.
                        Zapisz(f, "btnEditP");
                        Wpisz(f, "tbNazwa2", nazwa);
                        Zapisz(f, "btnSaveP");
                    }
                    Assert.Equal("Urząd Gminy " + f.Name, Sql("SELECT Nazwa2 FROM fktBudzet_Par WHERE JK=@JK", "@JK", JK));
                }
        }

        /// <summary>
        /// The plan screen and the three Rb screens are opened from the main window's menu and
        /// printed through F_PrintFR. The first two lines of each printout are dropped before
        /// comparing.
        /// </summary>
        [Fact]
        public void Budzet_plan_and_Rb_screens_print_their_lines_from_their_print_buttons()
        {
            Budzet2031();
            var wydruki = new List<string>();
            using (var main = Glowne("2031/02"))
            {
                // The plan prints its lines as they stand, without a calculation.
                wydruki.AddRange(Wydruk(Otworz(main, "mnuBudzet_Plan_Click"), "btnPrint").Skip(2));
                // The third report screen prints twice, through btnPrint28 and btnPrint50, giving
                // the last two expected lines.
                foreach (var (menu, przyciski) in new[] { ("mnuBudzet_Spr1_Click", new[] { "btnPrint" }), ("mnuBudzet_Spr2_Click", new[] { "btnPrint" }), ("mnuBudzet_Spr3_Click", new[] { "btnPrint28", "btnPrint50" }) })
                {
                    Form f = Otworz(main, menu);
                    // Each Rb screen is worked out first, so its printout has lines to show.
                    Klik(f, "btnNal");
                    foreach (string p in przyciski) wydruki.AddRange(Wydruk(f, p).Skip(2));
                }
            }
            // The plan's lines, then the lines the Rb screens worked out (Rb-27S of 2031 without column 8).
            Assert.Equal(new[] { "Dochody|756|75615|0310|Pozycja||1000.0000||", "Wydatki|750|75023|4210|Pozycja||500.0000||",
                "756|75615|0310|1000.00|1200.00|300.00|800.00|400.00|0.00|0.00|0.00|0.00|0.00|0.00|100.00",
                "756|75615|0310|1000.00|1200.00|800.00|500.00|300.00|400.00|0.00|0.00|100.00",
                "750|75023|4210|500.00|480.00|480.00|450.00|0.00|0.00|0.00|0.00|30.00", "750|75023|4210|500.00|480.00" }, wydruki);
        }

        [Fact]
        public void ContrP_and_ContrW_show_and_print_the_plan_of_the_year_and_the_execution_against_it()
        {
            Controlling();
            // Zapis creates account 401 for 2031 if it is missing and posts 45 on the debit side
            // in 2031/02.
            Zapis("2031/02", "401", true, 45m);
            Sql(@"EXEC fk_zest_Nal 1012, @JK, '2031', '2031/02', 0;
                  UPDATE fkrZest_p SET P2=50, K2=10 WHERE UID_fkrZest IN (SELECT UID FROM fkrZest WHERE JK=@JK AND Zestawienie=1012 AND RokObr='2031' AND Lp=1)", "@JK", JK);
            using (var main = Glowne("2031/02"))
            {
                var f = Otworz(main, "mnuSpr_ContrP_Click");
                Assert.Equal(new[] { "1 50 10", "2 0 0" }, Wiersze(f, "dgMain").Select(r => r["Lp"] + " " + ((decimal)r["PR"]).ToString("0") + " " + ((decimal)r["KR"]).ToString("0")));
                // The plan and its correction of each line in each period of the year.
                Assert.Equal(new[] { "1|Materiały w miesiącu|2031/01|0|0", "1|Materiały w miesiącu|2031/02|50.00|10.00", "2|Narastająco bez miesiąca|2031/01|0|0",
                    "2|Narastająco bez miesiąca|2031/02|0|0" }, Wydruk(f, "btnPrint").Skip(2));
                f = Otworz(main, "mnuSpr_ContrW_Click");
                // pr2 is the execution as a percentage of plan plus correction: 45 / (50 + 10) ×
                // 100 = 75.
                Assert.Equal(new[] { "1 45 75" }, Wiersze(f, "dgMain").Take(1).Select(r => r["Lp"] + " " + ((decimal)r["W2"]).ToString("0") + " " + ((decimal)r["pr2"]).ToString("0")));
                // With the execution and its percentage of plan and correction: the period chosen, then the whole year.
                Assert.Equal(new[] { "1|Materiały w miesiącu|2031/02|50.00|10.00|45.00|75", "2|Narastająco bez miesiąca|2031/02|0|0|0.00|0" }, Wydruk(f, "btnPrint1").Skip(2));
                // The whole-year print adds January's rows, where nothing was calculated, so they
                // show plain zeros.
                Assert.Equal(new[] { "1|Materiały w miesiącu|2031/01|0|0|0|0", "1|Materiały w miesiącu|2031/02|50.00|10.00|45.00|75", "2|Narastająco bez miesiąca|2031/01|0|0|0|0",
                    "2|Narastająco bez miesiąca|2031/02|0|0|0.00|0" }, Wydruk(f, "btnPrint2").Skip(2));
            }
            // The lines, then the plan, copied to 2032: the plan goes to the line of the same number.
            foreach (string co in new[] { "A", "P" })
                using (var kopia = Pokaz(new F_ContrA_Kopia(1012, "2032", JK, co)))
                {
                    // Both copies read from 2031. "A" copies the lines first, so "P" finds the
                    // lines of the same number in 2032 to put the plan on.
                    K<ComboBox>(kopia, "cbRok").SelectedValue = "2031";
                    Zapisz(kopia, "btnKopiuj");
                }
            Assert.Equal(50m, Sql("SELECT p.P2 FROM fkrZest_p p JOIN fkrZest z ON z.UID=p.UID_fkrZest WHERE z.JK=@JK AND z.Zestawienie=1012 AND z.RokObr='2032' AND z.Lp=1", "@JK", JK));
        }

        /// <summary>
        /// The two dictionary tests below leave W with W12 under it and group G7 holding building
        /// T12G at 120 and 4. The screens are then checked on that data.
        /// </summary>
        [Fact]
        public void KosztyB_K_tree_and_KosztyB_G_group_list_show_what_their_dialogs_saved_and_the_group_takes_the_areas_in_force()
        {
            // These calls run the other tests' bodies as setup, including their assertions and
            // their clearing of the expected warning.
            KosztyB_K_Add_symbol_keeps_its_split_and_its_level_under_the_symbols_that_begin_it();
            KosztyB_G_group_takes_a_building_once_with_its_measures();
            using (var f = Pokaz(new F_KosztyB_K()))
                Assert.Equal("W12 Koszt W12", K<TreeView>(f, "tvMain").Nodes.Find("W", false).Single().Nodes.Cast<TreeNode>().Single().Text);
            using (var f = Pokaz(new F_KosztyB_G()))
            {
                var bs = (BindingSource)K<DataGridView>(f, "dgMain").DataSource;
                // Selecting G7 loads its buildings into the detail grid.
                bs.Position = bs.Find("Grupa", "G7");
                Application.DoEvents();
                // The area shown is the 120 typed in the group dialog.
                Assert.Equal("T12G 120", Wiersze(f, "dgDetail").Select(r => r["NrEwid"] + " " + ((decimal)r["PowUzytkowa"]).ToString("0")).Single());
                // The areas of the group's buildings in use are taken from the decision cards in force today.
                Guid rejon = Guid.NewGuid(), lokal = Guid.NewGuid(), decyzja = Guid.NewGuid();
                // T12G is put in a region numbered like the group, with one premises and one
                // decision. The decision has cards from 2020 (60, 1 resident) and 2024 (80, 3
                // residents).
                Sql(@"INSERT INTO cztRejony (UID, NrEwid, Nazwa) VALUES (@R, 'G7', 'Rejon G7'); UPDATE cztBudynki SET UID_Rejonu=@R WHERE NrEwid='T12G';
                      INSERT INTO cztLokale (UID, UID_Budynku) SELECT @L, UID FROM cztBudynki WHERE NrEwid='T12G';
                      INSERT INTO cztDecyzje (UID, UID_Lokalu) VALUES (@D, @L);
                      INSERT INTO cztKartotekaDecyzji (UID, UID_Decyzji, DataZmiany, PowUzytkowa, IleMieszkancow) VALUES (NEWID(), @D, '2020-01-01', 60, 1), (NEWID(), @D, '2024-01-01', 80, 3)",
                    "@R", rejon, "@L", lokal, "@D", decyzja);
                ((ContextMenuStrip)f.GetType().GetField("cmsOpcje", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)).Items["cmsOpcje_1"].PerformClick();
                Application.DoEvents();
                // The binding source is read again rather than reused, and G7 is selected again,
                // before the detail is checked.
                bs = (BindingSource)K<DataGridView>(f, "dgMain").DataSource;
                bs.Position = bs.Find("Grupa", "G7");
                Application.DoEvents();
                // 80 and 3 come from the 2024 card, the later of the two, not from the 2020 card.
                Assert.Equal("T12G 80 3", Wiersze(f, "dgDetail").Select(r => r["NrEwid"] + " " + ((decimal)r["PowUzytkowa"]).ToString("0") + " " + r["IleMieszkancow"]).Single());
            }
        }

        /// <summary>
        /// T12K gets cost B1 on 405 in January (10) and February (20). An unsplit 7 on 406 in
        /// February is then left for the control print.
        /// </summary>
        [Fact]
        public void KosztyBud_lists_and_prints_the_costs_on_buildings_and_the_cost_and_group_dictionaries_print_theirs()
        {
            // Lata ensures 2031 and its first two months exist as periods.
            Lata();
            // All building splits and the unit's 2031 postings are removed, so only the rows made
            // here appear.
            Sql(@"DELETE FROM fktRozksiegowanieB; DELETE FROM cztBudynki WHERE NrEwid='T12K';
                  DELETE FROM fktDowodyKsSzcz WHERE UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE JK=@JK AND RokObr='2031')", "@JK", JK);
            // T12K has no region, no end date and no decision cards.
            Guid b = Budynek("T12K", Guid.Empty, null);
            foreach (var (okres, kwota) in new[] { ("2031/01", 10m), ("2031/02", 20m) })
            {
                // Each call creates its own package, so the insert below can select the posting by
                // period.
                Zapis(okres, "405", true, kwota);
                // The whole net amount of that period's 405 posting goes to T12K under B1, with no
                // VAT.
                Sql(@"INSERT INTO fktRozksiegowanieB (UID, UID_fktDowodyKsSzcz, KosztB, UID_Budynku, KwotaNetto, KwotaVat)
                      SELECT NEWID(), ds.UID, 'B1', @B, ds.Kwota, 0 FROM fktDowodyKsSzcz ds JOIN fktDowodyKs d ON d.UID=ds.UID_fktDowodyKs
                      JOIN fktPaczki p ON p.UID=d.UID_fktPaczki JOIN fktPlanKont k ON k.UID=ds.UID_fktPlanKont
                      WHERE p.JK=@JK AND p.OkrSpr=@O AND k.Konto='405'", "@B", b, "@JK", JK, "@O", okres);
            }
            // Only February's split is listed for period 2031/02, so the grid holds one row of 20.
            using (var f = Pokaz(new F_KosztyBud("2031", "2031/02", JK)))
                Assert.Equal("T12K 20 405", Wiersze(f, "dgMain").Select(r => r["NrEwid"] + " " + ((decimal)r["KwotaNetto"]).ToString("0") + " " + r["Konto"]).Single());
            // A posting of February on an account with a cost on buildings that nobody split.
            Zapis("2031/02", "406", true, 7m);
            // Account 406 is marked with cost B1 and the unit with KB = 1, and B1 is recreated as
            // current with the name Remonty. Its 7 has no split row.
            Sql(@"UPDATE fktPlanKont SET KosztB='B1' WHERE JK=@JK AND RokObr='2031' AND Konto='406'; UPDATE fksJednKalk SET KB=1 WHERE JK=@JK;
                  DELETE FROM fksRozksiegowanieB WHERE KosztB='B1'; INSERT INTO fksRozksiegowanieB (KosztB, Nazwa, Aktualny) VALUES ('B1', 'Remonty', 1)", "@JK", JK);
            // The cost tree and the group are rebuilt for the dictionary prints below.
            KosztyB_K_Add_symbol_keeps_its_split_and_its_level_under_the_symbols_that_begin_it();
            KosztyB_G_group_takes_a_building_once_with_its_measures();
            using (var main = Glowne("2031/02"))
            {
                var f = Otworz(main, "mnuAnalizy_KosztyBud_Click");
                // The detailed print shows the February split of T12K with the address built from
                // city and street.
                Assert.Equal(new[] { "T12K|Gmina, Polna |B1|Remonty|20.0000|0.0000||2031/02|||405|" }, Wydruk(f, "Wydruk szczegółowy").Skip(2));
                // The sums print gives one line per building with net and VAT totals.
                Assert.Equal(new[] { "T12K|Gmina, Polna |20.0000|0.0000" }, Wydruk(f, "Wydruk sum").Skip(2));
                // The control print shows 406's 7 as not split, next to its B1 cost and period.
                Assert.Equal(new[] { "406|B1|2031/02||||7.0000|0.0000|7.0000" }, Wydruk(f, "Kontrola").Skip(2));
                using (var k = Otworz(main, "mnuSlownik_KB1_Click"))
                    Assert.Contains("W12|Koszt W12|3 - budynki grupy|1 - pow.użytkowa|8|T", Wydruk(k, "btnPrint"));
                // The groups with their buildings' measures summed, then each building of the groups.
                using (var g = Otworz(main, "mnuSlownik_KB2_Click"))
                {
                    // The group print sums its buildings' measures: 120 of area and 4 residents
                    // from T12G alone.
                    Assert.Contains("G7|Kamienice|||120.00||||4", Wydruk(g, "btnPrint1"));
                    // The per-building print repeats the group and adds T12G and its address.
                    Assert.Contains("G7|Kamienice|T12G|Gmina, Polna |120.00||||4", Wydruk(g, "btnPrint2"));
                }
            }
        }
    }
}
