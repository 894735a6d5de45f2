// Analizy and Zestawienia: the rules the reports rest on (settlement of invoices, ageing
// groups, interest, FIFO, account masks, user report parameters), then the jobs against the SQL
// Server stand-in with the logged-in state StartApplication leaves: the report window builds each
// report family from the ledger of unit 81 in 2001 and fills its template, and the analysis screens
// load. The tests make that unit and year.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FRPrintingForm;
using lanroVio;
using LordaTo;
using LordaTo_Helper;
using P88_FK;
using static P88_FK.Tests.SqlServerStandIn;
using static P88_FK.Tests.DokumentyDane;
using Xunit;

namespace P88_FK.Tests
{
    /// <summary>
    /// These checks call static rules of the report windows on in-memory data and need no database.
    /// </summary>
    public class AnalizyZestawieniaRulesTests
    {
        /// <summary>
        /// Builds a table of ledger postings in the shape the report rules read; each row array is
        /// partner, account, invoice, side, amount, booking date, issue date and due date, and the
        /// remaining columns are filled with fixed values.
        /// </summary>
        static DataTable Zapisy(params object[][] rows)
        {
            DataTable t = new DataTable();
            // A suffix after the colon gives the column type: i int, d decimal, t DateTime; a name
            // without a suffix is a string column.
            foreach (string c in new[] { "IDKontrahenta:i", "Kontrahent", "IDKraju", "Konto", "Faktura", "Strona:i", "Kwota:d", "KwotaW:d", "IDWaluty", "DataKs:t",
                "DataWystawienia:t", "TerminZaplaty:t", "SposobZaplaty", "NrDow", "Typ" })
            {
                string[] p = c.Split(':');
                t.Columns.Add(p[0], p.Length == 1 ? typeof(string) : p[1] == "i" ? typeof(int) : p[1] == "d" ? typeof(decimal) : typeof(DateTime));
            }
            foreach (object[] r in rows)
                t.Rows.Add(r[0], "K" + r[0], "PL", r[1], r[2], r[3], r[4], DBNull.Value, DBNull.Value, r[5], r[6], r[7], DBNull.Value, "D", "WB");
            return t;
        }

        [Fact]
        public void Invoices_take_their_side_from_the_issued_postings_and_the_other_side_pays_them()
        {
            DateTime d(int m, int dd) => new DateTime(2081, m, dd);
            // Rows without an invoice number get the key "-"; ToDictionary throws if Faktury
            // returns the same number twice.
            var f = F_PrintFR.Faktury(Zapisy(
                new object[] { 1, "201", "FV/1", 1, 1230m, d(1, 10), d(1, 10), d(1, 24) },
                new object[] { 1, "201", "FV/1", 0, 1000m, d(2, 5), DBNull.Value, DBNull.Value },
                new object[] { 2, "202", "FZ/7", 0, 615m, d(1, 15), d(1, 15), d(1, 29) },
                new object[] { 2, "202", "FZ/7", 1, 615m, d(2, 20), DBNull.Value, DBNull.Value },
                new object[] { 3, "202", "", 1, 50m, d(1, 3), DBNull.Value, DBNull.Value })).ToDictionary(x => x.Numer.Length > 0 ? x.Numer : "-");
            // FV/1 is 'N' because its row with an issue date is on side 1.
            Assert.Equal('N', f["FV/1"].Rodzaj);
            // Saldo(null) counts every payment: 1230 less 1000 is 230.
            Assert.Equal(230m, f["FV/1"].Saldo(null));
            // On 4 February the payment booked on 5 February is not counted yet, so the whole 1230
            // is still open.
            Assert.Equal(1230m, f["FV/1"].Saldo(d(2, 4)));
            // Due 24 January, so 11 February is 18 days late (7 days of January and 11 of
            // February), and the due date itself counts as 0.
            Assert.Equal(18, f["FV/1"].DniPoTerminie(d(2, 11)));
            Assert.Equal(0, f["FV/1"].DniPoTerminie(d(1, 24)));
            // FZ/7 is 'Z' because its issued row is on side 0, and the 615 paid on side 1 settles
            // it to 0.
            Assert.Equal('Z', f["FZ/7"].Rodzaj);
            Assert.Equal(0m, f["FZ/7"].Saldo(null));
            Assert.Equal(d(2, 20), f["FZ/7"].OstatniaWplata);
            // Without an issue date the larger side is the invoice's.
            Assert.Equal('N', f["-"].Rodzaj);
        }

        [Fact]
        public void Ageing_groups_come_from_the_day_limits_and_skip_what_is_not_a_number()
        {
            // Limits are sorted with duplicates removed, while "x" and the empty entry are
            // skipped, so 30, 14, x, 90, blank, 14 gives 14, 30, 90.
            int[] g = F_PrintFR.Przedzialy("30, 14,x,90,,14");
            Assert.Equal(new[] { 14, 30, 90 }, g);
            // A limit belongs to its own group: 14 falls in group 0 and 15 in group 1, 90 in group
            // 2, and 91, beyond the last limit, in group 3.
            Assert.Equal(new[] { 0, 0, 1, 2, 3 }, new[] { 1, 14, 15, 90, 91 }.Select(n => F_PrintFR.Przedzial(n, g)));
        }

        [Fact]
        public void Interest_runs_each_day_after_the_due_date_at_the_rate_in_force()
        {
            // On 3650 zł a rate of 10% gives 3650 × 10% / 365 = 1 zł a day and 20% gives 2 zł,
            // which makes the expected sums whole numbers; for the third case, 21 December 2080 to
            // 10 January 2081, only the 10 January days have a rate, so 10 zł.
            var stopy = new List<KeyValuePair<DateTime, decimal>>
            {
                new KeyValuePair<DateTime, decimal>(new DateTime(2081, 1, 1), 10m),
                new KeyValuePair<DateTime, decimal>(new DateTime(2081, 3, 1), 20m)
            };
            // 10 days of February at 10% and 10 days of March at 20% on 3650 zł.
            Assert.Equal(30m, F_PrintFR.Odsetki(3650m, new DateTime(2081, 2, 18), new DateTime(2081, 3, 10), stopy));
            // Payment on the due date leaves no day of delay, so no interest.
            Assert.Equal(0m, F_PrintFR.Odsetki(3650m, new DateTime(2081, 3, 10), new DateTime(2081, 3, 10), stopy));
            // Before the first rate there is none.
            Assert.Equal(10m, F_PrintFR.Odsetki(3650m, new DateTime(2080, 12, 21), new DateTime(2081, 1, 10), stopy));
        }

        [Fact]
        public void Fifo_issues_take_the_oldest_lots_first()
        {
            var k = new F_PrintFR.KolejkaFifo();
            // Two lots of 100: the first at 4.30 (430 zł), the second at 4.50 (450 zł).
            k.Przychod(100m, 430m);
            k.Przychod(100m, 450m);
            // 150 takes the whole first lot (430) and 50 of the second at 4.50 (225): 655.
            Assert.Equal(655m, k.Rozchod(150m));
            Assert.Equal(50m, k.Stan);
            Assert.Equal(225m, k.Wartosc);
            // Beyond the stock the rest goes at the rate of the last lot taken.
            Assert.Equal(270m, k.Rozchod(60m));
            // The 60 took the 50 left at 4.50 (225) and 10 more at that same rate (45), 270 in
            // all, and the stock stops at 0.
            Assert.Equal(0m, k.Stan);
        }

