// Financial statements, multi-column statements, financial result and partners: the
// financial result algorithm on given figures, then the jobs against the SQL Server stand-in with the
// logged-in state StartApplication leaves. Each job works in its own unit (JK 91..) of the year
// 2091, which the tests make with a few postings.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanroVio;
using P88_FK;
using static P88_FK.Tests.SqlServerStandIn;
using static P88_FK.Tests.DokumentyDane;
using Xunit;

namespace P88_FK.Tests
{
    public class SprawozdaniaRulesTests
    {
        static DataTable Obroty(params object[][] rows)
        {
            DataTable t = new DataTable();
            t.Columns.Add("Konto");
            foreach (string c in new[] { "WnO", "MaO", "WnN", "MaN" }) t.Columns.Add(c, typeof(decimal));
            foreach (object[] r in rows) t.Rows.Add(r);
            return t;
        }

        [Fact]
        public void Financial_result_algorithm_sums_the_accounts_under_each_mask()
        {
            // With these rows Ma(70) reads the MaN column of every account that begins with 70:
            // 1000 (700-01) + 200 (701) + 5 (7001) = 1205; the MaO column takes no part, and
            // WnO(4) below reads only WnO, 120 from 401 and 0 from 402.
            DataTable o = Obroty(new object[] { "700-01", 0m, 400m, 0m, 1000m }, new object[] { "701", 0m, 50m, 10m, 200m },
                new object[] { "7001", 0m, 0m, 0m, 5m }, new object[] { "401", 120m, 0m, 300m, 20m }, new object[] { "402", 0m, 0m, 40m, 90m });
            // A mask without wildcards takes the accounts it begins; * and ? take any characters and one.
            Assert.Equal(1205m, F_WynFin.LiczAlgorytm("Ma(70)", o));
            // Only 700-01 fits 700-*, because 7001 has no hyphen after 700, so the 1000 of 700-01
            // stands alone.
            Assert.Equal(1000m, F_WynFin.LiczAlgorytm("Ma(700-*)", o));
            // A mask with wildcards must cover the whole account: 70? fits only 701 (200) and
            // 70?-?? fits only 700-01 (1000), so 200 + 1000 = 1200, and 7001 fits neither.
            Assert.Equal(1200m, F_WynFin.LiczAlgorytm("Ma(70?)+Ma(70?-??)", o));
            // Period turnover, balances per account (402 is a credit balance, so SaldoWn leaves it out).
            Assert.Equal(120m, F_WynFin.LiczAlgorytm("WnO(4)", o));
            // Per account WnN less MaN: 401 gives 300 - 20 = 280, while 402 gives 40 - 90 = -50,
            // which is dropped rather than netted against it.
            Assert.Equal(280m, F_WynFin.LiczAlgorytm("SaldoWn(4)", o));
            // SaldoMa takes the other side: 402 gives 90 - 40 = 50, and the debit balance of 401
            // is left out.
            Assert.Equal(50m, F_WynFin.LiczAlgorytm("SaldoMa(4)", o));
            // Revenues less costs with brackets, numbers and precedence, rounded to grosze.
            Assert.Equal(432.5m, F_WynFin.LiczAlgorytm(" (Ma(7) - Wn(4)) / 2 + 0,5 * 0", o));
            // In the formula above, Ma(7) is 1205 and Wn(4) is 300 + 40 = 340 from WnN, so (1205 -
            // 340) / 2 = 432.5; the comma reads as a decimal point, 0,5 * 0 adds nothing and the
            // leading space is ignored. An empty formula gives zero rather than an error.
            Assert.Equal(0m, F_WynFin.LiczAlgorytm("", o));
            // A share of 33.333 percent of 100 is 33.333, which is rounded to 33.33.
            Assert.Equal(33.33m, F_WynFin.UdzialWspolnika(100m, 33.333m));
        }

