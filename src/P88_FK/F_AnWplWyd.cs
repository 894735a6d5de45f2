/*
 * Builds its grid, filter panel and navigator buttons in code through AnalizyEkran. On Shown, it
 * restores the saved layout, fills the unit, year and currency lists, and runs LoadData. LoadData
 * first computes the analysis with fkn_AnWplWyd_Nalicz for the filters, then reads the per-period
 * totals with fkn_AnWplWyd, adding a computed difference column. Dalej passes the current period
 * and the filter texts to a single F_AnWplWyd_Dni window, which is opened or re-targeted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using norneVia;

namespace P88_FK
{
    /// <summary>
    /// Analizy - Analiza wpływów i wydatków: the unsettled receivables (expected inflows, Wn) and
    /// payables (expected outflows, Ma) of the unit by the period of their due date, with their VAT
    /// and split-payment VAT. "Licz" builds the analysis (fkn_AnWplWyd 0 leaves its items in the
    /// session's #fktAnWplWyd); a period opens its days (F_AnWplWyd_Dni), a day its items
    /// (F_AnWplWyd_Szcz), from which transfers are prepared.
    /// </summary>
    public class F_AnWplWyd : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Defaults come from the CommonInfo context; the constructor replaces them with a
        /// non-empty RokObr or a JK above -1.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext ?? -1);

        private readonly DataGridView dgMain;
        private readonly BindingNavigator bindingNavi;
        private readonly gnComboBoxCtrlEx cbJedn, cbRok, cbWaluta;
        private readonly ComboBox cbPozycje;
        private readonly gnTextBoxCtrl tbKonto, tbKontr;
        private readonly CheckBox chZatw;

        public F_AnWplWyd(string RokObr, short JK)
        {
            if (RokObr != string.Empty) _RokObr = RokObr;
            if (JK > -1) _JK = JK;
            Name = "F_AnWplWyd";
            Text = "Analiza wpływów i wydatków";
            Width = 950;
            Height = 600;
            KeyPreview = true;
            dgMain = AnalizyEkran.Siatka(this, "OkrSpr|Okres|90", "Wn|Wpływy|120|N2", "WnVat|VAT wpływów|110|N2", "WnVatSP|VAT MPP wpływów|110|N2",
                "Ma|Wydatki|120|N2", "MaVat|VAT wydatków|110|N2", "MaVatSP|VAT MPP wydatków|110|N2", "Roznica|Wpływy - wydatki|120|N2");
            // Tints the Wydatki and Wpływy cells, looking the columns up by the names dgcMa and
            // dgcWn.
            dgMain.CellPainting += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == dgMain.Columns["dgcMa"].Index) e.CellStyle.BackColor = ColorTranslator.FromHtml("#E1F7D5");
                if (e.RowIndex >= 0 && e.ColumnIndex == dgMain.Columns["dgcWn"].Index) e.CellStyle.BackColor = ColorTranslator.FromHtml("#CEF0FF");
            };
            Panel pan = AnalizyEkran.Panel(this, 62);
            cbJedn = AnalizyEkran.Pole(pan, "Jednostka:", new gnComboBoxCtrlEx(), 5, 5, 250);
            cbRok = AnalizyEkran.Pole(pan, "Rok obrotowy:", new gnComboBoxCtrlEx(), 380, 5, 100);
            cbWaluta = AnalizyEkran.Pole(pan, "Waluta:", new gnComboBoxCtrlEx(), 600, 5, 120);
            tbKonto = AnalizyEkran.Pole(pan, "Maska kont:", new gnTextBoxCtrl(), 5, 33, 250);
            cbPozycje = AnalizyEkran.Pole(pan, "Pozycje:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 380, 33, 100);
            cbPozycje.Items.AddRange(new object[] { "wszystkie", "wpływy", "wydatki" });
            cbPozycje.SelectedIndex = 0;
            tbKontr = AnalizyEkran.Pole(pan, "Kontrahenci:", new gnTextBoxCtrl(), 600, 33, 120);
            chZatw = new CheckBox { Text = "zatwierdzone", AutoSize = true, Location = new Point(840, 7) };
            pan.Controls.Add(chZatw);
            bindingNavi = AnalizyEkran.Nawigator(this);
            AnalizyEkran.Przycisk(bindingNavi, "Licz", (s, e) => LoadData());
            AnalizyEkran.Przycisk(bindingNavi, "Dni", (s, e) => Dalej());
            AnalizyEkran.Przycisk(bindingNavi, "CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain));
            AnalizyEkran.Przycisk(bindingNavi, "Zakończ", (s, e) => Close());
            dgMain.DoubleClick += (s, e) => Dalej();
            frmSettings = new FormSettingStore(Name);
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                AnalizyEkran.Jednostki(cbJedn, _JK);
                AnalizyEkran.Lata(cbRok, _RokObr);
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
                cbWaluta.DataSource = AnalizyEkran.Otworz("SELECT IDWaluty FROM tslWaluta ORDER BY IDWaluty");
                cbWaluta.SelectedItem = null;
                LoadData();
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => AnalizyEkran.Klawisze(e, Close, odswiez: LoadData);
        }

        /// <summary>
        /// Empty when no currency is chosen, and passed to the procedure as that empty string.
        /// </summary>
        private string Waluta { get { return cbWaluta.SelectedItem == null ? "" : Convert.ToString(cbWaluta.SelectedValue); } }

        /// <summary>Builds the analysis for the filters and shows it by period.</summary>
        public void LoadData()
        {
            // A choice in the unit or year list replaces the value given to the constructor.
            if (cbJedn.SelectedValue != null) _JK = Convert.ToInt16(cbJedn.SelectedValue);
            if (cbRok.SelectedValue != null) _RokObr = Convert.ToString(cbRok.SelectedValue);
            // A fresh source for each run; after an SQL error it stays empty, so the grid shows
            // nothing.
            bs = new BindingSource();
            try
            {
                // The mask's * and ? become the SQL LIKE wildcards % and _; for example "20*"
                // becomes "20%". Pozycje is passed as its index: 0 for all, 1 for inflows, 2 for
                // outflows.
                AnalizyEkran.Wykonaj("EXEC fkn_AnWplWyd_Nalicz @p0, @p1, @p2, @p3, @p4, @p5", _JK, _RokObr, chZatw.Checked ? 1 : 0,
                    cbPozycje.SelectedIndex, tbKonto.Text.Trim().Replace('*', '%').Replace('?', '_'), tbKontr.Text.Trim());
                // Reads what the preceding call left for this session, so the two calls must run
                // in this order.
                DataTable dt = AnalizyEkran.Otworz("EXEC fkn_AnWplWyd 0, @p0, 0, 0, 5, '', @p1", _RokObr, Waluta);
                // Computed in the DataTable with nulls taken as zero. For example, Wn 1000 and Ma
                // null give 1000.
                dt.Columns.Add("Roznica", typeof(decimal), "ISNULL(Wn, 0) - ISNULL(Ma, 0)");
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        /// <summary>
        /// _JK and _RokObr are those of the last LoadData, while the unit, positions, mask and
        /// counterpart texts are read from the controls at this moment.
        /// </summary>
        private void Dalej()
        {
            DataRowView r = bs.Current as DataRowView;
            if (r == null) return;
            string jkn = cbJedn.Text, pozycje = cbPozycje.Text, konto = tbKonto.Text, kontr = tbKontr.Text;
            string okres = Convert.ToString(r["OkrSpr"]);
            // Only one days window is kept; an open one is re-targeted with Ustaw instead of
            // opening another.
            Form frm = CommonInfo.FindFormOpen("F_AnWplWyd_Dni");
            if (frm == null)
            {
                frm = new F_AnWplWyd_Dni(_RokObr, okres, Waluta, _JK, jkn, pozycje, konto, kontr) { MdiParent = MdiParent };
                frm.Show();
            }
            else
                ((F_AnWplWyd_Dni)frm).Ustaw(_RokObr, okres, Waluta, _JK, jkn, pozycje, konto, kontr);
            frm.BringToFront();
        }
    }
}
