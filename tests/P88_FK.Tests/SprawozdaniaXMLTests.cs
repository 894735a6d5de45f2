// The jobs of F_SprawozdaniaXML building the e-statement for a unit from its layout and ledger,
// F_ZestW_Def importing a multi-column definition file, F_ZestW listing the unit's templates.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using lanroVio;
using P88_FK;
using static P88_FK.Tests.SqlServerStandIn;
using static P88_FK.Tests.DokumentyDane;
using Xunit;

namespace P88_FK.Tests
{
    [Collection("SqlServer stand-in")]
    public class SprawozdaniaXMLJobsTests
    {
        public SprawozdaniaXMLJobsTests(SqlServerStandIn standIn) { }

        /// <summary>
        /// Sets the static CommonInfo session that the forms read: the connection, an admin login,
        /// unit jk as the current context, and the current period and year symbols. It then adds
        /// the year's period and two month periods. Every test calls it first because CommonInfo is
        /// static, so the previous test may have left a different unit in it.
        /// </summary>
        static void Zaloguj(short jk)
        {
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            CommonInfo.LoginName = "test";
            CommonInfo.LoginType = TypesOfLogin.Admin;
            CommonInfo.CurrentIDContext = jk;
            CommonInfo.CurrentStringContext = "01/2091";
            CommonInfo.CurrentStringContext2 = "2091";
            // Each INSERT … SELECT … WHERE NOT EXISTS adds its period only when the symbol is
            // absent. Repeated calls from later tests therefore add no duplicate periods.
            Sql(@"INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) SELECT '2091', '20910101', '20911231' WHERE NOT EXISTS (SELECT 1 FROM tblOkresySpraw WHERE Symbol='2091');
                INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) SELECT '01/2091', '20910101', '20910131' WHERE NOT EXISTS (SELECT 1 FROM fksOkresySpraw WHERE Symbol='01/2091');
                INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) SELECT '12/2090', '20901201', '20901231' WHERE NOT EXISTS (SELECT 1 FROM fksOkresySpraw WHERE Symbol='12/2090')");
        }