        [Fact]
        public void Account_masks_and_register_amounts_pick_what_the_rules_name()
        {
            // "?" stands for one character and the mask matches the start of the account, so "40?"
            // takes 401-01.
            Assert.True(F_PrintFR.PasujeDoMaski("401-01", "40?"));
            Assert.True(F_PrintFR.PasujeDoMaski("501-02-3", "5*-02"));
            // A blank mask matches no account.
            Assert.False(F_PrintFR.PasujeDoMaski("4010", " "));
            var obroty = new Dictionary<string, decimal> { { "401", 100m }, { "402-01", 30m }, { "490", 7m } };
            // Prefixes 40 and 49 take 401 (100), 402-01 (30) and 490 (7), and the exclusion 402
            // drops 402-01: 107.
            Assert.Equal(107m, F_PrintFR.KwotaAlgorytmu(obroty, "40,49", "402"));
            DataTable linie = new DataTable();
            linie.Columns.Add("VAT");
            linie.Columns.Add("Kwota", typeof(decimal));
            linie.Columns.Add("KwotaVAT", typeof(decimal));
            linie.Rows.Add("23", 1000m, 230m);
            linie.Rows.Add("8", 100m, 8m);
            // "VAT" sums KwotaVAT of every line (230 + 8); "NETTO_8" sums Kwota of the lines at
            // rate 8 only.
            Assert.Equal(238m, F_ZgodnRej.KwotaRejestru(linie.Rows.Cast<DataRow>(), "VAT"));
            Assert.Equal(100m, F_ZgodnRej.KwotaRejestru(linie.Rows.Cast<DataRow>(), "NETTO_8"));
            // The VAT of the unpaid part is corrected: 230 × (1230 − 615) / 1230 = 115, and a
            // fully paid invoice gives 0.
            Assert.Equal(115m, F_PrzetVAT.VatDoKorekty(1230m, 230m, 615m));
            Assert.Equal(0m, F_PrzetVAT.VatDoKorekty(1230m, 230m, 1230m));
        }

        [Fact]
        public void User_report_parameters_keep_their_type_and_write_list_settings_only_for_lists()
        {
            // @Od has a list source although its control is a date picker, which lets the test
            // check that list settings are dropped for controls that are not lists.
            var lista = new List<ZestDefParams>
            {
                new ZestDefParams { Name = "@Od", Title = "Od dnia", SQLType = "Date", ParamControl = "DatePicker", ParamControlListSource = "x" },
                new ZestDefParams { Name = "@Typ", SQLType = "VarChar", MaxLength = 3, ParamControl = "ComboBox", ParamControlListSource = "SELECT 1", ParamControlDisplayField = "N", ParamControlValueField = "V" }
            };
            string xml = F_ZestDef_Lista.ParametryDoXml(lista);
            Assert.DoesNotContain("<ParamControlListSource>x<", xml);
            var wczytane = F_ZestDef_Lista.ParametryZXml(xml);
            Assert.Null(wczytane[0].ParamControlListSource);
            Assert.Equal("SELECT 1", wczytane[1].ParamControlListSource);
            // The date text is read day first: "15.02.2081" becomes 15 February 2081.
            SqlParameter p = F_ZestDef_GetParam.Parametr(wczytane[0], "15.02.2081");
            Assert.Equal(new DateTime(2081, 2, 15), p.Value);
            // A missing value becomes DBNull.
            Assert.Equal(DBNull.Value, F_ZestDef_GetParam.Parametr(wczytane[1], null).Value);
            // "ABCD" is longer than MaxLength 3 of the VarChar parameter and is rejected.
            Assert.Throws<FormatException>(() => F_ZestDef_GetParam.Parametr(wczytane[1], "ABCD"));
            // "1,5" is not an integer and is rejected.
            Assert.Throws<FormatException>(() => F_ZestDef_GetParam.Parametr(new ZestDefParams { Name = "N", SQLType = "Int" }, "1,5"));
        }
    }

    [Collection("SqlServer stand-in")]
    public class AnalizyZestawieniaJobsTests : IDisposable
    {
        /// <summary>
        /// Unit 81 and year 2001, which the tests use so that other classes' data is unlikely to
        /// collide with theirs; the constructor removes every row of this unit before seeding.
        /// </summary>
        const short JK = 81;
        const string Rok = "2001", Okres1 = "01/2001", Okres2 = "02/2001";
        static readonly DateTime Dzien = new DateTime(2001, 3, 31);