        [Fact]
        public void Financial_result_algorithm_refuses_what_it_cannot_read()
        {
            DataTable o = Obroty(new object[] { "700", 0m, 0m, 0m, 10m });
            // The four formulas each break in a different way: a function bracket left open, two
            // terms with no operator between them, a function name the evaluator does not know,
            // and an outer bracket left open. Each must raise FormatException rather than give a
            // partial sum.
            Assert.Throws<FormatException>(() => F_WynFin.LiczAlgorytm("Ma(7", o));
            Assert.Throws<FormatException>(() => F_WynFin.LiczAlgorytm("Ma(7) Wn(4)", o));
            Assert.Throws<FormatException>(() => F_WynFin.LiczAlgorytm("Obrot(7)", o));
            Assert.Throws<FormatException>(() => F_WynFin.LiczAlgorytm("(Ma(7)", o));
            // Division by zero gives nothing rather than an error.
            Assert.Equal(0m, F_WynFin.LiczAlgorytm("Ma(7)/Wn(7)", o));
        }
    }

    [Collection("SqlServer stand-in")]
    public class SprawozdaniaJobsTests
    {
        /// <summary>
        /// Rok is the year each unit works in; RokP is the year before, and the 12/2090 postings go
        /// into it to give the comparison figures.
        /// </summary>
        const string Rok = "2091", RokP = "2090";

        public SprawozdaniaJobsTests(SqlServerStandIn standIn) { }