        [Fact]
        public void SprawozdaniaXML_builds_the_balance_sheet_of_the_unit_with_its_totals()
        {
            // Unit 95 has its own data here. The setup below clears everything of this unit, so
            // the test builds from the same rows on every run.
            Zaloguj(95);
            Guid a = Guid.NewGuid(), razem = Guid.NewGuid(), konto = Guid.NewGuid(), paczka = Guid.NewGuid(), dowod = Guid.NewGuid();
            Sql(@"DELETE FROM fksSprFin WHERE JK=95;
                DELETE FROM fkrZest_nsk WHERE UID_fkrZest_ns IN (SELECT s.UID FROM fkrZest_ns s JOIN fkrZest_n n ON n.UID=s.UID_fkrZest_n WHERE n.JK=95);
                DELETE FROM fkrZest_ns WHERE UID_fkrZest_n IN (SELECT UID FROM fkrZest_n WHERE JK=95); DELETE FROM fkrZest_n WHERE JK=95;
                DELETE FROM fkrZest_k WHERE UID_fkrZest IN (SELECT UID FROM fkrZest WHERE JK=95);
                DELETE FROM fkrZest_w WHERE UID_fkrZest IN (SELECT UID FROM fkrZest WHERE JK=95); DELETE FROM fkrZest WHERE JK=95;
                DELETE FROM fktDowodyKsSzcz WHERE UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE JK=95);
                DELETE FROM fktDowodyKs WHERE UID_fktPaczki IN (SELECT UID FROM fktPaczki WHERE JK=95);
                DELETE FROM fktPaczki WHERE JK=95; DELETE FROM fktPlanKont WHERE JK=95; DELETE FROM fksJednKalk WHERE JK=95;
                INSERT INTO fksJednKalk (JK, Nazwa, NazwaFirmy, Sprawozdania, NIP, KRS, PrzedmiotDzi, IDKraju, IDWojewodztwa, IDWojewodztwa_S, Powiat, Powiat_S,
                  GminaDzielnica, Gmina_S, Miasto, Miasto_S, Ulica, NrDomu, KodPocztowy, Poczta)
                VALUES (95, 'J95', 'Firma 95', 1, '1234563218', '0000012345', 'Handel', 'PL', '14', '14', 'Warszawa', 'Warszawa', 'Warszawa', 'Warszawa',
                  'Warszawa', 'Warszawa', 'Prosta', '1', '00-001', 'Warszawa');
                INSERT INTO fkrZest (UID, JK, RokObr, Zestawienie, Lp, Nazwa) VALUES (@p0, 95, '2091', 1, 1, 'A. Aktywa trwałe'), (@p1, 95, '2091', 1, 88, 'Aktywa razem');
                INSERT INTO fkrZest_k (UID_fkrZest, Znak, Konto, Typ) VALUES (@p0, '+', '0', 'SaldoWn');
                INSERT INTO fkrZest_w (UID_fkrZest, Znak, Wiersz) VALUES (@p1, '+', 1);
                INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa) VALUES (@p2, 95, '2091', '010', 'Środki trwałe');
                INSERT INTO fktPaczki (UID, JK, OkrSpr, BO) VALUES (@p3, 95, '01/2091', 0);
                INSERT INTO fktDowodyKs (UID, UID_fktPaczki, Typ) VALUES (@p4, @p3, 'PK');
                INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, Strona, Kwota) VALUES (@p4, @p2, 1, 1234.5)", a, razem, konto, paczka, dowod);
            // The period the unit last worked on, as the form remembers it.
            new FormSettingStore("F_SprawozdaniaXML").SetGlobalAppSettingValue("OkrSpr95", "01/2091");
            // The form takes the unit and the period symbol, the same ones Zaloguj put in
            // CommonInfo.
            using (F_SprawozdaniaXML f = new F_SprawozdaniaXML(95, "01/2091"))
            {
                f.Show();
                // DoEvents lets the Show-time handlers run before the test calls private methods
                // that depend on them.
                Application.DoEvents();
                // The date confirmed (leaving its box) opens the statement tabs; printing the
                // balance-sheet tab builds that part of the statement.
                Wywolaj(f, "dtpDataDo_Leave", null, EventArgs.Empty);
                // SF is the form's private tab control. Selecting the tab is what tells PrintIt
                // which part of the statement to build.
                Pole<TabControl>(f, "SF").SelectedTab = Pole<TabPage>(f, "tabBilans");
                Application.DoEvents();
                Wywolaj(f, "PrintIt");
                // jednostkaInna is the private object the statement is built into. Serializing it
                // shows the XML the form would produce.
                XMLSprFin.JednostkaInna ji = Pole<XMLSprFin.JednostkaInna>(f, "jednostkaInna");
                StringWriter sw = new StringWriter();
                new XmlSerializer(typeof(XMLSprFin.JednostkaInna)).Serialize(sw, ji);
                XElement xml = XElement.Parse(sw.ToString());
                // el finds the first child by local name, so namespaces do not matter. Because
                // First throws when nothing matches, a missing element fails the test.
                Func<XElement, string, XElement> el = (x, nazwa) => x.Elements().First(e => e.Name.LocalName == nazwa);
                Assert.Equal("JednostkaInna", xml.Name.LocalName);
                XElement aktywa = el(el(xml, "Bilans"), "Aktywa");
                // Line 88, the sum of line 1, is the assets total; line 1 is section A.
                Assert.Equal("1234.50", el(aktywa, "KwotaA").Value);
                Assert.Equal("1234.50", el(el(aktywa, "Aktywa_A"), "KwotaA").Value);
                // KodSprawozdania is searched among all descendants, because only its value
                // matters here, not its place in the tree.
                Assert.Equal("SprFinJednostkaInnaWZlotych", xml.Descendants().First(e => e.Name.LocalName == "KodSprawozdania").Value);
                // The tab's print, then the prints of the statement's lines, of their accounts and the check of the balance sheet.
                var wydruki = new List<string>();
                // The leading null reads the print that PrintIt already opened, without pressing
                // any button. Single throws on zero or several open print forms, so each print is
                // disposed before the next button opens another.
                foreach (string druk in new[] { null, "btnPrint1_2_Click", "btnPrint1_3_Click", "btnPrint1_4_Click" })
                {
                    if (druk != null) Wywolaj(f, druk, null, EventArgs.Empty);
                    using (var p = Application.OpenForms.OfType<FRPrintingForm.F_PrintFR>().Single())
                        wydruki.AddRange(KartotekiJobsTests.Wydruk(p));
                }
                // Print lines are pipe-separated fields and amounts carry four decimals
                // (1234.5000), while the XML carries two (1234.50).
                Assert.Contains(wydruki, l => l.StartsWith("Aktywa_A|1234.5000|"));
                Assert.Contains(wydruki, l => l.StartsWith("1|A. Aktywa trwałe|1234.5000|"));
                Assert.Contains("1|A. Aktywa trwałe|1234.5000|010|Środki trwałe|1234.5000", wydruki);
                Assert.Contains("010|Środki trwałe|1234.5000|1234.5000|0|0.0000", wydruki);
                // The introduction is saved and read back before each statement is built; the
                // other policies survive it.
                Pole<DataRowView>(f, "drvW")["Pozostale"] = "Inne zasady";
                // SaveSW followed by OpenSW writes the introduction and reloads it into drvW.
                // Equality after the reload shows the value made the round trip through storage.
                Wywolaj(f, "SaveSW");
                Wywolaj(f, "OpenSW");
                Assert.Equal("Inne zasady", Pole<DataRowView>(f, "drvW")["Pozostale"]);
            }
        }

        // The comparative (by-nature) income statement, calculated afresh when the user asks to
        // after a change of the parameters, was worked out from the cost-of-sales layout 2, so
        // the lines of its own layout 3 came out empty.
        [Fact]
        public void SprawozdaniaXML_builds_the_comparative_income_statement_from_its_own_layout()
        {
            // Unit 94 is set up the same way, but its only line belongs to layout 3, so values can
            // come only from layout 3.
            Zaloguj(94);
            Guid linia = Guid.NewGuid(), konto = Guid.NewGuid(), paczka = Guid.NewGuid(), dowod = Guid.NewGuid();
            Sql(@"DELETE FROM fkrZest_nsk WHERE UID_fkrZest_ns IN (SELECT s.UID FROM fkrZest_ns s JOIN fkrZest_n n ON n.UID=s.UID_fkrZest_n WHERE n.JK=94);
                DELETE FROM fkrZest_ns WHERE UID_fkrZest_n IN (SELECT UID FROM fkrZest_n WHERE JK=94); DELETE FROM fkrZest_n WHERE JK=94;
                DELETE FROM fkrZest_k WHERE UID_fkrZest IN (SELECT UID FROM fkrZest WHERE JK=94); DELETE FROM fkrZest WHERE JK=94;
                DELETE FROM fktDowodyKsSzcz WHERE UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE JK=94);
                DELETE FROM fktDowodyKs WHERE UID_fktPaczki IN (SELECT UID FROM fktPaczki WHERE JK=94);
                DELETE FROM fktPaczki WHERE JK=94; DELETE FROM fktPlanKont WHERE JK=94; DELETE FROM fksSprFin WHERE JK=94; DELETE FROM fksJednKalk WHERE JK=94;
                INSERT INTO fksJednKalk (JK, Nazwa, NazwaFirmy, Sprawozdania) VALUES (94, 'J94', 'Firma 94', 1);
                INSERT INTO fkrZest (UID, JK, RokObr, Zestawienie, Lp, Nazwa) VALUES (@p0, 94, '2091', 3, 1, 'A. Przychody netto');
                INSERT INTO fkrZest_k (UID_fkrZest, Znak, Konto, Typ) VALUES (@p0, '+', '7', 'SaldoMa');
                INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa) VALUES (@p1, 94, '2091', '700', 'Sprzedaż');
                INSERT INTO fktPaczki (UID, JK, OkrSpr, BO) VALUES (@p2, 94, '01/2091', 0);
                INSERT INTO fktDowodyKs (UID, UID_fktPaczki, Typ) VALUES (@p3, @p2, 'PK');
                INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, Strona, Kwota) VALUES (@p3, @p1, 0, 500)", linia, konto, paczka, dowod);
            new FormSettingStore("F_SprawozdaniaXML").SetGlobalAppSettingValue("OkrSpr94", "01/2091");
            using (F_SprawozdaniaXML f = new F_SprawozdaniaXML(94, "01/2091"))
            {
                f.Show();
                Application.DoEvents();
                Wywolaj(f, "dtpDataDo_Leave", null, EventArgs.Empty);
                // tabRZISPor selects the comparative statement, which makes PrintIt build from
                // layout 3.
                Pole<TabControl>(f, "SF").SelectedTab = Pole<TabPage>(f, "tabRZISPor");
                Application.DoEvents();
                // Without the closing-balance documents now: the print asks whether to calculate
                // anew, and the answer is Yes.
                Pole<CheckBox>(f, "chBZ").Checked = true;
                // Komunikaty records the message boxes instead of waiting for a user. Stop sits in
                // finally so the recording never outlives this call, even if PrintIt throws.
                Komunikaty.Start();
                try { Wywolaj(f, "PrintIt"); }
                finally { Komunikaty.Stop(); }
                // The recalculation question is recognised by a fragment of its text.
                Assert.Contains(Komunikaty.Teksty, t => t.Contains("innymi"));
                // The print form is disposed so that later Single lookups find only the print they
                // opened themselves.
                Application.OpenForms.OfType<FRPrintingForm.F_PrintFR>().Single().Dispose();
                // 500 reaching RZiSPor_A shows the amount went through layout 3's line, the only
                // line set up for this unit.
                Assert.Equal(500m, Pole<XMLSprFin.JednostkaInna>(f, "jednostkaInna").RZiS.RZiSPor.RZiSPor_A.KwotaA);
            }
        }

        // Under Mono AddNew left the position on the attachment already listed, so adding a second
        // one wrote over the first instead of adding a row.
        [Fact]
        public void SprawozdaniaXML_two_attachments_added_one_after_the_other_are_both_kept()
        {
            Zaloguj(90);
            // Unit 90 needs only the unit row. The attachments are kept in fksSprFin, which starts
            // empty here.
            Sql(@"DELETE FROM fksSprFin WHERE JK=90; DELETE FROM fksJednKalk WHERE JK=90;
                INSERT INTO fksJednKalk (JK, Nazwa, NazwaFirmy, Sprawozdania) VALUES (90, 'J90', 'Firma 90', 1)");
            new FormSettingStore("F_SprawozdaniaXML").SetGlobalAppSettingValue("OkrSpr90", "01/2091");
            // Each path gets a unique name from a fresh guid, so parallel runs or leftovers cannot
            // collide. The prefixes keep the two files apart in messages.
            string[] pliki = new[] { "InfA_", "InfB_" }.Select(p => Path.Combine(Path.GetTempPath(), p + Guid.NewGuid().ToString("N") + ".pdf")).ToArray();
            // Empty files are created so that both paths name real files when the dialog takes
            // them.
            foreach (string plik in pliki) File.WriteAllText(plik, "");
            using (F_SprawozdaniaXML f = new F_SprawozdaniaXML(90, "01/2091"))
            {
                f.Show();
                Application.DoEvents();
                // btnAddInfUzup_Click opens its dialog modally and blocks. A WinForms timer ticks
                // on the UI thread inside that modal loop every 50 ms and fills the dialog once it
                // is visible.
                foreach (string plik in pliki)
                    using (var t = new Timer { Interval = 50 })
                    {
                        // The dialog that Dodaj opens: the file and its description, Zapisz.
                        t.Tick += (s, e) =>
                        {
                            var d = Application.OpenForms.OfType<F_SprawozdaniaXML_AddInfDod>().FirstOrDefault(x => x.Visible);
                            if (d == null) return;
                            // The timer stops before filling, so each dialog is filled only once
                            // even if the save takes longer than a tick.
                            t.Stop();
                            Pole<Control>(d, "tbLokalizacjaPliku").Text = plik;
                            Pole<Control>(d, "tbOpisPliku").Text = "Opis " + Path.GetFileName(plik);
                            Pole<Button>(d, "btnSave").PerformClick();
                            // If Zapisz did not close the dialog with OK, Cancel closes it anyway.
                            // Without this the modal loop would never return and the test would
                            // hang.
                            if (d.DialogResult != DialogResult.OK) d.DialogResult = DialogResult.Cancel;
                        };
                        t.Start();
                        // The timer is started before the click, because the click does not return
                        // until the dialog is closed.
                        Wywolaj(f, "btnAddInfUzup_Click", null, EventArgs.Empty);
                    }
                // The list must hold exactly two rows, in the order the files were added. An
                // overwrite would leave only the second file.
                Assert.Equal(pliki.Select(Path.GetFileName), Pole<DataTable>(f, "dtListaDodInf").Rows.Cast<DataRow>().Select(r => (string)r["FileName"]));
            }
            foreach (string plik in pliki) File.Delete(plik);
            // The row is read after the form is disposed, so the descriptions found here reached
            // the database.
            string zapisane = (string)Jeden("SELECT Objasnienia FROM fksSprFin WHERE JK=90");
            Assert.All(pliki, p => Assert.Contains("Opis " + Path.GetFileName(p), zapisane));
        }

        // Under Mono ResetCurrentItem left a new line's account box empty after the search, so the
        // name was read for an empty account and cleared instead of taken from the chart of accounts.
        [Fact]
        public void Konta_Add_an_account_picked_with_the_search_shows_with_its_name()
        {
            Zaloguj(97);
            Guid linia = Guid.NewGuid();
            // The three guids are, in order, the layout header, the line (linia) and account 010
            // of the chart, which carries the name the dialog should show.
            Sql(@"DELETE FROM fkrZest_nsk WHERE UID_fkrZest_ns IN (SELECT s.UID FROM fkrZest_ns s JOIN fkrZest_n n ON n.UID=s.UID_fkrZest_n WHERE n.JK=97);
                DELETE FROM fkrZest_ns WHERE UID_fkrZest_n IN (SELECT UID FROM fkrZest_n WHERE JK=97); DELETE FROM fkrZest_n WHERE JK=97; DELETE FROM fktPlanKont WHERE JK=97;
                INSERT INTO fkrZest_n (UID, Zestawienie, JK, RokObr) VALUES (@p0, 1, 97, '2091');
                INSERT INTO fkrZest_ns (UID, UID_fkrZest_n, Lp, Nazwa) VALUES (@p1, @p0, 1, 'A. Aktywa trwałe');
                INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Wprow) VALUES (@p2, 97, '2091', '010', 'Środki trwałe', true)", Guid.NewGuid(), linia, Guid.NewGuid());
            // The text is captured inside the dialog's queued work and checked only after
            // ShowDialog returns.
            string pokazane = null;
            // Opened as F_SprawozdaniaXML_Konta's Dodaj opens it; the account is picked with the search.
            using (var d = new F_SprawozdaniaXML_Konta_Add(-1, linia, 1, "Rok bieżący", "Rok poprzedni"))
            {
                // Shown plus BeginInvoke queues the steps until the dialog is displayed and its
                // modal loop is running. ShowDialog blocks, so the steps can only run from inside.
                d.Shown += (s, e) => d.BeginInvoke((Action)(() =>
                {
                    // The account is typed in the search's Konto line, as a user looks it up.
                    OdpowiedzWyszukiwarce(0, "010");
                    Pole<Button>(d, "btnKonto").PerformClick();
                    pokazane = Pole<Control>(d, "tbKonto").Text + "|" + Pole<Control>(d, "tbNazwa").Text;
                    // Cancel closes the dialog without saving, so only what the boxes showed is
                    // tested.
                    d.DialogResult = DialogResult.Cancel;
                }));
                d.ShowDialog();
            }
            Assert.Equal("010|Środki trwałe", pokazane);
        }

        // A mistyped amount was turned into 0 on leaving its box, so the save passed and stored 0.
        [Fact]
        public void Konta_Add_a_mistyped_amount_is_refused_and_not_saved_as_zero()
        {
            Zaloguj(97);
            Guid linia = Guid.NewGuid();
            // The dialog is not wrapped in using here, because ZapiszBlednaKwote disposes it.
            var d = new F_SprawozdaniaXML_Konta_Add(-1, linia, 1, "Rok bieżący", "Rok poprzedni");
            // "12x5|None" means the box kept the mistyped text and the save left DialogResult at
            // None, so the dialog did not close as saved.
            Assert.Equal("12x5|None", ZapiszBlednaKwote(d, () => Pole<Control>(d, "tbKonto").Text = "010"));
            // Exactly one message is expected: the refusal of the amount.
            Assert.Single(Komunikaty.Teksty);
            // No row under this line proves nothing was stored, including no 0.
            Assert.Equal(0L, Convert.ToInt64(Jeden("SELECT COUNT(*) FROM fkrZest_nsk WHERE UID_fkrZest_ns=@p0", linia)));
        }

        // The same on a line of the income-tax note: the mistyped amount became 0 and was stored.
        [Fact]
        public void Doch1_Add_a_mistyped_amount_is_refused_and_not_saved_as_zero()
        {
            Zaloguj(97);
            // fksSprFinU is cleared for the unit, so the count at the end sees only what this
            // dialog might save.
            Sql("DELETE FROM fksSprFinU WHERE ID_fksSprFin=97");
            // The fill action is empty, because this dialog needs nothing besides the amount to
            // reach the save.
            Assert.Equal("12x5|None", ZapiszBlednaKwote(new F_SprawozdaniaXML_Doch1_Add(97, -1, F_SprawozdaniaXML_Doch1.TypNoty.PodDochB, -1, "Podatek"), () => { }));
            Assert.Single(Komunikaty.Teksty);
            Assert.Equal(0L, Convert.ToInt64(Jeden("SELECT COUNT(*) FROM fksSprFinU WHERE ID_fksSprFin=97")));
        }

        // Fills the dialog (wypelnij), types "12x5" into tbKwota1, leaves it and presses Zapisz;
        // gives the box's text and the dialog's result after the save.
        static string ZapiszBlednaKwote(Form d, Action wypelnij)
        {
            // po stays null if Shown never fires. The caller's comparison then fails instead of
            // passing.
            string po = null;
            using (d)
            {
                d.Shown += (s, e) => d.BeginInvoke((Action)(() =>
                {
                    wypelnij();
                    // Focusing tbKwota1 and then tbKwota2 makes the first box lose focus, so its
                    // leave handling runs on "12x5" before the save, as when a user tabs out.
                    Pole<Control>(d, "tbKwota1").Focus();
                    Pole<Control>(d, "tbKwota1").Text = "12x5";
                    Pole<Control>(d, "tbKwota2").Focus();
                    // Recording starts just before the save, so Komunikaty.Teksty holds only the
                    // messages the save raises.
                    Komunikaty.Start();
                    try { Pole<Button>(d, "btnSave").PerformClick(); }
                    finally { Komunikaty.Stop(); }
                    // The text and result are read before DialogResult is overwritten with Cancel,
                    // which would hide the save's own result.
                    po = Pole<Control>(d, "tbKwota1").Text + "|" + d.DialogResult;
                    // Cancel closes the dialog so that ShowDialog returns.
                    d.DialogResult = DialogResult.Cancel;
                }));
                d.ShowDialog();
            }
            return po;
        }

        [Fact]
        public void Konstr_writes_a_line_algorithm_from_its_accounts_and_lines()
        {
            Zaloguj(98);
            Guid u = Guid.NewGuid();
            Sql(@"DELETE FROM fkrZest_k WHERE UID_fkrZest IN (SELECT UID FROM fkrZest WHERE JK=98);
                DELETE FROM fkrZest_w WHERE UID_fkrZest IN (SELECT UID FROM fkrZest WHERE JK=98); DELETE FROM fkrZest WHERE JK=98;
                DELETE FROM fksJednKalk WHERE JK=98; INSERT INTO fksJednKalk (JK, Nazwa) VALUES (98, 'J98');
                INSERT INTO fkrZest (UID, JK, RokObr, Zestawienie, Lp, Nazwa) VALUES (@p0, 98, '2091', 1, 1, 'A');
                INSERT INTO fkrZest_k (UID_fkrZest, Znak, Typ, Konto) VALUES (@p0, '+', 'SaldoWn', '010'), (@p0, '-', 'SaldoMa', '020');
                INSERT INTO fkrZest_w (UID_fkrZest, Znak, Wiersz) VALUES (@p0, '+', 3)", u);
            using (F_SprawozdaniaXML_Konstr f = new F_SprawozdaniaXML_Konstr(98, "2091", 1))
            {
                f.Show();
                Application.DoEvents();
                // UID1 is private and names the line ZmAlgorytm works on. Reflection sets it to u
                // without selecting the row in the grid.
                f.GetType().GetField("UID1", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, u);
                // Worked example: ('+','SaldoWn','010') gives +SaldoWn(010), ('-','SaldoMa','020')
                // gives -SaldoMa(020) and ('+',3) gives +w(3). The account terms come before the
                // line terms.
                Wywolaj(f, "ZmAlgorytm");
                // The layout's print lists the lines with their algorithms.
                Pole<ToolStripButton>(f, "btnPrint1").PerformClick();
                using (var p = Application.OpenForms.OfType<FRPrintingForm.F_PrintFR>().Single())
                    Assert.Contains("1||A|+SaldoWn(010)-SaldoMa(020)+w(3)", KartotekiJobsTests.Wydruk(p));
            }
            // The algorithm is read after the form is disposed, so it was written to fkrZest and
            // not only kept in the form.
            Assert.Equal("+SaldoWn(010)-SaldoMa(020)+w(3)", CommonInfo.ReturnSingleValueFromSQL($"SELECT Algorytm FROM fkrZest WHERE UID='{u}'"));
        }

        [Fact]
        public void ZestW_Def_imports_a_definition_file_and_ZestW_opens_on_the_template()
        {
            Zaloguj(96);
            Guid uid = Guid.NewGuid();
            // Everything of unit 96's definitions is cleared children first. Then a single
            // definition with a known uid is added, the one the import and F_ZestW should land on.
            Sql(@"DELETE FROM fkrSprDef_Komorka WHERE UID_Wiersz IN (SELECT w.UID FROM fkrSprDef_Wiersz w JOIN fkrSprDef_Nazwa s ON s.UID=w.UID_SprDef WHERE s.JK=96);
                DELETE FROM fkrSprDef_Wiersz WHERE UID_SprDef IN (SELECT UID FROM fkrSprDef_Nazwa WHERE JK=96);
                DELETE FROM fkrSprDef_Kolumna WHERE UID_SprDef IN (SELECT UID FROM fkrSprDef_Nazwa WHERE JK=96);
                DELETE FROM fkrSprDef_Nazwa WHERE JK=96; DELETE FROM fksJednKalk WHERE JK=96;
                INSERT INTO fksJednKalk (JK, Nazwa) VALUES (96, 'J96');
                INSERT INTO fkrSprDef_Nazwa (UID, JK, NrSpr, Nazwa) VALUES (@p0, 96, 1, 'Sprzedaż')", uid);
            // Two rows and one column give two cells. Row 2's cell refers to row 1, column 1
            // through W(1,1).
            P88XMLSprW x = new P88XMLSprW
            {
                NrSpr = 1,
                NazwaSpr = "Sprzedaż",
                Wiersze = new List<XMLWierszeSprW> { new XMLWierszeSprW { Wiersz = 1, Nazwa = "Towary" }, new XMLWierszeSprW { Wiersz = 2, Nazwa = "Razem", Kolor = true } },
                Kolumny = new List<XMLKolumnySprW> { new XMLKolumnySprW { Kolumna = 1, Nazwa = "Okres" } },
                Komorki = new List<XMLKomorkiSprW> { new XMLKomorkiSprW { Wiersz = 1, Kolumna = 1, Algorytm = "MaO(7,,)" }, new XMLKomorkiSprW { Wiersz = 2, Kolumna = 1, Algorytm = "W(1,1)", Poziom = 1 } }
            };
            string plik = Path.Combine(Path.GetTempPath(), "SprW_" + Guid.NewGuid().ToString("N") + ".xml");
            using (StreamWriter sw = new StreamWriter(plik))
            {
                // Written as SaveToXML writes it.
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // An empty prefix mapped to an empty namespace stops XmlSerializer from writing
                // its default xsi and xsd namespace declarations.
                ns.Add("", "");
                new XmlSerializer(typeof(P88XMLSprW)).Serialize(sw, x, ns);
            }
            // The form opens on the definition uid inserted above, for the year and unit.
            using (F_ZestW_Def f = new F_ZestW_Def("2091", 96, uid))
            {
                f.Show();
                Application.DoEvents();
                // ReadFromXML is private and is called with the file path, as the import would
                // call it.
                Wywolaj(f, "ReadFromXML", plik);
                // The definition's print: each cell with its algorithm.
                Pole<ToolStripButton>(f, "btnPrint").PerformClick();
                using (var p = Application.OpenForms.OfType<FRPrintingForm.F_PrintFR>().Single())
                    Assert.Contains("2|Razem|1|Okres|W(1,1)", KartotekiJobsTests.Wydruk(p));
            }
            File.Delete(plik);
            // Both imported rows are stored under the definition's uid.
            Assert.Equal(2, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM fkrSprDef_Wiersz WHERE UID_SprDef='{uid}'")));
            Assert.Equal("W(1,1)", CommonInfo.ReturnSingleValueFromSQL(
                $"SELECT c.Algorytm FROM fkrSprDef_Komorka c JOIN fkrSprDef_Wiersz w ON w.UID=c.UID_Wiersz WHERE w.UID_SprDef='{uid}' AND w.Wiersz=2"));
            // Unit 96 now has exactly one definition, so F_ZestW opened for the current unit must
            // select that uid in _UIDzest.
            using (F_ZestW f = new F_ZestW(string.Empty, -1))
            {
                f.Show();
                Application.DoEvents();
                Assert.Equal(uid, Pole<Guid>(f, "_UIDzest"));
            }
        }
    }
}
