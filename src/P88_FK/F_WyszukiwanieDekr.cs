/*
 * Searches the postings of one unit and fiscal year and shows them in a grid bound through bs,
 * which the navigator, printing and CSV export share. The search button and the refresh key run
 * LoadData. It takes the unit and year from the combo boxes, has Warunki turn each filled-in field
 * into an AND condition with a numbered parameter, and refuses to query when no field is filled
 * in. PrintIt hands the last loaded table to the report form, with the unit and year that search
 * used.
 */
using System;
using System.Collections.Generic;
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
    /// Analizy - Wyszukiwanie dekretów: the postings of the unit and year found by any of account
    /// mask, amount range, text, invoice number, partner and booking dates. JK of -1 and an empty
    /// RokObr take the current unit and year.
    /// </summary>
    public class F_WyszukiwanieDekr : Form
    {
        private readonly FormSettingStore frmSettings;
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Starts as the current context unit, or -1 when there is none; the constructor and then
        /// LoadData may replace it.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext ?? -1);
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly DataGridView dgMain;
        private readonly BindingNavigator bindingNavi;
        private readonly gnComboBoxCtrlEx cbJedn, cbRok;
        private readonly gnTextBoxCtrl tbKonto, tbKwotaOd, tbKwotaDo, tbTresc, tbFaktura, tbKontr;
        private readonly gnDateTimePicker dtpOd, dtpDo;

        public F_WyszukiwanieDekr(short JK, string RokObr)
        {
            // Only a non-negative JK or a non-empty RokObr overrides the context values taken by
            // the field initialisers.
            if (JK > -1) _JK = JK;
            if (RokObr != string.Empty) _RokObr = RokObr;
            Name = "F_WyszukiwanieDekr";
            Text = "Wyszukiwanie dekretów";
            Width = 1100;
            Height = 650;
            KeyPreview = true;
            dgMain = AnalizyEkran.Siatka(this, "NrPaczki|Paczka|60", "OkrSpr|Okres|70", "NrDow|Dowód|100", "DataKs|Data ks.|85|d", "Konto|Konto|100",
                "Tresc|Treść|220", "Wn|Wn|100|N2", "Ma|Ma|100|N2", "Faktura|Faktura|110", "IDKontrahenta|Kontr.|60", "Kontrahent|Nazwa|180");
            dgMain.DataSource = bs;
            Panel pan = AnalizyEkran.Panel(this, 90);
            cbJedn = AnalizyEkran.Pole(pan, "Jednostka:", new gnComboBoxCtrlEx(), 5, 5, 250);
            cbRok = AnalizyEkran.Pole(pan, "Rok obrotowy:", new gnComboBoxCtrlEx(), 380, 5, 100);
            tbKonto = AnalizyEkran.Pole(pan, "Maska kont:", new gnTextBoxCtrl(), 700, 5, 150);
            tbKwotaOd = AnalizyEkran.Pole(pan, "Kwota od:", new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot }, 5, 33, 100);
            tbKwotaDo = AnalizyEkran.Pole(pan, "Kwota do:", new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot }, 380, 33, 100);
            tbTresc = AnalizyEkran.Pole(pan, "Treść zawiera:", new gnTextBoxCtrl(), 700, 33, 150);
            tbFaktura = AnalizyEkran.Pole(pan, "Faktura:", new gnTextBoxCtrl(), 5, 61, 150);
            tbKontr = AnalizyEkran.Pole(pan, "Kontrahent (ID):", new gnTextBoxCtrl { AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly }, 380, 61, 100);
            dtpOd = AnalizyEkran.Pole(pan, "Data ks. od:", new gnDateTimePicker { Value = null }, 700, 61, 110);
            // The "to" date picker goes straight into the panel, right of the "from" picker,
            // without a caption of its own.
            dtpDo = new gnDateTimePicker { Value = null, Location = new System.Drawing.Point(930, 61), Width = 110 };
            pan.Controls.Add(dtpDo);
            bindingNavi = AnalizyEkran.Nawigator(this);
            bindingNavi.BindingSource = bs;
            AnalizyEkran.Przycisk(bindingNavi, "Szukaj", (s, e) => LoadData());
            AnalizyEkran.Przycisk(bindingNavi, "Kontrahent", (s, e) => { int id = AnalizyEkran.WyszukajKontrahenta(); if (id > 0) tbKontr.Text = id.ToString(); });
            AnalizyEkran.Przycisk(bindingNavi, "Drukuj", (s, e) => PrintIt());
            AnalizyEkran.Przycisk(bindingNavi, "CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain));
            AnalizyEkran.Przycisk(bindingNavi, "Zakończ", (s, e) => Close());
            frmSettings = new FormSettingStore(Name);
            // The combo boxes are filled only once the form is shown, after the saved settings are
            // applied, and are given _JK and _RokObr.
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                AnalizyEkran.Jednostki(cbJedn, _JK);
                AnalizyEkran.Lata(cbRok, _RokObr);
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => AnalizyEkran.Klawisze(e, Close, odswiez: LoadData, drukuj: PrintIt);
        }

        /// <summary>The search conditions that are filled in, with their values as @p1, @p2, ... after the unit and year.</summary>
        private string Warunki(List<object> w)
        {
            string sql = "";
            // Each value is appended to w before its condition is built, so w.Count - 1 is that
            // value's own index. Since w already holds the unit and year, the first condition
            // becomes @p2, the next @p3, and so on. Example: a mask and a minimum amount give "
            // AND k.Konto LIKE @p2 AND ds.Kwota >= @p3".
            Action<string, object> dodaj = (warunek, wartosc) => { w.Add(wartosc); sql += " AND " + warunek.Replace("@p", "@p" + (w.Count - 1)); };
            // Only the first non-blank mask of a comma- or semicolon-separated list is used. * and
            // ? become the SQL wildcards % and _, and a trailing % makes it a prefix match: "20?"
            // gives "20_%", which matches 201 and 201-05.
            foreach (string m in tbKonto.Text.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).Where(x => x.Length > 0).Take(1))
                dodaj("k.Konto LIKE @p", m.Replace('*', '%').Replace('?', '_') + "%");
            decimal kwota;
            // A comma is turned into a dot and the text is parsed with the invariant culture, so
            // "1,5" and "1.5" both give 1.5. Text that does not parse adds no condition. Both
            // bounds compare ds.Kwota, whichever side it is posted on.
            if (decimal.TryParse(tbKwotaOd.Text.Replace(',', '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                dodaj("ds.Kwota >= @p", kwota);
            if (decimal.TryParse(tbKwotaDo.Text.Replace(',', '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                dodaj("ds.Kwota <= @p", kwota);
            if (tbTresc.Text.Trim().Length > 0)
                dodaj("ds.Tresc LIKE @p", "%" + tbTresc.Text.Trim() + "%");
            // The invoice number is a prefix match in which * stands for any run of characters,
            // while the text condition above matches anywhere.
            if (tbFaktura.Text.Trim().Length > 0)
                dodaj("ds.Faktura LIKE @p", tbFaktura.Text.Trim().Replace('*', '%') + "%");
            int kontr;
            if (int.TryParse(tbKontr.Text, out kontr))
                dodaj("ds.IDKontrahenta = @p", kontr);
            // A picker left empty holds null and adds no condition; a set date is compared without
            // its time part.
            if (dtpOd.Value is DateTime)
                dodaj("d.DataKs >= @p", ((DateTime)dtpOd.Value).Date);
            if (dtpDo.Value is DateTime)
                dodaj("d.DataKs <= @p", ((DateTime)dtpDo.Value).Date);
            return sql;
        }

        public void LoadData()
        {
            // The combo selections, when there are any, replace the unit and year, which PrintIt
            // then reuses.
            if (cbJedn.SelectedValue != null) _JK = Convert.ToInt16(cbJedn.SelectedValue);
            if (cbRok.SelectedValue != null) _RokObr = Convert.ToString(cbRok.SelectedValue);
            List<object> w = new List<object> { _JK, _RokObr };
            string warunki = Warunki(w);
            // Two entries mean Warunki added nothing, so a search on unit and year alone is
            // refused.
            if (w.Count == 2)
            {
                MessageBox.Show("Podaj choć jeden warunek wyszukiwania.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // Wn and Ma take the amount by ds.Strona, 1 or 0, and leave the other column NULL.
                // The LEFT JOIN keeps postings whose partner ID matches no client; those get an
                // empty name.
                bs.DataSource = AnalizyEkran.Otworz(@"SELECT p.NrPaczki, p.OkrSpr, d.NrDow, d.DataKs, k.Konto, ds.Tresc,
                    Wn = CASE WHEN ds.Strona = 1 THEN ds.Kwota END, Ma = CASE WHEN ds.Strona = 0 THEN ds.Kwota END,
                    ds.Faktura, ds.IDKontrahenta, Kontrahent = kl.Nazwa_Firmy
                    FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON d.UID = ds.UID_fktDowodyKs INNER JOIN fktPaczki p ON p.UID = d.UID_fktPaczki
                    INNER JOIN fktPlanKont k ON k.UID = ds.UID_fktPlanKont LEFT OUTER JOIN tblKlienci kl ON kl.IDOdbiorcy = ds.IDKontrahenta
                    WHERE p.JK = @p0 AND k.RokObr = @p1" + warunki + " ORDER BY d.DataKs, p.NrPaczki, d.NrDow", w.ToArray());
            }
            catch (SqlException ex)
            {
                // On an SQL error the message is shown and the grid keeps its earlier rows.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PrintIt()
        {
            // Nothing is printed until a search has put a DataTable into bs.
            if (!(bs.DataSource is DataTable dt))
                return;
            // An open report form is closed first, so only one is shown and it is built for this
            // search.
            F_PrintFR frm = (F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (frm != null) frm.Close();
            frm = new F_PrintFR(F_PrintFR.zest.fk_WyszukiwanieDekr);
            frm.Text += "   Wyszukane dekrety";
            frm.CurrJK = _JK;
            frm.CurrRokObr = _RokObr;
            frm.DaneSzczegolowe = dt;
            frm.ReportFriendlyName = "WyszukiwanieDekr";
            frm.MdiParent = MdiParent;
            frm.Show();
        }
    }
}
