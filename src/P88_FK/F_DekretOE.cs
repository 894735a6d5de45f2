/*
 * Shows one detail row, identified by a Guid, as a read-only view: a header panel with batch
 * number, document number, posting date, account and amount, and a grid of its OE/JN breakdown
 * rows. Loading waits until the form is shown, when saved settings are applied and LoadData runs.
 * Ustaw switches to another Guid and reloads. The refresh button and the refresh accelerator
 * reload through RefreshIt. The grid and navigator are rebound to a fresh BindingSource on each
 * load, and settings are saved when the form closes.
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
    public partial class F_DekretOE : Form
    {
        enum PanParamSize { min = 32, max = 72 };
        
        /// <summary>
        /// Keyed by the form's Name; ApplySettings runs on Shown and SaveSettings on FormClosed.
        /// </summary>
        FormSettingStore frmSettings;
        /// <summary>
        /// Replaced on every successful header load, so these fields always point at the latest
        /// data.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        /// <summary>
        /// Holds the adapter from the most recent load; it is rebuilt each time.
        /// </summary>
        SqlDataAdapter da;

        private Guid _UID = Guid.Empty;

        Color[] RodzajColor = new Color[] { Color.White, Color.LemonChiffon, Color.LightCyan };

        String columns2hide = String.Empty;

        /// <summary>
        /// Only stores the Guid; nothing is queried until the Shown event.
        /// </summary>
        public F_DekretOE(Guid UID)
        {
            InitializeComponent();
            _UID = UID;

            dgMain.DataSource = bs;
            // Turned off so only the designer columns appear, matched to table columns by
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // One font object is shared by the header cells of every column except Kwota.
            dgcOE.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10f, FontStyle.Regular);
            dgcOE.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcNazwa.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcSymbol.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcCecha.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcJm.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcIlosc.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;

            frmSettings = new FormSettingStore(this.Name);
        }

        public void Ustaw(Guid UID)
        {
            _UID = UID;
            LoadData();
        }

        /// <summary>
        /// The argument is ignored; any call just reloads for the current Guid.
        /// </summary>
        private void RefreshIt(string UIDk)
        {
            LoadData();
        }

        public void LoadData()
        {
            // The sort is captured here because rebinding to a new source drops it; it is
            // reapplied after binding.
            DataGridViewColumn oldcol = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder oldorder = dgMain.SortOrder;

            dgMain.Visible = false;

            DataTable dk = new DataTable();
            CommonInfo.OpenSQLDataTable(string.Format(@"SELECT k.Konto,k.Nazwa,p.NrPaczki,d.NrDow,d.DataKs,
                            Str=CASE WHEN ds.Strona=1 THEN 'Wn' ELSE 'Ma' END, ds.Kwota,ds.Tresc 
                            FROM fktPaczki p INNER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
                            INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs  
                            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                            WHERE ds.UID='{0}'",_UID.ToString()), out dk);
            // If no header row matches, the labels keep their old text and the grid stays hidden.
            if (dk.Rows.Count>0)
            {
                lPaczka.Text = ((int)dk.Rows[0]["NrPaczki"]).ToString();
                lDow.Text = (string)dk.Rows[0]["NrDow"];
                lDataKs.Text = ((DateTime)dk.Rows[0]["DataKs"]).ToString("dd-MM-yyyy");
                lKonto.Text = (string)dk.Rows[0]["Konto"]+"  "+ (string)dk.Rows[0]["Nazwa"];
                // Str is 'Wn' when Strona is 1, otherwise 'Ma'. For example, Strona 1 with Kwota
                // 1234.5 shows "kwota Wn:" followed by the amount with two decimals in
                // current-culture format. A DBNull in any of these casts throws.
                lDekr.Text = "kwota "+ (string)dk.Rows[0]["Str"] + ":  "+ ((decimal)dk.Rows[0]["Kwota"]).ToString("N2");
                lDekr1.Text = (string)dk.Rows[0]["Tresc"];




                F_ProgressForm frmProgress = new F_ProgressForm();
            frmProgress.InfoMsg = "Ładuję dane..";
            frmProgress.HideProgressBar = true;
            frmProgress.Show();
            Application.DoEvents();

            // New objects are needed because Fill appends to an existing table, which would
            // duplicate rows on refresh.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand(@"SELECT  ds.*,o.Nazwa,c.Symbol,c.Cecha, c.Jm
                        FROM fktRozks_JN_OE ds
                        LEFT OUTER JOIN fksObiektyEwidencyjne o ON ds.OE=o.OE
                        LEFT OUTER JOIN fksJNCecha c ON ds.UID_fksJNCecha=c.UID
                        WHERE UID_fktDowodyKsSzcz = @UID ORDER BY ds.OE,c.Symbol,c.Cecha", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@UID", _UID);
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the table's primary key into the schema along with its
                // columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After an error the new, empty BindingSource is still bound below, so the grid
                // shows no rows.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            frmProgress.Close();
            this.Enabled = true;
            // applying datasource
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            // resorting
            if (oldcol != null)
                dgMain.Sort(oldcol, oldorder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);

            // refreshing focus
            if (dgMain.Rows.Count > 0)
            {
                // Focus moves to the grid only when it has rows to navigate.
                dgMain.Focus();
            }

            }

        }

        #region Eventy

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(Object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(Object sender, EventArgs e)
        {
            RefreshIt(String.Empty);
        }

        private void F_Kartoteka_FormClosed(Object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Kartoteka_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            LoadData();
        }


        #endregion

        #region Klawiatura

        /// <summary>
        /// KeyPreview lets the form see keys before its controls. Any key found in the accelerator
        /// table is marked handled, even Filter, which does nothing, so it does not reach the
        /// focused control. Unmapped keys pass through.
        /// </summary>
        private void F_Kartoteka_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyPressed = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(keyPressed))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case Accelerators.Exit: this.Close(); break;
                    case Accelerators.Refresh: RefreshIt(String.Empty); break;
                    case Accelerators.Filter: 
                        break;
                }
                e.Handled = true;
            }
        }

        #endregion

        private void F_Kartoteka_Activated(object sender, EventArgs e)
        {
        }

    }
}
