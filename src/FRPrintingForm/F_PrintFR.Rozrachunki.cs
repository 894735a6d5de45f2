/*
 * Builds the receivables and payables reports of the form from postings with partners.
 * FakturyRaportu reads the postings through a Zapytanie query, Faktury groups them into Faktura
 * objects with their Wplata payments, and the invoice-based report methods turn those objects into
 * DataTables made by Tabela. Balances, paid amounts and days past due are computed on the objects,
 * optionally counting only payments up to a cut-off day, so one invoice list can serve several
 * reports. A filter or option applies only when its panel's Parent is panAktualne, and _iNrZest
 * picks the report variant, so the form's panels must be set up before a report method runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace FRPrintingForm
{
    /// <summary>
    /// Receivables and payables (Zestawienia 4 and 5): the postings of a partner on an account
    /// with the same invoice number make one invoice. The side on which the invoice was posted
    /// (the postings with an issue date) tells a receivable (Wn) from a payable (Ma); the
    /// postings on the other side are its payments.
    /// </summary>
    public partial class F_PrintFR : Form
    {
        /// <summary>One invoice of a partner on an account, with its payments.</summary>
        internal sealed class Faktura
        {
            /// <summary>
            /// Together with Konto and Numer, this is the key that Faktury groups postings by.
            /// </summary>
            public int IDKontrahenta;
            /// <summary>
            /// The text fields start empty rather than null, so callers can test them with Length.
            /// An empty IDWaluty means that no posting of the invoice had a currency.
            /// </summary>
            public string Kontrahent = "", Konto = "", Numer = "", IDWaluty = "", SposobZaplaty = "", IDKraju = "";
            /// <summary>'N' receivable (posted Wn), 'Z' payable (posted Ma).</summary>
            public char Rodzaj;
            /// <summary>
            /// DataWystawienia holds the earliest issue date and TerminZaplaty the latest due date
            /// found on the invoice-side postings. Each stays null when no posting carried one.
            /// </summary>
            public DateTime? DataWystawienia, TerminZaplaty;
            /// <summary>
            /// These are the sums of the invoice-side postings, in the book amount and in the
            /// currency amount. A missing currency amount counts as 0.
            /// </summary>
            public decimal Kwota, KwotaW;
            /// <summary>
            /// Every posting on the opposite side of the invoice becomes one entry here.
            /// </summary>
            public readonly List<Wplata> Wplaty = new List<Wplata>();

            public decimal Zaplacono(DateTime? doDnia)
            {
                // A payment counts when there is no cut-off or its booking date is on or before
                // the cut-off. For example, payments of 100 on the 10th and 50 on the 20th with a
                // cut-off on the 15th give 100.
                return Wplaty.Where(w => !doDnia.HasValue || w.Data <= doDnia.Value).Sum(w => w.Kwota);
            }

            public decimal ZaplaconoW(DateTime? doDnia)
            {
                // Uses the same cut-off rule on the currency amounts, so the currency balance
                // matches the book balance for the same day.
                return Wplaty.Where(w => !doDnia.HasValue || w.Data <= doDnia.Value).Sum(w => w.KwotaW);
            }

            /// <summary>
            /// Positive means unpaid. An overpaid invoice goes negative, for example Kwota 500 with
            /// payments of 600 gives -100.
            /// </summary>
            public decimal Saldo(DateTime? wplatyDo) { return Kwota - Zaplacono(wplatyDo); }

            /// <summary>Days after the due date on the given day; 0 before it or without one.</summary>
            public int DniPoTerminie(DateTime naDzien)
            {
                // Only the date parts are compared. For example, a due date of the 10th gives 3 on
                // the 13th and 0 on the 10th.
                return TerminZaplaty.HasValue && naDzien.Date > TerminZaplaty.Value.Date ? (naDzien.Date - TerminZaplaty.Value.Date).Days : 0;
            }

            /// <summary>
            /// Gives the latest payment booking date, or null without payments. NalZobOdsetki uses
            /// it as the end of the delay for a settled invoice.
            /// </summary>
            public DateTime? OstatniaWplata { get { return Wplaty.Count == 0 ? (DateTime?)null : Wplaty.Max(w => w.Data); } }
        }

        /// <summary>
        /// One posting on the opposite side of an invoice, taken as a payment of it.
        /// </summary>
        internal sealed class Wplata
        {
            /// <summary>
            /// Filled from the posting's DataKs booking date. It drives the cut-offs and the
            /// interest and delay calculations.
            /// </summary>
            public DateTime Data;
            public decimal Kwota, KwotaW;
            /// <summary>
            /// These are copied from the document row. ZaplatyFaktur filters on Typ.
            /// </summary>
            public string NrDow = "", Typ = "";
        }

        /// <summary>
        /// Groups postings (columns IDKontrahenta, Kontrahent, Konto, Faktura, Strona 1 Wn / 0 Ma,
        /// Kwota, KwotaW, IDWaluty, DataKs, DataWystawienia, TerminZaplaty, SposobZaplaty, NrDow,
        /// Typ, IDKraju) into invoices. Without postings carrying an issue date the side of the
        /// larger amount is the invoice's.
        /// </summary>
        internal static List<Faktura> Faktury(DataTable zapisy)
        {
            // The order of the result follows the first appearance of each group. FakturyRaportu
            // sorts it afterwards.
            var wynik = new List<Faktura>();
            // The invoice number is trimmed before grouping, so numbers that differ only by spaces
            // form one group. Postings without a number, which the query turns into '', form one
            // group per partner and account.
            foreach (var g in zapisy.Rows.Cast<DataRow>().GroupBy(r => new
            {
                K = Convert.ToInt32(r["IDKontrahenta"]),
                Konto = Convert.ToString(r["Konto"]),
                F = Convert.ToString(r["Faktura"]).Trim()
            }))
            {
                var wiersze = g.ToList();
                // Counts the postings that carry an issue date on each side. These counts decide
                // which side is the invoice and which side holds its payments.
                int wnZData = wiersze.Count(r => r["DataWystawienia"] != DBNull.Value && Convert.ToInt32(r["Strona"]) == 1);
                int maZData = wiersze.Count(r => r["DataWystawienia"] != DBNull.Value && Convert.ToInt32(r["Strona"]) == 0);
                decimal wn = wiersze.Where(r => Convert.ToInt32(r["Strona"]) == 1).Sum(r => Convert.ToDecimal(r["Kwota"]));
                decimal ma = wiersze.Where(r => Convert.ToInt32(r["Strona"]) == 0).Sum(r => Convert.ToDecimal(r["Kwota"]));
                // The side with more dated postings is the invoice's. On a tie, including no dated
                // postings at all, the larger total wins and equal totals go to Wn. For example,
                // Wn 300 and Ma 300 with no dates gives a receivable 'N'.
                int strona = wnZData != maZData ? (wnZData > maZData ? 1 : 0) : (wn >= ma ? 1 : 0);
                // The partner name and the country are taken from the first posting of the group
                // only.
                DataRow pierwszy = wiersze[0];
                Faktura f = new Faktura
                {
                    IDKontrahenta = g.Key.K,
                    Konto = g.Key.Konto,
                    Numer = g.Key.F,
                    Kontrahent = Convert.ToString(pierwszy["Kontrahent"]),
                    IDKraju = Convert.ToString(pierwszy["IDKraju"]),
                    Rodzaj = strona == 1 ? 'N' : 'Z'
                };
                foreach (DataRow r in wiersze)
                {
                    decimal kwota = Convert.ToDecimal(r["Kwota"]);
                    decimal kwotaW = r["KwotaW"] == DBNull.Value ? 0m : Convert.ToDecimal(r["KwotaW"]);
                    // The first non-null currency found on either side becomes the invoice's
                    // currency.
                    if (r["IDWaluty"] != DBNull.Value && f.IDWaluty.Length == 0)
                        f.IDWaluty = Convert.ToString(r["IDWaluty"]);
                    // Postings on the chosen side build the invoice itself. All others are
                    // recorded as payments with their booking date.
                    if (Convert.ToInt32(r["Strona"]) == strona)
                    {
                        f.Kwota += kwota;
                        f.KwotaW += kwotaW;
                        // Keeps the earliest issue date among the invoice-side postings.
                        if (r["DataWystawienia"] != DBNull.Value && (!f.DataWystawienia.HasValue || (DateTime)r["DataWystawienia"] < f.DataWystawienia))
                            f.DataWystawienia = (DateTime)r["DataWystawienia"];
                        // Keeps the latest due date among the invoice-side postings.
                        if (r["TerminZaplaty"] != DBNull.Value && (!f.TerminZaplaty.HasValue || (DateTime)r["TerminZaplaty"] > f.TerminZaplaty))
                            f.TerminZaplaty = (DateTime)r["TerminZaplaty"];
                        // Each non-null payment method overwrites the previous one, so the last
                        // one in row order stays.
                        if (r["SposobZaplaty"] != DBNull.Value)
                            f.SposobZaplaty = Convert.ToString(r["SposobZaplaty"]);
                    }
                    else
                        f.Wplaty.Add(new Wplata { Data = (DateTime)r["DataKs"], Kwota = kwota, KwotaW = kwotaW, NrDow = Convert.ToString(r["NrDow"]), Typ = Convert.ToString(r["Typ"]) });
                }
                wynik.Add(f);
            }
            return wynik;
        }

        /// <summary>
        /// The day limits of ageing groups from a list such as "14,30,90": the groups are up to
        /// 14 days, 15 to 30, 31 to 90 and over 90. Entries that are not whole numbers are skipped.
        /// </summary>
        internal static int[] Przedzialy(string lista)
        {
            // Drops empty entries, non-numbers and negatives, then removes duplicates and sorts.
            // For example, "90, 14,abc,30,14,-5" gives [14,30,90], and null or "" gives an empty
            // array, which means a single group.
            return (lista ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0)
                .Select(s => { int n; return int.TryParse(s, out n) ? n : -1; })
                .Where(n => n >= 0).Distinct().OrderBy(n => n).ToArray();
        }

        /// <summary>The group (0 based) of a number of days for the limits of Przedzialy.</summary>
        internal static int Przedzial(int dni, int[] granice)
        {
            // Returns the index of the first limit that is not below dni, or granice.Length past
            // the last limit. With [14,30,90], 14 gives 0, 15 gives 1 and 91 gives 3, so callers
            // need Length+1 group columns.
            int i = 0;
            while (i < granice.Length && dni > granice[i])
                i++;
            return i;
        }

        /// <summary>
        /// Interest on an amount for the days after od up to doDnia, each day at the rate in force
        /// on it (stopy: the dates from which a yearly rate in percent applies), on a 365-day year,
        /// rounded to grosze.
        /// </summary>
        internal static decimal Odsetki(decimal kwota, DateTime od, DateTime doDnia, IList<KeyValuePair<DateTime, decimal>> stopy)
        {
            // The sum is kept unrounded and rounded once at the end, so splitting into rate
            // periods adds no rounding error.
            decimal suma = 0m;
            // Works on a sorted copy, so the caller's list may come in any order.
            var posortowane = stopy.OrderBy(s => s.Key).ToList();
            // Interest starts the day after od and includes doDnia. When doDnia is not after od
            // the loop does not run and the result is 0.
            for (DateTime dzien = od.Date.AddDays(1); dzien <= doDnia.Date;)
            {
                // Finds the rate in force on dzien: the last entry starting on or before it, or -1
                // when every entry starts later.
                int i = posortowane.FindLastIndex(s => s.Key.Date <= dzien);
                // The current run of days ends at doDnia, or the day before the next rate starts
                // if that comes first.
                DateTime koniec = doDnia.Date;
                int nast = i + 1;
                if (nast < posortowane.Count && posortowane[nast].Key.Date.AddDays(-1) < koniec)
                    koniec = posortowane[nast].Key.Date.AddDays(-1);
                // Days before the first rate date add nothing, but the loop still moves past them.
                // An empty rate list therefore gives 0.
                if (i >= 0)
                    suma += kwota * posortowane[i].Value / 100m * ((koniec - dzien).Days + 1) / 365m;
                // Jumps to the day after the run. koniec is never before dzien, so every pass
                // moves forward.
                dzien = koniec.AddDays(1);
            }
            return Math.Round(suma, 2, MidpointRounding.AwayFromZero);
        }

        #region Zapisy rozrachunkowe

        /// <summary>
        /// The postings with a partner up to naDzien under the filters the report shows, grouped
        /// into invoices.
        /// </summary>
        private List<Faktura> FakturyRaportu(DateTime naDzien)
        {
            Zapytanie q = new Zapytanie();
            // The combo found by ComboZatwierdzone can be null when the report shows none.
            WarunkiPodstawowe(q, ComboZatwierdzone());
            // Only postings with a partner can belong to an invoice.
            q.W("ds.IDKontrahenta IS NOT NULL");
            // Postings booked after naDzien are not loaded, so neither invoices nor payments after
            // that day exist in the result.
            q.W("d.DataKs <= " + q.P(naDzien));
            WarunkiRozrachunkow(q);
            // Strona is reduced to 1 for Wn and 0 for anything else, and a null Faktura becomes
            // ''. The selected columns are exactly the ones Faktury reads.
            DataTable dt = q.Otworz(@"SELECT ds.IDKontrahenta, Kontrahent = ISNULL(kl.Nazwa_Firmy, ''), kl.IDKraju, k.Konto, Faktura = ISNULL(ds.Faktura, ''),
                Strona = CASE WHEN ds.Strona = 1 THEN 1 ELSE 0 END, ds.Kwota, ds.KwotaW, w.IDWaluty, d.DataKs,
                ds.DataWystawienia, ds.TerminZaplaty, ds.SposobZaplaty, d.NrDow, d.Typ" + ZapisyFrom + q.Where);
            List<Faktura> f = Faktury(dt);
            // When cbPokaz5 is shown with index 1, invoices are sorted by partner name, otherwise
            // by partner ID. Then they go by account and due date, with a null due date first.
            return cbPokaz5.Parent == panAktualne && cbPokaz5.SelectedIndex == 1
                ? f.OrderBy(x => x.Kontrahent).ThenBy(x => x.Konto).ThenBy(x => x.TerminZaplaty).ToList()
                : f.OrderBy(x => x.IDKontrahenta).ThenBy(x => x.Konto).ThenBy(x => x.TerminZaplaty).ToList();
        }

        /// <summary>The combo among cbPokaz1..5 that asks for approved packages only, if the report shows one.</summary>
        private ComboBox ComboZatwierdzone()
        {
            // Checks cbPokaz1 to cbPokaz4 and returns the first whose grandparent is panAktualne
            // and whose label reads "Uwzględnić dokumenty:".
            foreach (var para in new[] { Tuple.Create(cbPokaz1, lblPokaz1), Tuple.Create(cbPokaz2, lblPokaz2), Tuple.Create(cbPokaz3, lblPokaz3), Tuple.Create(cbPokaz4, lblPokaz4) })
                if (para.Item1.Parent.Parent == panAktualne && para.Item2.Text == "Uwzględnić dokumenty:")
                    return para.Item1;
            // Returns null when no shown combo has that label.
            return null;
        }

        /// <summary>The partner, account, invoice and client filters of the panels the report shows.</summary>
        private void WarunkiRozrachunkow(Zapytanie q)
        {
            // Every filter here is added only when its panel is shown. Text left in hidden panels
            // is ignored.
            if (panKontrW.Parent == panAktualne)
                q.W(Ciag_l("ds.IDKontrahenta", tbKontrW.Text));
            int kontr;
            // The single-partner filter applies only when the text parses as a whole number.
            // Otherwise no partner filter is added.
            if (panKontr.Parent == panAktualne && int.TryParse(tbKontr.Text.Trim(), out kontr))
                q.W("ds.IDKontrahenta = " + q.P(kontr));
            if (panMaski.Parent == panAktualne)
                q.W(Maski(q, "k.Konto", tbMaskiKont.Text));
            if (panKontoOd.Parent == panAktualne)
                q.W(Maski(q, "k.Konto", tbKontoOd.Text));
            if (panMaskiBez.Parent == panAktualne)
                q.W(BezMasek(q, "k.Konto", tbBezMaski.Text));
            // panT1 is shared between reports, so it is used as an invoice mask only when its
            // label says so.
            if (panT1.Parent == panAktualne && lblT1.Text == "Maska faktur")
                q.W(Maski(q, "ds.Faktura", tbT1.Text));
            if (panMaskaOE.Parent == panAktualne)
                q.W(Maski(q, "ds.OE", tbMaskaOE.Text));
            // The employee filter applies only when UIDp is not Guid.Empty.
            if (panPrac.Parent == panAktualne && UIDp != Guid.Empty)
                q.W("ds.UID_tblPracownicy = " + q.P(UIDp));
            foreach (var wyb in new[] { Tuple.Create(panWyb3, cbWyb3), Tuple.Create(panWyb4, cbWyb4), Tuple.Create(panWyb5, cbWyb5) })
            {
                // A null from Wybrane means nothing was chosen, so no filter is added for that
                // panel.
                string v = wyb.Item1.Parent == panAktualne ? Wybrane(wyb.Item2) : null;
                if (v == null)
                    continue;
                // The combo's ValueMember decides the client column: Nr filters on the route as a
                // number, IDAkwizytora and Nazwa on their columns. Any other ValueMember adds
                // nothing.
                if (wyb.Item2.ValueMember == "Nr")
                    q.W("kl.Trasa = " + q.P(Convert.ToInt32(v)));
                else if (wyb.Item2.ValueMember == "IDAkwizytora")
                    q.W("kl.IDAkwizytora = " + q.P(v));
                else if (wyb.Item2.ValueMember == "Nazwa")
                    q.W("kl.Region = " + q.P(v));
            }
        }

        /// <summary>
        /// Each column is given as "Name" or "Name:code". No code means string, "d" decimal, "i"
        /// int and any other code DateTime, so "Kwota:d" makes a decimal column.
        /// </summary>
        private static DataTable Tabela(params string[] kolumny)
        {
            DataTable dt = new DataTable("Dane");
            foreach (string k in kolumny)
            {
                string[] c = k.Split(':');
                dt.Columns.Add(c[0], c.Length == 1 ? typeof(string) : c[1] == "d" ? typeof(decimal) : c[1] == "i" ? typeof(int) : typeof(DateTime));
            }
            return dt;
        }

        /// <summary>
        /// These are the base invoice columns, and reports append their own columns with Concat.
        /// WierszFaktury fills only these, so callers set any extra column on the row it returns.
        /// </summary>
        private static readonly string[] KolumnyFaktury = { "IDKontrahenta:i", "Kontrahent", "Konto", "Faktura", "Rodzaj", "DataWystawienia:t", "TerminZaplaty:t", "IDWaluty", "Kwota:d", "Zaplacono:d", "Saldo:d", "KwotaW:d", "SaldoW:d", "DniPoTerminie:i" };

        /// <summary>
        /// Adds the row to dt before returning it, so callers only set their extra columns.
        /// </summary>
        private static DataRow WierszFaktury(DataTable dt, Faktura f, DateTime naDzien, DateTime? wplatyDo)
        {
            DataRow r = dt.NewRow();
            r["IDKontrahenta"] = f.IDKontrahenta;
            r["Kontrahent"] = f.Kontrahent;
            r["Konto"] = f.Konto;
            r["Faktura"] = f.Numer;
            r["Rodzaj"] = f.Rodzaj.ToString();
            // An invoice without an issue or due date gets DBNull in that cell.
            r["DataWystawienia"] = (object)f.DataWystawienia ?? DBNull.Value;
            r["TerminZaplaty"] = (object)f.TerminZaplaty ?? DBNull.Value;
            r["IDWaluty"] = f.IDWaluty;
            r["Kwota"] = f.Kwota;
            // Paid, balance and currency balance all honour the wplatyDo cut-off, while Kwota and
            // KwotaW are always the full amounts.
            r["Zaplacono"] = f.Zaplacono(wplatyDo);
            r["Saldo"] = f.Saldo(wplatyDo);
            r["KwotaW"] = f.KwotaW;
            r["SaldoW"] = f.KwotaW - f.ZaplaconoW(wplatyDo);
            // A settled invoice shows 0 days past due even if its due date has passed.
            r["DniPoTerminie"] = f.Saldo(wplatyDo) != 0 ? f.DniPoTerminie(naDzien) : 0;
            dt.Rows.Add(r);
            return r;
        }

        /// <summary>
        /// The report day comes from dtpDataOd, with today when Data gives null.
        /// </summary>
        private DateTime NaDzien()
        {
            return Data(dtpDataOd) ?? DateTime.Today;
        }

        /// <summary>'N', 'Z' or both, from a combo listing receivables, payables and both.</summary>
        private static bool RodzajWybrany(Faktura f, ComboBox cb, int pierwszy)
        {
            // The item at index pierwszy selects 'N' and the next one selects 'Z'. Any other
            // index, including -1 for no selection, accepts both. With pierwszy 1: index 0 gives
            // both, 1 gives 'N', 2 gives 'Z' and 3 gives both.
            int i = cb.SelectedIndex - pierwszy;
            return i < 0 || i > 1 || f.Rodzaj == (i == 0 ? 'N' : 'Z');
        }

        #endregion

        #region Raporty

        /// <summary>4.1 Turnover with each partner in the period and the balance at its end.</summary>
        private DataTable NalZobObroty()
        {
            DateTime od, doDnia;
            // Without a chosen reporting period the user is told and the report returns null.
            if (!ZakresOkresu(Wybrane(cbOkres), out od, out doDnia))
            {
                Brak("Wybierz okres sprawozdawczy.");
                return null;
            }
            Zapytanie q = new Zapytanie();
            WarunkiPodstawowe(q, cbPokaz3);
            q.W("ds.IDKontrahenta IS NOT NULL");
            // Loads everything up to the end of the period. WnO and MaO count only postings from
            // periods starting on or after od, while WnN and MaN are cumulative up to the end.
            q.W("o.DataDo <= " + q.P(doDnia));
            WarunkiRozrachunkow(q);
            string pOd = q.P(od);
            DataTable dt = q.Otworz(@"SELECT ds.IDKontrahenta, Kontrahent = ISNULL(kl.Nazwa_Firmy, ''),
                WnO = SUM(CASE WHEN ds.Strona = 1 AND o.DataOd >= " + pOd + @" THEN ds.Kwota ELSE 0 END),
                MaO = SUM(CASE WHEN ds.Strona = 0 AND o.DataOd >= " + pOd + @" THEN ds.Kwota ELSE 0 END),
                WnN = SUM(CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE 0 END), MaN = SUM(CASE WHEN ds.Strona = 0 THEN ds.Kwota ELSE 0 END)"
                + ZapisyFrom + q.Where + " GROUP BY ds.IDKontrahenta, kl.Nazwa_Firmy ORDER BY " + (cbPokaz5.SelectedIndex == 1 ? "2" : "1"));
            // Salda receives the cumulative columns together with the names WnS and MaS.
            Salda(dt, "WnN", "MaN", "WnS", "MaS");
            return dt;
        }

        /// <summary>4.2 Balance with each partner (and account) on the day.</summary>
        private DataTable NalZobSalda()
        {
            Zapytanie q = new Zapytanie();
            WarunkiPodstawowe(q, cbPokaz3);
            q.W("ds.IDKontrahenta IS NOT NULL");
            q.W("d.DataKs <= " + q.P(NaDzien()));
            WarunkiRozrachunkow(q);
            // With chPuste the balances are split by account. Without it, a constant empty Konto
            // column keeps the same layout.
            string konto = chPuste.Checked ? "k.Konto" : "Konto = ''";
            // Orders by column 2, the name, when cbPokaz5 has index 1, otherwise by the ID. The
            // account column 3 follows when it is shown.
            DataTable dt = q.Otworz("SELECT ds.IDKontrahenta, Kontrahent = ISNULL(kl.Nazwa_Firmy, ''), " + konto + @",
                WnN = SUM(CASE WHEN ds.Strona = 1 THEN ds.Kwota ELSE 0 END), MaN = SUM(CASE WHEN ds.Strona = 0 THEN ds.Kwota ELSE 0 END)"
                + ZapisyFrom + q.Where + " GROUP BY ds.IDKontrahenta, kl.Nazwa_Firmy" + (chPuste.Checked ? ", k.Konto" : "")
                + " ORDER BY " + (cbPokaz5.SelectedIndex == 1 ? "2" : "1") + (chPuste.Checked ? ", 3" : ""));
            Salda(dt, "WnN", "MaN", "WnS", "MaS");
            return dt;
        }

        /// <summary>
        /// Invoices on the day (4.3, 4.4, 4.5, 4.6, 5): all or unsettled or settled ones, the
        /// overdue ones per partner, the overdue ones by ageing group, and the ones not yet due by
        /// days to their due date.
        /// </summary>
        private DataTable NalZobFaktury()
        {
            DateTime naDzien = NaDzien();
            // The payment cut-off applies only when panData1 is shown. Otherwise every payment up
            // to naDzien counts, since later ones were never loaded.
            DateTime? wplatyDo = panData1.Parent == panAktualne ? Data(dtpDataOd1) : null;
            List<Faktura> faktury = FakturyRaportu(naDzien);
            DataTable dt = Tabela(KolumnyFaktury);
            // Three report variants are handled in the switch and return from it. All others fall
            // through to the plain invoice list below.
            switch (_iNrZest)
            {
                case zest.fk_NalZobPU:
                {
                    DataTable sumy = Tabela("IDKontrahenta:i", "Kontrahent", "Naleznosci:d", "Zobowiazania:d");
                    // Per partner, sums the balances of open invoices that are past due on
                    // naDzien, with receivables and payables kept apart.
                    foreach (var g in faktury.Where(f => f.DniPoTerminie(naDzien) > 0 && f.Saldo(wplatyDo) != 0).GroupBy(f => new { f.IDKontrahenta, f.Kontrahent }))
                    {
                        decimal n = g.Where(f => f.Rodzaj == 'N').Sum(f => f.Saldo(wplatyDo)), z = g.Where(f => f.Rodzaj == 'Z').Sum(f => f.Saldo(wplatyDo));
                        // With chPuste, partners whose two sums are both zero or negative, for
                        // example only overpayments, are left out.
                        if (chPuste.Checked && n <= 0 && z <= 0)
                            continue;
                        sumy.Rows.Add(g.Key.IDKontrahenta, g.Key.Kontrahent, n, z);
                    }
                    return sumy;
                }
                case zest.fk_NalZobPS:
                case zest.fk_NalZobZ:
                {
                    // Ageing columns P1 to P(n+1) follow the limits, so "14,30" gives P1, P2 and
                    // P3.
                    int[] granice = Przedzialy(tbT2.Text);
                    for (int i = 0; i <= granice.Length; i++)
                        dt.Columns.Add("P" + (i + 1), typeof(decimal));
                    dt.Columns.Add("Przeterminowane", typeof(decimal));
                    // The NalZobZ variant also lists invoices not yet due. The PS variant lists
                    // them only when chZero is shown and checked.
                    bool wszystkie = _iNrZest == zest.fk_NalZobZ || (panZero.Parent == panAktualne && chZero.Checked);
                    // Settled invoices are always skipped. The kind filter reads cbPokaz1 from
                    // index 0.
                    foreach (Faktura f in faktury.Where(f => f.Saldo(wplatyDo) != 0 && RodzajWybrany(f, cbPokaz1, 0)))
                    {
                        int dni = f.DniPoTerminie(naDzien);
                        if (dni == 0 && !wszystkie)
                            continue;
                        DataRow r = WierszFaktury(dt, f, naDzien, wplatyDo);
                        // With chPuste the currency balance goes into the ageing column instead of
                        // the book balance.
                        decimal saldo = chPuste.Checked ? (decimal)r["SaldoW"] : f.Saldo(wplatyDo);
                        // In PS, an overdue balance goes into the column of its days past due. A
                        // not-yet-due row listed through chZero gets no group column.
                        if (_iNrZest == zest.fk_NalZobPS && dni > 0)
                            r["P" + (Przedzial(dni, granice) + 1)] = saldo;
                        else if (_iNrZest == zest.fk_NalZobZ && dni == 0)
                        {
                            // In Z, a not-yet-due invoice is placed by its days until the due
                            // date. Due today or no due date gives 0 and so P1. For example, on
                            // the 1st with a due date on the 20th, 19 days with limits 14,30 go to
                            // P2.
                            int doTerminu = f.TerminZaplaty.HasValue ? Math.Max((f.TerminZaplaty.Value.Date - naDzien.Date).Days, 0) : 0;
                            r["P" + (Przedzial(doTerminu, granice) + 1)] = saldo;
                        }
                        else if (dni > 0)
                            r["Przeterminowane"] = saldo;
                    }
                    return dt;
                }
            }
            // cbPokaz1 indexes 1, 3 and 4 hide settled invoices and index 2 shows only settled
            // ones. Any other index shows all.
            int co = cbPokaz1.SelectedIndex;
            foreach (Faktura f in faktury)
            {
                decimal saldo = f.Saldo(wplatyDo);
                bool rozliczona = saldo == 0;
                // && binds tighter than ||, so this reads as (hide settled and settled) or (only
                // settled and not settled).
                if ((co == 1 || co == 3 || co == 4) && rozliczona || co == 2 && !rozliczona)
                    continue;
                WierszFaktury(dt, f, naDzien, wplatyDo);
            }
            // For fk_PozRoz, cbPokaz2 index 2 gives only totals and index 3 gives totals per
            // partner.
            return _iNrZest == zest.fk_PozRoz && cbPokaz2.SelectedIndex >= 2 ? SumyFaktur(dt, cbPokaz2.SelectedIndex == 3) : dt;
        }

        /// <summary>
        /// "Jak drukować" of 5: only the sums of the receivables and of the payables ("tylko
        /// podsumowanie"), or one line of them for each partner ("ogólnie kontrahentami").
        /// </summary>
        private static DataTable SumyFaktur(DataTable dt, bool kontrahentami)
        {
            // Clone copies the columns only, so the totals table has the same layout as the
            // detail.
            DataTable sumy = dt.Clone();
            // Groups by kind alone, or by partner ID and kind joined with "|", such as "17|N", so
            // receivables and payables are never added together.
            foreach (var g in dt.Rows.Cast<DataRow>().GroupBy(r => (kontrahentami ? r["IDKontrahenta"] + "|" : "") + r["Rodzaj"]))
            {
                // The two values fill the first two columns, IDKontrahenta and Kontrahent. When
                // totalling everything the ID is null and the name is "Razem".
                DataRow p = g.First(), s = sumy.Rows.Add(kontrahentami ? p["IDKontrahenta"] : DBNull.Value, kontrahentami ? p["Kontrahent"] : "Razem");
                s["Rodzaj"] = p["Rodzaj"];
                // Only the money columns are summed. Dates and days stay empty in the totals.
                foreach (string c in new[] { "Kwota", "Zaplacono", "Saldo", "KwotaW", "SaldoW" })
                    s[c] = g.Sum(r => (decimal)r[c]);
            }
            return sumy;
        }

        /// <summary>4.7 Partners with both receivables and payables: the amount that can be offset.</summary>
        private DataTable NalZobKompensaty()
        {
            DateTime naDzien = NaDzien();
            decimal powyzej = Liczba(tbKwota.Text);
            DataTable dt = Tabela("IDKontrahenta:i", "Kontrahent", "Naleznosci:d", "Zobowiazania:d", "Kompensata:d");
            foreach (var g in FakturyRaportu(naDzien).GroupBy(f => new { f.IDKontrahenta, f.Kontrahent }))
            {
                // Balances count every payment up to naDzien.
                decimal n = g.Where(f => f.Rodzaj == 'N').Sum(f => f.Saldo(null)), z = g.Where(f => f.Rodzaj == 'Z').Sum(f => f.Saldo(null));
                // The amount that can be offset is the smaller of the two balances, never below 0.
                // Receivables 800 and payables 300 give 300, and -50 with 200 gives 0.
                decimal komp = Math.Max(Math.Min(n, z), 0m);
                // cbPokaz2 index 1 drops partners with nothing to offset. The amount threshold
                // applies only when it is positive.
                if (cbPokaz2.SelectedIndex == 1 && komp <= 0 || komp < powyzej && powyzej > 0)
                    continue;
                dt.Rows.Add(g.Key.IDKontrahenta, g.Key.Kontrahent, n, z, komp);
            }
            return dt;
        }

        /// <summary>
        /// Invoices issued (or due) between two dates (4.8), by way of payment (4.13), due in the
        /// year or earlier (4.17) or in the next year (4.18).
        /// </summary>
        private DataTable WykazFaktur()
        {
            DateTime? od, doDnia;
            bool wgTerminu = false;
            ComboBox rodzaj = cbPokaz1;
            // The year variants take the year end from cbWyb1 and filter by due date.
            // fk_NalFaktRok covers everything due up to the year end, and the other covers the day
            // after the year end up to one year later.
            if (_iNrZest == zest.fk_NalFaktRok || _iNrZest == zest.fk_NalFakt1RokNas)
            {
                DataRowView rok = cbWyb1.SelectedItem as DataRowView;
                if (rok == null)
                {
                    Brak("Wybierz rok obrotowy.");
                    return null;
                }
                DateTime koniec = (DateTime)rok["DataDo"];
                od = _iNrZest == zest.fk_NalFaktRok ? (DateTime?)null : koniec.AddDays(1);
                doDnia = _iNrZest == zest.fk_NalFaktRok ? koniec : koniec.AddYears(1);
                wgTerminu = true;
            }
            else if (_iNrZest == zest.fk_FaktSpZapl)
            {
                // fk_FaktSpZapl filters issue dates between the second pair of pickers.
                od = Data(dtpDataOd2);
                doDnia = Data(dtpDataDo2);
            }
            else
            {
                // The remaining variant uses the main pickers. chTak2 switches it to due dates,
                // and cbPokaz3 chooses the kind.
                od = Data(dtpDataOd);
                doDnia = Data(dtpDataDo);
                wgTerminu = chTak2.Checked;
                rodzaj = cbPokaz3;
            }
            // A specific currency is used only by fk_NalZobFakt, together with cbPokaz2.
            string waluta = _iNrZest == zest.fk_NalZobFakt ? Wybrane(cbWyb1) : null;
            DataTable dt = Tabela(KolumnyFaktury.Concat(new[] { "SposobZaplaty" }).ToArray());
            // Loads postings up to the end date, or up to today when there is no end. Balances and
            // days past due use the same day.
            foreach (Faktura f in FakturyRaportu(doDnia ?? DateTime.Today))
            {
                DateTime? data = wgTerminu ? f.TerminZaplaty : f.DataWystawienia;
                // Invoices without the date being filtered on are dropped. Both bounds are
                // inclusive, and a missing bound does not limit.
                if (!data.HasValue || od.HasValue && data < od || doDnia.HasValue && data > doDnia || !RodzajWybrany(f, rodzaj, 0))
                    continue;
                if (_iNrZest == zest.fk_NalZobFakt)
                {
                    // cbPokaz2 index 1 keeps invoices without a currency, 2 keeps those with any
                    // currency, and 3 or more keeps those in the chosen currency.
                    int co = cbPokaz2.SelectedIndex;
                    if (co == 1 && f.IDWaluty.Length > 0 || co == 2 && f.IDWaluty.Length == 0 || co >= 3 && f.IDWaluty != waluta)
                        continue;
                    // With chTak1 checked, settled invoices are left out.
                    if (chTak1.Checked && f.Saldo(null) == 0)
                        continue;
                }
                // The row that WierszFaktury returns gets the extra payment-method column set
                // through it.
                WierszFaktury(dt, f, doDnia ?? DateTime.Today, null)["SposobZaplaty"] = f.SposobZaplaty;
            }
            // Sorting the view does not reorder dt itself. ToTable copies the rows in the view's
            // order under the same table name "Dane".
            if (_iNrZest == zest.fk_FaktSpZapl)
                dt.DefaultView.Sort = "SposobZaplaty, Kontrahent, DataWystawienia";
            return _iNrZest == zest.fk_FaktSpZapl ? dt.DefaultView.ToTable("Dane") : dt;
        }

        /// <summary>
        /// Payments of invoices: in a date range with the days past the due date (4.9), in a year
        /// by ageing group of the delay (4.15), and only the late ones (4.16).
        /// </summary>
        private DataTable ZaplatyFaktur()
        {
            DateTime od, doDnia;
            ComboBox rodzaj;
            int pierwszy;
            // NalZobWpl uses the main pickers, with no start meaning from the earliest date and no
            // end meaning today. Its kind combo cbPokaz2 starts at index 1.
            if (_iNrZest == zest.fk_NalZobWpl)
            {
                od = Data(dtpDataOd) ?? DateTime.MinValue;
                doDnia = Data(dtpDataDo) ?? DateTime.Today;
                rodzaj = cbPokaz2;
                pierwszy = 1;
            }
            else
            {
                // The other variants take the start and end of the year chosen in cbWyb1, and are
                // cancelled without a year.
                DataRowView rok = cbWyb1.SelectedItem as DataRowView;
                if (rok == null)
                {
                    Brak("Wybierz rok obrotowy.");
                    return null;
                }
                od = (DateTime)rok["DataOd"];
                doDnia = (DateTime)rok["DataDo"];
                rodzaj = cbPokaz1;
                pierwszy = 0;
            }
            // The two year variants list late payments only.
            bool tylkoPoTerminie = _iNrZest == zest.fk_NalZapl1PRok || _iNrZest == zest.fk_NalZapl2PRok;
            // Ageing groups are used only when panT2 is shown. With no limits, a single P1 column
            // takes every late payment.
            int[] granice = panT2.Parent == panAktualne ? Przedzialy(tbT2.Text) : new int[0];
            // For NalZobWpl, tbKwota is read as a number of days. It works with cbPokaz4 index 1
            // to keep only payments more than that many days late.
            int dniPowyzej = _iNrZest == zest.fk_NalZobWpl ? (int)Liczba(tbKwota.Text) : 0;
            string typDowodu = panWyb2.Parent == panAktualne ? Wybrane(cbWyb2) : null;
            DataTable dt = Tabela("IDKontrahenta:i", "Kontrahent", "Konto", "Faktura", "Rodzaj", "DataWystawienia:t", "TerminZaplaty:t", "Kwota:d", "DataZaplaty:t", "NrDow", "Typ", "Zaplata:d", "DniPoTerminie:i");
            for (int i = 0; i <= granice.Length; i++)
                dt.Columns.Add("P" + (i + 1), typeof(decimal));
            // Postings after doDnia are not loaded. Payments are then limited to the range with
            // both ends inclusive.
            foreach (Faktura f in FakturyRaportu(doDnia).Where(f => RodzajWybrany(f, rodzaj, pierwszy)))
                foreach (Wplata w in f.Wplaty.Where(w => w.Data >= od && w.Data <= doDnia))
                {
                    // The delay runs from the due date to the payment's booking date. For example,
                    // due on the 10th and paid on the 25th gives 15, while a payment on or before
                    // the due date gives 0.
                    int dni = f.TerminZaplaty.HasValue && w.Data > f.TerminZaplaty.Value ? (w.Data - f.TerminZaplaty.Value).Days : 0;
                    // A payment is skipped when a late-only variant finds it on time, when it is
                    // not later than the day threshold, or when its document type differs from the
                    // chosen one.
                    if (tylkoPoTerminie && dni == 0 || dniPowyzej > 0 && cbPokaz4.SelectedIndex == 1 && dni <= dniPowyzej || typDowodu != null && w.Typ != typDowodu)
                        continue;
                    DataRow r = dt.Rows.Add(f.IDKontrahenta, f.Kontrahent, f.Konto, f.Numer, f.Rodzaj.ToString(), (object)f.DataWystawienia ?? DBNull.Value,
                        (object)f.TerminZaplaty ?? DBNull.Value, f.Kwota, w.Data, w.NrDow, w.Typ, w.Kwota, dni);
                    // A late payment's amount is placed in the ageing column of its delay.
                    if (dni > 0)
                        r["P" + (Przedzial(dni, granice) + 1)] = w.Kwota;
                }
            return dt;
        }

        /// <summary>4.10 Interest on the overdue part of the invoices at the rates of the chosen table.</summary>
        private DataTable NalZobOdsetki()
        {
            // The interest table's symbol comes from cbWyb2, or from cbWyb1 when nothing is chosen
            // there.
            string tabela = Wybrane(cbWyb2) ?? Wybrane(cbWyb1);
            if (tabela == null)
            {
                Brak("Wybierz tabelę odsetek.");
                return null;
            }
            Zapytanie qs = new Zapytanie();
            // Loads every rate of the table. Odsetki sorts them itself.
            var stopy = qs.Otworz("SELECT DataOd, Stopa FROM fksTabOdsStopy WHERE Symbol = " + qs.P(tabela)).Rows.Cast<DataRow>()
                .Select(r => new KeyValuePair<DateTime, decimal>((DateTime)r["DataOd"], Convert.ToDecimal(r["Stopa"]))).ToList();
            DateTime naDzien = NaDzien();
            // odDnia can move the start of the interest. wystOd and wystDo limit the issue dates.
            DateTime? odDnia = Data(dtpDataOd1), wystOd = Data(dtpDataOd2), wystDo = Data(dtpDataDo2);
            decimal powyzej = Liczba(tbKwota.Text);
            // tbPoziom sets a minimum number of days late. Only invoices later than that are
            // listed.
            int dniPowyzej = (int)Liczba(tbPoziom.Text);
            DataTable dt = Tabela(KolumnyFaktury.Concat(new[] { "Odsetki:d" }).ToArray());
            int co = cbPokaz1.SelectedIndex;
            // Without a due date there is nothing to charge interest from.
            foreach (Faktura f in FakturyRaportu(naDzien).Where(f => f.TerminZaplaty.HasValue))
            {
                decimal saldo = f.Saldo(null);
                // cbPokaz1 index 1 skips settled and index 2 skips unsettled invoices. Once an
                // issue-date bound is set, an invoice without an issue date fails the comparison
                // and is skipped.
                if (co == 1 && saldo == 0 || co == 2 && saldo != 0 || wystOd.HasValue && !(f.DataWystawienia >= wystOd) || wystDo.HasValue && !(f.DataWystawienia <= wystDo))
                    continue;
                // Odsetki charges from the day after od, so interest starts the day after the due
                // date. odDnia moves the first interest day to odDnia itself: due on the 10th with
                // odDnia on the 20th sets od to the 19th.
                DateTime od = f.TerminZaplaty.Value;
                if (odDnia.HasValue && odDnia.Value.AddDays(-1) > od)
                    od = odDnia.Value.AddDays(-1);
                decimal odsetki = 0m;
                // Each payment made after od accrues interest on its own amount up to its booking
                // date. Payments on or before od accrue none.
                foreach (Wplata w in f.Wplaty.Where(w => w.Data > od))
                    odsetki += Odsetki(w.Kwota, od, w.Data, stopy);
                // Any remaining positive balance accrues up to naDzien. An overpaid invoice adds
                // nothing.
                if (saldo > 0)
                    odsetki += Odsetki(saldo, od, naDzien, stopy);
                // Days late run to the last payment for a settled invoice, and to naDzien
                // otherwise.
                int dni = (f.OstatniaWplata.HasValue && saldo == 0 ? f.OstatniaWplata.Value : naDzien).Subtract(f.TerminZaplaty.Value).Days;
                // An invoice is listed only with positive interest that is not below the amount
                // threshold and with more days late than the minimum.
                if (odsetki <= 0 || odsetki < powyzej || dni <= dniPowyzej)
                    continue;
                DataRow r = WierszFaktury(dt, f, naDzien, null);
                // Replaces the days past due filled by WierszFaktury with the delay computed
                // above.
                r["DniPoTerminie"] = dni;
                r["Odsetki"] = odsetki;
            }
            return dt;
        }

        /// <summary>4.11 Balances by currency and country of the partner.</summary>
        private DataTable NalZobWaluty()
        {
            DateTime naDzien = NaDzien();
            DataTable dt = Tabela("Rodzaj", "IDWaluty", "IDKraju", "Saldo:d", "SaldoW:d", "Ilosc:i");
            // Only open invoices are kept, with the kind from cbPokaz1 starting at index 1. They
            // are grouped by kind, currency and partner country, and invoices without a currency
            // form their own group.
            foreach (var g in FakturyRaportu(naDzien).Where(f => f.Saldo(null) != 0 && RodzajWybrany(f, cbPokaz1, 1))
                .GroupBy(f => new { f.Rodzaj, f.IDWaluty, f.IDKraju }).OrderBy(g => g.Key.Rodzaj).ThenBy(g => g.Key.IDWaluty).ThenBy(g => g.Key.IDKraju))
                dt.Rows.Add(g.Key.Rodzaj.ToString(), g.Key.IDWaluty, g.Key.IDKraju, g.Sum(f => f.Saldo(null)), g.Sum(f => f.KwotaW - f.ZaplaconoW(null)), g.Count());
            return dt;
        }

        /// <summary>4.12 Exchange differences of the unsettled currency invoices at the rate of the day.</summary>
        private DataTable NalZobRoznice()
        {
            DateTime naDzien = NaDzien();
            string waluta = Wybrane(cbWyb1);
            Zapytanie qk = new Zapytanie();
            // Takes rates up to naDzien in day order, and the last one per currency is its latest
            // rate. The rate is divided by Przelicznik, with nulls treated as 1, so Kurs 4.5 with
            // Przelicznik 100 gives 0.045 per unit.
            var kursy = qk.Otworz(@"SELECT IDWaluty, Kurs = ISNULL(Kurs, 1) / ISNULL(Przelicznik, 1), Dzien FROM tslKursyWalut WHERE Dzien <= " + qk.P(naDzien) + " ORDER BY Dzien")
                .Rows.Cast<DataRow>().GroupBy(r => Convert.ToString(r["IDWaluty"])).ToDictionary(g => g.Key, g => Convert.ToDecimal(g.Last()["Kurs"]));
            DataTable dt = Tabela(KolumnyFaktury.Concat(new[] { "Kurs:d", "SaldoWyc:d", "Roznica:d" }).ToArray());
            // cbPokaz2 index 0 limits the report to the partners listed in tbKontrW. Any other
            // index excludes them.
            bool wybrani = cbPokaz2.SelectedIndex == 0;
            string kontrahenci = tbKontrW.Text;
            // The partner list is cleared so that FakturyRaportu does not limit the query to those
            // partners. The finally block puts the text back even if the query throws.
            tbKontrW.Text = wybrani ? kontrahenci : "";
            List<Faktura> faktury;
            try { faktury = FakturyRaportu(naDzien); }
            finally { tbKontrW.Text = kontrahenci; }
            // In exclude mode, the partners matching the list are looked up in tblKlienci and
            // their invoices are removed after loading.
            if (!wybrani && kontrahenci.Trim().Length > 0)
            {
                Zapytanie qb = new Zapytanie();
                var wykluczeni = new HashSet<int>(qb.Otworz("SELECT IDOdbiorcy FROM tblKlienci WHERE " + Ciag_l("IDOdbiorcy", kontrahenci)).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
                faktury = faktury.Where(f => !wykluczeni.Contains(f.IDKontrahenta)).ToList();
            }
            // Keeps only unsettled invoices that have a currency, and only the chosen currency
            // when one is chosen.
            foreach (Faktura f in faktury.Where(f => f.IDWaluty.Length > 0 && (waluta == null || f.IDWaluty == waluta) && f.Saldo(null) != 0))
            {
                decimal kurs;
                // A currency with no rate up to naDzien is skipped entirely.
                if (!kursy.TryGetValue(f.IDWaluty, out kurs))
                    continue;
                DataRow r = WierszFaktury(dt, f, naDzien, null);
                // The currency balance is valued at the rate and rounded to grosze. For example,
                // SaldoW 100 at 4.3215 gives 432.15.
                decimal wycena = Math.Round((decimal)r["SaldoW"] * kurs, 2, MidpointRounding.AwayFromZero);
                r["Kurs"] = kurs;
                r["SaldoWyc"] = wycena;
                // For a receivable the difference is positive when the valuation exceeds the book
                // balance, and for a payable the sign is reversed. Receivable 420 valued at 432.15
                // gives 12.15.
                r["Roznica"] = f.Rodzaj == 'N' ? wycena - f.Saldo(null) : f.Saldo(null) - wycena;
            }
            return dt;
        }

        /// <summary>4.14 Balance confirmations: the unsettled invoices of each partner on the day.</summary>
        private DataTable PotwierdzeniaSald()
        {
            DateTime naDzien = NaDzien();
            decimal powyzej = Liczba(tbPoziom.Text);
            // Currency mode is used for fk_PotwSaldW, or for fk_ZestPotwSald with chPuste checked.
            bool wWalucie = _iNrZest == zest.fk_PotwSaldW || _iNrZest == zest.fk_ZestPotwSald && chPuste.Checked;
            // Keeps invoices open in the chosen measure. In currency mode an invoice also needs a
            // currency.
            var otwarte = FakturyRaportu(naDzien).Where(f => (wWalucie ? f.KwotaW - f.ZaplaconoW(null) : f.Saldo(null)) != 0 && (!wWalucie || f.IDWaluty.Length > 0)).ToList();
            // Each partner's net balance adds receivables and subtracts payables. For example,
            // 1000 receivable and 300 payable give 700. In currency mode amounts in different
            // currencies are added together.
            var saldaKontrahentow = otwarte.GroupBy(f => f.IDKontrahenta).ToDictionary(g => g.Key,
                g => g.Sum(f => (f.Rodzaj == 'N' ? 1 : -1) * (wWalucie ? f.KwotaW - f.ZaplaconoW(null) : f.Saldo(null))));
            if (_iNrZest == zest.fk_ZestPotwSald)
            {
                DataTable zest = Tabela("IDKontrahenta:i", "Kontrahent", "IDWaluty", "Saldo:d", "DataPotwierdzenia:t");
                foreach (var g in otwarte.GroupBy(f => new { f.IDKontrahenta, f.Kontrahent, W = wWalucie ? f.IDWaluty : "" }))
                    if (Math.Abs(saldaKontrahentow[g.Key.IDKontrahenta]) > powyzej)
                        zest.Rows.Add(g.Key.IDKontrahenta, g.Key.Kontrahent, g.Key.W, g.Sum(f => (f.Rodzaj == 'N' ? 1 : -1) * (wWalucie ? f.KwotaW - f.ZaplaconoW(null) : f.Saldo(null))), naDzien);
                return zest;
            }
            DataTable dt = Tabela(KolumnyFaktury.Concat(new[] { "SaldoKontrahenta:d", "DataPotwierdzenia:t" }).ToArray());
            // The detailed list uses the same per-partner threshold, and every row carries the
            // partner's net balance and the confirmation day.
            foreach (Faktura f in otwarte.Where(f => Math.Abs(saldaKontrahentow[f.IDKontrahenta]) > powyzej))
            {
                DataRow r = WierszFaktury(dt, f, naDzien, null);
                r["SaldoKontrahenta"] = saldaKontrahentow[f.IDKontrahenta];
                r["DataPotwierdzenia"] = naDzien;
            }
            return dt;
        }

        #endregion
    }
}
