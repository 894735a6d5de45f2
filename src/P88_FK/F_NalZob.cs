/*
 * Builds a balance of open invoices for each partner up to a chosen day, and lists the selected
 * partner's invoices below it. LoadData takes the unit, year and day from the filter panel and has
 * Zapisy query the postings. F_PrintFR.Faktury turns those postings into invoices, the unsettled
 * ones are kept in the faktury field, and they are grouped into the upper grid. PokazFaktury
 * refills the lower grid from that same list each time the current partner changes, without
 * querying the database again. The factoring export and its settings dialog read the
 * fksNalZobFaktoring layout, and WierszeFaktoringu with PoleFaktoringu turn each receivable into
 * one CSV line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using lanroVio;
using norneVia;
using FRPrintingForm;

namespace P88_FK
{
    /// <summary>
    /// Analizy - Należności i zobowiązania: the balance of each partner on the day (unsettled
    /// receivables and payables, the overdue part) and below it the partner's invoices. From here
    /// the balance confirmations of the partner (F_PotwSaldK), the report 4.3 and the factoring
    /// export of the open receivables, whose columns the factoring settings define
    /// (fksNalZobFaktoring, one column a row: Lp, Nazwa, Pole).
    /// </summary>
    public class F_NalZob : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private readonly BindingSource bsF = new BindingSource();
        /// <summary>
        /// Defaults come from the main window's context; the constructor replaces them only with a
        /// non-empty year or a unit of 0 or more.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext ?? -1);
        /// <summary>
        /// The invoices of the last LoadData, already filtered; PokazFaktury, Faktoring and the
        /// per-partner sums all read this list.
        /// </summary>
        private List<F_PrintFR.Faktura> faktury = new List<F_PrintFR.Faktura>();

        private DataGridView dgMain, dgFaktury;
        private BindingNavigator bindingNavi;
        private gnComboBoxCtrlEx cbJedn, cbRok;
        private gnDateTimePicker dtpNaDzien;
        private gnTextBoxCtrl tbMaska;
        private ComboBox cbCo;
        private CheckBox chZatw;

        public F_NalZob(string RokObr, short JK)
        {
            if (RokObr != string.Empty) _RokObr = RokObr;
            if (JK > -1) _JK = JK;
            Name = "F_NalZob";
            Text = "Należności i zobowiązania";
            Width = 1000;
            Height = 650;
            KeyPreview = true;
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 330 };
            Controls.Add(split);
            dgMain = AnalizyEkran.Siatka(split.Panel1, "IDKontrahenta|ID|60", "Kontrahent|Kontrahent|300", "Naleznosci|Należności|110|N2",
                "Zobowiazania|Zobowiązania|110|N2", "Saldo|Saldo|110|N2", "PrzetermN|Przeterm. N|110|N2", "PrzetermZ|Przeterm. Z|110|N2");
            dgFaktury = AnalizyEkran.Siatka(split.Panel2, "Konto|Konto|90", "Faktura|Faktura|130", "Rodzaj|N/Z|40", "DataWystawienia|Wystawiona|90|d",
                "TerminZaplaty|Termin|90|d", "Kwota|Kwota|100|N2", "Zaplacono|Zapłacono|100|N2", "Saldo|Saldo|100|N2", "DniPoTerminie|Dni po term.|70|N0", "IDWaluty|Waluta|50");
            Panel pan = AnalizyEkran.Panel(this, 62);
            cbJedn = AnalizyEkran.Pole(pan, "Jednostka:", new gnComboBoxCtrlEx(), 5, 5, 250);
            cbRok = AnalizyEkran.Pole(pan, "Rok obrotowy:", new gnComboBoxCtrlEx(), 380, 5, 100);
            dtpNaDzien = AnalizyEkran.Pole(pan, "Na dzień:", new gnDateTimePicker { AllowNull = false, Value = DateTime.Today }, 600, 5, 110);
            tbMaska = AnalizyEkran.Pole(pan, "Maska kont:", new gnTextBoxCtrl(), 5, 33, 250);
            cbCo = AnalizyEkran.Pole(pan, "Pokaż:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 380, 33, 200);
            cbCo.Items.AddRange(new object[] { "należności i zobowiązania", "należności", "zobowiązania" });
            cbCo.SelectedIndex = 0;
            chZatw = new CheckBox { Text = "tylko z paczek zatwierdzonych", AutoSize = true, Location = new System.Drawing.Point(710, 35) };
            pan.Controls.Add(chZatw);
            bindingNavi = AnalizyEkran.Nawigator(this);
            AnalizyEkran.Przycisk(bindingNavi, "Odśwież", (s, e) => LoadData());
            AnalizyEkran.Przycisk(bindingNavi, "Potwierdzenia sald", (s, e) => PotwierdzeniaSald());
            AnalizyEkran.Przycisk(bindingNavi, "Faktoring", (s, e) => Faktoring());
            AnalizyEkran.Przycisk(bindingNavi, "Ustawienia faktoringu", (s, e) => UstawieniaFaktoringu());
            AnalizyEkran.Przycisk(bindingNavi, "Drukuj", (s, e) => PrintIt());
            AnalizyEkran.Przycisk(bindingNavi, "CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain));
            AnalizyEkran.Przycisk(bindingNavi, "Zakończ", (s, e) => Close());
            dgMain.DoubleClick += (s, e) => PotwierdzeniaSald();
            dgFaktury.DataSource = bsF;
            frmSettings = new FormSettingStore(Name);
            // Settings are applied and the combos filled before LoadData, because LoadData reads
            // the unit and year from the combos' selected values.
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                AnalizyEkran.Jednostki(cbJedn, _JK);
                AnalizyEkran.Lata(cbRok, _RokObr);
                LoadData();
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => AnalizyEkran.Klawisze(e, Close, odswiez: LoadData, drukuj: PrintIt);
        }

        /// <summary>The partners' balances on the day from their invoices.</summary>
        public void LoadData()
        {
            // A combo without a selection keeps the unit or year from the constructor.
            if (cbJedn.SelectedValue != null) _JK = Convert.ToInt16(cbJedn.SelectedValue);
            if (cbRok.SelectedValue != null) _RokObr = Convert.ToString(cbRok.SelectedValue);
            DateTime naDzien = (DateTime)dtpNaDzien.Value;
            DataTable dt = new DataTable();
            // A name ending in ":i" becomes an int column, Kontrahent a string column, and every
            // other column a decimal; ":i" is cut from the name.
            foreach (string c in new[] { "IDKontrahenta:i", "Kontrahent", "Naleznosci", "Zobowiazania", "Saldo", "PrzetermN", "PrzetermZ" })
                dt.Columns.Add(c.Split(':')[0], c.EndsWith(":i") ? typeof(int) : c == "Kontrahent" ? typeof(string) : typeof(decimal));
            try
            {
                // Settled invoices (balance 0) are dropped. Pokaż index 0 keeps both kinds, 1
                // keeps only 'N' (receivables) and 2 keeps only 'Z' (payables).
                faktury = F_PrintFR.Faktury(Zapisy(naDzien)).Where(f => f.Saldo(null) != 0 && (cbCo.SelectedIndex == 0 || f.Rodzaj == (cbCo.SelectedIndex == 1 ? 'N' : 'Z'))).ToList();
                foreach (var g in faktury.GroupBy(f => new { f.IDKontrahenta, f.Kontrahent }).OrderBy(g => g.Key.IDKontrahenta))
                {
                    // Saldo is receivables minus payables. For example, n = 1000 and z = 400 give
                    // 600; a negative result means the partner is owed more than it owes.
                    decimal n = g.Where(f => f.Rodzaj == 'N').Sum(f => f.Saldo(null)), z = g.Where(f => f.Rodzaj == 'Z').Sum(f => f.Saldo(null));
                    // The overdue columns sum only the balances of invoices whose due date has
                    // passed on the chosen day (DniPoTerminie above 0).
                    dt.Rows.Add(g.Key.IDKontrahenta, g.Key.Kontrahent, n, z, n - z,
                        g.Where(f => f.Rodzaj == 'N' && f.DniPoTerminie(naDzien) > 0).Sum(f => f.Saldo(null)),
                        g.Where(f => f.Rodzaj == 'Z' && f.DniPoTerminie(naDzien) > 0).Sum(f => f.Saldo(null)));
                }
            }
            catch (SqlException ex)
            {
                // On a database error the grid is still bound to the empty table. faktury keeps
                // its previous contents, because the assignment above never ran.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // A new BindingSource is made on every load, so the CurrentChanged handler is attached
            // once to each one, and the navigator is bound again.
            bs = new BindingSource { DataSource = dt };
            bs.CurrentChanged += (s, e) => PokazFaktury();
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            PokazFaktury();
        }

        /// <summary>The postings with a partner up to the day, in the columns F_PrintFR.Faktury groups.</summary>
        private DataTable Zapisy(DateTime naDzien)
        {
            // The mask accepts several patterns separated by ',' or ';'. Blank entries are
            // skipped, and no patterns means no account filter.
            var maski = tbMaska.Text.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(m => m.Trim()).Where(m => m.Length > 0).ToList();
            List<object> wartosci = new List<object> { _JK, _RokObr, naDzien };
            // Parameters @p0 to @p2 are the unit, year and day, so the masks are numbered from
            // @p3. For example, "20*;21?" gives k.Konto LIKE @p3 OR k.Konto LIKE @p4.
            string warunekMasek = maski.Count == 0 ? "" : " AND (" + string.Join(" OR ", maski.Select((m, i) => "k.Konto LIKE @p" + (3 + i))) + ")";
            // '*' and '?' become the SQL wildcards, and a trailing '%' makes each mask a prefix
            // match. Tracing the example: "20*" becomes "20%%", "21?" becomes "21_%", and "201"
            // becomes "201%".
            wartosci.AddRange(maski.Select(m => (object)(m.Replace('*', '%').Replace('?', '_') + "%")));
            return AnalizyEkran.Otworz(@"SELECT ds.IDKontrahenta, Kontrahent = ISNULL(kl.Nazwa_Firmy, ''), kl.IDKraju, k.Konto, Faktura = ISNULL(ds.Faktura, ''),
                Strona = CASE WHEN ds.Strona = 1 THEN 1 ELSE 0 END, ds.Kwota, ds.KwotaW, w.IDWaluty, d.DataKs,
                ds.DataWystawienia, ds.TerminZaplaty, ds.SposobZaplaty, d.NrDow, d.Typ
                FROM fktDowodyKsSzcz ds
                INNER JOIN fktDowodyKs d ON d.UID = ds.UID_fktDowodyKs
                INNER JOIN fktPaczki p ON p.UID = d.UID_fktPaczki
                INNER JOIN fktPlanKont k ON k.UID = ds.UID_fktPlanKont
                LEFT OUTER JOIN tblKlienci kl ON kl.IDOdbiorcy = ds.IDKontrahenta
                LEFT OUTER JOIN tslKursyWalut w ON w.ID = ds.WskWaluty
                WHERE p.JK = @p0 AND k.RokObr = @p1 AND d.DataKs <= @p2 AND ds.IDKontrahenta IS NOT NULL"
                + (chZatw.Checked ? " AND p.DataZatw IS NOT NULL" : "") + warunekMasek, wartosci.ToArray());
        }

        /// <summary>
        /// Returns -1 when the grid has no current row, for example when there are no open
        /// invoices.
        /// </summary>
        private int BiezacyKontrahent()
        {
            DataRowView r = bs.Current as DataRowView;
            return r == null ? -1 : Convert.ToInt32(r["IDKontrahenta"]);
        }

        private void PokazFaktury()
        {
            int id = BiezacyKontrahent();
            DateTime naDzien = (DateTime)dtpNaDzien.Value;
            DataTable dt = new DataTable();
            foreach (string c in new[] { "Konto", "Faktura", "Rodzaj", "IDWaluty" }) dt.Columns.Add(c);
            dt.Columns.Add("DataWystawienia", typeof(DateTime));
            dt.Columns.Add("TerminZaplaty", typeof(DateTime));
            foreach (string c in new[] { "Kwota", "Zaplacono", "Saldo" }) dt.Columns.Add(c, typeof(decimal));
            dt.Columns.Add("DniPoTerminie", typeof(int));
            // Only the current partner's invoices are shown, sorted by due date; the list is empty
            // when the id is -1.
            foreach (var f in faktury.Where(f => f.IDKontrahenta == id).OrderBy(f => f.TerminZaplaty))
                dt.Rows.Add(f.Konto, f.Numer, f.Rodzaj.ToString(), f.IDWaluty, (object)f.DataWystawienia ?? DBNull.Value, (object)f.TerminZaplaty ?? DBNull.Value,
                    f.Kwota, f.Zaplacono(null), f.Saldo(null), f.DniPoTerminie(naDzien));
            bsF.DataSource = dt;
        }

        private void PotwierdzeniaSald()
        {
            int id = BiezacyKontrahent();
            if (id < 0) return;
            // An open balance confirmation window is closed first, so only one is ever shown, and
            // it shows the newly chosen partner.
            Form frm = CommonInfo.FindFormOpen("F_PotwSaldK");
            if (frm != null) frm.Close();
            frm = new F_PotwSaldK(_JK, id) { MdiParent = MdiParent };
            frm.Show();
        }

        private void PrintIt()
        {
            // An open print window is closed first, so the report starts with this screen's unit
            // and year.
            F_PrintFR frm = (F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (frm != null) frm.Close();
            frm = new F_PrintFR(F_PrintFR.zest.fk_NalZobS);
            frm.Text += "   Należności i zobowiązania";
            frm.CurrJK = _JK;
            frm.CurrRokObr = _RokObr;
            frm.ReportFriendlyName = "NalZobS";
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        /// <summary>
        /// The factoring export: the open receivables of the current partner (all partners when
        /// none is chosen) as a CSV file with the columns of the factoring settings.
        /// </summary>
        private void Faktoring()
        {
            // With no layout rows the export stops before the file dialog, because a file with no
            // columns would be written otherwise.
            DataTable uklad = AnalizyEkran.Otworz("SELECT Lp, Nazwa, Pole FROM fksNalZobFaktoring ORDER BY Lp");
            if (uklad.Rows.Count == 0)
            {
                MessageBox.Show("Ustal najpierw kolumny w ustawieniach faktoringu.", "Faktoring", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int id = BiezacyKontrahent();
            // Only receivables ('N') that are still in faktury are exported; an id of -1 exports
            // those of every partner.
            var naleznosci = faktury.Where(f => f.Rodzaj == 'N' && (id < 0 || f.IDKontrahenta == id)).ToList();
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = "Faktoring.csv" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // The file is written in code page 1250. WierszeFaktoringu is lazy, so its partner
                // queries run while WriteAllLines enumerates the lines.
                File.WriteAllLines(dlg.FileName, WierszeFaktoringu(uklad, naleznosci), Encoding.GetEncoding(1250));
            }
        }

        /// <summary>
        /// The lines of the factoring file: a header of the column names, then one line an
        /// invoice; a Pole starting with # is a constant, any other a field of the invoice or of
        /// its partner.
        /// </summary>
        internal static IEnumerable<string> WierszeFaktoringu(DataTable uklad, IEnumerable<F_PrintFR.Faktura> naleznosci)
        {
            // The program's CSV separator is used, or ';' when none is set.
            string sep = CommonInfo.CSVSeparator ?? ";";
            yield return string.Join(sep, uklad.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Nazwa"])));
            // Caches each partner's tblKlienci row, so every partner is queried only once. A
            // partner with no row is cached as null, so it is not queried again and its row-based
            // fields fall back.
            var klienci = new Dictionary<int, DataRow>();
            foreach (F_PrintFR.Faktura f in naleznosci)
            {
                if (!klienci.ContainsKey(f.IDKontrahenta))
                {
                    DataTable k = AnalizyEkran.Otworz("SELECT * FROM tblKlienci WHERE IDOdbiorcy = @p0", f.IDKontrahenta);
                    klienci[f.IDKontrahenta] = k.Rows.Count > 0 ? k.Rows[0] : null;
                }
                // The columns follow the layout's Lp order, with one field for each layout row in
                // both the header and each invoice line.
                yield return string.Join(sep, uklad.Rows.Cast<DataRow>().Select(r => PoleFaktoringu(Convert.ToString(r["Pole"]), f, klienci[f.IDKontrahenta])));
            }
        }

        internal static string PoleFaktoringu(string pole, F_PrintFR.Faktura f, DataRow klient)
        {
            // A '#' prefix gives a fixed text, so "#ABC" writes "ABC" on every line.
            if (pole.StartsWith("#")) return pole.Substring(1);
            switch (pole)
            {
                case "IDKontrahenta": return f.IDKontrahenta.ToString();
                case "Faktura": return f.Numer;
                case "DataWystawienia": return f.DataWystawienia?.ToString("yyyy-MM-dd") ?? "";
                case "TerminZaplaty": return f.TerminZaplaty?.ToString("yyyy-MM-dd") ?? "";
                case "Wn":
                // Amounts use the invariant culture with two decimals, so 1234.5 is written as
                // "1234.50" whatever the user's regional settings are.
                case "KwotaFaktBrutto": return f.Kwota.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                case "Ma": return f.Zaplacono(null).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                case "Zostalo": return f.Saldo(null).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                // An invoice with no currency id is written as PLN.
                case "Waluta": return f.IDWaluty.Length > 0 ? f.IDWaluty : "PLN";
                case "Naza_Firmy": return klient == null ? f.Kontrahent : Convert.ToString(klient["Nazwa_Firmy"]);
                // NIPpl prefixes the tblKlienci NIP_BEZ value with "PL", and is empty when the
                // partner has no row.
                case "NIPpl": return klient == null ? "" : "PL" + Convert.ToString(klient["NIP_BEZ"]);
            }
            // Any other Pole is read by name from the partner's tblKlienci row. An unknown name,
            // or a partner with no row, gives an empty field.
            return klient != null && klient.Table.Columns.Contains(pole) ? Convert.ToString(klient[pole]) : "";
        }

        /// <summary>The columns of the factoring file, each edited in F_NalZob_Faktoring_Ust_Add.</summary>
        private void UstawieniaFaktoringu()
        {
            using (Form f = new Form { Text = "Ustawienia faktoringu", Width = 600, Height = 400, StartPosition = FormStartPosition.CenterParent })
            {
                BindingSource bsU = new BindingSource();
                DataGridView dg = AnalizyEkran.Siatka(f, "Lp|Lp|50", "Nazwa|Nazwa kolumny|250", "Pole|Pole|200");
                dg.DataSource = bsU;
                Action zaladuj = () => bsU.DataSource = AnalizyEkran.Otworz("SELECT Lp, Nazwa, Pole FROM fksNalZobFaktoring ORDER BY Lp");
                Action<bool> edytuj = nowy =>
                {
                    DataRowView r = bsU.Current as DataRowView;
                    if (!nowy && r == null) return;
                    // A new column is offered the next Lp: with 3 rows it gets 4.
                    short lp = nowy ? (short)(bsU.Count + 1) : Convert.ToInt16(r["Lp"]);
                    string nazwa = nowy ? "" : Convert.ToString(r["Nazwa"]), pole = nowy ? "" : Convert.ToString(r["Pole"]);
                    // The dialog receives the current values by reference, and the result is read
                    // back from its Lp, Nazwa and Pole properties.
                    using (F_NalZob_Faktoring_Ust_Add fa = new F_NalZob_Faktoring_Ust_Add(ref lp, ref nazwa, ref pole))
                    {
                        if (fa.ShowDialog() != DialogResult.OK) return;
                        // On an edit the old Lp row is removed first. The target Lp is then
                        // cleared too, so moving row 2 to Lp 5 replaces any row that was already
                        // at 5, which keeps Lp unique.
                        if (!nowy) AnalizyEkran.Wykonaj("DELETE FROM fksNalZobFaktoring WHERE Lp = @p0", Convert.ToInt16(r["Lp"]));
                        AnalizyEkran.Wykonaj("DELETE FROM fksNalZobFaktoring WHERE Lp = @p0", fa.Lp);
                        AnalizyEkran.Wykonaj("INSERT INTO fksNalZobFaktoring (Lp, Nazwa, Pole) VALUES (@p0, @p1, @p2)", fa.Lp, fa.Nazwa, fa.Pole);
                    }
                    // The grid reloads after each change, so bsU.Count stays correct for the next
                    // new Lp.
                    zaladuj();
                };
                ToolStrip ts = new ToolStrip { Dock = DockStyle.Top };
                f.Controls.Add(ts);
                AnalizyEkran.Przycisk(ts, "Dodaj", (s, e) => edytuj(true));
                AnalizyEkran.Przycisk(ts, "Popraw", (s, e) => edytuj(false));
                AnalizyEkran.Przycisk(ts, "Usuń", (s, e) =>
                {
                    if (bsU.Current is DataRowView r)
                    {
                        AnalizyEkran.Wykonaj("DELETE FROM fksNalZobFaktoring WHERE Lp = @p0", Convert.ToInt16(r["Lp"]));
                        zaladuj();
                    }
                });
                zaladuj();
                f.ShowDialog(this);
            }
        }
    }
}