        /// <summary>
        /// Load runs as part of Show, and DoEvents then works off what the first showing posted, so
        /// the form is fully set up before the test reaches its controls.
        /// </summary>
        static void Pokaz(Form f)
        {
            f.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// The logged-in state for unit jk in 2091, its periods 01 and 02, and postings (account, Wn?, amount,
        /// period) in one package a period, with nothing else of the unit left from an earlier run.
        /// </summary>
        static void Jednostka(short jk, params object[][] zapisy)
        {
            // This is the static state the program keeps after a login: an administrator, unit jk,
            // period 02/2091 and year 2091. The forms read it when they load.
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            CommonInfo.LoginName = "test";
            CommonInfo.LoginType = TypesOfLogin.Admin;
            CommonInfo.CurrentIDContext = jk;
            CommonInfo.CurrentStringContext = "02/2091";
            CommonInfo.CurrentStringContext2 = Rok;
            // The periods are inserted only when they are missing, because other units and runs
            // share those tables. The deletes then go from the deepest rows up to the unit itself:
            // each child delete finds its rows through parent rows that are deleted after it. The
            // unit row is made anew last.
            Sql(@"INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) SELECT '2091', '20910101', '20911231' WHERE NOT EXISTS (SELECT 1 FROM tblOkresySpraw WHERE Symbol='2091');
                INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) SELECT '2090', '20900101', '20901231' WHERE NOT EXISTS (SELECT 1 FROM tblOkresySpraw WHERE Symbol='2090');
                INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) SELECT '01/2091', '20910101', '20910131' WHERE NOT EXISTS (SELECT 1 FROM fksOkresySpraw WHERE Symbol='01/2091');
                INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) SELECT '02/2091', '20910201', '20910228' WHERE NOT EXISTS (SELECT 1 FROM fksOkresySpraw WHERE Symbol='02/2091');
                INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) SELECT '12/2090', '20901201', '20901231' WHERE NOT EXISTS (SELECT 1 FROM fksOkresySpraw WHERE Symbol='12/2090');
                DELETE FROM fktDowodyKsSzcz WHERE UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE JK=@p0);
                DELETE FROM fktDowodyKs WHERE UID_fktPaczki IN (SELECT UID FROM fktPaczki WHERE JK=@p0);
                DELETE FROM fktPaczki WHERE JK=@p0; DELETE FROM fktPlanKont WHERE JK=@p0;
                DELETE FROM fktPodN WHERE ID_fktPod IN (SELECT ID FROM fktPod WHERE JK=@p0); DELETE FROM fktPod WHERE JK=@p0;
                DELETE FROM fktPodA WHERE JK=@p0; DELETE FROM fktWspolnicy WHERE JK=@p0;
                DELETE FROM fkrSprDef_NalKom WHERE UID_Naliczenia IN (SELECT n.UID FROM fkrSprDef_Naliczenia n JOIN fkrSprDef_Nazwa s ON s.UID=n.UID_fkrSprDef_Nazwa WHERE s.JK=@p0);
                DELETE FROM fkrSprDef_Naliczenia WHERE UID_fkrSprDef_Nazwa IN (SELECT UID FROM fkrSprDef_Nazwa WHERE JK=@p0);
                DELETE FROM fkrSprDef_Komorka WHERE UID_Wiersz IN (SELECT w.UID FROM fkrSprDef_Wiersz w JOIN fkrSprDef_Nazwa s ON s.UID=w.UID_SprDef WHERE s.JK=@p0);
                DELETE FROM fkrSprDef_Wiersz WHERE UID_SprDef IN (SELECT UID FROM fkrSprDef_Nazwa WHERE JK=@p0);
                DELETE FROM fkrSprDef_Kolumna WHERE UID_SprDef IN (SELECT UID FROM fkrSprDef_Nazwa WHERE JK=@p0);
                DELETE FROM fkrSprDef_Nazwa WHERE JK=@p0;
                DELETE FROM fkrZest_nsk WHERE UID_fkrZest_ns IN (SELECT s.UID FROM fkrZest_ns s JOIN fkrZest_n n ON n.UID=s.UID_fkrZest_n WHERE n.JK=@p0);
                DELETE FROM fkrZest_ns WHERE UID_fkrZest_n IN (SELECT UID FROM fkrZest_n WHERE JK=@p0); DELETE FROM fkrZest_n WHERE JK=@p0;
                DELETE FROM fkrZest_k WHERE UID_fkrZest IN (SELECT UID FROM fkrZest WHERE JK=@p0);
                DELETE FROM fkrZest_w WHERE UID_fkrZest IN (SELECT UID FROM fkrZest WHERE JK=@p0); DELETE FROM fkrZest WHERE JK=@p0;
                DELETE FROM fksJednKalk WHERE JK=@p0;
                INSERT INTO fksJednKalk (JK, Nazwa) VALUES (@p0, 'Jednostka testowa')", jk);
            // Each posting is an object array of account, true for the Wn side, amount and period
            // symbol.
            foreach (object[] z in zapisy)
            {
                // The year comes from the period symbol: only a symbol ending in 2090 books into
                // the earlier year. For example, 12/2090 goes to 2090 and 01/2091 goes to 2091.
                string konto = (string)z[0], okres = (string)z[3], rok = okres.EndsWith("2090") ? RokP : Rok;
                // Jeden gives null when no row is found, so an account is added only once per unit
                // and year, named by its own number (@p3 is used twice).
                if (Jeden("SELECT UID FROM fktPlanKont WHERE JK=@p0 AND RokObr=@p1 AND Konto=@p2", jk, rok, konto) == null)
                    Sql("INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa) VALUES (@p0, @p1, @p2, @p3, @p3)", Guid.NewGuid(), jk, rok, konto);
                // A period gets one package holding a single PK document, made on the period's
                // first posting; later postings of the same period reuse it.
                if (Jeden("SELECT UID FROM fktPaczki WHERE JK=@p0 AND OkrSpr=@p1", jk, okres) == null)
                {
                    Guid p = Guid.NewGuid();
                    Sql("INSERT INTO fktPaczki (UID, JK, OkrSpr, BO) VALUES (@p0, @p1, @p2, 0)", p, jk, okres);
                    Sql("INSERT INTO fktDowodyKs (UID, UID_fktPaczki, Typ) VALUES (@p0, @p1, 'PK')", Guid.NewGuid(), p);
                }
                // The cross join pairs the one document of the unit's package for the period with
                // the one account of that year. Because each of them exists only once, each call
                // inserts exactly one line.
                Sql(@"INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, UID_fktPlanKont, Strona, Kwota)
                    SELECT @p5, d.UID, k.UID, @p3, @p4 FROM fktDowodyKs d JOIN fktPaczki p ON p.UID=d.UID_fktPaczki, fktPlanKont k
                    WHERE p.JK=@p0 AND p.OkrSpr=@p1 AND k.JK=@p0 AND k.RokObr=@p6 AND k.Konto=@p2", jk, okres, konto, (bool)z[1], (decimal)z[2], Guid.NewGuid(), rok);
            }
        }

        [Fact]
        public void WynFin_works_out_the_positions_keeps_the_hand_corrections_and_shares_the_result()
        {
            // Revenue account 700 is credited 1000 in January and cost account 401 is debited 300
            // in February, each against 100, so up to February revenues are 1000 and costs 300.
            Jednostka(91, new object[] { "700", false, 1000m, "01/2091" }, new object[] { "100", true, 1000m, "01/2091" },
                new object[] { "401", true, 300m, "02/2091" }, new object[] { "100", false, 300m, "02/2091" });
            // Two positions are worked out by formula, Ma(7) and Wn(4), and two partners share the
            // result 60 and 40 percent.
            Sql(@"INSERT INTO fktPodA (JK, RokObr, Lp, Typ, TypPK, Nazwa, Algorytm) VALUES (91, '2091', 1, 1, 1, 'Przychody', 'Ma(7)');
                INSERT INTO fktPodA (JK, RokObr, Lp, Typ, TypPK, Nazwa, Algorytm) VALUES (91, '2091', 2, 1, 0, 'Koszty', 'Wn(4)');
                INSERT INTO fktWspolnicy (JK, Nr, ProcentU, Nazwisko) VALUES (91, 1, 60, 'A'), (91, 2, 40, 'B')");
            using (F_WynFin f = new F_WynFin(-1))
            {
                Pokaz(f);
                // The result is worked out up to 02/2091, so both months count.
                Pole<ComboBox>(f, "cbOkr").SelectedValue = "02/2091";
                Wywolaj(f, "Nalicz");
                DataRowView wynik = (DataRowView)Pole<BindingSource>(f, "bs").Current;
                // 1000 - 300 = 700.
                Assert.Equal(700m, (decimal)wynik["Wynik"]);
                int id = (int)wynik["ID"];
                // A type 3 row put straight into the table stands for a correction typed in by
                // hand, outside any formula.
                Sql("INSERT INTO fktPodN (ID_fktPod, Lp, Typ, TypPK, Nazwa, Kwota) VALUES (@p0, 9, 3, 0, 'Korekta', 100)", id);
                // Worked out again: the positions anew, the hand correction kept.
                Wywolaj(f, "Nalicz");
                // The two formula positions are rebuilt and the hand correction survives: 2 + 1 =
                // 3 rows.
                Assert.Equal(3, Convert.ToInt32(Jeden("SELECT COUNT(*) FROM fktPodN WHERE ID_fktPod=@p0", id)));
                // 700 less the correction of 100 gives 600.
                Assert.Equal(600m, (decimal)((DataRowView)Pole<BindingSource>(f, "bs").Current)["Wynik"]);
                // 600 split 60/40 gives 360 and 240, in partner order.
                Assert.Equal(new[] { 360m, 240m }, Pole<BindingSource>(f, "bsW").Cast<DataRowView>().Select(r => (decimal)r["Dochod"]));
            }
        }

        [Fact]
        public void Wspolnicy_adds_a_partner_with_the_next_number_and_lists_it()
        {
            Jednostka(92);
            // Partner 1 already exists, so the dialog must hand out number 2.
            Sql("INSERT INTO fktWspolnicy (JK, Nr, ProcentU, Nazwisko) VALUES (92, 1, 50, 'Pierwszy')");
            using (F_Wspolnicy_Add d = new F_Wspolnicy_Add(92, -1))
            {
                Pokaz(d);
                Pole<TextBox>(d, "tbNazwisko").Text = "Drugi";
                Pole<TextBox>(d, "tbProcentU").Text = "50";
                Wywolaj(d, "SaveData");
                Assert.Equal(DialogResult.OK, d.DialogResult);
                // CurrNr is the number the saved partner got, one above the existing 1.
                Assert.Equal(2, d.CurrNr);
            }
            using (F_Wspolnicy f = new F_Wspolnicy())
            {
                Pokaz(f);
                // The list loaded for partner 2 must have that partner current and hold both rows.
                f.LoadData(2);
                DataRowView r = (DataRowView)Pole<BindingSource>(f, "bs").Current;
                Assert.Equal("Drugi", r["Nazwisko"]);
                Assert.Equal(2, Pole<BindingSource>(f, "bs").Count);
            }
        }

        [Fact]
        public void ZestW_Nal_works_out_the_cells_of_a_template_for_the_period()
        {
            // Account 700 is credited 70 in January and 30 in February: 30 in the period and 100
            // up to its end.
            Jednostka(93, new object[] { "700", false, 70m, "01/2091" }, new object[] { "100", true, 70m, "01/2091" },
                new object[] { "700", false, 30m, "02/2091" }, new object[] { "100", true, 30m, "02/2091" });
            Guid uid = Guid.NewGuid();
            // A template for 2091 with two rows and two columns.
            Sql(@"INSERT INTO fkrSprDef_Nazwa (UID, JK, NrSpr, Nazwa) VALUES (@p0, 93, 1, 'Sprzedaż');
                INSERT INTO fkrSprDef_Wiersz (UID_SprDef, RokObr, Wiersz, Nazwa) VALUES (@p0, '2091', 1, 'Sprzedaż'), (@p0, '2091', 2, 'Podwójnie');
                INSERT INTO fkrSprDef_Kolumna (UID_SprDef, RokObr, Kolumna, Nazwa) VALUES (@p0, '2091', 1, 'Okres'), (@p0, '2091', 2, 'Narastająco')", uid);
            // The procedure adds the template's cells for 2091; the updates below only set
            // Algorytm on cells that already exist, so this call must come first.
            CommonInfo.ExecuteNonQuerySQL($"exec fk_SprDef_dopKom '{uid}','2091'");
            // Row 1 takes the period credit of 7* in column 1 and the credit to date of 7 in
            // column 2. Row 2 doubles row 1 in the same column, with the column number spliced
            // into W(1,n).
            Sql(@"UPDATE fkrSprDef_Komorka SET Algorytm = CASE WHEN k.Kolumna = 1 THEN 'MaO(7*,,)' ELSE 'Ma(7,,)' END
                FROM fkrSprDef_Wiersz w, fkrSprDef_Kolumna k WHERE w.UID = fkrSprDef_Komorka.UID_Wiersz AND k.UID = fkrSprDef_Komorka.UID_Kolumna AND w.Wiersz = 1;
                UPDATE fkrSprDef_Komorka SET Algorytm = 'W(1,' + CAST(k.Kolumna AS varchar(5)) + ')*2'
                FROM fkrSprDef_Wiersz w, fkrSprDef_Kolumna k WHERE w.UID = fkrSprDef_Komorka.UID_Wiersz AND k.UID = fkrSprDef_Komorka.UID_Kolumna AND w.Wiersz = 2");
            using (F_ZestW_Nal f = new F_ZestW_Nal(Rok, uid))
            {
                Pokaz(f);
                Pole<ComboBox>(f, "cbOkr").SelectedValue = "02/2091";
                Wywolaj(f, "Nalicz");
                // A finished calculation closes the dialog with OK.
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // The run is the single calculation row of the template; the cast fails if none was
            // made.
            Guid run = (Guid)Jeden("SELECT UID FROM fkrSprDef_Naliczenia WHERE UID_fkrSprDef_Nazwa=@p0", uid);
            // Read back as F_ZestW shows it: a row per template row with a NALn column per template column.
            Assert.True(CommonInfo.OpenSQLDataTable($"EXEC fk_SprDef_nalKom1 '{run}',0", out DataTable dt));
            // For period 02/2091, row 1 gives 30 and 100 and row 2 twice that, 60 and 200. The
            // invariant culture keeps the decimal point a dot on any machine.
            Assert.Equal(new[] { "30.00/100.00", "60.00/200.00" },
                dt.Rows.Cast<DataRow>().Select(r => ((decimal)r["NAL1"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "/" +
                    ((decimal)r["NAL2"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
            // The rows are numbered from 1.
            Assert.Equal(1, (int)dt.Rows[0]["LP"]);
            // F_ZestW lists the run and prints its cells.
            using (F_ZestW f = new F_ZestW(Rok, 93))
            {
                Pokaz(f);
                // Printing opens the F_PrintFR window, and Single below requires exactly one to be
                // open.
                Pole<ToolStripButton>(f, "btnPrint").PerformClick();
                // The printed text must hold row 2, column 2 and the value 200, which it gives
                // with four decimals.
                using (var p = Application.OpenForms.OfType<FRPrintingForm.F_PrintFR>().Single())
                    Assert.Contains("2|Podwójnie|2|Narastająco|200.0000", KartotekiJobsTests.Wydruk(p));
            }
        }

        [Fact]
        public void SprPodst_calculates_a_statement_from_its_layout_and_carries_a_changed_line_to_the_sums()
        {
            // January 2091: 100 is debited 70 and 201 is debited 30, both against 800. December
            // 2090: 100 is debited 40 against 800.
            Jednostka(94, new object[] { "100", true, 70m, "01/2091" }, new object[] { "201", true, 30m, "01/2091" }, new object[] { "800", false, 100m, "01/2091" },
                new object[] { "100", true, 40m, "12/2090" }, new object[] { "800", false, 40m, "12/2090" });
            Guid kasa = Guid.NewGuid(), rozr = Guid.NewGuid(), razem = Guid.NewGuid();
            Sql(@"INSERT INTO fkrZest (UID, JK, RokObr, Zestawienie, Lp, Nazwa) VALUES (@p0, 94, '2091', 1, 1, 'Kasa'), (@p1, 94, '2091', 1, 2, 'Rozrachunki'), (@p2, 94, '2091', 1, 3, 'Aktywa razem');
                INSERT INTO fkrZest_k (UID_fkrZest, Znak, Konto, Typ) VALUES (@p0, '+', '100', 'SaldoWn'), (@p1, '+', '2*', 'SaldoWn');
                INSERT INTO fkrZest_w (UID_fkrZest, Znak, Wiersz) VALUES (@p2, '+', 1), (@p2, '+', 2)", kasa, rozr, razem);
            // As F_SprawozdaniaXML calculates and then reads the statement for the XML.
            CommonInfo.OpenSQLDataTable("exec fkr_SprPodst 1,94,'2091','20910131','12/2090',0,2,1,Null,0,0", out DataTable dt);
            // The K columns cover 2091 up to 31 January: 70, 30 and 70 + 30 = 100. The B columns
            // cover 12/2090: 40, nothing under 2* so 0, and 40 in total.
            Assert.Equal(new[] { 70m, 30m, 100m, 40m, 0m, 40m }, new[] { "K1", "K2", "K3", "B1", "B2", "B3" }.Select(c => (decimal)dt.Rows[0][c]));
            // UID identifies the calculated statement in fkrZest_n, and its lines point back to
            // it.
            Guid n = (Guid)dt.Rows[0]["UID"];
            Assert.Equal(2, Convert.ToInt32(Jeden("SELECT COUNT(*) FROM fkrZest_nsk k JOIN fkrZest_ns s ON s.UID=k.UID_fkrZest_ns WHERE s.UID_fkrZest_n=@p0", n)));
            // A line edited by hand passes the change on to the line that sums it.
            Guid lin = (Guid)Jeden("SELECT UID FROM fkrZest_ns WHERE UID_fkrZest_n=@p0 AND Lp=1", n);
            Sql("UPDATE fkrZest_ns SET Kwota2 = 75 WHERE UID=@p0", lin);
            CommonInfo.ExecuteNonQuerySQL($"EXEC fk_Zest_p '{lin}',0,5");
            // 100 + 5 = 105.
            Assert.Equal(105m, (decimal)Jeden("SELECT Kwota2 FROM fkrZest_ns WHERE UID_fkrZest_n=@p0 AND Lp=3", n));
            // A locked statement is not calculated again.
            Sql("UPDATE fkrZest_n SET Blokada = 1 WHERE UID=@p0", n);
            // With Blokada set, running the calculation again returns the stored lines.
            CommonInfo.OpenSQLDataTable("exec fkr_SprPodst 1,94,'2091','20910131','12/2090',0,2,1,Null,0,0", out dt);
            Assert.Equal(75m, (decimal)dt.Rows[0]["K1"]);
        }
    }
}
