/*
 * Lists the register invoices of one unit whose payment term fell at least the given number of
 * days before the chosen day and which are not fully paid, with the VAT of the unpaid part.
 * LoadData reads invoice totals from the registers and ledger entries carrying an invoice number.
 * F_PrintFR.Faktury turns those entries into invoices, whose payments up to the day are summed per
 * partner and number. Each invoice row then gets its paid amount, days overdue and VAT to correct,
 * and rows with nothing to correct are dropped. Shown applies the saved settings, fills the unit
 * list and loads the data. PrintIt hands the table to the report form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using norneVia;
using FRPrintingForm;

namespace P88_FK
{
    /// <summary>
    /// Analizy specjalne - payables ("Z", purchase registers) or receivables ("N", sales
    /// registers) overdue more than the given days (90 by the VAT act) on the day: the register
    /// invoices not paid in full, with the VAT of the unpaid part, which the VAT return corrects.
    /// </summary>
    public class F_PrzetVAT : Form
    {
        private readonly string _Typ;
        private readonly FormSettingStore frmSettings;
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Starts from the current context unit, or -1 without one. LoadData replaces it with the
        /// unit chosen in the list.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext ?? -1);
        private readonly DataGridView dgMain;
        private readonly BindingNavigator bindingNavi;
        private readonly gnComboBoxCtrlEx cbJedn;
        private readonly gnDateTimePicker dtpNaDzien;
        private readonly gnTextBoxCtrl tbDni;

        public F_PrzetVAT(string Typ)
        {
            // Any type other than "N" is treated as "Z".
            _Typ = Typ == "N" ? "N" : "Z";
            Name = "F_PrzetVAT";
            Text = _Typ == "Z" ? "Zobowiązania przeterminowane - VAT" : "Należności przeterminowane - VAT";
            Width = 1050;
            Height = 600;
            KeyPreview = true;
            dgMain = AnalizyEkran.Siatka(this, "NRej|Rejestr|60", "Faktura|Faktura|120", "IDKontrahenta|ID|60", "Kontrahent|Kontrahent|220", "DataWystawienia|Wystawiona|85|d",
                "TerminZaplaty|Termin|85|d", "DniPoTerminie|Dni|50|N0", "Brutto|Brutto|100|N2", "KwotaVAT|VAT|90|N2", "Zaplacono|Zapłacono|100|N2", "VATKorekta|VAT do korekty|100|N2");
            dgMain.DataSource = bs;
            Panel pan = AnalizyEkran.Panel(this, 34);
            cbJedn = AnalizyEkran.Pole(pan, "Jednostka:", new gnComboBoxCtrlEx(), 5, 5, 250);
            dtpNaDzien = AnalizyEkran.Pole(pan, "Na dzień:", new gnDateTimePicker { AllowNull = false, Value = DateTime.Today }, 380, 5, 110);
            tbDni = AnalizyEkran.Pole(pan, "Dni po terminie:", new gnTextBoxCtrl { Text = "90", AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, 620, 5, 50);
            bindingNavi = AnalizyEkran.Nawigator(this);
            bindingNavi.BindingSource = bs;
            AnalizyEkran.Przycisk(bindingNavi, "Licz", (s, e) => LoadData());
            AnalizyEkran.Przycisk(bindingNavi, "Drukuj", (s, e) => PrintIt());
            AnalizyEkran.Przycisk(bindingNavi, "CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain));
            AnalizyEkran.Przycisk(bindingNavi, "Zakończ", (s, e) => Close());
            frmSettings = new FormSettingStore(Name);
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                AnalizyEkran.Jednostki(cbJedn, _JK);
                LoadData();
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => AnalizyEkran.Klawisze(e, Close, odswiez: LoadData, drukuj: PrintIt);
        }

        /// <summary>The VAT of the unpaid part of an invoice: VAT × (brutto − paid) / brutto, rounded to grosze.</summary>
        internal static decimal VatDoKorekty(decimal brutto, decimal vat, decimal zaplacono)
        {
            // A zero gross amount would divide by zero, and a full or over-payment leaves nothing
            // to correct, so both give 0.
            if (brutto == 0 || zaplacono >= brutto)
                return 0m;
            // A negative payment counts as none. For example, gross 1230, VAT 230 and paid 615
            // give 230 × 615 / 1230 = 115.00.
            return Math.Round(vat * (brutto - Math.Max(zaplacono, 0m)) / brutto, 2, MidpointRounding.AwayFromZero);
        }

        public void LoadData()
        {
            if (cbJedn.SelectedValue != null) _JK = Convert.ToInt16(cbJedn.SelectedValue);
            DateTime naDzien = (DateTime)dtpNaDzien.Value;
            int dni;
            // A non-numeric day count falls back to 90.
            if (!int.TryParse(tbDni.Text, out dni)) dni = 90;
            // The register group types taken for payables ("Z") or for receivables ("N"). Only
            // these fixed literals are joined into the SQL text.
            string typy = _Typ == "Z" ? "0, 1, 4, 6, 7" : "2, 3, 5, 8";
            try
            {
                // Gross is the sum of net plus VAT over the invoice's detail lines, with 0 for an
                // invoice without lines. An invoice qualifies when its term is on or before the
                // day minus dni: with dni 90, the term must be at least 90 days back.
                DataTable dt = AnalizyEkran.Otworz(@"SELECT r.NRej, r.Faktura, r.IDKontrahenta, Kontrahent = kl.Nazwa_Firmy, r.DataWystawienia, r.TerminZaplaty,
                    Brutto = SUM(ISNULL(s.Kwota, 0) + ISNULL(s.KwotaVAT, 0)), KwotaVAT = SUM(ISNULL(s.KwotaVAT, 0))
                    FROM fktRejestr r INNER JOIN fksWykazRej wr ON wr.NRej = r.NRej INNER JOIN fksGrupyRej g ON g.GRej = wr.GRej
                    LEFT OUTER JOIN fktRejestrSzcz s ON s.UID_fktRejestr = r.UID LEFT OUTER JOIN tblKlienci kl ON kl.IDOdbiorcy = r.IDKontrahenta
                    WHERE r.JK = @p0 AND g.Typ IN (" + typy + @") AND r.TerminZaplaty IS NOT NULL AND r.TerminZaplaty <= @p1
                    GROUP BY r.NRej, r.Faktura, r.IDKontrahenta, kl.Nazwa_Firmy, r.DataWystawienia, r.TerminZaplaty ORDER BY r.TerminZaplaty",
                    _JK, naDzien.AddDays(-dni));
                // Ledger entries booked up to the day that carry both a partner and an invoice
                // number. The constant and mapped columns give the shape that F_PrintFR.Faktury
                // reads, with Strona reduced to 1 or 0.
                DataTable zapisy = AnalizyEkran.Otworz(@"SELECT ds.IDKontrahenta, Kontrahent = '', IDKraju = '', k.Konto, Faktura = ISNULL(ds.Faktura, ''),
                    Strona = CASE WHEN ds.Strona = 1 THEN 1 ELSE 0 END, ds.Kwota, ds.KwotaW, IDWaluty = NULL, d.DataKs,
                    ds.DataWystawienia, ds.TerminZaplaty, ds.SposobZaplaty, d.NrDow, d.Typ
                    FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON d.UID = ds.UID_fktDowodyKs INNER JOIN fktPaczki p ON p.UID = d.UID_fktPaczki
                    INNER JOIN fktPlanKont k ON k.UID = ds.UID_fktPlanKont
                    WHERE p.JK = @p0 AND d.DataKs <= @p1 AND ds.IDKontrahenta IS NOT NULL AND ISNULL(ds.Faktura, '') <> ''", _JK, naDzien);
                // Keyed "partner|number". Invoices sharing a key have their payments up to the day
                // summed into one value.
                var zaplaty = F_PrintFR.Faktury(zapisy).GroupBy(f => f.IDKontrahenta + "|" + f.Numer).ToDictionary(g => g.Key, g => g.Sum(f => f.Zaplacono(naDzien)));
                dt.Columns.Add("Zaplacono", typeof(decimal));
                dt.Columns.Add("DniPoTerminie", typeof(int));
                dt.Columns.Add("VATKorekta", typeof(decimal));
                foreach (DataRow r in dt.Rows)
                {
                    decimal zap;
                    // The key is built the same way, with the number trimmed. A missing key leaves
                    // zap at 0, so the whole invoice counts as unpaid.
                    zaplaty.TryGetValue(Convert.ToString(r["IDKontrahenta"]) + "|" + Convert.ToString(r["Faktura"]).Trim(), out zap);
                    r["Zaplacono"] = zap;
                    // Whole days between the term and the day, at least dni by the query's
                    // condition.
                    r["DniPoTerminie"] = (naDzien - (DateTime)r["TerminZaplaty"]).Days;
                    r["VATKorekta"] = VatDoKorekty(Convert.ToDecimal(r["Brutto"]), Convert.ToDecimal(r["KwotaVAT"]), zap);
                    // Delete only marks the row, so the foreach goes on. AcceptChanges below then
                    // removes the marked rows.
                    if (Convert.ToDecimal(r["VATKorekta"]) == 0)
                        r.Delete();
                }
                dt.AcceptChanges();
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PrintIt()
        {
            // Nothing to print until LoadData has bound a table.
            if (!(bs.DataSource is DataTable dt))
                return;
            // An open report form is closed first, so the new one shows this data.
            F_PrintFR frm = (F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (frm != null) frm.Close();
            frm = new F_PrintFR(F_PrintFR.zest.fk_RozPzV);
            frm.Text += "   " + Text + string.Format(" ({0:dd.MM.yyyy})", dtpNaDzien.Value);
            frm.CurrJK = _JK;
            frm.DaneSzczegolowe = dt;
            frm.ReportFriendlyName = "PrzetVAT" + _Typ;
            frm.MdiParent = MdiParent;
            frm.Show();
        }
    }
}
