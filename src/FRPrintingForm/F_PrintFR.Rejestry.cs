/*
 * Builds the DataTable behind each register, cost, budget, FIFO and partner report of the print
 * form, picking the variant from _iNrZest. Each method collects conditions on a Zapytanie with W,
 * binds values through P, and runs the statement with Otworz, splicing q.Where between the FROM
 * text and the grouping. Most filter controls count only while their panel is parented to
 * panAktualne. Register reports share WarunkiRejestru and the RejestrFrom/RejestrWiersz fragments.
 * Cost and budget amounts are computed in memory from account turnover through PasujeDoMaski, and
 * Fifo replays movements through KolejkaFifo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FRPrintingForm
{
    /// <summary>
    /// The data of the VAT register reports (Zestawienia 2), the cost reports (6), the budget
    /// cards and the reports called from the analysis screens (FIFO, partner turnover, off
    /// balance sheet costs, rent items not transferred).
    /// </summary>
    public partial class F_PrintFR : Form
    {
        /// <summary>Register entries with their VAT lines, register, group and partner.</summary>
        private const string RejestrFrom = @" FROM fktRejestr r
            INNER JOIN fksWykazRej wr ON wr.NRej = r.NRej
            INNER JOIN fksGrupyRej g ON g.GRej = wr.GRej
            LEFT OUTER JOIN fktRejestrSzcz s ON s.UID_fktRejestr = r.UID
            LEFT OUTER JOIN tblKlienci kl ON kl.IDOdbiorcy = r.IDKontrahenta";

        /// <summary>The register types (fksGrupyRej.Typ) in the order cbPokaz2 lists them for the report.</summary>
        private int[] TypyRejestrow()
        {
            // Maps the cbPokaz2 index to a register type for the chosen report: for fk_RejZS index
            // 1 gives type 3. Reports not listed get types 0 to 10 in order, so the index equals
            // the type.
            switch (_iNrZest)
            {
                case zest.fk_RejZZ: return new[] { 0, 1, 4, 6, 7 };
                case zest.fk_RejZS: return new[] { 2, 3, 5, 8 };
                case zest.fk_RejZOSS: return new[] { 9, 10 };
                default: return Enumerable.Range(0, 11).ToArray();
            }
        }

        /// <summary>VAT period (with the "empty period" option), issue and delivery dates, approved documents.</summary>
        private void WarunkiRejestru(Zapytanie q)
        {
            // Every register report is restricted to the current unit JK before any optional
            // filter is added.
            q.W("r.JK = " + q.P(JK));
            string okres = Wybrane(cbOkres);
            // With the second period panel shown, the range runs from the start of the first
            // period to the end of the second, and the inner bounds d1 and d2 are discarded. If
            // either period cannot be resolved, no period condition is added. Otherwise one period
            // is matched exactly, ROK OBROTOWY means no period limit, and chPustyOkr adds entries
            // with no VAT period.
            if (panOkres1.Parent == panAktualne && Wybrane(cbOkres1) != null)
            {
                DateTime od, d1, d2, doDnia;
                if (ZakresOkresu(okres, out od, out d1) && ZakresOkresu(Wybrane(cbOkres1), out d2, out doDnia))
                    q.W("r.VatOkrSpr IN (SELECT Symbol FROM fksOkresySpraw WHERE DataOd >= " + q.P(od) + " AND DataDo <= " + q.P(doDnia) + ")");
            }
            else if (okres != null && okres != "ROK OBROTOWY")
                q.W("r.VatOkrSpr = " + q.P(okres) + (chPustyOkr.Checked ? " OR ISNULL(r.VatOkrSpr, '') = ''" : ""));
            else if (chPustyOkr.Visible && chPustyOkr.Checked)
                q.W("ISNULL(r.VatOkrSpr, '') = ''");
            // Skipped for fk_RejWplaty because there dtpDataOd holds the day payments are counted
            // up to (see RejestrWplaty), not an issue-date bound.
            if (panData.Parent == panAktualne && _iNrZest != zest.fk_RejWplaty)
            {
                if (Data(dtpDataOd).HasValue) q.W("r.DataWystawienia >= " + q.P(Data(dtpDataOd).Value));
                if (Data(dtpDataDo).HasValue) q.W("r.DataWystawienia <= " + q.P(Data(dtpDataDo).Value));
            }
            if (panData1.Parent == panAktualne)
            {
                if (Data(dtpDataOd1).HasValue) q.W("r.DataSprzedazy >= " + q.P(Data(dtpDataOd1).Value));
                if (Data(dtpDataDo1).HasValue) q.W("r.DataSprzedazy <= " + q.P(Data(dtpDataDo1).Value));
            }
            // Index 1 keeps only entries with at least one booked document in a package that has
            // an approval date.
            if (ComboZatwierdzone() != null && ComboZatwierdzone().SelectedIndex == 1)
                q.W("EXISTS (SELECT 1 FROM fktDowodyKs dz INNER JOIN fktPaczki pz ON pz.UID = dz.UID_fktPaczki WHERE dz.UID_fktRejestr = r.UID AND pz.DataZatw IS NOT NULL)");
            if (panWyb2.Parent == panAktualne && Wybrane(cbWyb2) != null)
                q.W("r.Typ = " + q.P(Wybrane(cbWyb2)));
            if (panWyb3.Parent == panAktualne && Wybrane(cbWyb3) != null)
                q.W("s.GVat = " + q.P(Wybrane(cbWyb3)));
            if (panKontrW.Parent == panAktualne)
                q.W(Ciag_l("r.IDKontrahenta", tbKontrW.Text));
            int kontr;
            // Text that does not parse as a whole number adds no partner condition instead of
            // failing.
            if (panKontr.Parent == panAktualne && int.TryParse(tbKontr.Text.Trim(), out kontr))
                q.W("r.IDKontrahenta = " + q.P(kontr));
        }

        /// <summary>
        /// Shared column list of the detailed register rows. Because fktRejestrSzcz is
        /// outer-joined, an entry yields one row per VAT line, and an entry without lines yields
        /// one row whose amounts become 0 through ISNULL.
        /// </summary>
        private const string RejestrWiersz = @"g.GRej, NazwaGrupy = g.Nazwa, g.Typ, wr.NRej, NazwaRejestru = wr.Nazwa, r.Faktura, r.DataWystawienia, r.DataSprzedazy,
            r.VatOkrSpr, r.IDKontrahenta, Kontrahent = kl.Nazwa_Firmy, kl.NIP, kl.IDKraju, TypFaktury = r.Typ, s.VAT, s.GVat,
            Netto = ISNULL(s.Kwota, 0), KwotaVAT = ISNULL(s.KwotaVAT, 0), Brutto = ISNULL(s.Kwota, 0) + ISNULL(s.KwotaVAT, 0)";

        /// <summary>The sales or purchase register: summed by register and VAT rate (zbiorczo) or each invoice.</summary>
        private DataTable Rejestr(bool zbiorczy)
        {
            Zapytanie q = new Zapytanie();
            WarunkiRejestru(q);
            int[] typy = TypyRejestrow();
            // In summary mode a valid cbPokaz2 selection narrows the query to one type from
            // TypyRejestrow. Any other case, including the detailed list, takes all types of
            // RodzajeRejestru.
            if (cbPokaz2.Parent.Parent == panAktualne && cbPokaz2.SelectedIndex >= 0 && cbPokaz2.SelectedIndex < typy.Length && zbiorczy)
                q.W("g.Typ = " + q.P(typy[cbPokaz2.SelectedIndex]));
            else
                q.W("g.Typ IN (" + string.Join(",", RodzajeRejestru()) + ")");
            // cbWyb1 holds a group code in summary mode and a register number in the detailed
            // list; the latter goes through Convert.ToInt32, so a non-numeric value throws.
            string rej = Wybrane(cbWyb1);
            if (rej != null)
                q.W(zbiorczy ? "g.GRej = " + q.P(rej) : "wr.NRej = " + q.P(Convert.ToInt32(rej)));
            int paczka;
            // The package filter applies only to the detailed list, and only when tbPoziom holds a
            // whole number.
            if (!zbiorczy && panPoziom.Parent == panAktualne && int.TryParse(tbPoziom.Text.Trim(), out paczka))
                q.W("EXISTS (SELECT 1 FROM fktDowodyKs dz INNER JOIN fktPaczki pz ON pz.UID = dz.UID_fktPaczki WHERE dz.UID_fktRejestr = r.UID AND pz.NrPaczki = " + q.P(paczka) + ")");
            // With chPuste checked, rows are split further by GVat; otherwise GVat is returned as
            // an empty string so the column set stays the same. Ilosc counts distinct entries, so
            // an invoice with three VAT lines counts once.
            if (zbiorczy)
                return q.Otworz(@"SELECT g.GRej, NazwaGrupy = g.Nazwa, wr.NRej, NazwaRejestru = wr.Nazwa, s.VAT" + (chPuste.Checked ? ", s.GVat" : ", GVat = ''") + @",
                    Ilosc = COUNT(DISTINCT r.UID), Netto = SUM(ISNULL(s.Kwota, 0)), KwotaVAT = SUM(ISNULL(s.KwotaVAT, 0)),
                    Brutto = SUM(ISNULL(s.Kwota, 0) + ISNULL(s.KwotaVAT, 0))" + RejestrFrom + q.Where +
                    " GROUP BY g.GRej, g.Nazwa, wr.NRej, wr.Nazwa, s.VAT" + (chPuste.Checked ? ", s.GVat" : "") + " ORDER BY g.GRej, wr.NRej, s.VAT");
            // cbPokaz3 index 2 orders by delivery date, index 1 by invoice number, anything else
            // by issue date; invoice number and VAT rate break ties.
            string kolejnosc = cbPokaz3.SelectedIndex == 2 ? "r.DataSprzedazy" : cbPokaz3.SelectedIndex == 1 ? "r.Faktura" : "r.DataWystawienia";
            return q.Otworz("SELECT " + RejestrWiersz + RejestrFrom + q.Where + " ORDER BY wr.NRej, " + kolejnosc + ", r.Faktura, s.VAT");
        }

        /// <summary>The register types of the report: purchase, sales or OSS.</summary>
        private int[] RodzajeRejestru()
        {
            // Picks the type set by report: the purchase and OSS pairs of reports get their own
            // sets, and every other report falls to the sales types.
            switch (_iNrZest)
            {
                case zest.fk_RejZZ:
                case zest.fk_RejSZ: return new[] { 0, 1, 4, 6, 7 };
                case zest.fk_RejZOSS:
                case zest.fk_RejSOSS: return new[] { 9, 10 };
                default: return new[] { 2, 3, 5, 8 };
            }
        }

        /// <summary>2.5 Intra-EU supplies, acquisitions and services per partner (the VAT-UE summary).</summary>
        private DataTable RejestrWW()
        {
            Zapytanie q = new Zapytanie();
            WarunkiRejestru(q);
            q.W("g.Typ IN (4, 5, 8)");
            // tbT1 lists VAT rates separated by commas or semicolons; "0; 5," gives two rates, and
            // blank items are dropped.
            var pomin = tbT1.Text.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
            if (pomin.Count > 0)
                q.W("g.Typ <> 5 OR ISNULL(s.VAT, '') NOT IN (" + string.Join(",", pomin.Select(s => q.P(s))) + ")");
            // Sums net per partner country, NIP and type. The CASE labels type 5 as supply, 4 as
            // acquisition, and the remaining type 8 as services.
            return q.Otworz(@"SELECT kl.IDKraju, kl.NIP, Kontrahent = kl.Nazwa_Firmy, g.Typ,
                Rodzaj = CASE WHEN g.Typ = 5 THEN 'Dostawa' WHEN g.Typ = 4 THEN 'Nabycie' ELSE 'Usługi' END, Netto = SUM(ISNULL(s.Kwota, 0))"
                + RejestrFrom + q.Where + " GROUP BY kl.IDKraju, kl.NIP, kl.Nazwa_Firmy, g.Typ ORDER BY g.Typ, kl.IDKraju, kl.NIP");
        }

        /// <summary>2.6 and 2.7 Transactions with a partner by the VAT registers (each invoice or the partner's totals).</summary>
        private DataTable RejestrKontrahenci()
        {
            Zapytanie q = new Zapytanie();
            WarunkiRejestru(q);
            // cbPokaz1 index 1 keeps purchase types, index 2 the sales and OSS types, and any
            // other index keeps all types.
            if (cbPokaz1.SelectedIndex == 1)
                q.W("g.Typ IN (0, 1, 4, 6, 7)");
            else if (cbPokaz1.SelectedIndex == 2)
                q.W("g.Typ IN (2, 3, 5, 8, 9, 10)");
            // Here the cbPokaz2 index itself is taken as the type number, not mapped through
            // TypyRejestrow.
            if (cbPokaz2.SelectedIndex >= 0)
                q.W("g.Typ = " + q.P(cbPokaz2.SelectedIndex));
            if (Wybrane(cbWyb1) != null)
                q.W("g.GRej = " + q.P(Wybrane(cbWyb1)));
            q.W(Ciag_l("r.NRej", tbT1.Text));
            // cbPokaz3 index 1 measures net amounts and anything else gross; the same expression
            // drives both the sums and the threshold.
            string kwota = cbPokaz3.SelectedIndex == 1 ? "ISNULL(s.Kwota, 0)" : "ISNULL(s.Kwota, 0) + ISNULL(s.KwotaVAT, 0)";
            decimal powyzej = Liczba(tbPoziom.Text);
            // Partner totals: the HAVING keeps only partners whose total is above tbPoziom, so
            // with 0 a partner whose entries sum to 0 or less is dropped too.
            if (_iNrZest == zest.fk_RejDKontr)
                return q.Otworz(@"SELECT r.IDKontrahenta, Kontrahent = kl.Nazwa_Firmy, kl.NIP, Ilosc = COUNT(DISTINCT r.UID),
                    Zakup = SUM(CASE WHEN g.Typ IN (0, 1, 4, 6, 7) THEN " + kwota + @" ELSE 0 END),
                    Sprzedaz = SUM(CASE WHEN g.Typ IN (0, 1, 4, 6, 7) THEN 0 ELSE " + kwota + " END)" + RejestrFrom + q.Where +
                    " GROUP BY r.IDKontrahenta, kl.Nazwa_Firmy, kl.NIP HAVING SUM(" + kwota + ") > " + q.P(powyzej) + " ORDER BY r.IDKontrahenta");
            // In the detailed list the threshold is checked per row, that is per VAT line: with
            // 1000 entered, a line of 1000 is removed and one of 1000.01 stays.
            DataTable dt = q.Otworz("SELECT Kwota = " + kwota + ", " + RejestrWiersz + RejestrFrom + q.Where + " ORDER BY r.IDKontrahenta, r.DataWystawienia, r.Faktura");
            if (powyzej > 0)
                foreach (DataRow r in dt.Select("Kwota <= " + powyzej.ToString(System.Globalization.CultureInfo.InvariantCulture)))
                    r.Delete();
            // AcceptChanges removes the rows marked deleted, so callers do not receive them as
            // rows in the Deleted state.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// 2.8 and 2.9 The invoices of a register with their payments from the ledger up to the
        /// day: the paid amount, the last payment and the days past the due date (the invoice's
        /// own, or the issue date plus the days given).
        /// </summary>
        private DataTable RejestrWplaty()
        {
            // The report needs one register; without one, Brak reports the missing choice and null
            // is returned.
            string rej = Wybrane(cbWyb1);
            if (rej == null)
            {
                Brak("Wybierz rejestr.");
                return null;
            }
            Zapytanie q = new Zapytanie();
            WarunkiRejestru(q);
            q.W("r.NRej = " + q.P(Convert.ToInt32(rej)));
            // One row per invoice, with its gross amount summed over all VAT lines.
            DataTable dt = q.Otworz(@"SELECT r.Faktura, r.DataWystawienia, r.TerminZaplaty, r.IDKontrahenta, Kontrahent = kl.Nazwa_Firmy,
                Brutto = SUM(ISNULL(s.Kwota, 0) + ISNULL(s.KwotaVAT, 0))" + RejestrFrom + q.Where +
                " GROUP BY r.Faktura, r.DataWystawienia, r.TerminZaplaty, r.IDKontrahenta, kl.Nazwa_Firmy ORDER BY r.DataWystawienia, r.Faktura");
            dt.Columns.Add("Zaplacono", typeof(decimal));
            dt.Columns.Add("DataZaplaty", typeof(DateTime));
            dt.Columns.Add("DniPoTerminie", typeof(int));
            // For fk_RejWplaty, payments are counted up to dtpDataOd when it has a value;
            // otherwise, and for the other variant, up to today.
            DateTime naDzien = (_iNrZest == zest.fk_RejWplaty ? Data(dtpDataOd) : null) ?? DateTime.Today;
            // The cast truncates: 14.9 entered gives 14 days.
            int dniTerminu = (int)Liczba(tbPoziom.Text);
            // Invoices of FakturyRaportu are keyed by partner and number, e.g. "15|FV 7", the same
            // key built from each report row below.
            var faktury = FakturyRaportu(naDzien).ToLookup(f => f.IDKontrahenta + "|" + f.Numer);
            foreach (DataRow r in dt.Rows)
            {
                // A row without a partner gets no payments. The invoice number is trimmed so
                // stored padding does not break the match.
                var f = r["IDKontrahenta"] == DBNull.Value ? new List<Faktura>() : faktury[Convert.ToInt32(r["IDKontrahenta"]) + "|" + Convert.ToString(r["Faktura"]).Trim()].ToList();
                r["Zaplacono"] = f.Sum(x => x.Zaplacono(naDzien));
                // Max over nullable dates yields null when no payment has a date, and that null is
                // then stored as DBNull.
                DateTime? ost = f.Select(x => x.OstatniaWplata).Where(x => x.HasValue).Max();
                r["DataZaplaty"] = (object)ost ?? DBNull.Value;
                // The due date is the issue date plus the days given. With chPuste checked, the
                // invoice's own due date replaces it when later, or when there is no issue date.
                DateTime? termin = r["DataWystawienia"] == DBNull.Value ? (DateTime?)null : ((DateTime)r["DataWystawienia"]).AddDays(dniTerminu);
                if (chPuste.Checked && r["TerminZaplaty"] != DBNull.Value && (!termin.HasValue || (DateTime)r["TerminZaplaty"] > termin))
                    termin = (DateTime)r["TerminZaplaty"];
                // A fully paid invoice stops counting at its last payment; any other invoice is
                // counted to the as-of day. Example: due on day 24 and unpaid on day 30 gives 6;
                // paid in full on day 20 gives 0.
                DateTime koniec = ost.HasValue && Convert.ToDecimal(r["Zaplacono"]) >= Convert.ToDecimal(r["Brutto"]) ? ost.Value : naDzien;
                r["DniPoTerminie"] = termin.HasValue && koniec > termin ? (koniec - termin.Value).Days : 0;
            }
            return dt;
        }

        /// <summary>2.12 Turnover with each partner from the registers between two dates.</summary>
        private DataTable ObrotyKontrahentow()
        {
            Zapytanie q = new Zapytanie();
            q.W("r.JK = " + q.P(JK));
            // cbPokaz1 index 1 dates entries by delivery date. Otherwise entries are dated by the
            // earliest operation date of their booked documents, which is NULL for an entry never
            // booked, so such entries fail any date bound.
            string data = cbPokaz1.SelectedIndex == 1 ? "r.DataSprzedazy" : "(SELECT MIN(dz.DataOperacji) FROM fktDowodyKs dz WHERE dz.UID_fktRejestr = r.UID)";
            if (Data(dtpDataOd).HasValue) q.W(data + " >= " + q.P(Data(dtpDataOd).Value));
            if (Data(dtpDataDo).HasValue) q.W(data + " <= " + q.P(Data(dtpDataDo).Value));
            // With neither option checked, both purchase and sales are counted.
            if (panKwotaRB1.Checked) q.W("g.Typ IN (0, 1, 4, 6, 7)");
            if (panKwotaRB2.Checked) q.W("g.Typ IN (2, 3, 5, 8, 9, 10)");
            string kwota = cbPokaz2.SelectedIndex == 1 ? "ISNULL(s.Kwota, 0) + ISNULL(s.KwotaVAT, 0)" : "ISNULL(s.Kwota, 0)";
            // ORDER BY 6 refers to the Razem column, so the partners with the largest turnover
            // come first.
            return q.Otworz(@"SELECT r.IDKontrahenta, Kontrahent = kl.Nazwa_Firmy, kl.NIP,
                Zakup = SUM(CASE WHEN g.Typ IN (0, 1, 4, 6, 7) THEN " + kwota + @" ELSE 0 END),
                Sprzedaz = SUM(CASE WHEN g.Typ IN (0, 1, 4, 6, 7) THEN 0 ELSE " + kwota + @" END),
                Razem = SUM(" + kwota + ")" + RejestrFrom + q.Where + " GROUP BY r.IDKontrahenta, kl.Nazwa_Firmy, kl.NIP ORDER BY 6 DESC");
        }

        #region Koszty

        /// <summary>
        /// True when the account falls under the mask: the mask is a start of the account in
        /// which * stands for any text and ? for one character, as Maski reads it in SQL.
        /// </summary>
        internal static bool PasujeDoMaski(string konto, string maska)
        {
            // A null or blank mask never matches, so empty items of a comma list select nothing.
            maska = (maska ?? "").Trim();
            if (maska.Length == 0)
                return false;
            // The pattern is anchored only at the start, so the mask works as a prefix: "40?"
            // becomes ^40. and matches 401 and 4012 but not 40, while "5*1" matches 51 and 5301.
            // Other regex characters are escaped and match literally.
            string wzor = "^" + Regex.Escape(maska).Replace("\\*", ".*").Replace("\\?", ".");
            return Regex.IsMatch(konto ?? "", wzor, RegexOptions.IgnoreCase);
        }

        /// <summary>Net turnover (Wn - Ma) of each account between two dates.</summary>
        private Dictionary<string, decimal> ObrotyNetto(DateTime od, DateTime doDnia, ComboBox cbZatw)
        {
            // Counts only periods lying wholly between the two dates and leaves out packages with
            // BO set. A debit line (Strona 1) adds and a credit line subtracts. Grouping by
            // account keeps the dictionary keys unique.
            Zapytanie q = new Zapytanie();
            WarunkiPodstawowe(q, cbZatw);
            q.W("p.BO = 0");
            q.W("o.DataOd >= " + q.P(od));
            q.W("o.DataDo <= " + q.P(doDnia));
            return q.Otworz("SELECT k.Konto, Kwota = SUM(CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE -ds.Kwota END)" + ZapisyFrom + q.Where + " GROUP BY k.Konto")
                .Rows.Cast<DataRow>().ToDictionary(r => Convert.ToString(r["Konto"]), r => Convert.ToDecimal(r["Kwota"]));
        }

        /// <summary>The amount of an algorithm line: the accounts of Algorytm added, those of Algorytm1 taken away.</summary>
        internal static decimal KwotaAlgorytmu(IDictionary<string, decimal> obroty, string dodac, string odjac)
        {
            // An account is counted once per list even if several masks match it. Example:
            // turnover 401=100, 402=50 and 490=-30, with "40*" added and "490" taken away, gives
            // 150 - (-30) = 180. A null list sums to 0.
            Func<string, decimal> suma = lista => obroty.Where(o => (lista ?? "").Split(',').Any(m => PasujeDoMaski(o.Key, m))).Sum(o => o.Value);
            return suma(dodac) - suma(odjac);
        }

        /// <summary>
        /// Serves the cost reports by _iNrZest. fk_KosztyR evaluates a chosen cost statement line
        /// by line, and fk_KosztyK lists accounts by mask with period and cumulative turnover.
        /// fk_Koszty45 lists debit and credit of classes 4 and 5. Any other variant lists documents
        /// whose class 5 debit differs from their class 4 debit, or from the credit on the unit's
        /// 490 account.
        /// </summary>
        private DataTable Koszty()
        {
            DateTime od, doDnia, d1;
            if (!ZakresOkresu(Wybrane(cbOkres), out od, out doDnia))
            {
                Brak("Wybierz okres sprawozdawczy.");
                return null;
            }
            // A second period moves only the end of the range; its start d1 is discarded.
            if (panOkres1.Parent == panAktualne && Wybrane(cbOkres1) != null)
                ZakresOkresu(Wybrane(cbOkres1), out d1, out doDnia);
            if (_iNrZest == zest.fk_KosztyR)
            {
                if (cbAlg.SelectedValue == null)
                {
                    Brak("Wybierz zestawienie kosztów.");
                    return null;
                }
                var obroty = ObrotyNetto(od, doDnia, cbPokaz1);
                Zapytanie q = new Zapytanie();
                // Rows with Lp -1 are group headers: they are excluded from the list and joined
                // back only to give each line its NazwaGrupy.
                DataTable dt = q.Otworz("SELECT l.Grupa, l.Lp, l.Nazwa, l.Algorytm, l.Algorytm1, NazwaGrupy = g.Nazwa FROM fktKoszty l LEFT OUTER JOIN fktKoszty g ON g.Lp = -1 AND g.Grupa = l.Grupa WHERE l.UID_fktKosztyWykaz = "
                    + q.P(cbAlg.SelectedValue) + " AND l.Lp <> -1 ORDER BY l.Grupa, l.Lp");
                dt.Columns.Add("Kwota", typeof(decimal));
                foreach (DataRow r in dt.Rows)
                    r["Kwota"] = KwotaAlgorytmu(obroty, Convert.ToString(r["Algorytm"]), Convert.ToString(r["Algorytm1"]));
                return dt;
            }
            Zapytanie qk = new Zapytanie();
            // For fk_Niezg45, null is passed instead of the approval combo cbPokaz1.
            WarunkiPodstawowe(qk, _iNrZest == zest.fk_Niezg45 ? null : cbPokaz1);
            qk.W("p.BO = 0");
            // The start date is bound once as a parameter and reused in the SQL text below. As a
            // result, fk_KosztyK applies it only inside the Okres CASE, while Narastajaco sums
            // every period ending by doDnia.
            string pOd = qk.P(od);
            qk.W("o.DataDo <= " + qk.P(doDnia));
            if (_iNrZest == zest.fk_KosztyK)
            {
                // An empty tbKontoOd falls back to the mask "5".
                qk.W(Maski(qk, "k.Konto", tbKontoOd.Text.Trim().Length > 0 ? tbKontoOd.Text : "5"));
                return qk.Otworz(@"SELECT k.Konto, k.Nazwa,
                    Okres = SUM(CASE WHEN o.DataOd >= " + pOd + @" THEN CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE -ds.Kwota END ELSE 0 END),
                    Narastajaco = SUM(CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE -ds.Kwota END)" + ZapisyFrom + qk.Where + " GROUP BY k.Konto, k.Nazwa ORDER BY k.Konto");
            }
            // The remaining variants restrict whole rows to periods starting on or after od.
            qk.W("o.DataOd >= " + pOd);
            qk.W("k.Konto LIKE '4%' OR k.Konto LIKE '5%'");
            if (_iNrZest == zest.fk_Koszty45)
                return qk.Otworz(@"SELECT Zespol = SUBSTRING(k.Konto, 1, 1), k.Konto, k.Nazwa,
                    Wn = SUM(CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE 0 END), Ma = SUM(CASE WHEN ds.Strona = 0 THEN ds.Kwota ELSE 0 END)"
                    + ZapisyFrom + qk.Where + " GROUP BY SUBSTRING(k.Konto, 1, 1), k.Konto, k.Nazwa ORDER BY k.Konto");
            // As F_Dowody45: Wn of class 5 against Wn of class 4, and against Ma of the unit's 490 account if it has one.
            Zapytanie qj = new Zapytanie();
            // Convert.ToString turns both a missing row (null) and a NULL column into an empty
            // string, which marks a unit without a 490 account.
            string k490 = Convert.ToString(qj.Otworz("SELECT konto490 FROM fksJednKalk WHERE JK = " + qj.P(JK)).Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault());
            DataTable dtN = qk.Otworz(@"SELECT p.NrPaczki, d.NrDow, d.DataKs, d.DataDow,
                Wn4 = SUM(CASE WHEN ds.Strona = 1 AND k.Konto LIKE '4%' THEN ds.Kwota ELSE 0 END),
                Wn5 = SUM(CASE WHEN ds.Strona = 1 AND k.Konto LIKE '5%' THEN ds.Kwota ELSE 0 END),
                Ma490 = SUM(CASE WHEN ds.Strona = 0 AND k.Konto LIKE " + qk.P(k490.Length == 0 ? "" : k490 + "%") + @" THEN ds.Kwota ELSE 0 END)"
                + ZapisyFrom + qk.Where + " GROUP BY p.NrPaczki, d.NrDow, d.DataKs, d.DataDow ORDER BY p.NrPaczki, d.NrDow");
            dtN.Columns.Add("Roznica", typeof(decimal));
            dtN.Columns.Add("Roznica490", typeof(decimal));
            foreach (DataRow r in dtN.Rows)
            {
                // Roznica is class 5 debit minus class 4 debit. Roznica490 is class 5 debit minus
                // 490 credit, forced to 0 when the unit has no 490 account. A document with both
                // at zero is deleted, so only mismatched documents remain after AcceptChanges.
                r["Roznica"] = Convert.ToDecimal(r["Wn5"]) - Convert.ToDecimal(r["Wn4"]);
                r["Roznica490"] = k490.Length == 0 ? 0m : Convert.ToDecimal(r["Wn5"]) - Convert.ToDecimal(r["Ma490"]);
                if (Convert.ToDecimal(r["Roznica"]) == 0 && Convert.ToDecimal(r["Roznica490"]) == 0)
                    r.Delete();
            }
            dtN.AcceptChanges();
            return dtN;
        }

        /// <summary>Off balance sheet cost allocations, by partner (K) or each document (D).</summary>
        private DataTable KosztyPozabilansowe()
        {
            Zapytanie q = new Zapytanie();
            // A row belongs to the unit when either its package or its allocation carries JK.
            q.W("p.JK = " + q.P(JK) + " OR r.JK = " + q.P(JK));
            q.W("k.RokObr = " + q.P(RokObr));
            string okres = Wybrane(cbOkres);
            if (okres != null)
                q.W("p.OkrSpr = " + q.P(okres));
            // cbPokaz1 index 1 keeps approved packages only.
            if (cbPokaz1.SelectedIndex == 1)
                q.W("p.DataZatw IS NOT NULL");
            q.W(Ciag_l("r.IDKontrahenta", tbKontrW.Text));
            // The per-document variant adds booking date, cost type, agent, region and distributor
            // filters.
            if (_iNrZest == zest.fk_KosztyPozabD)
            {
                if (Data(dtpDataOd1).HasValue) q.W("d.DataKs >= " + q.P(Data(dtpDataOd1).Value));
                if (Data(dtpDataDo1).HasValue) q.W("d.DataKs <= " + q.P(Data(dtpDataDo1).Value));
                if (Wybrane(cbWyb1) != null) q.W("r.Koszt = " + q.P(Wybrane(cbWyb1)));
                if (Wybrane(cbWyb2) != null) q.W("r.IDAkwizytora = " + q.P(Wybrane(cbWyb2)));
                if (Wybrane(cbWyb3) != null) q.W("r.Region = " + q.P(Wybrane(cbWyb3)));
                q.W(Ciag_l("r.IDDystrybutora", tbKontrW1.Text));
            }
            // fktRozksiegowanie is inner-joined, so only ledger lines that have an allocation
            // appear, one row per allocation; fksRozksiegowanie gives the cost type its name.
            const string from = @" FROM fktPaczki p
                INNER JOIN fksOkresySpraw o ON p.OkrSpr = o.Symbol
                INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                INNER JOIN fktRozksiegowanie r ON ds.UID = r.UID_fktDowodyKsSzcz
                INNER JOIN fksRozksiegowanie rs ON r.Koszt = rs.Koszt
                LEFT OUTER JOIN tblKlienci od ON r.IDKontrahenta = od.IDOdbiorcy";
            // fk_KosztyPozabK sums allocations per partner and cost type; the other variant lists
            // each allocation with its document.
            if (_iNrZest == zest.fk_KosztyPozabK)
                return q.Otworz("SELECT r.IDKontrahenta, Kontrahent = od.Nazwa_Firmy, r.Koszt, rs.Nazwa, Kwota = SUM(r.Kwota)" + from + q.Where +
                    " GROUP BY r.IDKontrahenta, od.Nazwa_Firmy, r.Koszt, rs.Nazwa ORDER BY r.IDKontrahenta, r.Koszt");
            return q.Otworz(@"SELECT r.IDKontrahenta, Kontrahent = od.Nazwa_Firmy, r.Koszt, rs.Nazwa, r.Kwota, ds.Faktura, d.NrDow, d.DataKs,
                KwotaDow = ds.Kwota, p.OkrSpr, k.Konto, r.Region, r.NrZlecenia" + from + q.Where + " ORDER BY r.IDKontrahenta, r.Koszt, d.DataKs");
        }

        #endregion

        #region Budżet

        /// <summary>
        /// The budget plan lines of incomes or expenses with their execution to the end of the
        /// period: the turnover on the accounts of each line (fktBudzet_Konta, its side, the sign
        /// "-" subtracting). The cards list each account, the execution reports each line.
        /// </summary>
        private DataTable Budzet()
        {
            DateTime od, doDnia;
            if (!ZakresOkresu(Wybrane(cbOkres), out od, out doDnia))
            {
                Brak("Wybierz okres sprawozdawczy.");
                return null;
            }
            // Expense variants read plan lines with DW = 1 and income variants DW = 0. The card
            // variants list accounts, while the execution variants list lines.
            bool wydatki = _iNrZest == zest.fk_BudzetKartaWyd || _iNrZest == zest.fk_BudzetWykWyd;
            bool karta = _iNrZest == zest.fk_BudzetKartaDoch || _iNrZest == zest.fk_BudzetKartaWyd;
            Zapytanie q = new Zapytanie();
            q.W("b.JK = " + q.P(JK));
            q.W("b.RokObr = " + q.P(RokObr));
            q.W("b.DW = " + (wydatki ? "1" : "0"));
            SrodkiIZadanie(q);
            // Account links are outer-joined and limited to Typ 1 or NULL, so a plan line without
            // such links still appears once with a NULL account. Strona is normalised to 1 or 0.
            DataTable plan = q.Otworz(@"SELECT b.UID, b.Dzial, b.Rozdzial, b.Paragraf, b.Nazwa, Plan = b.Kwota, b.Zadanie, bk.Konto, Strona = CASE WHEN bk.Strona = 1 THEN 1 ELSE 0 END, bk.Znak
                FROM fktBudzet_Plan b LEFT OUTER JOIN fktBudzet_Konta bk ON bk.UID_fktBudzet_Plan = b.UID AND ISNULL(bk.Typ, 1) = 1" + q.Where + " ORDER BY b.Dzial, b.Rozdzial, b.Paragraf, bk.Konto");
            Zapytanie qo = new Zapytanie();
            WarunkiPodstawowe(qo, cbPokaz1);
            qo.W("p.BO = 0");
            // Turnover has no lower date bound here, so execution covers every period ending by
            // the end of the chosen one.
            qo.W("o.DataDo <= " + qo.P(doDnia));
            var obroty = qo.Otworz(@"SELECT k.Konto, Wn = SUM(CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE 0 END), Ma = SUM(CASE WHEN ds.Strona = 0 THEN ds.Kwota ELSE 0 END)"
                + ZapisyFrom + qo.Where + " GROUP BY k.Konto").Rows.Cast<DataRow>().ToList();
            DataTable dt = Tabela("Dzial", "Rozdzial", "Paragraf", "Nazwa", "Zadanie", "Konto", "Plan:d", "Wykonanie:d", "Procent:d");
            // Rows are grouped by plan line UID; each group holds the line's account links, or one
            // row with no account.
            foreach (var linia in plan.Rows.Cast<DataRow>().GroupBy(r => (Guid)r["UID"]))
            {
                DataRow p0 = linia.First();
                decimal razem = 0m;
                foreach (DataRow k in linia.Where(r => r["Konto"] != DBNull.Value))
                {
                    // Each linked account is a mask matched against all accounts with turnover,
                    // summing debit when Strona is 1 and credit otherwise. A Znak of "-" subtracts
                    // the amount from the line.
                    decimal kwota = obroty.Where(o => PasujeDoMaski(Convert.ToString(o["Konto"]), Convert.ToString(k["Konto"])))
                        .Sum(o => Convert.ToDecimal(o[Convert.ToInt32(k["Strona"]) == 1 ? "Wn" : "Ma"]));
                    if (Convert.ToString(k["Znak"]).Trim() == "-")
                        kwota = -kwota;
                    razem += kwota;
                    // Card rows carry the line's plan unchanged and no percentage.
                    if (karta)
                        dt.Rows.Add(p0["Dzial"], p0["Rozdzial"], p0["Paragraf"], p0["Nazwa"], p0["Zadanie"], k["Konto"], p0["Plan"], kwota, DBNull.Value);
                }
                // A missing plan counts as 0.
                decimal planKwota = p0["Plan"] == DBNull.Value ? 0m : Convert.ToDecimal(p0["Plan"]);
                // Execution reports add one total row per line; cards add it only for a line
                // without accounts, so such lines are not lost. Procent: 750 executed against a
                // plan of 1000 gives 75.00, and a zero plan gives NULL instead of a division by
                // zero.
                if (!karta || !linia.Any(r => r["Konto"] != DBNull.Value))
                    dt.Rows.Add(p0["Dzial"], p0["Rozdzial"], p0["Paragraf"], p0["Nazwa"], p0["Zadanie"], "", planKwota, razem,
                        planKwota != 0 ? (object)Math.Round(razem * 100m / planKwota, 2) : DBNull.Value);
            }
            return dt;
        }

        #endregion

        #region Pozostałe

        /// <summary>The rent items that the transfer could not post, for a period, district and building.</summary>
        private DataTable NieTransCz()
        {
            // In this report cbWyb1 holds the period; without it, Brak is shown and null returned.
            string okres = Wybrane(cbWyb1);
            if (okres == null)
            {
                Brak("Wybierz okres sprawozdawczy.");
                return null;
            }
            Zapytanie q = new Zapytanie();
            q.W("t.JK = " + q.P(JK));
            q.W("t.OkrSpr = " + q.P(okres));
            // A cbPokaz1 index above 0 is taken directly as the item type, shown as 'wymiar' for 1
            // and 'wpłata' otherwise.
            if (cbPokaz1.SelectedIndex > 0)
                q.W("t.Typ = " + q.P(cbPokaz1.SelectedIndex));
            // The district and building combos must hold GUID text, since new Guid throws on any
            // other value.
            if (Wybrane(cbWyb2) != null) q.W("t.UID_Rejonu = " + q.P(new Guid(Wybrane(cbWyb2))));
            if (Wybrane(cbWyb3) != null) q.W("t.UID_Budynku = " + q.P(new Guid(Wybrane(cbWyb3))));
            return q.Otworz(@"SELECT t.OkrSpr, Rodzaj = CASE WHEN t.Typ = 1 THEN 'wymiar' ELSE 'wpłata' END, t.NrEwid, t.Nazwa, t.Kwota, t.Przyczyna
                FROM fktTransmisjaCzynsze_nt t" + q.Where + " ORDER BY t.Typ, t.NrEwid");
        }

        /// <summary>
        /// The currency lots of a FIFO account: a receipt adds a lot at its value in zł, an issue
        /// takes from the oldest lots first and is worth what it took. An issue beyond the stock
        /// is valued at the rate of the last lot it took from.
        /// </summary>
        internal sealed class KolejkaFifo
        {
            /// <summary>
            /// Each lot is a two-element array, oldest first: remaining currency at index 0 and its
            /// remaining zł value at index 1.
            /// </summary>
            private readonly LinkedList<decimal[]> partie = new LinkedList<decimal[]>();
            /// <summary>
            /// Rate of the lot last added or taken from, used to value an issue once the lots run
            /// out; it is 0 until any lot exists.
            /// </summary>
            private decimal ostatniKurs;

            /// <summary>
            /// Both totals are recomputed over all lots on each read.
            /// </summary>
            public decimal Stan { get { return partie.Sum(p => p[0]); } }
            public decimal Wartosc { get { return partie.Sum(p => p[1]); } }

            public void Przychod(decimal kwotaW, decimal kwotaZl)
            {
                // Zero or negative receipts are ignored: no lot is added and the rate is kept.
                if (kwotaW <= 0)
                    return;
                partie.AddLast(new[] { kwotaW, kwotaZl });
                ostatniKurs = kwotaZl / kwotaW;
            }

            /// <summary>Takes the amount of currency from the oldest lots; returns its value in zł.</summary>
            public decimal Rozchod(decimal kwotaW)
            {
                // A lot taken whole gives up its remaining zł exactly, so rounding from earlier
                // partial takes does not linger. A partial take is valued at the lot's rate,
                // rounded to two places. Example: with a lot of 100 at 430.00, an issue of 30
                // gives 129.00 and leaves 70 at 301.00. A following issue of 80 then takes 301.00,
                // empties the queue and values the missing 10 at 4.30, for a total of 344.00.
                decimal wartosc = 0m;
                while (kwotaW > 0 && partie.Count > 0)
                {
                    decimal[] p = partie.First.Value;
                    ostatniKurs = p[1] / p[0];
                    decimal ile = Math.Min(kwotaW, p[0]);
                    decimal czesc = ile == p[0] ? p[1] : Math.Round(ile * ostatniKurs, 2, MidpointRounding.AwayFromZero);
                    wartosc += czesc;
                    p[0] -= ile;
                    p[1] -= czesc;
                    kwotaW -= ile;
                    if (p[0] == 0)
                        partie.RemoveFirst();
                }
                return wartosc + Math.Round(kwotaW * ostatniKurs, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// The currency of FIFO accounts valued by FIFO: each movement with the FIFO value of an
        /// issue and its difference to the booked zł (S), totals per account and currency (O), or
        /// the balance of each account with its FIFO value and booked zł (W).
        /// </summary>
        private DataTable Fifo()
        {
            // Only accounts of the unit and year flagged Fifo are read; an account number in
            // tbKontoOd is matched exactly, not as a mask.
            Zapytanie q = new Zapytanie();
            q.W("k.JK = " + q.P(JK));
            q.W("k.RokObr = " + q.P(RokObr));
            q.W("k.Fifo = 1");
            if (tbKontoOd.Text.Trim().Length > 0)
                q.W("k.Konto = " + q.P(tbKontoOd.Text.Trim()));
            string waluta = Wybrane(cbWyb1);
            if (waluta != null)
                q.W("w.IDWaluty = " + q.P(waluta));
            // The order is part of the valuation, since the queue consumes lots in the order they
            // arrive. Per account and currency, opening balance packages come first (BO DESC),
            // then movements by operation date and line number.
            DataTable ruchy = q.Otworz(@"SELECT k.Konto, k.Nazwa, w.IDWaluty, d.DataOperacji, d.NrDow, ds.Tresc, Strona = CASE WHEN ds.Strona = 1 THEN 1 ELSE 0 END,
                KwotaW = ISNULL(ds.KwotaW, 0), ds.Kwota
                FROM fktDowodyKsSzcz ds
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                INNER JOIN tslKursyWalut w ON ds.WskWaluty = w.ID
                INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID
                INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID" + q.Where + " ORDER BY k.Konto, w.IDWaluty, p.BO DESC, d.DataOperacji, ds.lp");
            // fk_FifoS lists every movement with the running stock; the other variants give one
            // row per account and currency.
            DataTable dt = _iNrZest == zest.fk_FifoS
                ? Tabela("Konto", "IDWaluty", "DataOperacji:t", "NrDow", "Tresc", "Przychod:d", "Rozchod:d", "KwotaZl:d", "WartoscFifo:d", "Roznica:d", "Stan:d", "WartoscStanu:d")
                : Tabela("Konto", "Nazwa", "IDWaluty", "Przychod:d", "Rozchod:d", "Stan:d", "WartoscStanu:d", "StanZl:d", "Roznica:d");
            // With cbPokaz1 index 1, except for fk_FifoW, account and currency pairs whose stock
            // ends at 0 are left out.
            bool tylkoZeStanem = _iNrZest != zest.fk_FifoW && cbPokaz1.SelectedIndex == 1;
            // Each account and currency pair gets its own queue, so lots never mix currencies.
            foreach (var g in ruchy.Rows.Cast<DataRow>().GroupBy(r => Convert.ToString(r["Konto"]) + "|" + Convert.ToString(r["IDWaluty"])))
            {
                KolejkaFifo kolejka = new KolejkaFifo();
                decimal przychod = 0, rozchod = 0, stanZl = 0, roznica = 0;
                var wiersze = new List<DataRow>();
                foreach (DataRow r in g)
                {
                    decimal kw = Convert.ToDecimal(r["KwotaW"]), zl = Convert.ToDecimal(r["Kwota"]);
                    // Debit (Strona 1) is a receipt that adds a lot. Credit is an issue valued by
                    // FIFO, and roznica accumulates booked zł minus that FIFO value.
                    bool p = Convert.ToInt32(r["Strona"]) == 1;
                    decimal fifo = 0;
                    if (p) { kolejka.Przychod(kw, zl); przychod += kw; stanZl += zl; }
                    else { fifo = kolejka.Rozchod(kw); rozchod += kw; stanZl -= zl; roznica += zl - fifo; }
                    // DataRowCollection.Add returns the new row, which is kept so the pair's rows
                    // can be removed if the pair is filtered out later.
                    if (_iNrZest == zest.fk_FifoS)
                        wiersze.Add(dt.Rows.Add(r["Konto"], r["IDWaluty"], r["DataOperacji"], r["NrDow"], r["Tresc"], p ? (object)kw : DBNull.Value,
                            p ? DBNull.Value : (object)kw, zl, p ? DBNull.Value : (object)fifo, p ? DBNull.Value : (object)(zl - fifo), kolejka.Stan, kolejka.Wartosc));
                }
                // For the summary variants nothing has been added yet, so skipping is enough; for
                // fk_FifoS the rows already added are removed.
                if (tylkoZeStanem && kolejka.Stan == 0)
                {
                    wiersze.ForEach(r => dt.Rows.Remove(r));
                    continue;
                }
                DataRow pierwszy = g.First();
                // StanZl is receipts minus issues as booked in zł, shown beside the FIFO value of
                // the remaining lots.
                if (_iNrZest != zest.fk_FifoS)
                    dt.Rows.Add(pierwszy["Konto"], pierwszy["Nazwa"], pierwszy["IDWaluty"], przychod, rozchod, kolejka.Stan, kolejka.Wartosc, stanZl, roznica);
            }
            return dt;
        }

        /// <summary>The year of one partner by period, as the partner turnover screen shows it.</summary>
        private DataTable ObrotyKontrahenta()
        {
            Zapytanie q = new Zapytanie();
            // Runs the stored procedure with the unit, the financial year and CurrID as
            // parameters, in that order.
            return q.Otworz("EXEC fk_ObrotyKontrahentaW_RokObr " + q.P(JK) + "," + q.P(RokObr) + "," + q.P(CurrID));
        }

        #endregion
    }
}