        /// <summary>
        /// Show raises Load, and DoEvents lets the messages queued while loading run before the
        /// test reads the form.
        /// </summary>
        static void Pokaz(Form f)
        {
            f.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// The periods of 2001 are shared by all units: they go after each test, so that the
        /// screens of the other test classes listing every year see only their own.
        /// </summary>
        internal static void UsunOkresy()
        {
            // Only the period rows are removed; the ledger of unit 81 is rebuilt by the next
            // constructor.
            Sql("DELETE FROM fksOkresySpraw WHERE Symbol IN ('01/2001', '02/2001'); DELETE FROM tblOkresySpraw WHERE Symbol='2001'");
        }

        public void Dispose() { UsunOkresy(); }

        /// <summary>
        /// Unboxing a null result to Guid throws, so the account must be in the chart the
        /// constructor seeds.
        /// </summary>
        static Guid Konto(string konto) => (Guid)Jeden("SELECT UID FROM fktPlanKont WHERE JK=@p0 AND RokObr=@p1 AND Konto=@p2", JK, Rok, konto);

        /// <summary>
        /// Adds a PK document to a package, with document, booking and operation dates all set to
        /// the given day, and returns its new UID for the postings.
        /// </summary>
        static Guid Dowod(Guid paczka, string nr, DateTime data, Guid? rejestr = null)
        {
            Guid u = Guid.NewGuid();
            Sql("INSERT INTO fktDowodyKs (UID, UID_fktPaczki, NrDow, Typ, DataDow, DataKs, DataOperacji, UID_fktRejestr) VALUES (@p0,@p1,@p2,'PK',@p3,@p3,@p3,@p4)",
                u, paczka, nr, data, rejestr);
            return u;
        }

        /// <summary>
        /// Adds one posting line to a document; the account is looked up by number in the chart of
        /// unit 81 and 2001, and kurs is the ID of a tslKursyWalut row.
        /// </summary>
        static void Dekret(Guid dowod, string konto, bool wn, decimal kwota, int? kontr = null, string faktura = null, DateTime? wyst = null,
            DateTime? termin = null, decimal? kwotaW = null, int? kurs = null, string tresc = "")
        {
            Sql(@"INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, Strona, Kwota, IDKontrahenta, Faktura, DataWystawienia, TerminZaplaty, KwotaW, WskWaluty, Tresc)
                VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10)", dowod, Konto(konto), wn, kwota, kontr, faktura, wyst, termin, kwotaW, kurs, tresc);
        }

        /// <summary>
        /// The logged-in state for unit 81 and its year 2001: opening balance 100 zł owed by partner
        /// 8101 (BO/1), a sales invoice FV/1 of 1230 zł paid 1000 zł, a purchase invoice FZ/7 of
        /// 615 zł paid 22 days late, euro bought at 4.30 and 4.50 and 150 euro sold, FV/1 in the
        /// sales register. January is approved, February not.
        /// </summary>
        public AnalizyZestawieniaJobsTests(SqlServerStandIn standIn)
        {
            // The static context below is what the application's windows read as the logged-in
            // user, unit, period and year, so it must be set before any window is created.
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            CommonInfo.LoginName = "test";
            CommonInfo.LoginType = TypesOfLogin.Admin;
            CommonInfo.ModuleName = "P88FK";
            CommonInfo.CurrentIDContext = JK;
            // February is the current period, so reports default to it and January counts as
            // earlier turnover.
            CommonInfo.CurrentStringContext = Okres2;
            CommonInfo.CurrentStringContext2 = Rok;
            // Periods are added only if missing, since they are shared by all units; the deletes
            // remove postings before documents, documents before packages and register lines
            // before registers, so no row is left pointing at a deleted one.
            Sql(@"INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) SELECT '2001', '20010101', '20011231' WHERE NOT EXISTS (SELECT 1 FROM tblOkresySpraw WHERE Symbol='2001');
                INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) SELECT '01/2001', '20010101', '20010131' WHERE NOT EXISTS (SELECT 1 FROM fksOkresySpraw WHERE Symbol='01/2001');
                INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) SELECT '02/2001', '20010201', '20010228' WHERE NOT EXISTS (SELECT 1 FROM fksOkresySpraw WHERE Symbol='02/2001');
                DELETE FROM fktDowodyKsSzcz WHERE UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE JK=@p0);
                DELETE FROM fktDowodyKs WHERE UID_fktPaczki IN (SELECT UID FROM fktPaczki WHERE JK=@p0);
                DELETE FROM fktPaczki WHERE JK=@p0; DELETE FROM fktPlanKont WHERE JK=@p0; DELETE FROM fksJednKalk WHERE JK=@p0;
                DELETE FROM fktRejestrSzcz WHERE UID_fktRejestr IN (SELECT UID FROM fktRejestr WHERE JK=@p0); DELETE FROM fktRejestr WHERE JK=@p0;
                DELETE FROM fksRejestrKontrola WHERE JK=@p0; DELETE FROM fksWykazRej WHERE NRej=881; DELETE FROM fksGrupyRej WHERE GRej='T81';
                DELETE FROM tblKlienci WHERE IDOdbiorcy IN (8101, 8102); DELETE FROM tslKursyWalut WHERE IDWaluty='E81';
                INSERT INTO fksJednKalk (JK, Nazwa, NazwaFirmy) VALUES (@p0, 'Jednostka 81', 'Firma testowa 81');
                INSERT INTO tblKlienci (IDOdbiorcy, Rodzaj, Nazwa_Firmy, NIP_BEZ, IDKraju) VALUES (8101, 'F', 'Odbiorca A', '1111111111', 'PL'), (8102, 'F', 'Dostawca B', '2222222222', 'PL');
                INSERT INTO fksGrupyRej (GRej, Nazwa, Typ) VALUES ('T81', 'Sprzedaż 81', 2); INSERT INTO fksWykazRej (NRej, Nazwa, GRej) VALUES (881, 'Sprzedaż kraj 81', 'T81');
                INSERT INTO tslKursyWalut (IDWaluty, Dzien, Kurs, Przelicznik, NrTabeli) VALUES ('E81', '20010101', 4.3, 1, '1/A'), ('E81', '20010201', 4.5, 1, '2/A')", JK);
            // A trailing S marks a synthetic account: "201S" gives account 201 with Syntetyka set,
            // accounts starting with 20 are settlement accounts, and 132 is the only FIFO account.
            foreach (string k in new[] { "201S", "201-01", "202", "131", "132", "221", "401", "501", "731" })
                Sql("INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa, Syntetyka, Rozrachunki, Fifo) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    JK, Rok, k.TrimEnd('S'), "Konto " + k.TrimEnd('S'), k.EndsWith("S"), k.StartsWith("20") ? 1 : 0, k == "132");
            // e2 is taken as the ID after e1, which relies on the two E81 rates, 1 January and 1
            // February, getting consecutive IDs in insert order.
            int e1 = (int)Jeden("SELECT MIN(ID) FROM tslKursyWalut WHERE IDWaluty='E81'"), e2 = e1 + 1;
            Guid bo = Guid.NewGuid(), p1 = Guid.NewGuid(), p2 = Guid.NewGuid(), rej = Guid.NewGuid();
            // The opening-balance package is approved on 5 January and the January package on 31
            // January; the February package has no approval date.
            Sql(@"INSERT INTO fktPaczki (UID, JK, OkrSpr, BO, DataZatw) VALUES (@p0, @p3, '01/2001', 1, '20010105'), (@p1, @p3, '01/2001', 0, '20010131'), (@p2, @p3, '02/2001', 0, NULL);
                INSERT INTO fktRejestr (UID, JK, NRej, Faktura, IDKontrahenta, DataWystawienia, DataSprzedazy, TerminZaplaty, VatOkrSpr) VALUES (@p4, @p3, 881, 'FV/1', 8101, '20010110', '20010110', '20010124', '01/2001');
                INSERT INTO fktRejestrSzcz (UID_fktRejestr, VAT, GVat, Kwota, KwotaVAT) VALUES (@p4, '23', 'A', 1000, 230)", bo, p1, p2, JK, rej);
            Guid d = Dowod(bo, "BO/1", new DateTime(2001, 1, 1));
            // Partner 8101's account 201-01 gets 100 (BO/1) and 1230 (FV/1) on the debit side and
            // 1000 (WB/1) on the credit side, which leaves the balance of 330 that many tests
            // expect.
            Dekret(d, "201-01", true, 100m, 8101, "BO/1", new DateTime(2000, 12, 1), new DateTime(2000, 12, 31));
            Dekret(d, "131", true, 500m);
            d = Dowod(p1, "FV/1", new DateTime(2001, 1, 10), rej);
            Dekret(d, "201-01", true, 1230m, 8101, "FV/1", new DateTime(2001, 1, 10), new DateTime(2001, 1, 24));
            Dekret(d, "731", false, 1000m);
            Dekret(d, "221", false, 230m);
            d = Dowod(p1, "FZ/7", new DateTime(2001, 1, 15));
            Dekret(d, "202", false, 615m, 8102, "FZ/7", new DateTime(2001, 1, 15), new DateTime(2001, 1, 29));
            Dekret(d, "401", true, 500m);
            Dekret(d, "501", true, 115m);
            d = Dowod(p1, "WB/E1", new DateTime(2001, 1, 20));
            // 100 euro at 4.30 is 430 zł; the posting refers to the January rate row.
            Dekret(d, "132", true, 430m, kwotaW: 100m, kurs: e1, tresc: "zakup EUR");
            d = Dowod(p2, "WB/1", new DateTime(2001, 2, 5));
            Dekret(d, "131", true, 1000m);
            Dekret(d, "201-01", false, 1000m, 8101, "FV/1");
            d = Dowod(p2, "WB/2", new DateTime(2001, 2, 20));
            Dekret(d, "202", true, 615m, 8102, "FZ/7");
            Dekret(d, "131", false, 615m);
            d = Dowod(p2, "WB/E2", new DateTime(2001, 2, 21));
            Dekret(d, "132", true, 450m, kwotaW: 100m, kurs: e2, tresc: "zakup EUR");
            // 150 euro sold for 660 zł, so account 132 ends at 430 + 450 − 660 = 220 zł with 50
            // euro left.
            Dekret(d, "132", false, 660m, kwotaW: 150m, kurs: e2, tresc: "sprzedaż EUR");
        }

        /// <summary>The report window of a job as its menu opens it, with the template list and the filters loaded.</summary>
        static F_PrintFR Raport(F_PrintFR.zest z)
        {
            // The enum name is also the report's template name, as the first report test checks.
            F_PrintFR f = new F_PrintFR(z) { ReportFriendlyName = z.ToString() };
            Pokaz(f);
            return f;
        }

        /// <summary>
        /// Prepares the report on the given data and returns each line of its output with the
        /// values joined by "|", which the tests match by prefix or by whole line.
        /// </summary>
        static List<string> Wiersze(F_PrintFR f, DataTable dane)
        {
            using (FastReport.Report r = f.PrzygotujRaport(dane.DefaultView, false))
            {
                r.Prepare();
                return r.PreparedPages.SelectMany(p => p).Select(l => string.Join("|", l)).ToList();
            }
        }

        [Fact]
        public void KsiegaG_gives_opening_balance_turnover_and_balance_of_each_account()
        {
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_KsiegaG))
            {
                Assert.Equal("fk_KsiegaG", Pole<ComboBox>(f, "cbSzablon").Text);
                DataRow r = f.DaneRaportu().Select("Konto = '201-01'").Single();
                // For 201-01 in period 02/2001: opening 100 debit, February turnover 0 debit and
                // 1000 credit, cumulative 1330 and 1000, and a debit balance of 330.
                Assert.Equal(new[] { 100m, 0m, 0m, 1000m, 1330m, 1000m, 330m }, new[] { "WnB", "MaB", "WnO", "MaO", "WnN", "MaN", "WnS" }.Select(c => (decimal)r[c]));
                // Only approved packages: February's payment is left out.
                Pole<ComboBox>(f, "cbPokaz1").SelectedIndex = 1;
                r = f.DaneRaportu().Select("Konto = '201-01'").Single();
                // Without the February payment the whole 1330 stays on the debit side.
                Assert.Equal(1330m, (decimal)r["WnS"]);
                // Synthetic accounts sum their analytics.
                Pole<ComboBox>(f, "cbPokaz2").SelectedIndex = 1;
                DataTable dt = f.DaneRaportu();
                // Synthetic 201 has the same 1330 as its one analytic account, 201-01.
                Assert.Equal(1330m, (decimal)dt.Select("Konto = '201'").Single()["WnS"]);
                Assert.Contains(Wiersze(f, dt), l => l.StartsWith("201|Konto 201|100"));
            }
        }

