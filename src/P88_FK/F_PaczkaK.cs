/*
 * Shows per-account totals for one package, or for one accounting document when a non-empty
 * document identifier is held in _UIDd. Opis fills the three header labels and the window title.
 * LoadData runs a grouped query that sums amounts per account into a fresh DataTable behind a new
 * BindingSource, then rebinds the grid and navigator. The Shown handler applies saved window
 * settings and then calls Opis and LoadData. Ustaw repeats that pair for new identifiers,
 * RefreshIt reloads while keeping the selected account, and settings are saved on close.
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
    public partial class F_PaczkaK : Form
    {
        private FormSettingStore frmSettings;
        private SqlDataAdapter da;

        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Package identifier, used for the header lookup and, in package mode, as the query
        /// parameter.
        /// </summary>
        private Guid _UID = Guid.Empty;
        /// <summary>
        /// Document identifier; while it stays Guid.Empty, the form works in package mode.
        /// </summary>
        private Guid _UIDd = Guid.Empty;

        private string columns2hide = string.Empty;

        private enum PanParamSize { min=32,max=72 };

        public F_PaczkaK(Guid UIDp,Guid UIDd)
        {
            InitializeComponent();
            _UID = UIDp;
            // An empty argument leaves any earlier document identifier in place rather than
            // clearing it.
            if(UIDd!=Guid.Empty)
                _UIDd = UIDd;
            dgMain.DataSource = bs;
            // Only the designer columns appear; each is filled through its DataPropertyName
            // (Konto, Nazwa, Wn, Ma, WnW, MaW).
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One font object is created here and shared by every header cell below.
            dgcKonto.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcNazwa.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcWn.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcMa.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcWnW.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcMaW.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;

            // Stored settings are keyed by the form's Name, so all instances of this form share
            // one entry.
            frmSettings = new FormSettingStore(this.Name);
        }
        
        public void Ustaw(Guid UIDp, Guid UIDd)
        {
            _UID = UIDp;
            if (UIDd != Guid.Empty)
                _UIDd = UIDd;
          
            Opis();
            LoadData(string.Empty);
        }

        private void RefreshIt()
        {

            string Konto = string.Empty;

            // The current account is remembered so LoadData can reselect it after the table is
            // rebuilt.
            if (bs.Current != null)
            {
                Konto = (string)((DataRowView)bs.Current)["Konto"];
                
            }

            LoadData(Konto);

        }
    
        public void Opis()
        {
            this.Text = "Paczka kontami";

            string sql = @"SELECT p.NrPaczki,p.JK,NazwaJK=j.Nazwa,p.OkrSpr,p.Opis
                    FROM fktPaczki p 
                    INNER JOIN fksJednKalk j ON p.JK=j.JK
                    WHERE (p.UID='{0}')";
            
            System.Data.DataTable dt = new System.Data.DataTable();
            // With no package row, all three labels are cleared and the title stays "Paczka
            // kontami".
            CommonInfo.OpenSQLDataTable(string.Format(sql, _UID), out dt);
            if (dt.Rows.Count == 0)
            {
                lJedn.Text = ""; lOkr.Text = ""; lPaczka.Text = "";
                return;
            }
            lJedn.Text = Convert.ToString((Int16)dt.Rows[0]["JK"]) + " - " + (string)dt.Rows[0]["NazwaJK"];
            lOkr.Text = (string)dt.Rows[0]["OkrSpr"];

            // Package mode shows the package number plus the description when it is not NULL.
            // Document mode retitles the form and appends the document number when that row
            // exists.
            if (_UIDd == Guid.Empty)
            {
                lPaczka.Text = Convert.ToString((Int32)dt.Rows[0]["NrPaczki"]);
                if (dt.Rows[0]["Opis"] != DBNull.Value)
                    lPaczka.Text += " - " + (string)dt.Rows[0]["Opis"];
            }
            else
            {
                this.Text = "Dowód kontami";
                lPaczka.Text = "paczka: " + Convert.ToString((int)dt.Rows[0]["NrPaczki"]);
                sql = string.Format("SELECT NrDow " +
                    " FROM fktDowodyKs " +
                    "   WHERE (UID='{0}')", _UIDd);
                // The same local table variable is reused, so the package row is no longer
                // available after this call.
                CommonInfo.OpenSQLDataTable(sql, out dt);
                if(dt.Rows.Count!=0)
                   lPaczka.Text +=  "           dowód księgowy: " + (string)dt.Rows[0]["NrDow"];
            }

        }
    
        public void LoadData(string Konto)
        {
            //>>zapamietanie sortowania
            DataGridViewColumn sortedColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortedOrder = dgMain.SortOrder;
 
            dgMain.Visible = false;
            F_ProgressForm frm = new F_ProgressForm();
            frm.InfoMsg = "Ładuję dane..";
            frm.HideProgressBar = true;
            frm.Show();
            Application.DoEvents();

            // A new binding source and table are created on every load. That is why the grid and
            // navigator are rebound after the query.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                string sql = "";

                if (_UIDd == Guid.Empty)
                {
                    // Each SUM adds only the rows on one side: Strona=1 into Wn and WnW, Strona=0
                    // into Ma and MaW. An account with lines only on side 1 therefore gets NULL
                    // for Ma, and the grid shows that cell blank.
                    sql = @"SELECT  k.Konto,k.Nazwa,
                    Wn=SUM(CASE WHEN ds.Strona=1 THEN ds.Kwota ELSE Null END), Ma=SUM(CASE WHEN ds.Strona=0 THEN ds.Kwota ELSE Null END),
                    WnW=SUM(CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END), MaW=SUM(CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END)
                    FROM fktPaczki p 
                    INNER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
                    INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                    WHERE (p.UID=@UID)
                    GROUP By k.Konto,k.Nazwa
                    ORDER BY k.Konto";
                }
                else
                {
                   sql = @"SELECT  k.Konto,k.Nazwa,
                    Wn=SUM(CASE WHEN ds.Strona=1 THEN ds.Kwota ELSE Null END), Ma=SUM(CASE WHEN ds.Strona=0 THEN ds.Kwota ELSE Null END),
                    WnW=SUM(CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END), MaW=SUM(CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END)
                    FROM fktDowodyKs d
                    INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                    WHERE (d.UID=@UID)
                    GROUP By k.Konto,k.Nazwa
                    ORDER BY k.Konto";
                }
                SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
                // The parameter is the document identifier in document mode and the package
                // identifier otherwise, matching the WHERE clause chosen above.
                cmd.Parameters.AddWithValue("@UID", _UIDd == Guid.Empty ? _UID : _UIDd);
                da = new SqlDataAdapter(cmd);

                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException exc)
            {
                // After the message, execution continues, so the grid is still rebound, to an
                // empty table.
                MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }

            frm.Close();
            this.Enabled = true;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
            // Example: if the grid was sorted by Wn descending, the new data is sorted by Wn
            // descending again.
            if (sortedColumn != null)
                dgMain.Sort(sortedColumn, sortedOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            if (Konto != string.Empty)
            {
                // Find returns -1 when the account is absent from the reloaded data; the position
                // then stays on the first row.
                int n = bs.Find("Konto", Konto);
                if (n >= 0)
                    bs.Position = n;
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

        private void F_Klienci_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);

        }

        private void F_Klienci_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            Opis();
            LoadData(string.Empty);
        }

        private void F_Klienci_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;

            // A mapped key is always marked handled, even for Filter, which does nothing here.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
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

            // Escape closes the form only when it is not already mapped in the accelerator table.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }
    }
}
