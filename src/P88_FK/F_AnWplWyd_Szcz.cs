/*
 * Shows the analysis items of one day. The constructor calls Ustaw, so the grid is already loaded
 * before the window is shown. Ustaw stores the day and the filters, writes them into the header
 * label, and calls LoadData, which asks fkn_AnWplWyd for that day in mode _Tryb. The two transfer
 * buttons open F_AnWplWyd_PrzelewAdd modally for the current row's ID and the unit, with the
 * chosen transfer type. The window layout is restored on Shown and saved on close.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// The items of the inflows and outflows analysis due on one day (fkn_AnWplWyd 2 over the
    /// session's #fktAnWplWyd that F_AnWplWyd built). A payable item gives a transfer order
    /// (F_AnWplWyd_PrzelewAdd), standard or split payment.
    /// </summary>
    public class F_AnWplWyd_Szcz : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private byte _Tryb;
        private DateTime _Dt;
        /// <summary>
        /// _JKn, _Pozycje, _Konto and _Kontr only feed the header label; the query uses the mode,
        /// year, day and currency.
        /// </summary>
        private string _RokObr, _IDWaluty, _JKn, _Pozycje, _Konto, _Kontr;
        private short _JK;

        private readonly DataGridView dgMain;
        private readonly BindingNavigator bindingNavi;
        private readonly Label lblOpis = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public F_AnWplWyd_Szcz(byte Tryb, DateTime Dt, string RokObr, string IDWaluty, short JK, string JKn, string Pozycje, string Konto, string Kontr)
        {
            Name = "F_AnWplWyd_Szcz";
            Text = "Analiza wpływów i wydatków - pozycje dnia";
            Width = 1000;
            Height = 550;
            KeyPreview = true;
            dgMain = AnalizyEkran.Siatka(this, "IDKontrahenta|ID|60", "Kontrahent|Kontrahent|250", "Konto|Konto|90", "Faktura|Faktura|120",
                "DataWystawienia|Wystawiona|85|d", "Wn|Wpływ|100|N2", "Ma|Wydatek|100|N2", "Vat|VAT|90|N2", "VatSP|VAT MPP|90|N2", "IDWaluty|Waluta|50");
            Controls.Add(lblOpis);
            bindingNavi = AnalizyEkran.Nawigator(this);
            AnalizyEkran.Przycisk(bindingNavi, "Przelew", (s, e) => Przelew(F_AnWplWyd_PrzelewAdd.TypPrzelewu.standard));
            AnalizyEkran.Przycisk(bindingNavi, "Przelew MPP", (s, e) => Przelew(F_AnWplWyd_PrzelewAdd.TypPrzelewu.SP));
            AnalizyEkran.Przycisk(bindingNavi, "CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain));
            AnalizyEkran.Przycisk(bindingNavi, "Zakończ", (s, e) => Close());
            frmSettings = new FormSettingStore(Name);
            Ustaw(Tryb, Dt, RokObr, IDWaluty, JK, JKn, Pozycje, Konto, Kontr);
            Shown += (s, e) => frmSettings.ApplySettings(this);
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => AnalizyEkran.Klawisze(e, Close, odswiez: LoadData);
        }

        /// <summary>Re-targets the window on another day or filter and reloads it.</summary>
        public void Ustaw(byte Tryb, DateTime Dt, string RokObr, string IDWaluty, short JK, string JKn, string Pozycje, string Konto, string Kontr)
        {
            _Tryb = Tryb;
            _Dt = Dt;
            // A null year or currency becomes an empty string, so the procedure never receives
            // null for them.
            _RokObr = RokObr ?? "";
            _IDWaluty = IDWaluty ?? "";
            _JK = JK;
            _JKn = JKn;
            _Pozycje = Pozycje;
            _Konto = Konto;
            _Kontr = Kontr;
            // The header shows the day in dd.MM.yyyy form, followed by the filter texts as they
            // were passed in.
            lblOpis.Text = string.Format("  {0:dd.MM.yyyy}   {1}   {2}   {3}   {4}   {5}", _Dt, _JKn, _Pozycje, _Konto, _Kontr, _IDWaluty);
            LoadData();
        }

        private void LoadData()
        {
            bs = new BindingSource();
            try
            {
                // The day is sent as yyyyMMdd text, and the mode as an int.
                bs.DataSource = AnalizyEkran.Otworz("EXEC fkn_AnWplWyd @p0, @p1, 0, 0, 5, @p2, @p3", (int)_Tryb, _RokObr, _Dt.ToString("yyyyMMdd"), _IDWaluty);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        /// <summary>
        /// Does nothing without a current row. The dialog is disposed when it closes, and the list
        /// is not reloaded afterwards.
        /// </summary>
        private void Przelew(F_AnWplWyd_PrzelewAdd.TypPrzelewu typ)
        {
            DataRowView r = bs.Current as DataRowView;
            if (r == null) return;
            using (F_AnWplWyd_PrzelewAdd f = new F_AnWplWyd_PrzelewAdd(_JK, Convert.ToInt32(r["ID"]), typ))
                f.ShowDialog(this);
        }
    }
}
