/*
 * Builds the one table "Dane" that each report prints. DaneRaportu picks a builder by the report
 * number _iNrZest; each builder creates a Zapytanie, adds conditions from the report's controls
 * with W and puts every user value in as a parameter with P, then runs the statement with Otworz
 * on the shared CommonInfo.Conn. Some builders then work on the rows in memory: Salda adds
 * closing-balance columns and DoPoziomu drops accounts deeper than a chosen level. A builder
 * returns null only after Brak has warned the user about a missing input, and the caller must then
 * print nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using lanroVio;

namespace FRPrintingForm
{
    /// <summary>
    /// The data of each report: one table "Dane" built from the ledger by the filters the report
    /// shows (SetupParameters). Values go to the statements as parameters.
    /// </summary>
    public partial class F_PrintFR : Form
    {
        /// <summary>A statement with its parameters, built condition by condition.</summary>
        private sealed class Zapytanie
        {
            /// <summary>
            /// Each condition is kept in parentheses, so an OR list such as the one Maski returns
            /// stays one group when Where joins the conditions with AND.
            /// </summary>
            private readonly List<string> warunki = new List<string>();
            /// <summary>
            /// One command holds every parameter of one statement, so P and Otworz must be called
            /// on the same Zapytanie; parameters added to another instance are unknown to this
            /// statement.
            /// </summary>
            public readonly SqlCommand Cmd = new SqlCommand();

            /// <summary>Adds a parameter and returns its name.</summary>
            public string P(object wartosc)
            {
                // Names are numbered by how many parameters exist, so the first is @p0, the next
                // @p1 and so on. Parameters are never removed, so a name never repeats within one
                // Zapytanie.
                string nazwa = "@p" + Cmd.Parameters.Count;
                // A null is turned into DBNull.Value because ADO.NET sends SQL NULL only for
                // DBNull; a plain null would leave the parameter without a value.
                Cmd.Parameters.AddWithValue(nazwa, wartosc ?? DBNull.Value);
                return nazwa;
            }

            /// <summary>
            /// Empty text is skipped, so helpers such as Maski, BezMasek and Sprawozdawczosc can
            /// return "" to mean "no condition" and callers can pass their result without checking
            /// it.
            /// </summary>
            public void W(string warunek)
            {
                if (!string.IsNullOrEmpty(warunek))
                    warunki.Add("(" + warunek + ")");
            }

            /// <summary>
            /// With no conditions this is empty; otherwise it is " WHERE (a) AND (b)", and the
            /// leading space lets callers append it straight after a FROM clause.
            /// </summary>
            public string Where { get { return warunki.Count == 0 ? "" : " WHERE " + string.Join(" AND ", warunki); } }

            /// <summary>
            /// Sets the text, connection and timeout on each call, so a Zapytanie can run a
            /// statement only after all its conditions and parameters have been added.
            /// </summary>
            public DataTable Otworz(string sql)
            {
                Cmd.CommandText = sql;
                Cmd.Connection = CommonInfo.Conn;
                Cmd.CommandTimeout = CommonInfo.SQLCommandTimeout;
                // The table is named "Dane" and its columns come from the SELECT aliases, so
                // renaming an alias changes the column a report reads.
                DataTable dt = new DataTable("Dane");
                // Fill opens the connection itself when it is closed and returns it to that state
                // afterwards.
                using (SqlDataAdapter da = new SqlDataAdapter(Cmd))
                    da.Fill(dt);
                return dt;
            }
        }

        /// <summary>Postings with their document, package, period, account, partner and currency.</summary>
        private const string ZapisyFrom = @" FROM fktDowodyKsSzcz ds
            INNER JOIN fktDowodyKs d ON d.UID = ds.UID_fktDowodyKs
            INNER JOIN fktPaczki p ON p.UID = d.UID_fktPaczki
            INNER JOIN fktPlanKont k ON k.UID = ds.UID_fktPlanKont
            INNER JOIN fksOkresySpraw o ON o.Symbol = p.OkrSpr
            LEFT OUTER JOIN tblKlienci kl ON kl.IDOdbiorcy = ds.IDKontrahenta
            LEFT OUTER JOIN tslKursyWalut w ON w.ID = ds.WskWaluty";

        /// <summary>
        /// Strona 1 is the Wn side and 0 the Ma side, so each posting's amount lands in exactly one
        /// of Wn and Ma, with 0 in the other. WnW and MaW have no ELSE, so the other side is NULL
        /// rather than 0.
        /// </summary>
        private const string ZapisyKolumny = @"p.NrPaczki, p.OkrSpr, d.NrDow, d.NrEwid, d.Typ, d.DataDow, d.DataKs, d.DataOperacji,
            k.Konto, NazwaKonta = k.Nazwa, ds.Tresc, ds.Faktura, ds.IDKontrahenta, Kontrahent = kl.Nazwa_Firmy, ds.OE,
            Wn = CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE 0 END, Ma = CASE WHEN ds.Strona = 0 THEN ds.Kwota ELSE 0 END,
            WnW = CASE WHEN ds.Strona = 1 THEN ds.KwotaW END, MaW = CASE WHEN ds.Strona = 0 THEN ds.KwotaW END, w.IDWaluty";

        /// <summary>
        /// The rows of the chosen report, or null when a required parameter is missing (the user
        /// has been told which).
        /// </summary>
        internal DataTable DaneRaportu()
        {
            // Several report numbers share one builder, and the builder branches on _iNrZest
            // itself; a new report needs a case here, or it falls through to the handed-in data
            // below.
            switch (_iNrZest)
            {
                // The same builder serves both ledgers; true adds the evidence object to the
                // grouping and filters on it.
                case zest.fk_KsiegaG: return KsiegaG(false);
                case zest.fk_KsiegaOE: return KsiegaG(true);
                case zest.fk_BO: return BilansOtwarcia();
                case zest.fk_PlanKont: return PlanKont();
                case zest.fk_ObrotyKontaZ:
                case zest.fk_ObrotyKontaW: return ObrotyKonta();
                case zest.fk_ZapisyD:
                case zest.fk_ZapisyW:
                case zest.fk_ZapisyKOE:
                case zest.fk_ZapisyOE: return ZapisyNaKontach();
                case zest.fk_ZapisyKontr: return ZapisyKontrahenta();
                case zest.fk_Dziennik: return Dziennik();
                case zest.fk_ObrotyJN:
                case zest.fk_DokJN: return ZapisyJN();

                case zest.fk_RejZS:
                case zest.fk_RejZZ:
                case zest.fk_RejZOSS: return Rejestr(true);
                case zest.fk_RejSS:
                case zest.fk_RejSZ:
                case zest.fk_RejSOSS: return Rejestr(false);
                case zest.fk_Rej_WW: return RejestrWW();
                case zest.fk_RejKontr:
                case zest.fk_RejDKontr: return RejestrKontrahenci();
                case zest.fk_RejWplaty:
                case zest.fk_RejMkWplaty: return RejestrWplaty();
                case zest.fk_Zest1ObrKontr: return ObrotyKontrahentow();

                case zest.fk_NalZobUO: return NalZobObroty();
                case zest.fk_NalZobUS: return NalZobSalda();
                case zest.fk_NalZobS:
                case zest.fk_NalZobPU:
                case zest.fk_NalZobPS:
                case zest.fk_NalZobZ:
                case zest.fk_PozRoz: return NalZobFaktury();
                case zest.fk_NalZobKomp: return NalZobKompensaty();
                case zest.fk_NalZobFakt:
                case zest.fk_FaktSpZapl:
                case zest.fk_NalFaktRok:
                case zest.fk_NalFakt1RokNas: return WykazFaktur();
                case zest.fk_NalZobWpl:
                case zest.fk_NalZapl1Rok:
                case zest.fk_NalZapl2Rok:
                case zest.fk_NalZapl1PRok:
                case zest.fk_NalZapl2PRok: return ZaplatyFaktur();
                case zest.fk_NalZobOds: return NalZobOdsetki();
                case zest.fk_NalZobWal: return NalZobWaluty();
                case zest.fk_NalZobRoznK: return NalZobRoznice();
                case zest.fk_PotwSaldZ:
                case zest.fk_PotwSaldW:
                case zest.fk_ZestPotwSald: return PotwierdzeniaSald();

                case zest.fk_KosztyR:
                case zest.fk_KosztyK:
                case zest.fk_Koszty45:
                case zest.fk_Niezg45: return Koszty();
                case zest.fk_KosztyPozabK:
                case zest.fk_KosztyPozabD: return KosztyPozabilansowe();

                case zest.fk_BudzetKartaDoch:
                case zest.fk_BudzetKartaWyd:
                case zest.fk_BudzetWykDoch:
                case zest.fk_BudzetWykWyd: return Budzet();
                case zest.fk_BudzetPlan: return BudzetPlan();
                case zest.fk_Rb_27s:
                case zest.fk_Rb_27zz:
                case zest.fk_Rb_28s:
                case zest.fk_Rb_50w: return BudzetRb();
                case zest.fk_ControllingP:
                case zest.fk_ControllingWO:
                case zest.fk_ControllingWC: return Controlling();
                case zest.fk_KosztyBud_Szcz:
                case zest.fk_KosztyBud_Sum: return KosztyBud();
                case zest.fk_KosztyBud_Kontr: return KosztyBudKontrola();
                case zest.fk_KosztyB_G:
                case zest.fk_KosztyB_BG: return KosztyBGrupy();
                case zest.fk_KosztyB_K: return KosztyBKoszty();

                case zest.fk_NieTransCz: return NieTransCz();
                case zest.fk_FifoS:
                case zest.fk_FifoO:
                case zest.fk_FifoW: return Fifo();
                case zest.fk_ObrotyKontr: return ObrotyKontrahenta();
                case zest.fk_KPIR:
                case zest.fk_DochKPIR: return KsiegaPrzychodow();
                case zest.NotaKor1: return NotaKorygujaca();

                // Prints opened from the screens (F_PrintFR.Ekrany.cs).
                case zest.fk_DowKs: return ZapisyDowodu(false);
                case zest.fk_DowPa: return ZapisyDowodu(true);
                case zest.fk_TrObrP88: return TransmisjaObrot();
                case zest.fk_TrObrP88_XML: return TransmisjaObrotXML();
                case zest.fk_TranCzCollect: return TransmisjaCollect();
                case zest.SprFin: return PozycjeObiektu(ObjectToPrint);
                case zest.Wsp_PozSprFin:
                // The flag is true only for the accounts variant, so one builder serves both
                // statement prints.
                case zest.Wsp_KontaSprFin: return PozycjeSprawozdania(_iNrZest == zest.Wsp_KontaSprFin);
                case zest.Wsp_ZgodnoscBilansu: return ZgodnoscBilansu();
                case zest.fk_KonstrSprFin: return KonstrukcjaSprawozdania();
                case zest.fk_SprDefK:
                case zest.fk_SprDefN: return KomorkiSprDef(_iNrZest == zest.fk_SprDefN);
            }
            // Reports without their own case print the rows handed in through DaneSzczegolowe;
            // failing that, the rows are built from ObjectToPrint.
            if (DaneSzczegolowe != null)
                return DaneSzczegolowe;
            if (ObjectToPrint != null)
                return TabelaObiektow(ObjectToPrint);
            // With neither source there is nothing to print, so the user is told and null stops
            // the print.
            MessageBox.Show("To zestawienie drukuje dane przekazane z okna, z którego jest wywołane.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return null;
        }

        /// <summary>The correction note CurrID (F_Noty) with its recipient and the invoice it corrects.</summary>
        private DataTable NotaKorygujaca()
        {
            Zapytanie q = new Zapytanie();
            // OUTER APPLY takes one posting of the corrected document that belongs to the note's
            // recipient and carries an invoice number. When none exists, the invoice columns are
            // NULL but the note row is still returned, because every join is an outer one.
            return q.Otworz(@"SELECT NT.NrKolejny, NT.DataWystawienia, NT.TrescPrzed, NT.TrescPo, NT.IDOdbiorcy, KL.Nazwa_Firmy, KL.Ulica,
                KL.Kod_Pocztowy, KL.Miasto, KL.NIP, D.NrDow, DSS.Faktura, DSS.DataWystawienia AS DataFaktury
                FROM tblNoty NT LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = NT.IDOdbiorcy LEFT JOIN fktDowodyKs D ON D.UID = NT.UID_fktDowodyKS
                OUTER APPLY (SELECT TOP 1 S.Faktura, S.DataWystawienia FROM fktDowodyKsSzcz S
                    WHERE S.UID_fktDowodyKs = D.UID AND S.IDKontrahenta = NT.IDOdbiorcy AND LEN(S.Faktura) > 0) DSS
                WHERE NT.ID = " + q.P(CurrID));
        }

        #region Wartości parametrów

        /// <summary>The date in a picker, or null when it is empty.</summary>
        private static DateTime? Data(norneVia.gnDateTimePicker dtp)
        {
            // Value is an object, and anything other than a DateTime counts as empty. The time
            // part is dropped, so conditions compare whole days.
            return dtp.Value is DateTime ? (DateTime?)((DateTime)dtp.Value).Date : null;
        }

        /// <summary>
        /// Null when nothing is selected or the box shows no text; otherwise the SelectedValue as
        /// text. Callers read null either as "no filter" or as a missing required choice.
        /// </summary>
        private static string Wybrane(ComboBox cb)
        {
            return cb.SelectedItem == null || cb.Text.Length == 0 ? null : Convert.ToString(cb.SelectedValue);
        }

        /// <summary>The dates of a reporting period, or of the year RokObr for "ROK OBROTOWY" or no period.</summary>
        private bool ZakresOkresu(string okres, out DateTime od, out DateTime doDnia)
        {
            Zapytanie q = new Zapytanie();
            // An empty period or "ROK OBROTOWY" reads the whole year from tblOkresySpraw by
            // RokObr; any other symbol is looked up in fksOkresySpraw.
            DataTable dt = string.IsNullOrEmpty(okres) || okres == "ROK OBROTOWY"
                ? q.Otworz("SELECT DataOd, DataDo FROM tblOkresySpraw WHERE Symbol = " + q.P(RokObr))
                : q.Otworz("SELECT DataOd, DataDo FROM fksOkresySpraw WHERE Symbol = " + q.P(okres));
            // Both outputs are set before the check, because out parameters must be assigned on
            // every path, including the false one.
            od = doDnia = DateTime.MinValue;
            // No row means the period or year is not defined, and callers report it through Brak.
            if (dt.Rows.Count == 0)
                return false;
            od = (DateTime)dt.Rows[0]["DataOd"];
            doDnia = (DateTime)dt.Rows[0]["DataDo"];
            return true;
        }

        /// <summary>
        /// A condition on the column for a list of masks separated by commas or semicolons: each
        /// mask is a start of the value, * and ? stand for any text and any one character.
        /// </summary>
        private static string Maski(Zapytanie q, string kolumna, string maski)
        {
            // Each mask becomes a prefix LIKE. For example, "201*; 4?0" gives k.Konto LIKE @p0 OR
            // k.Konto LIKE @p1 with @p0 = "201%%" and @p1 = "4_0%", so 4A0-01 matches the second.
            // Blank entries are dropped before any parameter is added.
            var czesci = (maski ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(m => m.Trim()).Where(m => m.Length > 0)
                .Select(m => kolumna + " LIKE " + q.P(m.Replace('*', '%').Replace('?', '_') + "%")).ToList();
            // No masks give "", which W ignores, so an empty mask box does not filter.
            return czesci.Count == 0 ? "" : string.Join(" OR ", czesci);
        }

        private static string BezMasek(Zapytanie q, string kolumna, string maski)
        {
            string w = Maski(q, kolumna, maski);
            // Wrapped only when there is a condition, so empty masks exclude nothing rather than
            // producing an invalid NOT ().
            return w.Length == 0 ? "" : "NOT (" + w + ")";
        }

        /// <summary>The unit and year of the postings, and the approved-only choice.</summary>
        private void WarunkiPodstawowe(Zapytanie q, ComboBox cbZatw)
        {
            // These two conditions are added for every ledger builder, so all postings are limited
            // to the unit JK and to the accounts of year RokObr.
            q.W("p.JK = " + q.P(JK));
            q.W("k.RokObr = " + q.P(RokObr));
            // Only index 1 restricts to approved packages (those with an approval date). Any other
            // index, or no combo, leaves all packages in.
            if (cbZatw != null && cbZatw.SelectedIndex == 1)
                q.W("p.DataZatw IS NOT NULL");
        }

        /// <summary>0 balance sheet accounts, 1 off balance sheet, 2 both (cbPokaz3 of the ledger reports).</summary>
        private static string Sprawozdawczosc(int wybor)
        {
            // Any choice other than 0 or 1, including -1 when nothing is selected, gives "" and so
            // no filter.
            return wybor == 0 ? "k.Sprawozd = 0" : wybor == 1 ? "k.Sprawozd = 1" : "";
        }

        /// <summary>Drops accounts deeper than the level in tbPoziom (a level is a segment of the account, 201-01 is level 2).</summary>
        private DataTable DoPoziomu(DataTable dt)
        {
            int poziom;
            // The level applies only when its panel sits on the current panel and tbPoziom holds a
            // positive whole number; otherwise the table is returned untouched.
            if (panPoziom.Parent != panAktualne || !int.TryParse(tbPoziom.Text.Trim(), out poziom) || poziom <= 0)
                return dt;
            // Select() returns a separate array, so rows can be deleted during the loop. For
            // example, with level 2, 201-01-003 has three segments and is dropped, while 201-01
            // stays.
            foreach (DataRow r in dt.Select())
                if (Convert.ToString(r["Konto"]).Split('-').Length > poziom)
                    r.Delete();
            // AcceptChanges removes the deleted rows for good, so the report never sees them.
            dt.AcceptChanges();
            return dt;
        }

        private static decimal Liczba(string tekst)
        {
            decimal d;
            // A comma is read as the decimal point, so "12,5" gives 12.5; empty or unreadable text
            // gives 0 rather than an error.
            return decimal.TryParse((tekst ?? "").Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        private bool Brak(string co)
        {
            // Returns false so it can stand in a condition; the builders here return null right
            // after calling it.
            MessageBox.Show(co, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        #endregion

        #region Obroty i salda, zapisy

        /// <summary>
        /// Turnover and balances of the accounts: opening balance (BO), turnover of the chosen
        /// period, turnover from the start of the year to its end and the closing balance. With
        /// oe the same per evidence object.
        /// </summary>
        private DataTable KsiegaG(bool oe)
        {
            DateTime od, doDnia;
            // Without the dates of the period or year the balances cannot be split into opening,
            // period and cumulative parts, so the report stops with null.
            if (!ZakresOkresu(Wybrane(cbOkres), out od, out doDnia))
            {
                Brak("Brak okresu sprawozdawczego lub roku obrotowego " + RokObr);
                return null;
            }
            Zapytanie q = new Zapytanie();
            WarunkiPodstawowe(q, cbPokaz1);
            // Both dates become parameters once, and their names are reused in the WHERE and in
            // two SUM expressions.
            string pOd = q.P(od), pDo = q.P(doDnia);
            // Keeps opening-balance packages and packages of every period ending by the end of the
            // chosen one. WnN and MaN therefore sum the opening balance and all turnover up to
            // that date, while WnO and MaO also require o.DataOd >= the start of the chosen
            // period, which leaves only that period's turnover.
            q.W("(p.BO = 1) OR (o.DataDo <= " + pDo + ")");
            q.W(Maski(q, "k.Konto", tbMaskiKont.Text));
            // The exclusion masks count only when their panel is on the current panel and visible,
            // so text left in a hidden box has no effect.
            if (panMaskiBez.Parent == panAktualne && panMaskiBez.Visible)
                q.W(BezMasek(q, "k.Konto", tbBezMaski.Text));
            if (tbKontoOd.Text.Trim().Length > 0)
                q.W("k.Konto >= " + q.P(tbKontoOd.Text.Trim()));
            if (tbKontoDo.Text.Trim().Length > 0)
                q.W("k.Konto <= " + q.P(tbKontoDo.Text.Trim() + "\uffff"));
            q.W(Sprawozdawczosc(cbPokaz3.SelectedIndex));
            if (oe)
            {
                q.W("ds.OE IS NOT NULL");
                q.W(Maski(q, "ds.OE", tbMaskaOE.Text));
            }
            // Index 1 groups by the synthetic account that the Syntetyczne join finds for each
            // posting's account.
            bool syntetyczne = cbPokaz2.SelectedIndex == 1;
            // The booking-date lower bound applies only when that date panel is shown on the
            // current report.
            if (panData1.Parent == panAktualne && Data(dtpDataOd1).HasValue)
                q.W("d.DataKs >= " + q.P(Data(dtpDataOd1).Value));
            string konto = syntetyczne ? "s.Konto" : "k.Konto", nazwa = syntetyczne ? "s.Nazwa" : "k.Nazwa";
            string from = ZapisyFrom + (syntetyczne ? Syntetyczne : "");
            // The currency is a column and a GROUP BY key only when that option is shown and
            // ticked; otherwise a constant empty column keeps the layout the same without
            // splitting rows by currency.
            string waluta = panZero.Parent == panAktualne && chZero.Checked ? ", w.IDWaluty" : ", IDWaluty = ''";
            string sql = "SELECT Konto = " + konto + ", Nazwa = " + nazwa + (oe ? ", ds.OE" : "") + waluta + @",
                WnB = SUM(CASE WHEN p.BO = 1 AND ds.Strona = 1 THEN ds.Kwota ELSE 0 END),
                MaB = SUM(CASE WHEN p.BO = 1 AND ds.Strona = 0 THEN ds.Kwota ELSE 0 END),
                WnO = SUM(CASE WHEN p.BO = 0 AND o.DataOd >= " + pOd + @" AND ds.Strona = 1 THEN ds.Kwota ELSE 0 END),
                MaO = SUM(CASE WHEN p.BO = 0 AND o.DataOd >= " + pOd + @" AND ds.Strona = 0 THEN ds.Kwota ELSE 0 END),
                WnN = SUM(CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE 0 END),
                MaN = SUM(CASE WHEN ds.Strona = 0 THEN ds.Kwota ELSE 0 END),
                WnNW = SUM(CASE WHEN ds.Strona = 1 THEN ISNULL(ds.KwotaW, 0) ELSE 0 END),
                MaNW = SUM(CASE WHEN ds.Strona = 0 THEN ISNULL(ds.KwotaW, 0) ELSE 0 END)"
                + from + q.Where + " GROUP BY " + konto + ", " + nazwa + (oe ? ", ds.OE" : "") + (waluta.StartsWith(", w.") ? ", w.IDWaluty" : "")
                + " ORDER BY " + (oe ? "ds.OE, " : "") + konto;
            DataTable dt = q.Otworz(sql);
            // Closing balances come from the cumulative sums, opening balance included.
            Salda(dt, "WnN", "MaN", "WnS", "MaS");
            // Rows with no cumulative movement on either side are dropped only when that option is
            // shown, visible and ticked.
            if (panPuste.Parent == panAktualne && panPuste.Visible && chPuste.Checked)
                foreach (DataRow r in dt.Select("WnN = 0 AND MaN = 0"))
                    r.Delete();
            dt.AcceptChanges();
            return DoPoziomu(dt);
        }

        /// <summary>The synthetic account s of each posting's account k (201 of 201-01).</summary>
        private const string Syntetyczne = " INNER JOIN fktPlanKont s ON s.JK = k.JK AND s.RokObr = k.RokObr AND s.Syntetyka = 1 AND (k.Konto = s.Konto OR k.Konto LIKE s.Konto + '-%')";

        /// <summary>Adds the closing balance on the side where it falls.</summary>
        private static void Salda(DataTable dt, string wn, string ma, string wnS, string maS)
        {
            // The closing balance is put on the side where it falls. For example, Wn 500 and Ma
            // 800 give s = -300, so WnS is 0 and MaS is 300; equal sides give 0 on both.
            dt.Columns.Add(wnS, typeof(decimal));
            dt.Columns.Add(maS, typeof(decimal));
            foreach (DataRow r in dt.Rows)
            {
                decimal s = Convert.ToDecimal(r[wn]) - Convert.ToDecimal(r[ma]);
                r[wnS] = s > 0 ? s : 0m;
                r[maS] = s < 0 ? -s : 0m;
            }
        }

        private DataTable BilansOtwarcia()
        {
            Zapytanie q = new Zapytanie();
            WarunkiPodstawowe(q, cbPokaz1);
            // Only opening-balance packages are summed, and with index 1 of cbPokaz2 they are
            // summed per synthetic account.
            q.W("p.BO = 1");
            q.W(Sprawozdawczosc(cbPokaz3.SelectedIndex));
            string k = cbPokaz2.SelectedIndex == 1 ? "s" : "k";
            DataTable dt = q.Otworz("SELECT Konto = " + k + ".Konto, Nazwa = " + k + @".Nazwa,
                WnB = SUM(CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE 0 END),
                MaB = SUM(CASE WHEN ds.Strona = 0 THEN ds.Kwota ELSE 0 END)" + ZapisyFrom + (k == "s" ? Syntetyczne : "") + q.Where +
                " GROUP BY " + k + ".Konto, " + k + ".Nazwa ORDER BY " + k + ".Konto");
            // The closing columns here are simply the net opening balance.
            Salda(dt, "WnB", "MaB", "WnS", "MaS");
            return dt;
        }

        private DataTable PlanKont()
        {
            Zapytanie q = new Zapytanie();
            q.W("k.JK = " + q.P(JK));
            q.W("k.RokObr = " + q.P(RokObr));
            q.W(Sprawozdawczosc(cbPokaz2.SelectedIndex));
            if (cbPokaz1.SelectedIndex == 1)
                q.W("k.Syntetyka = 1");
            if (cbPokaz3.SelectedIndex == 1)
                q.W("k.Waluta = 1");
            else if (cbPokaz3.SelectedIndex == 2)
                q.W("ISNULL(k.Waluta, 0) = 0");
            // Index 3 applies both this condition and the natural-unit one below, so only accounts
            // with both features remain.
            if (cbPokaz4.SelectedIndex == 1 || cbPokaz4.SelectedIndex == 3)
                q.W("k.ObiektEwid = 1");
            if (cbPokaz4.SelectedIndex == 2 || cbPokaz4.SelectedIndex == 3)
                q.W("ISNULL(k.TypJN, '') <> ''");
            // Index 1 keeps accounts that prefix-match an account of any fkrZest statement of the
            // same unit and year; index 2 keeps those that match none.
            if (cbPokaz5.SelectedIndex > 0)
                q.W((cbPokaz5.SelectedIndex == 1 ? "" : "NOT ") + "EXISTS (SELECT 1 FROM fkrZest z INNER JOIN fkrZest_k zk ON zk.UID_fkrZest = z.UID WHERE z.JK = k.JK AND z.RokObr = k.RokObr AND k.Konto LIKE zk.Konto + '%')");
            q.W(Maski(q, "k.Konto", tbMaskiKont.Text));
            DataTable dt = q.Otworz(@"SELECT k.Konto, k.Nazwa, Syntetyka = CASE WHEN k.Syntetyka = 1 THEN 'S' ELSE '' END,
                Sprawozd = CASE WHEN k.Sprawozd = 1 THEN 'P' ELSE 'B' END, Waluta = CASE WHEN k.Waluta = 1 THEN 'W' ELSE '' END,
                OE = CASE WHEN k.ObiektEwid = 1 THEN 'OE' ELSE '' END, k.TypJN
                FROM fktPlanKont k" + q.Where + " ORDER BY k.Konto");
            return DoPoziomu(dt);
        }

        /// <summary>The postings of one account between two booking dates, in zł or with their currency.</summary>
        private DataTable ObrotyKonta()
        {
            // One account is required, because the report is the turnover of a single account.
            if (tbKontoOd.Text.Trim().Length == 0)
            {
                Brak("Podaj konto.");
                return null;
            }
            Zapytanie q = new Zapytanie();
            WarunkiPodstawowe(q, cbPokaz1);
            // Matches the account and its sub-accounts: 201 catches 201 and 201-01 but not 2010.
            q.W("k.Konto = " + q.P(tbKontoOd.Text.Trim()) + " OR k.Konto LIKE " + q.P(tbKontoOd.Text.Trim() + "-%"));
            if (Data(dtpDataOd).HasValue)
                q.W("d.DataKs >= " + q.P(Data(dtpDataOd).Value));
            if (Data(dtpDataDo).HasValue)
                q.W("d.DataKs <= " + q.P(Data(dtpDataDo).Value));
            // Index 1 keeps currency postings only and index 2 keeps zł postings only; any other
            // index keeps both.
            if (cbPokaz2.SelectedIndex == 1)
                q.W("ds.WskWaluty IS NOT NULL");
            else if (cbPokaz2.SelectedIndex == 2)
                q.W("ds.WskWaluty IS NULL");
            string waluta = Wybrane(cbWyb2);
            if (waluta != null)
                q.W("w.IDWaluty = " + q.P(waluta));
            q.W(Ciag_l("ds.IDKontrahenta", tbKontr.Text));
            // When chPuste is ticked the rows are ordered by period start first, and then by
            // booking date.
            return q.Otworz("SELECT " + ZapisyKolumny + ZapisyFrom + q.Where +
                " ORDER BY " + (chPuste.Checked ? "o.DataOd, " : "") + "d.DataKs, p.NrPaczki, d.NrDow");
        }

        /// <summary>The period or booking dates of the entry reports; with neither, the whole year.</summary>
        private void OkresLubDaty(Zapytanie q)
        {
            // The period and the dates are independent conditions, so when both are given a
            // posting must meet both. "ROK OBROTOWY" adds no period condition.
            DateTime? od = Data(dtpDataOd), doDnia = Data(dtpDataDo);
            string okres = Wybrane(cbOkres);
            if (okres != null && okres != "ROK OBROTOWY")
                q.W("p.OkrSpr = " + q.P(okres));
            if (od.HasValue)
                q.W("d.DataKs >= " + q.P(od.Value));
            if (doDnia.HasValue)
                q.W("d.DataKs <= " + q.P(doDnia.Value));
        }

        /// <summary>Postings on accounts (3.1, 3.2, 3.3, 3.5).</summary>
        private DataTable ZapisyNaKontach()
        {
            Zapytanie q = new Zapytanie();
            WarunkiPodstawowe(q, cbPokaz1);
            OkresLubDaty(q);
            q.W(Maski(q, "k.Konto", tbMaskiKont.Text));
            // The posting reports differ only in these conditions: fk_ZapisyD filters balance
            // type, fk_ZapisyW keeps currency postings, and the evidence-object reports require an
            // object and apply its masks.
            if (_iNrZest == zest.fk_ZapisyD)
            {
                q.W(Sprawozdawczosc(cbPokaz3.SelectedIndex));
            }
            else if (_iNrZest == zest.fk_ZapisyW)
            {
                q.W("ds.WskWaluty IS NOT NULL");
            }
            else
            {
                q.W(Sprawozdawczosc(cbPokaz3.SelectedIndex));
                q.W("ISNULL(ds.OE, '') <> ''");
                q.W(Maski(q, "ds.OE", tbMaskaOE.Text));
            }
            string kolejnosc = _iNrZest == zest.fk_ZapisyOE ? "ds.OE, k.Konto" : _iNrZest == zest.fk_ZapisyKOE ? "k.Konto, ds.OE" : "k.Konto";
            DataTable dt = q.Otworz("SELECT " + ZapisyKolumny + ZapisyFrom + q.Where +
                " ORDER BY " + kolejnosc + ", d.DataKs, p.NrPaczki, d.NrDow");
            // The level cut-off applies to fk_ZapisyD only.
            return _iNrZest == zest.fk_ZapisyD ? DoPoziomu(dt) : dt;
        }

        /// <summary>Postings of the chosen partners (3.4).</summary>
        private DataTable ZapisyKontrahenta()
        {
            Zapytanie q = new Zapytanie();
            WarunkiPodstawowe(q, cbPokaz1);
            q.W("ds.IDKontrahenta IS NOT NULL");
            q.W(Ciag_l("ds.IDKontrahenta", tbKontrW.Text));
            if (Data(dtpDataOd).HasValue)
                q.W("d.DataKs >= " + q.P(Data(dtpDataOd).Value));
            if (Data(dtpDataDo).HasValue)
                q.W("d.DataKs <= " + q.P(Data(dtpDataDo).Value));
            q.W(Maski(q, "k.Konto", tbKontoOd.Text));
            // Index 0 leaves out opening-balance packages, index 2 keeps only them, and index 1
            // keeps both.
            if (cbPokaz2.SelectedIndex == 0)
                q.W("p.BO = 0");
            else if (cbPokaz2.SelectedIndex == 2)
                q.W("p.BO = 1");
            // Index 1 keeps Wn postings and index 2 keeps Ma postings.
            if (cbPokaz3.SelectedIndex > 0)
                q.W("ds.Strona = " + (cbPokaz3.SelectedIndex == 1 ? "1" : "0"));
            if (chTak1.Checked)
                q.W("ds.WskWaluty IS NOT NULL");
            return q.Otworz("SELECT " + ZapisyKolumny + ZapisyFrom + q.Where +
                " ORDER BY ds.IDKontrahenta, k.Konto, d.DataKs, p.NrPaczki, d.NrDow");
        }

        /// <summary>The journal of the period: postings of approved packages on balance sheet accounts in journal order.</summary>
        private DataTable Dziennik()
        {
            Zapytanie q = new Zapytanie();
            WarunkiPodstawowe(q, null);
            // The journal always takes approved packages on balance sheet accounts, whatever the
            // approval choice shown elsewhere.
            q.W("p.DataZatw IS NOT NULL AND k.Sprawozd = 0");
            string okres = Wybrane(cbOkres);
            if (okres != null && okres != "ROK OBROTOWY")
                q.W("p.OkrSpr = " + q.P(okres));
            // Index 1 orders by approval date, index 2 by booking date, and anything else by
            // journal position.
            string kolejnosc = cbPokaz1.SelectedIndex == 1 ? "p.DataZatw, p.NrPaczki, d.NrDow" : cbPokaz1.SelectedIndex == 2 ? "d.DataKs, p.NrPaczki, d.NrDow" : "ds.PozDziennika, p.NrPaczki, d.NrDow";
            return q.Otworz("SELECT ds.PozDziennika, p.DataZatw, " + ZapisyKolumny + ZapisyFrom + q.Where + " ORDER BY " + kolejnosc);
        }

        /// <summary>Turnover in natural units (3.6) and the documents with them (3.7).</summary>
        private DataTable ZapisyJN()
        {
            Zapytanie q = new Zapytanie();
            WarunkiPodstawowe(q, cbPokaz1);
            string okres = Wybrane(cbOkres);
            if (okres != null && okres != "ROK OBROTOWY")
                q.W("p.OkrSpr = " + q.P(okres));
            q.W("ds.IloscJN IS NOT NULL");
            string typ = Wybrane(cbWyb1);
            if (typ != null)
                q.W("k.TypJN = " + q.P(typ));
            q.W(Maski(q, "k.Konto", tbKontoOd.Text));
            // The turnover version returns here, so the symbol filter below applies only to the
            // document list.
            if (_iNrZest == zest.fk_ObrotyJN)
                return q.Otworz(@"SELECT k.Konto, k.Nazwa, k.TypJN, ds.SymbolJN,
                    IloscWn = SUM(CASE WHEN ds.Strona = 1 THEN ds.IloscJN ELSE 0 END), IloscMa = SUM(CASE WHEN ds.Strona = 0 THEN ds.IloscJN ELSE 0 END),
                    Wn = SUM(CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE 0 END), Ma = SUM(CASE WHEN ds.Strona = 0 THEN ds.Kwota ELSE 0 END)"
                    + ZapisyFrom + q.Where + " GROUP BY k.Konto, k.Nazwa, k.TypJN, ds.SymbolJN ORDER BY k.Konto, ds.SymbolJN");
            if (tbJN.Text.Trim().Length > 0)
                q.W("ds.SymbolJN = " + q.P(tbJN.Text.Trim()));
            return q.Otworz("SELECT ds.SymbolJN, ds.IloscJN, " + ZapisyKolumny + ZapisyFrom + q.Where + " ORDER BY ds.SymbolJN, d.DataKs, p.NrPaczki");
        }

        /// <summary>
        /// The tax book (KPiR) of the unit by document for the period or the year (fk_Ksiega), or
        /// the income it gives: revenue (column 9) less costs (column 14) corrected by the stock
        /// at the start and the end; pay in kind is shown beside it.
        /// </summary>
        private DataTable KsiegaPrzychodow()
        {
            Zapytanie q = new Zapytanie();
            // The procedure's arguments are positional: year, unit, the CurrBoolValue flag,
            // whether a period is given and the period. An empty OkrSpr sends 0 as the flag.
            DataTable dt = q.Otworz("EXEC fk_Ksiega " + q.P(RokObr) + ", " + q.P(JK) + ", " + q.P(CurrBoolValue ? 1 : 0) + ", "
                + q.P(OkrSpr.Length > 0 ? 1 : 0) + ", " + q.P(OkrSpr));
            if (_iNrZest == zest.fk_KPIR)
                return dt;
            // Sums a column of the book, counting DBNull as 0.
            Func<string, decimal> suma = k => dt.Rows.Cast<DataRow>().Sum(r => r[k] == DBNull.Value ? 0m : Convert.ToDecimal(r[k]));
            decimal inwP = Liczba(tbPodajWartosc1.Text), inwK = Liczba(tbPodajWartosc2.Text);
            DataTable doch = Tabela("Przychod:d", "Koszty:d", "InwentaryzacjaPocz:d", "InwentaryzacjaKonc:d", "WynagrodzeniaNatura:d", "Dochod:d");
            // The stock at the start adds to costs and the stock at the end subtracts. For
            // example, K14 6000, start 1000 and end 1500 give costs of 5500; with K9 of 10000 the
            // income is 4500.
            decimal koszty = suma("K14") + inwP - inwK;
            // Pay in kind is only shown and is left out of the income.
            doch.Rows.Add(suma("K9"), koszty, inwP, inwK, Liczba(tbPodajWartosc3.Text), suma("K9") - koszty);
            return doch;
        }

        #endregion
    }
}
