/*
 * Shows the opening balances, turnovers and balances of the accounts of unit _JK, year _RokObr and
 * period _OkrSpr. These start from the application context, and the filters change them. Every
 * filter change goes through Nalicz, which updates that state and reloads. LoadData gets the table
 * from Ksiegowanie.Salda, keeps the current account selected and writes the analytic totals into
 * the footer. Otworz opens, or reuses and retargets, the postings or evidence-object window for
 * the current account. _Start keeps filter events raised while Shown fills the lists from causing
 * loads before the single initial one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;
using norneVia;

namespace P88_FK
{
    /// <summary>
    /// Kartoteki - Stany i obroty kont: the opening balance, the turnover of the period, the
    /// turnover to date and the balance of every account of the unit and year (fk_ObrotyKont),
    /// limited by an account mask and to approved packages on request, with the totals of the
    /// analytic accounts below. From the current account it opens F_ZapisyKonta (its postings) and
    /// F_StanyOE (its evidence objects).
    /// </summary>
    public class F_StanyKont : Form
    {
        private FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Initial unit, year and period come from the application context when the form is
        /// constructed.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private string _OkrSpr = CommonInfo.CurrentStringContext;
        /// <summary>
        /// True until Shown has filled the lists; Nalicz ignores every event until then.
        /// </summary>
        private bool _Start = true;

        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private gnComboBoxCtrlEx cbJedn;
        private gnComboBoxCtrlEx cbOkres;
        private TextBox tbMaska;
        private CheckBox xZatw;
        private Label lSuma;

        public F_StanyKont()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
        }

        private void InitializeComponent()
        {
            Name = "F_StanyKont";
            Text = "Stany i obroty kont";
            Width = 1200;
            Height = 650;
            KeyPreview = true;
            dgMain = Ekran.Siatka(this, "Konto|Konto|120", "Nazwa|Nazwa|250", "WnB|BO: Wn|100|N2", "MaB|BO: Ma|100|N2",
                "WnO|Okres: Wn|100|N2", "MaO|Okres: Ma|100|N2", "WnN|Narastająco: Wn|110|N2", "MaN|Narastająco: Ma|110|N2",
                "WnS|Saldo: Wn|100|N2", "MaS|Saldo: Ma|100|N2");
            dgMain.DoubleClick += (s, e) => Otworz(1);
            lSuma = new Label();
            lSuma.Dock = DockStyle.Bottom;
            lSuma.Height = 24;
            Controls.Add(lSuma);
            bindingNavi = Ekran.Nawigator(this);
            Ekran.Przycisk(bindingNavi, "Zapisy", (s, e) => Otworz(1));
            Ekran.Przycisk(bindingNavi, "Obiekty ewidencyjne", (s, e) => Otworz(2));
            Ekran.Przycisk(bindingNavi, "Eksport CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain));
            Ekran.Przycisk(bindingNavi, "Odśwież", (s, e) => LoadData());
            Ekran.Przycisk(bindingNavi, "Zamknij", (s, e) => Close());
            Panel top = Ekran.Panel(this, 64);
            cbJedn = Ekran.Pole(top, "Jednostka", new gnComboBoxCtrlEx(), 8, 4, 260);
            cbOkres = Ekran.Pole(top, "Okres sprawozdawczy", new gnComboBoxCtrlEx(), 420, 4, 100);
            tbMaska = Ekran.Pole(top, "Maska kont", new TextBox(), 8, 32, 120);
            xZatw = new CheckBox();
            xZatw.Text = "Tylko dokumenty zatwierdzone";
            xZatw.AutoSize = true;
            xZatw.Location = new System.Drawing.Point(420, 34);
            top.Controls.Add(xZatw);
            cbJedn.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOkres.DropDownStyle = ComboBoxStyle.DropDownList;
            cbJedn.SelectedIndexChanged += (s, e) => Nalicz();
            cbOkres.SelectedIndexChanged += (s, e) => Nalicz();
            xZatw.Click += (s, e) => Nalicz();
            tbMaska.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Nalicz(); };
            Shown += F_StanyKont_Shown;
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a => { if (a == Accelerators.Refresh) LoadData(); });
        }

        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // Any SelectedIndexChanged raised while filling still sees _Start true, so only the
            // LoadData below runs.
            Ekran.Jednostki(cbJedn, _JK);
            Ekran.Okresy(cbOkres, _OkrSpr);
            _Start = false;
            LoadData();
        }

        /// <summary>
        /// A period the user picks may lie in another fiscal year: the year is the one whose dates
        /// hold the period's end. Then the balances are counted again.
        /// </summary>
        private void Nalicz()
        {
            // Also skips moments when either list has no selection.
            if (_Start || cbJedn.SelectedValue == null || cbOkres.SelectedValue == null)
            {
                return;
            }
            _JK = Convert.ToInt16(cbJedn.SelectedValue);
            string okres = (string)cbOkres.SelectedValue;
            // The year is looked up again only when the period changes. If no year is found the
            // previous one is kept, and a change of unit alone keeps the year.
            if (okres != _OkrSpr)
            {
                _RokObr = Ekran.RokOkresu(okres) ?? _RokObr;
                _OkrSpr = okres;
            }
            LoadData();
        }

        public void LoadData()
        {
            // Remembers the current account so the reload can return to it. E.g. "201-01" stays
            // selected after a refresh if it is still listed; otherwise the first row is.
            string konto = bs.Current != null ? (string)((DataRowView)bs.Current)["Konto"] : null;
            bs = new BindingSource();
            try
            {
                // The mask is trimmed, and the approved-only box is passed as it stands.
                dt = Ksiegowanie.Salda(CommonInfo.Conn, _JK, _RokObr, _OkrSpr, xZatw.Checked, tbMaska.Text.Trim());
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // On error an empty table is bound, and the totals come out as zeros.
                dt = new DataTable();
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Keeps Find away from the error path's empty table, which has no Konto column.
            if (konto != null && dt.Columns.Contains("Konto"))
            {
                int pos = bs.Find("Konto", konto);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }
            lSuma.Text = Razem(dt);
        }

        /// <summary>
        /// The totals of the analytic accounts (a synthetic account repeats its analytic ones):
        /// turnover of the period and to date, Wn and Ma.
        /// </summary>
        internal static string Razem(DataTable dt)
        {
            // Only analytic rows are summed, so a synthetic account is not counted twice. E.g.
            // synthetic 201 with analytics 100 and 50 gives 150, not 300. The casts need non-null
            // values in every row.
            decimal wnO = 0, maO = 0, wnN = 0, maN = 0;
            foreach (DataRow r in dt.Rows)
            {
                if (!(bool)r["Syntetyka"])
                {
                    wnO += (decimal)r["WnO"];
                    maO += (decimal)r["MaO"];
                    wnN += (decimal)r["WnN"];
                    maN += (decimal)r["MaN"];
                }
            }
            // Opening balances and balances are not totalled here.
            return string.Format("Razem  okres: Wn {0:N2}  Ma {1:N2}      narastająco: Wn {2:N2}  Ma {3:N2}", wnO, maO, wnN, maN);
        }

        /// <summary>1 the account's postings in the period, 2 its evidence objects.</summary>
        private void Otworz(int co)
        {
            if (bs.Current == null)
            {
                return;
            }
            string konto = (string)((DataRowView)bs.Current)["Konto"];
            Form frm;
            if (co == 1)
            {
                // An open window is reused and retargeted with Ustaw rather than opened a second
                // time.
                frm = CommonInfo.FindFormOpen("F_ZapisyKonta");
                if (frm == null) frm = new F_ZapisyKonta(konto, _RokObr, _OkrSpr, _JK);
                else ((F_ZapisyKonta)frm).Ustaw(konto, _RokObr, _OkrSpr, _JK);
            }
            else
            {
                frm = CommonInfo.FindFormOpen("F_StanyOE");
                if (frm == null) frm = new F_StanyOE(konto, _RokObr, _OkrSpr, _JK);
                else ((F_StanyOE)frm).Ustaw(konto, _RokObr, _OkrSpr, _JK);
            }
            // Windows not yet shown join this form's MDI parent; in either case the window is
            // brought to the front.
            if (!frm.Visible)
            {
                frm.MdiParent = MdiParent;
                frm.Show();
            }
            frm.BringToFront();
        }
    }
}
