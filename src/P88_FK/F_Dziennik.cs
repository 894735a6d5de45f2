/*
 * Shows the journal rows for the chosen unit, year, periods and approval filter in a read-only
 * grid with Wn and Ma totals. Shown applies saved settings, fills the lists through Slowniki and
 * Okresy, clears _Start and then loads. After that, user changes to a filter update _JK or _RokObr
 * and reload. Numeruj runs fk_NumerujDziennik between setting and clearing the unit's Operacja
 * flag, then reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Dziennik: the postings of a unit's fiscal year in the order of the journal, from the
    /// periods chosen, approved packages only when ticked. "Numeruj" gives the approved postings
    /// without one their journal positions (PozDziennika), continuing the year's numbering in the
    /// order of approval, package, document and posting; the unit's Operacja flag keeps two users
    /// from numbering at once.
    /// </summary>
    public partial class F_Dziennik : Form
    {
        private FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Unit and year start from the application context and then follow the combo boxes;
        /// LoadData, Numeruj and the printout read them.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _RokObr = CommonInfo.CurrentStringContext2 ?? string.Empty;
        /// <summary>
        /// Stays true until Shown has filled the lists, so SelectedIndexChanged events raised while
        /// binding them trigger no reload.
        /// </summary>
        private bool _Start = true;

        private Panel panTopInfo;
        private norneVia.gnComboBoxCtrlEx cbJedn, cbRok, cbOkrOd, cbOkrDo;
        private CheckBox chZatw;
        private Label lblSumy;
        private BindingNavigator bindingNavi;
        private ToolStripButton btnNumeruj, btnPrint, btnExportToCSV, btnRefresh, btnExit;
        private DataGridView dgMain;

        public F_Dziennik()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
        }

        private void Slowniki()
        {
            AnalizyEkran.Jednostki(cbJedn, _JK);
            DataTable dtRok = DokumentySql.Open("SELECT Symbol FROM tblOkresySpraw ORDER BY DataOd DESC");
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;
            Okresy();
        }

        private void Okresy()
        {
            // A period belongs to the year when its start date falls within the year's DataOd to
            // DataDo range.
            DataTable o = DokumentySql.Open(@"SELECT o.Symbol, o.DataOd, o.DataDo FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataOd BETWEEN r.DataOd AND r.DataDo
                WHERE r.Symbol=@p0 ORDER BY o.DataOd", _RokObr);
            cbOkrOd.DisplayMember = "Symbol";
            cbOkrOd.ValueMember = "Symbol";
            cbOkrOd.DataSource = o;
            cbOkrDo.DisplayMember = "Symbol";
            cbOkrDo.ValueMember = "Symbol";
            // This is a copy, so the two combo boxes do not share one currency manager and move
            // together.
            cbOkrDo.DataSource = o.Copy();
            // The default is the whole year: with 12 periods, indexes 0 to 11; with none, both
            // become -1.
            cbOkrOd.SelectedIndex = o.Rows.Count > 0 ? 0 : -1;
            cbOkrDo.SelectedIndex = o.Rows.Count - 1;
        }

        public void LoadData()
        {
            DateTime od = cbOkrOd.SelectedItem is DataRowView a ? (DateTime)a["DataOd"] : DateTime.MinValue;
            DateTime d0 = cbOkrDo.SelectedItem is DataRowView b ? (DateTime)b["DataDo"] : DateTime.MaxValue;
            // Strona 1 fills Wn and 0 fills Ma. With @p4 = 0, unapproved packages are included
            // too. Numbered postings come first in journal order, then unnumbered ones by approval
            // date, package, document and line.
            dt = DokumentySql.Open(@"SELECT ds.PozDziennika, d.DataKs, p.OkrSpr, p.NrPaczki, p.DataZatw, d.NrDow, d.DataDow, k.Konto,
                Wn=CASE WHEN ds.Strona=1 THEN ds.Kwota END, Ma=CASE WHEN ds.Strona=0 THEN ds.Kwota END, ds.Tresc, ds.OE, ds.Uzytkownik
                FROM fktDowodyKsSzcz ds
                INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs=d.UID
                INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID
                INNER JOIN fksOkresySpraw o ON p.OkrSpr=o.Symbol
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                WHERE p.JK=@p0 AND k.RokObr=@p1 AND o.DataOd>=@p2 AND o.DataDo<=@p3 AND (@p4=0 OR p.DataZatw IS NOT NULL) AND k.Sprawozd=0
                ORDER BY CASE WHEN ds.PozDziennika IS NULL THEN 1 ELSE 0 END, ds.PozDziennika, p.DataZatw, p.NrPaczki, d.NrEwid, ds.Lp",
                _JK, _RokObr, od, d0, chZatw.Checked ? 1 : 0);
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // The grid builds its columns from the table, so the format is set after each binding.
            foreach (string c in new[] { "Wn", "Ma" })
                if (dgMain.Columns.Contains(c))
                {
                    dgMain.Columns[c].DefaultCellStyle.Format = "N2";
                    dgMain.Columns[c].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            // Null sides are skipped, so each row adds only to its own side.
            decimal wn = 0, ma = 0;
            foreach (DataRow r in dt.Rows)
            {
                if (r["Wn"] != DBNull.Value) wn += (decimal)r["Wn"];
                if (r["Ma"] != DBNull.Value) ma += (decimal)r["Ma"];
            }
            lblSumy.Text = string.Format("Obroty: Wn {0:N2}   Ma {1:N2}", wn, ma);
        }

        /// <summary>Numbers the journal positions of the approved postings of the unit's year.</summary>
        private void Numeruj()
        {
            // Returns when LoginHasAppsRights gives true for these arguments, the same test that
            // disables btnNumeruj in Shown.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;
            // The update matches the unit's row only while Operacja is 0 or null, so a count other
            // than 1 means the flag is already set or the row is missing.
            if (DokumentySql.Execute("UPDATE fksJednKalk SET Operacja=1 WHERE JK=@p0 AND IsNull(Operacja,0)=0", _JK) != 1)
            {
                MessageBox.Show("w JK:" + _JK + "  ktoś inny nadaje numery pozycji dziennika   !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Runs on the shared connection. SQL errors are reported, and other exceptions
                // propagate.
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("EXEC fk_NumerujDziennik @JK, @RokObr", CommonInfo.Conn))
                {
                    cmd.Parameters.AddWithValue("@JK", _JK);
                    cmd.Parameters.AddWithValue("@RokObr", _RokObr);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            finally
            {
                // Clears the flag on every exit from the try, so a failed run does not block later
                // numbering.
                DokumentySql.Execute("UPDATE fksJednKalk SET Operacja=0 WHERE JK=@p0", _JK);
            }
            LoadData();
        }

        /// <summary>The journal as a printout, when the report window is in the build (F_Dziennik.Wydruk.cs).</summary>
        partial void Wydruk();

        /// <summary>
        /// Filter changes count only when the sending control has focus, so selections that Okresy
        /// makes in code cause no extra reload. Only a cbRok change refills the periods.
        /// </summary>
        private void InitializeComponent()
        {
            Label lJ = new Label { Text = "Jednostka", AutoSize = true, Location = new Point(10, 9) };
            Label lR = new Label { Text = "Rok obrotowy", AutoSize = true, Location = new Point(10, 42) };
            Label lO = new Label { Text = "Okresy od - do", AutoSize = true, Location = new Point(300, 42) };
            cbJedn = new norneVia.gnComboBoxCtrlEx { Name = "cbJedn", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(140, 6), Width = 420 };
            cbRok = new norneVia.gnComboBoxCtrlEx { Name = "cbRok", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(140, 39), Width = 140 };
            cbOkrOd = new norneVia.gnComboBoxCtrlEx { Name = "cbOkrOd", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(420, 39), Width = 110 };
            cbOkrDo = new norneVia.gnComboBoxCtrlEx { Name = "cbOkrDo", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(540, 39), Width = 110 };
            chZatw = new CheckBox { Name = "chZatw", Text = "tylko paczki zatwierdzone", AutoSize = true, Location = new Point(680, 41), Checked = true };
            lblSumy = new Label { Name = "lblSumy", AutoSize = true, Location = new Point(600, 9) };
            panTopInfo = new Panel { Name = "panTopInfo", Dock = DockStyle.Top, Height = 76, BackColor = Color.LemonChiffon, BorderStyle = BorderStyle.Fixed3D };
            panTopInfo.Controls.AddRange(new Control[] { lJ, cbJedn, lR, cbRok, lO, cbOkrOd, cbOkrDo, chZatw, lblSumy });
            bindingNavi = new BindingNavigator(true) { Name = "bindingNavi", AddNewItem = null, DeleteItem = null, Dock = DockStyle.Top };
            bindingNavi.Items.Remove(bindingNavi.Items["bindingNavigatorAddNewItem"]);
            bindingNavi.Items.Remove(bindingNavi.Items["bindingNavigatorDeleteItem"]);
            btnNumeruj = new ToolStripButton { Name = "btnNumeruj", Text = "Numeruj pozycje dziennika" };
            btnPrint = new ToolStripButton { Name = "btnPrint", Text = "Wydruk" };
            btnExportToCSV = new ToolStripButton { Name = "btnExportToCSV", Text = "CSV" };
            btnExit = new ToolStripButton { Name = "btnExit", Text = "Zamknij" };
            btnRefresh = new ToolStripButton { Name = "btnRefresh", Text = "Odśwież", Alignment = ToolStripItemAlignment.Right };
            bindingNavi.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), btnNumeruj, btnPrint, btnExportToCSV, btnExit, btnRefresh });
            dgMain = new DataGridView { Name = "dgMain", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            btnNumeruj.Click += (s, e) => Numeruj();
            btnPrint.Click += (s, e) => Wydruk();
            btnExportToCSV.Click += (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain);
            btnRefresh.Click += (s, e) => LoadData();
            btnExit.Click += (s, e) => Close();
            EventHandler filtr = (s, e) =>
            {
                if (_Start || !((Control)s).Focused) return;
                if (cbJedn.SelectedValue != null) _JK = Convert.ToInt16(cbJedn.SelectedValue);
                if (s == cbRok && cbRok.SelectedValue is string)
                {
                    _RokObr = (string)cbRok.SelectedValue;
                    Okresy();
                }
                LoadData();
            };
            cbJedn.SelectedIndexChanged += filtr;
            cbRok.SelectedIndexChanged += filtr;
            cbOkrOd.SelectedIndexChanged += filtr;
            cbOkrDo.SelectedIndexChanged += filtr;
            chZatw.CheckedChanged += filtr;
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Controls.Add(panTopInfo);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1150, 620);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_Dziennik";
            Text = "Dziennik";
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                if (CommonInfo.LoginHasAppsRights("D", true, false)) btnNumeruj.Enabled = false;
                Slowniki();
                _Start = false;
                LoadData();
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) =>
            {
                AcceleratorKey ak = new AcceleratorKey(e.KeyData);
                if (!Parametry.accelHash.ContainsKey(ak)) return;
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Refresh: LoadData(); break;
                    case Accelerators.Print: Wydruk(); break;
                }
                e.Handled = true;
            };
        }
    }
}
