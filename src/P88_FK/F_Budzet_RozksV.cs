/*
 * Runs the stored procedure fk_Budzet_RozksV for a chosen unit, period, VAT account mask and
 * approved-only flag, and shows the rows it returns in a grid that can be exported to CSV. The
 * Shown handler fills the unit and period lists. The Rozksięguj button and the refresh key both
 * call Nalicz. Nalicz reads the controls, runs the query and binds the grid and navigator to a new
 * BindingSource each time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Rozksięgowanie VAT wg wydatków: the VAT debited in a period on the accounts of a mask split
    /// over the expense lines of the unit's budget plan in proportion to their expenses executed in
    /// the period (fk_Budzet_RozksV), to be exported or copied.
    /// </summary>
    public class F_Budzet_RozksV : Form
    {
        private readonly FormSettingStore frmSettings;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private BindingSource bs = new BindingSource();

        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ComboBox cbJedn, cbOkres;
        private TextBox tbMaska;
        private CheckBox chZatw;

        public F_Budzet_RozksV()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
        }

        public void Nalicz()
        {
            // A fresh source on every run means that, when no unit or period is picked or the
            // query fails, the grid is bound to an empty source. It does not keep showing the
            // previous result.
            bs = new BindingSource();
            if (cbJedn.SelectedValue != null && cbOkres.SelectedValue != null)
            {
                // The picked unit replaces the context unit, so the next run starts from it.
                _JK = Convert.ToInt16(cbJedn.SelectedValue);
                string okres = (string)cbOkres.SelectedValue;
                try
                {
                    // The year comes from the picked period, the mask is sent trimmed, and the
                    // checkbox is sent as 1 or 0.
                    bs.DataSource = SlownikiSql.Table("EXEC fk_Budzet_RozksV @RokObr, @OkrSpr, @JK, @Maska, @Zatw",
                        "@RokObr", Ekran.RokOkresu(okres) ?? string.Empty, "@OkrSpr", okres, "@JK", _JK, "@Maska", tbMaska.Text.Trim(), "@Zatw", chZatw.Checked ? 1 : 0);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        private void InitializeComponent()
        {
            dgMain = Ekran.Siatka(this, "Dzial|Dział|60", "Rozdzial|Rozdział|70", "Paragraf|Paragraf|70", "Nazwa|Nazwa|300", "Zadanie|Zadanie|90",
                "Wydatki|Wydatki w okresie|130|N2", "Udzial|Udział %|80|N2", "VAT|VAT|120|N2");
            dgMain.Name = "dgMain";
            bindingNavi = Ekran.Nawigator(this);
            bindingNavi.Name = "bindingNavi";
            bindingNavi.Items.Add(new ToolStripSeparator());
            Ekran.Przycisk(bindingNavi, "Rozksięguj", (s, e) => Nalicz()).Name = "btnNalicz";
            Ekran.Przycisk(bindingNavi, "CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator));
            Ekran.Przycisk(bindingNavi, "Zamknij", (s, e) => Close());
            Panel panTop = Ekran.Panel(this, 64);
            cbJedn = Ekran.Pole(panTop, "Jednostka:", new ComboBox { Name = "cbJedn", DropDownStyle = ComboBoxStyle.DropDownList }, 8, 5, 300);
            cbOkres = Ekran.Pole(panTop, "Okres:", new ComboBox { Name = "cbOkres", DropDownStyle = ComboBoxStyle.DropDownList }, 460, 5, 100);
            tbMaska = Ekran.Pole(panTop, "Konta VAT (maska):", new TextBox { Name = "tbMaska", Text = "221" }, 8, 33, 120);
            chZatw = new CheckBox { Name = "chZatw", Text = "tylko paczki zatwierdzone", Location = new Point(460, 33), AutoSize = true };
            panTop.Controls.Add(chZatw);
            ClientSize = new Size(1000, 500);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_Budzet_RozksV";
            Text = "BUDŻET - ROZKSIĘGOWANIE VAT WG WYDATKÓW";
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                Ekran.Jednostki(cbJedn, _JK);
                Ekran.Okresy(cbOkres, CommonInfo.CurrentStringContext);
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a => { if (a == Accelerators.Refresh) Nalicz(); });
        }
    }
}