        [Fact]
        public void BO_of_synthetic_accounts_sums_their_analytics()
        {
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_BO))
            {
                Pole<ComboBox>(f, "cbPokaz2").SelectedIndex = 1;
                DataRow r = f.DaneRaportu().Rows.Cast<DataRow>().Single();
                // The single row is synthetic 201 with the 100 of BO/1 as its debit balance.
                Assert.Equal("201 Konto 201 100 0", $"{r["Konto"]} {r["Nazwa"]} {(decimal)r["WnS"]:0} {(decimal)r["MaS"]:0}");
            }
        }

        [Fact]
        public void PozRoz_prints_all_lines_only_the_sums_or_a_line_per_partner()
        {
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_PozRoz))
            {
                ComboBox jak = Pole<ComboBox>(f, "cbPokaz2");
                // Each row is formatted as partner, invoice, kind, amount and balance, so one
                // string compares all of them at once.
                Func<IEnumerable<string>> wiersze = () => f.DaneRaportu().Rows.Cast<DataRow>().Select(r => $"{r["Kontrahent"]} {r["Faktura"]} {r["Rodzaj"]} {(decimal)r["Kwota"]:0} {(decimal)r["Saldo"]:0}");
                jak.SelectedIndex = 1;
                // Index 1 prints a line per invoice: BO/1 open in full, FV/1 with 230 left, FZ/7
                // settled.
                Assert.Equal(new[] { "Odbiorca A BO/1 N 100 100", "Odbiorca A FV/1 N 1230 230", "Dostawca B FZ/7 Z 615 0" }, wiersze());
                jak.SelectedIndex = 2;
                // Index 2 prints a sum per kind: 100 + 1230 = 1330 with 330 open for N, 615
                // settled for Z.
                Assert.Equal(new[] { "Razem  N 1330 330", "Razem  Z 615 0" }, wiersze());
                Assert.Contains(Wiersze(f, f.DaneRaportu()), l => l.StartsWith("|Razem|||N|||1330"));
                jak.SelectedIndex = 3;
                // Index 3 prints one line per partner, with the invoice left empty.
                Assert.Equal(new[] { "Odbiorca A  N 1330 330", "Dostawca B  Z 615 0" }, wiersze());
            }
        }

        [Fact]
        public void Niezg45_lists_documents_whose_class_5_differs_from_class_4_or_from_the_490_account()
        {
            Guid p = Guid.NewGuid();
            // Account 490 is named in the unit and added to the chart, and the new January package
            // is approved.
            Sql(@"UPDATE fksJednKalk SET konto490 = '490' WHERE JK = @p0; INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa) VALUES (@p0, @p1, '490', 'Rozliczenie kosztów');
                INSERT INTO fktPaczki (UID, JK, OkrSpr, BO, DataZatw) VALUES (@p2, @p0, '01/2001', 0, '20010131')", JK, Rok, p);
            // PK/1 is right; PK/2 settles 60 of its 100 through 490.
            Guid d = Dowod(p, "PK/1", new DateTime(2001, 1, 31));
            Dekret(d, "401", true, 200m);
            Dekret(d, "501", true, 200m);
            Dekret(d, "490", false, 200m);
            d = Dowod(p, "PK/2", new DateTime(2001, 1, 31));
            Dekret(d, "401", true, 100m);
            Dekret(d, "501", true, 100m);
            Dekret(d, "490", false, 60m);
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_Niezg45))
            {
                // The new documents are in January, while the report window defaults to the
                // current period, February.
                Pole<ComboBox>(f, "cbOkres").SelectedValue = Okres1;
                // Roznica is class 5 less class 4, and Roznica490 is class 5 less the credit on
                // 490: FZ/7 gives 115 − 500 = −385 and 115 − 0 = 115, PK/2 gives 0 and 100 − 60 =
                // 40; PK/1 agrees on both and is left out.
                Assert.Equal(new[] { "FZ/7 500 115 -385 0 115", "PK/2 100 100 0 60 40" }, f.DaneRaportu().Rows.Cast<DataRow>()
                    .Select(r => $"{r["NrDow"]} {(decimal)r["Wn4"]:0} {(decimal)r["Wn5"]:0} {(decimal)r["Roznica"]:0} {Convert.ToDecimal(r["Ma490"]):0} {(decimal)r["Roznica490"]:0}").OrderBy(x => x));
            }
        }

        [Fact]
        public void NalZobS_lists_the_invoices_of_the_day_and_keeps_a_template_per_currency_choice()
        {
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_NalZobS))
            {
                ComboBox szablon = Pole<ComboBox>(f, "cbSzablon");
                Assert.Equal(new[] { "fk_NalZobS", "fk_NalZobSW" }, szablon.Items.Cast<string>().OrderBy(s => s));
                // 31 March 2001 is the day the invoices are valued at.
                Pole<norneVia.gnDateTimePicker>(f, "dtpDataOd").Value = Dzien;
                DataTable dt = f.DaneRaportu();
                // Days past due at 31 March: BO/1, due 31 December 2000, 31 + 28 + 31 = 90; FV/1,
                // due 24 January, 7 + 28 + 31 = 66; FZ/7 is settled.
                Assert.Equal(new[] { "BO/1 N 100 90", "FV/1 N 230 66", "FZ/7 Z 0 0" },
                    dt.Rows.Cast<DataRow>().Select(x => $"{x["Faktura"]} {x["Rodzaj"]} {(decimal)x["Saldo"]:0} {x["DniPoTerminie"]}").OrderBy(s => s));
                // "bez archiwum" leaves out the settled invoice.
                Pole<ComboBox>(f, "cbPokaz1").SelectedIndex = 1;
                // Index 1 is "bez archiwum": of the three invoices above, FZ/7 is dropped.
                Assert.Equal(2, f.DaneRaportu().Rows.Count);
                Assert.Contains(Wiersze(f, dt), l => l.Contains("FV/1"));
                // Currency in cbPokaz4 picks the currency template.
                ComboBox pokaz4 = Pole<ComboBox>(f, "cbPokaz4");
                pokaz4.SelectedIndex = 1;
                // UstawSzablon is private and is invoked by reflection with the byte 2; the test
                // expects it to pick the currency template once cbPokaz4 shows a currency.
                typeof(F_PrintFR).GetMethod("UstawSzablon", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { (byte)2 });
                Assert.Equal("fk_NalZobSW", szablon.Text);
            }
        }

        [Fact]
        public void Overdue_reports_group_by_age_and_count_interest_and_late_payments()
        {
            // One table T8 with 36.5% a year from 2000, which is 0.1% a day over 365 days.
            Sql("DELETE FROM fksTabOdsStopy WHERE Symbol='T8'; DELETE FROM fksTabOdsWykaz WHERE Symbol='T8'; INSERT INTO fksTabOdsWykaz (Symbol, Nazwa) VALUES ('T8', 'test');" +
                "INSERT INTO fksTabOdsStopy (UID, Symbol, DataOd, Stopa) VALUES (NEWID(), 'T8', '20000101', 36.5)");
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_NalZobPS))
            {
                Pole<norneVia.gnDateTimePicker>(f, "dtpDataOd").Value = Dzien;
                // Default ageing limits in days; each column Pn holds what falls into group n − 1
                // of Przedzial.
                Assert.Equal("14,30,90,180,360", Pole<norneVia.gnTextBoxCtrl>(f, "tbT2").Text);
                var dt = f.DaneRaportu().Rows.Cast<DataRow>().ToDictionary(r => (string)r["Faktura"]);
                // FV/1 at 66 days and BO/1 at 90 days both fall between 31 and 90 days, group 2,
                // column P3.
                Assert.Equal(230m, dt["FV/1"]["P3"]);
                Assert.Equal(100m, dt["BO/1"]["P3"]);
            }
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_NalZobOds))
            {
                Pole<norneVia.gnDateTimePicker>(f, "dtpDataOd").Value = Dzien;
                ComboBox tab = Pole<ComboBox>(f, "cbWyb2");
                tab.SelectedValue = "T8";
                // FV/1: 1000 zł paid 12 days late, 230 zł due 66 days; BO/1 100 zł for 90 days; at 0.1% a day.
                var dt = f.DaneRaportu().Rows.Cast<DataRow>().ToDictionary(r => (string)r["Faktura"]);
                // At 0.1% a day: 1000 × 12 days = 12, plus 230 × 66 days = 15.18, gives 27.18;
                // BO/1 100 × 90 days = 9.
                Assert.Equal(27.18m, (decimal)dt["FV/1"]["Odsetki"]);
                Assert.Equal(9m, (decimal)dt["BO/1"]["Odsetki"]);
                // Issued in January only: BO/1 of December is left out.
                Pole<norneVia.gnDateTimePicker>(f, "dtpDataOd2").Value = new DateTime(2001, 1, 1);
                Pole<norneVia.gnDateTimePicker>(f, "dtpDataDo2").Value = new DateTime(2001, 1, 31);
                // FV/1 and FZ/7 were issued on 10 and 15 January, inside the range.
                Assert.Equal(new[] { "FV/1", "FZ/7" }, f.DaneRaportu().Rows.Cast<DataRow>().Select(r => (string)r["Faktura"]).OrderBy(x => x));
            }
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_NalZobWpl))
            {
                Pole<norneVia.gnDateTimePicker>(f, "dtpDataDo").Value = Dzien;
                DataRow r = f.DaneRaportu().Select("Faktura = 'FZ/7'").Single();
                // FZ/7 was due on 29 January and paid on 20 February: 2 days of January and 20 of
                // February.
                Assert.Equal(22, r["DniPoTerminie"]);
            }
        }

        [Fact]
        public void RejSS_prints_the_register_entries_with_their_VAT_lines()
        {
            // The window takes its period from this context when it opens, so it is set before the
            // window is created.
            CommonInfo.CurrentStringContext = Okres1;
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_RejSS))
            {
                Assert.Equal(Okres1, Pole<ComboBox>(f, "cbOkres").SelectedValue);
                DataRow r = f.DaneRaportu().Rows.Cast<DataRow>().Single();
                // The register line of FV/1 with partner 8101's name and its rate 23, net 1000 and
                // VAT 230.
                Assert.Equal("FV/1 Odbiorca A 23 1000 230", $"{r["Faktura"]} {r["Kontrahent"]} {r["VAT"]} {(decimal)r["Netto"]:0} {(decimal)r["KwotaVAT"]:0}");
            }
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_RejZS))
                Assert.Equal(1230m, (decimal)f.DaneRaportu().Rows.Cast<DataRow>().Single()["Brutto"]);
        }

        [Fact]
        public void Entry_cost_budget_and_rent_reports_read_what_they_list()
        {
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_ZapisyKontr))
            {
                Pole<norneVia.gnTextBoxCtrl>(f, "tbKontrW").Text = "8101";
                // Partner 8101's postings: BO/1 and FV/1 on the debit side, the payment WB/1 on
                // the credit side.
                Assert.Equal(new[] { "BO/1 100 0", "FV/1 1230 0", "WB/1 0 1000" },
                    f.DaneRaportu().Rows.Cast<DataRow>().Select(r => $"{r["NrDow"]} {(decimal)r["Wn"]:0} {(decimal)r["Ma"]:0}").OrderBy(x => x));
            }
            // The journal takes approved packages on balance sheet accounts only: February's package is not approved.
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_Dziennik))
            {
                Assert.Empty(f.DaneRaportu().Rows);
                // Account 731 is marked with Sprawozd before the January period is chosen, so the
                // second read sees the change.
                Sql("UPDATE fktPlanKont SET Sprawozd = 1 WHERE JK = @p0 AND Konto = '731'", JK);
                Pole<ComboBox>(f, "cbOkres").SelectedValue = Okres1;
                Assert.Equal(8, f.DaneRaportu().Rows.Count);
            }
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_KosztyK))
            {
                DataRow r = f.DaneRaportu().Rows.Cast<DataRow>().Single();
                // Account 501 has nothing in February, the current period, and 115 cumulative from
                // FZ/7 in January.
                Assert.Equal("501 0 115", $"{r["Konto"]} {(decimal)r["Okres"]:0} {(decimal)r["Narastajaco"]:0}");
            }
            Guid plan = Guid.NewGuid();
            // A budget paragraph 4300 with plan 1000, linked to the debit of account 401, and one
            // rent transmission row of type 2 for January.
            Sql(@"DELETE FROM fktBudzet_Konta WHERE UID_fktBudzet_Plan IN (SELECT UID FROM fktBudzet_Plan WHERE JK=@p0); DELETE FROM fktBudzet_Plan WHERE JK=@p0;
                INSERT INTO fktBudzet_Plan (UID, JK, RokObr, DW, Dzial, Rozdzial, Paragraf, Nazwa, Kwota) VALUES (@p1, @p0, '2001', 1, '750', '75023', '4300', 'Usługi', 1000);
                INSERT INTO fktBudzet_Konta (UID, UID_fktBudzet_Plan, Konto, Strona, Znak, Typ) VALUES (NEWID(), @p1, '401', 1, '+', 1);
                DELETE FROM fktTransmisjaCzynsze_nt WHERE JK=@p0;
                INSERT INTO fktTransmisjaCzynsze_nt (JK, OkrSpr, Typ, NrEwid, Nazwa, Kwota, Przyczyna) VALUES (@p0, '01/2001', 2, '12', 'Lokal 12', 80, 'brak konta')", JK, plan);
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_BudzetWykWyd))
            {
                DataRow r = f.DaneRaportu().Rows.Cast<DataRow>().Single();
                // Execution is the 500 zł debit of 401 from FZ/7, which is 50% of the plan of
                // 1000.
                Assert.Equal("4300 1000 500 50", $"{r["Paragraf"]} {(decimal)r["Plan"]:0} {(decimal)r["Wykonanie"]:0} {(decimal)r["Procent"]:0}");
            }
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_NieTransCz))
            {
                Pole<ComboBox>(f, "cbWyb1").SelectedValue = Okres1;
                // Type 2 is reported as "wpłata".
                Assert.Equal("wpłata Lokal 12 80", f.DaneRaportu().Rows.Cast<DataRow>().Select(r => $"{r["Rodzaj"]} {r["Nazwa"]} {(decimal)r["Kwota"]:0}").Single());
            }
        }

        [Fact]
        public void Fifo_screen_and_its_report_value_the_currency_by_lots()
        {
            using (F_Fifo f = new F_Fifo())
            {
                Pokaz(f);
                f.LoadData();
                DataRowView r = (DataRowView)Pole<BindingSource>(f, "bs").Current;
                // 200 euro bought less 150 sold leaves 50 on account 132.
                Assert.Equal("132 E81 50", $"{r["Konto"]} {r["IDWaluty"]} {(decimal)r["KwotaS"]:0}");
                // Three detail rows, one for each euro posting on 132.
                Assert.Equal(3, Pole<BindingSource>(f, "bsDetail").Count);
            }
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_FifoW))
            {
                DataRow r = f.DaneRaportu().Rows.Cast<DataRow>().Single();
                // The 50 euro left are valued by lot at 4.50 = 225, against the ledger's 220 zł, a
                // difference of 5.
                Assert.Equal("50 225 220 5", $"{(decimal)r["Stan"]:0} {(decimal)r["WartoscStanu"]:0} {(decimal)r["StanZl"]:0} {(decimal)r["Roznica"]:0}");
            }
        }

        [Fact]
        public void Analysis_screens_load_balances_turnover_and_due_dates()
        {
            using (F_ObrotyKontr f = new F_ObrotyKontr("", -1))
            {
                Pokaz(f);
                Pole<MaskedTextBox>(f, "tbKontr").Text = "8101";
                // Nalicz is private; its argument true is passed as the screen's own call would.
                typeof(F_ObrotyKontr).GetMethod("Nalicz", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { true });
                DataRow r = ((DataTable)Pole<BindingSource>(f, "bs").DataSource).Select("OkrSpr = '01/2001' AND Waluta = 'zł'").Single();
                // January sales of partner 8101 in złoty: the 1230 of FV/1.
                Assert.Equal(1230m, (decimal)r["Sprz"]);
            }
            using (F_AnWplWyd f = new F_AnWplWyd("", -1))
            {
                Pokaz(f);
                DataTable dt = (DataTable)Pole<BindingSource>(f, "bs").DataSource;
                Assert.Equal(230m, (decimal)dt.Select("OkrSpr = '01/2001'").Single()["Wn"]);
                // 24 January 2001 is FV/1's due date, and the detail window is expected to list
                // that invoice.
                using (F_AnWplWyd_Szcz s = new F_AnWplWyd_Szcz(2, new DateTime(2001, 1, 24), Rok, "", JK, "", "", "", ""))
                    Assert.Equal("FV/1", ((DataRowView)Pole<BindingSource>(s, "bs").Current)["Faktura"]);
            }
            using (F_Rozrachunki f = new F_Rozrachunki("", -1, "201"))
            {
                Pokaz(f);
                // Account 201 with its one partner: 330 open.
                Assert.Equal(330m, (decimal)((DataRowView)Pole<BindingSource>(f, "bs").Current)["Saldo"]);
            }
        }

        [Fact]
        public void ObrotyKontr_prints_nothing_while_no_partner_is_given()
        {
            using (F_ObrotyKontr f = new F_ObrotyKontr("", -1))
            {
                Pokaz(f);
                // A current row exists, so what keeps the report from printing is only the empty
                // partner field.
                Assert.NotNull(Pole<BindingSource>(f, "bs").Current);
                Wywolaj(f, "PrintIt");
                // No F_PrintFR window means PrintIt stopped without opening the report.
                Assert.Null(CommonInfo.FindFormOpen("F_PrintFR"));
            }
        }

        [Fact]
        public void Rozrachunki_turnover_set_again_for_all_entries_takes_the_settled_and_unapproved_ones()
        {
            // FZ/7 of 615 zł (January, approved) was paid in February (not approved).
            using (F_Rozrachunki_Obroty f = new F_Rozrachunki_Obroty(Rok, JK, "Dostawca B", Konto("202"), 1, true, 8102, Guid.Empty))
            {
                Pokaz(f);
                // Ustaw sets the window up again with other settings, and the test checks that
                // this second call, not only the constructor, decides the rows.
                f.Ustaw(Rok, JK, "Dostawca B", Konto("202"), 0, false, 8102, Guid.Empty);
                DataRow r = ((DataTable)Pole<BindingSource>(f, "bs").DataSource).Select("OkrSpr = 'RAZEM'").Single();
                // The 615 credit of FZ/7 in January and the 615 payment in the unapproved February
                // package both count.
                Assert.Equal("615 615", $"{(decimal)r["KwotaWn"]:0} {(decimal)r["KwotaMa"]:0}");
            }
        }

        [Fact]
        public void ZapisyKontr_lists_the_entries_of_each_partner_picked_into_its_list()
        {
            using (F_PrintFR f = Raport(F_PrintFR.zest.fk_ZapisyKontr))
            {
                foreach (string id in new[] { "8101", "8102" })
                {
                    // Before each click the search answer is set to one partner, so the two clicks
                    // add 8101 and then 8102, in that order.
                    OdpowiedzWyszukiwarce(1, id);
                    Pole<Button>(f, "btnKontrW").PerformClick();
                }
                Assert.Equal("8101,8102", Pole<norneVia.gnTextBoxCtrl>(f, "tbKontrW").Text);
                // The documents of both partners: BO/1, FV/1 and WB/1 for 8101, and FZ/7 and WB/2
                // for 8102.
                Assert.Equal(new[] { "BO/1", "FV/1", "FZ/7", "WB/1", "WB/2" }, f.DaneRaportu().Rows.Cast<DataRow>().Select(r => (string)r["NrDow"]).OrderBy(x => x));
            }
        }

        [Fact]
        public void Special_analyses_find_the_VAT_of_overdue_invoices_and_search_postings()
        {
            using (F_PrzetVAT f = new F_PrzetVAT("N"))
            {
                Pokaz(f);
                // By 30 June FV/1 is long overdue and partly paid.
                Pole<norneVia.gnDateTimePicker>(f, "dtpNaDzien").Value = new DateTime(2001, 6, 30);
                f.LoadData();
                DataRow r = ((DataTable)Pole<BindingSource>(f, "bs").DataSource).Rows.Cast<DataRow>().Single();
                // The VAT of the unpaid 230: 230 × 230 / 1230 = 43.008…, which rounds to 43.01;
                // the invariant culture fixes the decimal point.
                Assert.Equal("FV/1 1000 43.01", $"{r["Faktura"]} {(decimal)r["Zaplacono"]:0} {((decimal)r["VATKorekta"]).ToString(System.Globalization.CultureInfo.InvariantCulture)}");
            }
            using (F_WyszukiwanieDekr f = new F_WyszukiwanieDekr(-1, ""))
            {
                Pokaz(f);
                Pole<norneVia.gnTextBoxCtrl>(f, "tbFaktura").Text = "FV/1";
                Pole<norneVia.gnTextBoxCtrl>(f, "tbKwotaOd").Text = "1000";
                f.LoadData();
                // Postings of invoice FV/1 of 1000 or more: the 1230 debit and the 1000 credit
                // payment on 201-01.
                Assert.Equal(new[] { "201-01 1000", "201-01 1230" }, ((DataTable)Pole<BindingSource>(f, "bs").DataSource).Rows.Cast<DataRow>()
                    .Select(x => $"{x["Konto"]} {(x["Wn"] == DBNull.Value ? x["Ma"] : x["Wn"]):0}").OrderBy(x => x));
            }
        }

        [Fact]
        public void ZgodnRej_finds_documents_that_post_other_amounts_than_their_register()
        {
            // Two rules for unit 81 compare the credit side of account 221 with the register's VAT
            // and with its net.
            Sql("INSERT INTO fksRejestrKontrola (UID, JK, Konto, Strona, Co) VALUES (@p0, @p1, '221', 0, 'VAT'), (@p2, @p1, '221', 0, 'NETTO')", Guid.NewGuid(), JK, Guid.NewGuid());
            using (F_ZgodnRej f = new F_ZgodnRej())
            {
                Pokaz(f);
                Pole<ComboBox>(f, "cbOkres").SelectedValue = Okres1;
                // Sprawdz is private and is invoked by reflection.
                typeof(F_ZgodnRej).GetMethod("Sprawdz", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                DataRow r = ((DataTable)Pole<BindingSource>(f, "bsW").DataSource).Rows.Cast<DataRow>().Single();
                // The VAT rule agrees (230 = 230), so only NETTO is reported: 1000 in the register
                // against 230 posted on 221, a difference of 770.
                Assert.Equal("NETTO 1000 230 770", $"{r["Co"]} {(decimal)r["Rejestr"]:0} {(decimal)r["Dekrety"]:0} {(decimal)r["Roznica"]:0}");
            }
        }

        [Fact]
        public void User_report_runs_its_query_and_prints_on_a_plain_template()
        {
            // Saves a user report definition; its query reads @CurrentIDContext, which takes the
            // unit set in CommonInfo, 81.
            Guid uid = F_ZestDef_Lista.Zapisz(Guid.Empty, new P88XMLZestDef
            {
                NazwaModulu = "P88FK", JK = JK, NazwaZestawienia = "Konta 81", Opcja = "Wydruk",
                Query = "SELECT Konto, Nazwa FROM fktPlanKont WHERE JK = @CurrentIDContext ORDER BY Konto"
            });
            try
            {
                DataTable dt = LordaTo_HelperClass.ExecuteDefinedQuery((string)Jeden("SELECT Query FROM fktZestDef WHERE UID=@p0", uid), "");
                // The nine accounts the constructor added to the chart of unit 81.
                Assert.Equal(9, dt.Rows.Count);
                using (F_PrintFR f = new F_PrintFR(F_PrintFR.zest.ZestDef) { ReportFileName = "Konta 81", DaneSzczegolowe = dt })
                {
                    Pokaz(f);
                    // A user report's template is "ZestDef_" followed by its file name.
                    Assert.Equal("ZestDef_Konta 81", Pole<ComboBox>(f, "cbSzablon").Text);
                    // The query orders by Konto, and 131 is among the printed lines with its name.
                    Assert.Contains(Wiersze(f, f.DaneRaportu()), l => l == "131|Konto 131");
                }
            }
            finally
            {
                // The definition is deleted even when an assertion fails.
                Sql("DELETE FROM fktZestDef WHERE UID=@p0", uid);
            }
        }
    }
}

