/*
 * Shows a grid of ledger documents, or of whole packages, whose amounts do not balance for one
 * unit (JK) and reporting period, or for the documents of one package. The constructor starts from
 * the shared CommonInfo context and overrides it with its arguments. When the form is first shown
 * it applies saved window settings, fills the header labels through Opis and loads rows through
 * LoadData. LoadData builds a new DataTable and BindingSource on every call and reattaches both to
 * the grid and the navigator. Refresh, by button or accelerator key, reloads the rows and
 * reselects the row with the same UID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    public partial class F_DowodyN : Form
    {
        /// <summary>
        /// Created at the end of the constructor; applied when the form is shown and saved when it
        /// is closed.
        /// </summary>
        FormSettingStore frmSettings;
        SqlDataAdapter da;

        /// <summary>
        /// Replaced on every LoadData, so anything holding the old instance stops tracking the
        /// grid.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Defaults are read from CommonInfo when the instance is created; Convert.ToInt16 throws
        /// OverflowException if the context id does not fit in a short.
        /// </summary>
        String _OkrSpr = CommonInfo.CurrentStringContext;
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Guid.Empty means no single package is selected, so LoadData queries by JK and period
        /// instead of by package UID.
        /// </summary>
        Guid _UIDp = Guid.Empty;
        /// <summary>
        /// With 2, LoadData returns one row per package; other values return one row per document.
        /// Any value above 0 turns on the nonzero Saldo filter.
        /// </summary>
        byte _Typ = 1;
        String columns2hide = String.Empty;

        /// <summary>
        /// Empty OkrSpr and a negative JK act as "keep the context default". A null OkrSpr is not
        /// equal to String.Empty, so it does replace the default, and LoadData then sends DBNull.
        /// Typ always replaces the default.
        /// </summary>
        public F_DowodyN(short JK, String OkrSpr, Guid UIDp, byte Typ)
        {
            InitializeComponent();

            if ((OkrSpr != String.Empty)) _OkrSpr = OkrSpr;
            if (JK > -1) _JK = JK;
            _Typ = Typ;
            if (UIDp != Guid.Empty) _UIDp = UIDp;

            dgMain.DataSource = bs;
            // Only the designer columns are shown, matched by DataPropertyName, so extra query
            // columns such as UID, Uz and Aktualizacja stay in the table but out of view.
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Header alignment follows the cell alignment set in the designer: centred for the
            // check box and date columns, right-aligned for numbers.
            dgcBO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZatw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcJK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldoW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldoP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // This one Font instance is shared by all the header styles set below.
            dgcNrDow.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10.0F, FontStyle.Regular);

            dgcNrPaczki.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcWn.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcMa.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcWnW.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcMaW.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcWnP.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcMaP.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcSaldo.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcSaldoP.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcSaldoW.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcBO.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcDataZatw.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcJK.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcOkr.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;

            // Settings are stored under the form's Name, so every instance of this form shares one
            // stored layout.
            frmSettings = new FormSettingStore(this.Name);
        }

        private enum PanParamSize
        {
            min = 32,
            max = 72
        }

        /// <summary>
        /// Re-targets a form that is already open. Unlike the constructor it leaves _UIDp
        /// unchanged, so a form opened for one package stays on that package. It passes Guid.Empty,
        /// so the selection starts at the first row.
        /// </summary>
        public void Ustaw(short JK, String OkrSpr, byte Typ)
        {
            if ((OkrSpr != String.Empty)) _OkrSpr = OkrSpr;
            if (JK > -1) _JK = JK;
            _Typ = Typ;

            Opis();
            LoadData(Guid.Empty);
        }


        /// <summary>
        /// Saves the UID of the current row before reloading, so LoadData can return to it. After a
        /// reload that row may be missing or filtered out.
        /// </summary>
        private void RefreshIt()
        {
            Guid idwybr = Guid.Empty;
            if (bs.Current != null)
            {
                idwybr = (Guid)((DataRowView)bs.Current)["UID"];
            }
            LoadData(idwybr);
        }

        /// <summary>
        /// Both lookups write into the same tab variable. The package number is appended only when
        /// _UIDp is set and the package row exists. An unknown JK leaves the unit label blank.
        /// </summary>
        public void Opis()
        {
            lOkr.Text = _OkrSpr;
            DataTable tab = new DataTable();

            if (_UIDp != Guid.Empty)
            {
                CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM  fktPaczki WHERE (UID='{0}')", _UIDp), out tab);
                if (tab.Rows.Count > 0) lOkr.Text += "          paczka: " + Convert.ToString((int)tab.Rows[0]["NrPaczki"]);
            }

            CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM  fksJednKalk  WHERE (JK={0})", _JK), out tab);

            if (tab.Rows.Count == 0)
                lJedn.Text = "";
            else
                lJedn.Text = Convert.ToString((short)tab.Rows[0]["JK"]) + " - " + (string)tab.Rows[0]["Nazwa"];
            // Column 0 is dgcNrDow. Package rows select NrDow as Null, so that column is hidden in
            // package mode.
            if (_Typ == 2)
            {
                this.Text = "Paczki niezbilansowane";
                dgMain.Columns[0].Visible = false;
            }
            else
            {
                this.Text = "Dowody księgowe niezbilansowane";
                dgMain.Columns[0].Visible = true;
            }

        }


        /// <summary>
        /// Sort column and order are captured first, because the grid is rebound to a new
        /// BindingSource below and loses its sort.
        /// </summary>
        public void LoadData(Guid UIDd)
        {
            DataGridViewColumn sortColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;

            dgMain.Visible = false;
            // The grid is hidden and the progress window is shown. DoEvents lets the window paint
            // before the blocking query runs on the UI thread.
            F_ProgressForm zform = new F_ProgressForm();
            zform.InfoMsg = "Ładuję dane..";
            zform.HideProgressBar = true;
            zform.Show();
            Application.DoEvents();

            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                String zSql = String.Empty;

                // Three queries share the same sums. Wn, Ma and Saldo use only accounts with
                // Sprawozd=0. The W columns use KwotaW from all accounts. The P columns use
                // Sprawozd=1. Strona=1 is the Wn side and Strona=0 the Ma side. Example: lines of
                // Wn 100 and Ma 80 on Sprawozd=0 accounts give Wn 100, Ma 80 and Saldo 20.
                if (_UIDp == Guid.Empty)
                {
                    if (_Typ == 2)
                        zSql = String.Format(@"SELECT  p.NrPaczki,p.BO, p.JK,p.OkrSpr, p.DataZatw,NrDow=Null,p.UID,
                    p.Aktualizacja,Uz=p.Uzytkownik,NazwaUz= dbo.fk_UserName(p.Uzytkownik),
                    Wn=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=1) THEN ds.Kwota ELSE Null END), 
                    Ma=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=0) THEN ds.Kwota ELSE Null END),
                    Saldo=SUM(CASE WHEN (k.Sprawozd=0) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END),
                    WnW=SUM(CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END), MaW=SUM(CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END),
                    SaldoW=SUM(CASE WHEN (ds.Strona=1) THEN ds.KwotaW ELSE -ds.KwotaW END),
                    WnP=SUM(CASE WHEN(ds.Strona=1) AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
	                MaP=SUM(CASE WHEN(ds.Strona=0)  AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
                    SaldoP=SUM(CASE WHEN (k.Sprawozd=1) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END)
                    
                    FROM fktPaczki p 
                    INNER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
                    INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                    WHERE (p.JK={0}) AND (p.OkrSpr=@OkrSpr)
                    GROUP By p.NrPaczki,p.BO,p.JK,p.OkrSpr,p.DataZatw,p.UID,p.Aktualizacja,p.Uzytkownik
                    ORDER BY p.NrPaczki", _JK);
                    else
                        zSql = String.Format(@"SELECT  p.NrPaczki,p.BO, p.JK,p.OkrSpr, p.DataZatw,d.NrDow,d.UID,
                    d.Aktualizacja,Uz=d.Uzytkownik,NazwaUz= dbo.fk_UserName(d.Uzytkownik),
                    Wn=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=1) THEN ds.Kwota ELSE Null END), 
                    Ma=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=0) THEN ds.Kwota ELSE Null END),
                    Saldo=SUM(CASE WHEN (k.Sprawozd=0) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END),
                    WnW=SUM(CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END), MaW=SUM(CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END),
                    SaldoW=SUM(CASE WHEN (ds.Strona=1) THEN ds.KwotaW ELSE -ds.KwotaW END),
                    WnP=SUM(CASE WHEN(ds.Strona=1) AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
	                MaP=SUM(CASE WHEN(ds.Strona=0)  AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
                    SaldoP=SUM(CASE WHEN (k.Sprawozd=1) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END)
                    
                    FROM fktPaczki p 
                    INNER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
                    INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                    WHERE (p.JK={0}) AND (p.OkrSpr=@OkrSpr)
                    GROUP By p.NrPaczki,p.BO,p.JK,p.OkrSpr,p.DataZatw,d.NrDow,d.UID,d.NrEwid,d.Aktualizacja,d.Uzytkownik
                    ORDER BY p.NrPaczki,d.NrEwid", _JK);
                }
                else
                {
                    // Package mode: one row per document of the selected package, with no JK or
                    // period condition.
                    zSql = String.Format(@"SELECT  p.NrPaczki,p.BO, p.JK,p.OkrSpr, p.DataZatw,d.NrDow,d.UID,
                    d.Aktualizacja,Uz=d.Uzytkownik,NazwaUz= dbo.fk_UserName(d.Uzytkownik),
                    Wn=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=1) THEN ds.Kwota ELSE Null END), 
                    Ma=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=0) THEN ds.Kwota ELSE Null END),
                    Saldo=SUM(CASE WHEN (k.Sprawozd=0) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END),
                    WnW=SUM(CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END), MaW=SUM(CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END),
                    SaldoW=SUM(CASE WHEN (ds.Strona=1) THEN ds.KwotaW ELSE -ds.KwotaW END),
                    WnP=SUM(CASE WHEN(ds.Strona=1) AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
	                MaP=SUM(CASE WHEN(ds.Strona=0)  AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
                    SaldoP=SUM(CASE WHEN (k.Sprawozd=1) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END)
                    
                    FROM fktPaczki p 
                    INNER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
                    INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                    WHERE (p.UID='{0}')
                    GROUP By p.NrPaczki,p.BO,p.JK,p.OkrSpr,p.DataZatw,d.NrDow,d.UID,d.NrEwid,d.Aktualizacja,d.Uzytkownik
                    ORDER BY p.NrPaczki,d.NrEwid", _UIDp);
                }

                SqlCommand cmd = new SqlCommand(zSql, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@OkrSpr", (object)_OkrSpr ?? DBNull.Value);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            zform.Close();
            this.Enabled = true;

            // IsNull maps a NULL Saldo to 0. A document whose lines are all on Sprawozd=1 accounts
            // has no Saldo and is hidden, as is one with Wn 100 and Ma 100. With _Typ 0 all rows
            // stay visible.
            if (_Typ > 0)
            {
                bs.Filter = "IsNull(Saldo,0)<>0";
            }

            // Rebinding is needed because bs now refers to a new object that neither control knows
            // about.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            // The saved column object is still one of the grid's designer columns, so the same
            // sort can be applied to the new data.
            if (sortColumn != null)
                dgMain.Sort(sortColumn, (sortOrder == System.Windows.Forms.SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending);

            if (UIDd != Guid.Empty)
            {
                // Find returns -1 when the UID is absent or filtered out. The position then stays
                // at the first row.
                int newIndex = bs.Find("UID", UIDd);
                if (newIndex >= 0) bs.Position = newIndex;
            }

            dgMain.Focus();
        }


        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// Saving on FormClosed stores the final size and position, which ApplySettings restores
        /// the next time the form is shown.
        /// </summary>
        private void F_DowodyN_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Data loads only after the window is visible. Settings come first, so the grid is already
        /// laid out when the rows arrive.
        /// </summary>
        private void F_DowodyN_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            Opis();
            LoadData(Guid.Empty);
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this handler sees keys before the grid does. A key
        /// found in the accelerator table is always marked handled, including Filter, which does
        /// nothing here. Escape closes the form only when it is not mapped in that table.
        /// </summary>
        private void F_DowodyN_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                accel = (Accelerators)(Parametry.accelHash[e.KeyData]);
                switch (accel)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                }
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }

        }
    }
}
