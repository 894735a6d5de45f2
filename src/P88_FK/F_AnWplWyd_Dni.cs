/*
 * Shows a day-by-day grid of receivables and liabilities, each with VAT-register and VAT-paid
 * parts, for one reporting period picked in the combo box, and opens a detail window for a chosen
 * day. Filter values arrive through the constructor or Ustaw and are kept in the underscore
 * fields, which both the queries and the detail window read. Slowniki must run before LoadData: it
 * finds the year's date range, fills the period list and selects a period, and LoadData then runs
 * a stored procedure for the selected row of that list. Dalej reads the date of the current grid
 * row and passes it, with the same filter fields, to F_AnWplWyd_Szcz.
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
    public partial class F_AnWplWyd_Dni : Form
    {
        FormSettingStore frmSettings;
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();

        DataTable dtOkres;

        /// <summary>
        /// The year and period symbols start from values in CommonInfo, and an empty argument keeps
        /// those defaults.
        /// </summary>
        string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Today's date stays as the range when no tblOkresySpraw row matches _RokObr, so the
        /// period list then holds only periods whose DataOd is today.
        /// </summary>
        DateTime _DataOd = DateTime.Now.Date;
        DateTime _DataDo = DateTime.Now.Date;
        string _OkrSpr = CommonInfo.CurrentStringContext;
        string _JKn = "";
        string _Pozycje = "";
        string _Konto = "";
        string _Kontr = "";
        string _IDWaluty = "";

        SqlDataAdapter da;
        /// <summary>
        /// Not used in any query here; it is only forwarded to the detail window.
        /// </summary>
        Int16 _JK;

        /// <summary>
        /// Only stores the filters and sets up the grid; loading waits for Shown, which runs after
        /// saved settings are applied. A null argument is not equal to string.Empty, so it replaces
        /// the default.
        /// </summary>
        public F_AnWplWyd_Dni(string RokObr, string OkrSpr, string IDWaluty, Int16 JK, string JKn, string Pozycje, string Konto, string Kontr)
        {
            InitializeComponent();
            _JK = JK;

            if (RokObr != string.Empty)
                _RokObr = RokObr;
            if (OkrSpr != string.Empty)
                _OkrSpr = OkrSpr;
            if (IDWaluty != string.Empty)
                _IDWaluty = IDWaluty;

            if (JKn != string.Empty)
                _JKn = JKn;
            if (Pozycje != string.Empty)
                _Pozycje = Pozycje;
            if (Konto != string.Empty)
                _Konto = Konto;
            if (Kontr != string.Empty)
                _Kontr = Kontr;

            dgMain.DataSource = bs;
            // Columns come from the designer and bind by DataPropertyName; with auto-generation
            // off, extra result columns stay out of the grid.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcWsk.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcOkres.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcWnVat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnVatSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaVat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaVatSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcWsk.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10F, FontStyle.Regular);
            dgcOkres.HeaderCell.Style.Font = dgcWsk.HeaderCell.Style.Font;
            dgcWnVat.HeaderCell.Style.Font = dgcWsk.HeaderCell.Style.Font;
            dgcWnVatSP.HeaderCell.Style.Font = dgcWsk.HeaderCell.Style.Font;
            dgcMaVat.HeaderCell.Style.Font = dgcWsk.HeaderCell.Style.Font;
            dgcMaVatSP.HeaderCell.Style.Font = dgcWsk.HeaderCell.Style.Font;

            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Re-targets a window that is already open. It follows the constructor's rule of keeping a
        /// field when its argument is empty, but it refreshes the labels and reloads at once
        /// because Shown does not fire again.
        /// </summary>
        public void Ustaw(string RokObr, string OkrSpr, string IDWaluty, Int16 JK, string JKn, string Pozycje, string Konto, string Kontr)
        {
            _JK = JK;

            if (RokObr != string.Empty)
                _RokObr = RokObr;
            if (OkrSpr != string.Empty)
                _OkrSpr = OkrSpr;
            if (IDWaluty != string.Empty)
                _IDWaluty = IDWaluty;

            if (JKn != string.Empty)
                _JKn = JKn;
            if (Pozycje != string.Empty)
                _Pozycje = Pozycje;
            if (Konto != string.Empty)
                _Konto = Konto;
            if (Kontr != string.Empty)
                _Kontr = Kontr;

            lblJK.Text = _JKn;
            lblPozycje.Text = _Pozycje;
            lblKonto.Text = _Konto;
            lblKontr.Text = _Kontr;

            Slowniki();
            LoadData();
        }


        void Slowniki()
        {
            dtOkres = new DataTable();
            DataTable dtRokObr;

            // Quotes in the symbol are doubled so the value stays inside the string literal.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tblOkresySpraw WHERE Symbol='{0}'", (_RokObr ?? "").Replace("'", "''")), out dtRokObr);

            if(dtRokObr.Rows.Count>0)
            {
                _DataOd = (DateTime)dtRokObr.Rows[0]["DataOd"];
                _DataDo = (DateTime)dtRokObr.Rows[0]["DataDo"];
            }

            // Selects periods whose start lies inside the year, with dates written as yyyyMMdd.
            // Ordering by DataDo sets the combo's order, which LoadData relies on.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksOkresySpraw WHERE DataOd BETWEEN "
                                        + " '{0:yyyyMMdd}' AND '{1:yyyyMMdd}' ORDER BY DataDo", _DataOd, _DataDo), out dtOkres);
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            // Binding the combo and setting SelectedValue can raise cbOkres_SelectedIndexChanged
            // and load data early, but callers still call LoadData afterwards. If _OkrSpr matches
            // no Symbol, the index may stay at -1, and LoadData then shows an empty grid.
            cbOkres.DataSource = dtOkres;
            cbOkres.SelectedValue = _OkrSpr;
        }

        void LoadData()
        {
            // Each call makes a new BindingSource and table, so every path below must rebind both
            // the grid and the navigator.
            bs = new BindingSource();
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            dt = new DataTable();

            if (cbOkres.SelectedIndex < 0)
            {
                dgMain.DataSource = bs;
                bindingNavi.BindingSource = bs;
                return;
            }

            try
            {
                // The combo is bound directly to dtOkres, so its SelectedIndex points at the same
                // table row; for example, the third listed period is dtOkres.Rows[2].
                DateTime DataOd = (DateTime)dtOkres.Rows[cbOkres.SelectedIndex]["DataOd"];

                SqlCommand cmd = new SqlCommand("exec fkn_AnWplWyd " + 
                                                    "1" + 
                                                    ",@RokObr" +
                                                    ",0" +
                                                    ",0" +
                                                    ",5" +
                                                    ",@DataOd" + 
                                                    ",@IDWaluty" +
                                                    "", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? "");
                // The date is sent as yyyyMMdd text, not as a DateTime parameter.
                cmd.Parameters.AddWithValue("@DataOd", string.Format("{0:yyyyMMdd}", DataOd));
                cmd.Parameters.AddWithValue("@IDWaluty", _IDWaluty ?? "");
                da = new SqlDataAdapter(cmd);                
                // AddWithKey also loads the result's primary key information into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After an error the grid is still rebound below and shows an empty or partly
                // filled table.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Export is skipped when nothing was loaded.
            if (bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            // The saved layout is applied before the first data load.
            frmSettings.ApplySettings(this);

            lblJK.Text = _JKn;
            lblPozycje.Text = _Pozycje;
            lblKonto.Text = _Konto;
            lblKontr.Text = _Kontr;

            Slowniki();
            LoadData();
        }

        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey accelkey = new AcceleratorKey(e.KeyData);

            Accelerators value = Accelerators.Unspecified;
            // Only Exit does anything, but any key found in Parametry.accelHash is marked handled,
            // even when its case is empty. Because KeyPreview is on, Handled=true here keeps
            // dgMain_KeyDown from seeing that key.
            if (Parametry.accelHash.ContainsKey(accelkey))
            {
                value = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (value)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Insert:
                        break;

                    case Accelerators.Edit:
                        break;

                    case Accelerators.Save:
                        break;

                    case Accelerators.Cancel:
                        break;
                    case Accelerators.Delete:
                        break;
                    case Accelerators.Print:
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                }

                e.Handled = true;
            }

        }

        private void dgMain_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            Dalej();
        }

        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Return opens the detail view for the current row and Escape closes the window,
            // unless the form's key handler has already taken the key.
            if(e.KeyValue == (int)Keys.Return)
            {
                Dalej();
            }
            else if (e.KeyValue == (int)Keys.Escape)
            {
                Close();
            }
        }

        void Dalej()
        {
            // Reduces a multi-row selection to one row, the last entry of SelectedRows, so that
            // only one date is passed on.
            if(dgMain.SelectedRows.Count >1)
            {
                int row = dgMain.SelectedRows[dgMain.SelectedRows.Count-1].Index;
                dgMain.ClearSelection();
                dgMain.Rows[row].Selected = true;
            }

            if(dgMain.SelectedRows.Count>0)
            {
                // DataR is the day shown in the Data column.
                DateTime Dt = (DateTime)((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["DataR"];

                // An open detail window is found by name and re-targeted through Ustaw instead of
                // opening a second one. A new window joins this form's MDI parent.
                Form frm = CommonInfo.FindFormOpen("F_AnWplWyd_Szcz");
                if (frm == null)
                {
                    frm = new F_AnWplWyd_Szcz(2, Dt, _RokObr, _IDWaluty, _JK, _JKn, _Pozycje, _Konto, _Kontr);
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                else
                    ((F_AnWplWyd_Szcz)frm).Ustaw(2, Dt, _RokObr, _IDWaluty, _JK, _JKn, _Pozycje, _Konto, _Kontr);

                frm.BringToFront();
            }
        }

        private void btnDalej_Click(object sender, EventArgs e)
        {
            Dalej();
        }

        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Sets the style of each cell while it is painted. RowIndex >= 0 skips header cells,
            // and the Ma and Wn cells get fixed background colours.
            if (e.ColumnIndex == dgcMa.Index && e.RowIndex >= 0)
                dgMain[e.ColumnIndex, e.RowIndex].Style.BackColor = ColorTranslator.FromHtml("#E1F7D5");
            if (e.ColumnIndex == dgcWn.Index && e.RowIndex >= 0)
                dgMain[e.ColumnIndex, e.RowIndex].Style.BackColor = ColorTranslator.FromHtml("#CEF0FF");
        }
    }
}