namespace P88_FK.Tests
{
    /// <summary>
    /// Each report of the Zestawienia (and Budżet, Transmisje) menus as the user runs it: the menu's
    /// handler opens the report window in the main window, and Podgląd builds the report with the
    /// window's default filters and shows it prepared, with no message.
    /// </summary>
    [Collection("SqlServer stand-in")]
    public class ZestawieniaMenuTests : IDisposable
    {
        public ZestawieniaMenuTests(SqlServerStandIn standIn)
        {
            // The instance is created only for its constructor, which logs in and seeds unit 81 as
            // for the report tests.
            new AnalizyZestawieniaJobsTests(standIn);
            // A cost statement of the unit (Koszty rodzajowe): its line sums the accounts 4.
            using (var c = new SqlCommand(@"DELETE FROM fktKoszty WHERE UID_fktKosztyWykaz IN (SELECT UID FROM fktKosztyWykaz WHERE JK = 81); DELETE FROM fktKosztyWykaz WHERE JK = 81;
                INSERT INTO fktKosztyWykaz (UID, JK, Nr, Nazwa) VALUES (@u, 81, 1, 'Koszty 81'); INSERT INTO fktKoszty (UID_fktKosztyWykaz, Grupa, Lp, Nazwa, Algorytm) VALUES (@u, 1, 1, 'Zużycie', '4')", CommonInfo.Conn))
            {
                // One new UID is used both for the statement and for its line, which ties the line
                // to the statement.
                c.Parameters.AddWithValue("@u", Guid.NewGuid());
                c.ExecuteNonQuery();
            }
        }

        public void Dispose() { AnalizyZestawieniaJobsTests.UsunOkresy(); }

        /// <summary>
        /// Each case names a private menu handler of the main window and, where needed, a filter
        /// control with its value: an index for a ComboBox, a text for any other control.
        /// </summary>
        [Theory]
        [InlineData("mnuZest_RejW_Click", "cbWyb1", 0)]
        [InlineData("mnuZest_RejMkW_Click", "cbWyb1", 0)]
        [InlineData("mnuZest_RejZSOss_Click")]
        [InlineData("mnuZest_RejSSOss_Click")]
        [InlineData("mnuZest_ObrotyKontrah_Click")]
        [InlineData("mnuZest_ZapisyD_Click")]
        [InlineData("mnuZest_ZapisyW_Click")]
        [InlineData("mnuZest_ZapisyKOE_Click")]
        [InlineData("mnuZest_ZapisyOE_Click")]
        [InlineData("mnuZest_ZapisyJN1_Click")]
        [InlineData("mnuZest_ZapisyJN2_Click")]
        [InlineData("mnuZest_NalZob1_Click")]
        [InlineData("mnuZest_NalZob2_Click")]
        [InlineData("mnuZest_NalZob4_Click")]
        [InlineData("mnuZest_NalZob6_Click")]
        [InlineData("mnuZest_NalZob7_Click")]
        [InlineData("mnuZest_NalZob8_Click")]
        [InlineData("mnuZest_NalZob11_Click")]
        [InlineData("mnuZest_NalZob12_Click")]
        [InlineData("mnuZest_NalZob13_Click")]
        [InlineData("mnuZest_NalZob14_1_Click")]
        [InlineData("mnuZest_NalZob14_2_Click")]
        [InlineData("mnuZest_NalZob14_3_Click")]
        [InlineData("mnuZest_NalZob15_2022_Click")]
        [InlineData("mnuZest_NalZob15_2023_Click")]
        [InlineData("mnuZest_NalZob16_Wersja1_Click")]
        [InlineData("mnuZest_NalZob16_Wersja2_Click")]
        [InlineData("mnuZest_NalZob17_Click")]
        [InlineData("mnuZest_NalZob18_Click")]
        [InlineData("mnuZest_PozRoz_Click")]
        [InlineData("mnuZest_Koszty1_Click")]
        [InlineData("mnuZest_Koszty3_Click")]
        [InlineData("mnuZest_Koszty4_Click")]
        [InlineData("mnuZest_BO_Click")]
        [InlineData("mnuZest_Inne_PlanKont_Click")]
        [InlineData("mnuBudzet_Zest1_Click")]
        [InlineData("mnuBudzet_Zest2_Click")]
        [InlineData("mnuBudzet_Zest3_Click")]
        [InlineData("mnuZest_KsiegaG2_Click")]
        [InlineData("mnuZest_ObrotyK1_Click", "tbKontoOd", "201-01")]
        [InlineData("mnuZest_ObrotyK2_Click", "tbKontoOd", "132")]
        [InlineData("mnuZest_RejZZ_Click")]
        [InlineData("mnuZest_RejSZ_Click")]
        [InlineData("mnuZest_Rej_WW_Click")]
        [InlineData("mnuZest_RejKontr_Click")]
        [InlineData("mnuZest_RejKontD_Click")]
        public void Menu_report_previews_with_its_default_filters(string handler, string filtr = null, object wartosc = null)
        {
            var komunikaty = new List<string>();
            FastReport.Report pokazany = null;
            // WinForms timers tick inside a modal loop too, so this timer can close modal windows
            // that would otherwise block the test.
            using (F_Main main = new F_Main(new string[0]))
            using (Timer odpowiadacz = new Timer { Interval = 50 })
            {
                odpowiadacz.Tick += (s, e) =>
                {
                    // A modal window with a preview control gives up its report for the checks;
                    // any other modal window is taken as a message, read from its private
                    // msgbox_text field where it has one, and both are closed.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                    {
                        var podglad = f.Controls.OfType<FastReport.Preview.PreviewControl>().FirstOrDefault();
                        if (podglad != null) pokazany = podglad.Report;
                        else komunikaty.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));
                        f.Close();
                    }
                };
                odpowiadacz.Start();
                main.Show();
                // Both must succeed, and && skips the period when choosing the unit fails.
                Assert.True(main.UstawJednostke(81) && main.UstawOkres("02/2001"));
                // The handler is invoked by reflection with a new menu item as its sender, as a
                // click would do.
                typeof(F_Main).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { new ToolStripMenuItem(handler), EventArgs.Empty });
                Application.DoEvents();
                // Exactly one report window must be open as an MDI child of the main window.
                F_PrintFR raport = main.MdiChildren.OfType<F_PrintFR>().Single();
                // Messages shown while the window opened are dropped, so only what the preview
                // raises is checked.
                komunikaty.Clear();
                // The one choice a report cannot do without (an account, a register).
                Control c = filtr == null ? null : raport.Controls.Find(filtr, true).Single();
                if (c is ComboBox cb) cb.SelectedIndex = (int)wartosc;
                else if (c != null) c.Text = (string)wartosc;
                // The preview opens modally; the timer records its report and closes it.
                Pole<Button>(raport, "btnPreview").PerformClick();
                Application.DoEvents();
                Assert.Empty(komunikaty);
                // pokazany stays null if no preview window appeared, and this line then throws.
                Assert.NotEmpty(pokazany.PreparedPages);
                // Every field the template prints is in the data the report was given.
                Assert.Empty(pokazany.AllObjects.OfType<FastReport.TextObject>().SelectMany(t => System.Text.RegularExpressions.Regex.Matches(t.Text, @"\[(\w+)\.(\w+)\]").Cast<System.Text.RegularExpressions.Match>())
                    .Where(m => pokazany.GetDataSource(m.Groups[1].Value)?.View.Table.Columns.Contains(m.Groups[2].Value) != true).Select(m => m.Value));
            }
        }
    }
}
