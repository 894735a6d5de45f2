/*
 * Shows, for one unit and reporting period, the posting lines on accounts starting with '5' whose
 * linked line disagrees in amount or account. The constructor and Ustaw both set the unit and
 * period, keeping the current-context defaults when given an empty period or a negative unit. The
 * Shown event and Ustaw then fill the header labels (Opis) and the grid (LoadData). Each load
 * builds a new BindingSource, DataTable and adapter and rebinds the grid and navigator to them.
 * Saved form settings are applied on Shown and stored on close.
 */
using lanroVio;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
    public partial class F_Dowody54 : Form
    {
        /// <summary>
        /// An empty OkrSpr or a negative JK leaves the field defaults taken from CommonInfo, so
        /// passing "" and -1 keeps the current context.
        /// </summary>
        public F_Dowody54(short JK, string OkrSpr)
        {
            InitializeComponent();
            if (OkrSpr != string.Empty) { _OkrSpr = OkrSpr; }
            if (JK > -1) { _JK = JK; }
            dgMain.DataSource = bs;
            // With autogeneration off, only the designer columns appear, each bound through its
            // DataPropertyName to a column of the query result.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcDataZatw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // A single 10-point font object is shared by all nine header cells, so they all share
            // one size.
            dgcNrDow.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcNrPaczki.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcKonto.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcKonto1.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcKwota1.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcDataZatw.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcDataDow.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            dgcDataKs.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
            frmSettings = new FormSettingStore(Name);
        }
        /// <summary>
        /// Uses the same keep-default rule as the constructor, then refreshes both labels and the
        /// grid. It does not reapply the saved form settings.
        /// </summary>
        public void Ustaw(short JK, string OkrSpr)
        {
            if (OkrSpr != string.Empty) { _OkrSpr = OkrSpr; }
            if (JK > -1) { _JK = JK; }
            Opis();
            LoadData();
        }

        private void RefreshIt()
        {
            LoadData();
        }

        public void Opis()
        {
            lOkr.Text = _OkrSpr;
            DataTable dtJedn = new DataTable();
            // _JK is a short, so the formatted value can only be a number. If no row matches, the
            // unit label is cleared.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM  fksJednKalk  WHERE (JK={0})", _JK), out dtJedn);
            if (dtJedn.Rows.Count == 0)
            {
                lJedn.Text = "";
                return;
            }
            // For example, JK 7 with Nazwa "Dział" gives the label "7 - Dział".
            lJedn.Text = Convert.ToString((Int16)dtJedn.Rows[0]["JK"]) + " - " + (string)dtJedn.Rows[0]["Nazwa"];
        }

        public void LoadData()
        {
            // The grid is hidden and the progress window shown without a bar. DoEvents lets that
            // window paint before the blocking query runs.
            dgMain.Visible = false;
            F_ProgressForm fPF = new F_ProgressForm();
            fPF.InfoMsg = "Ładuję dane..";
            fPF.HideProgressBar = true;
            fPF.Show();
            Application.DoEvents();
            // A new source and table are made for each load, so if the query fails the grid is
            // rebound to an empty table, not to the previous rows.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Each row is a side-1 line on an account starting with '5', left-joined through
                // UID_ROR to its linked line and account. A row is kept when the amounts differ,
                // with null counted as 0, or when k.Konto does not end with k1.Konto. For example,
                // "501-12" with "12" compares the last two characters, "12", which match, so the
                // row is excluded unless the amounts differ. With no linked line, the account test
                // gives no result, so only a nonzero amount keeps the row.
                SqlCommand sqlcmd = new SqlCommand(
                    @"SELECT p.NrPaczki, d.NrDow, p.DataZatw, d.DataDow, d.DataKs,
                    k.Konto, ds.Kwota, Konto1=k1.Konto, Kwota1=ds4.Kwota
                    FROM fktPaczki p
                    INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                    INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                    LEFT OUTER JOIN fktDowodyKsSzcz ds4 ON ds.UID_ROR = ds4.UID
                    LEFT OUTER JOIN fktPlanKont k1 ON ds4.UID_fktPlanKont= k1.UID
                    WHERE  (p.JK =@JK)  AND (p.OkrSpr = @OkrSpr)  
                    AND (substring(k.Konto,1,1)='5')  AND (ds.Strona=1)
                    AND ((IsNull(ds.Kwota,0)<>IsNull(ds4.Kwota,0))  OR (Substring(k.Konto,len(k.Konto)-len(k1.Konto)+1,len(k1.Konto))<>k1.Konto ))
                    ORDER BY p.NrPaczki, d.NrDow, k.Konto"
                    , CommonInfo.Conn);
                sqlcmd.Parameters.AddWithValue("@JK", _JK);
                // A null period is sent as an empty string, so the parameter always carries a
                // value.
                sqlcmd.Parameters.AddWithValue("@OkrSpr", (object)_OkrSpr ?? string.Empty);
                da = new SqlDataAdapter(sqlcmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(sqlExc.Message, "Błąd"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            fPF.Close();
            Enabled = true;
            // The navigator is rebound together with the grid, so its record count and position
            // follow the newly loaded table.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
            dgMain.Focus();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// Settings are stored under the form's Name, the key passed to FormSettingStore in the
        /// constructor.
        /// </summary>
        void F_Dowody54_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Zapisanie ustawień formy
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Saved settings are applied before the first load, so the data is fetched for the form's
        /// restored layout.
        /// </summary>
        private void F_Dowody54_Shown(object sender, EventArgs e)
        {
            // Odczytanie i zastosowanie ustawień formy  
            frmSettings.ApplySettings(this);
            Opis();
            LoadData();
        }

        /// <summary>
        /// KeyPreview is set on the form, so it sees keys before the grid does. A key found in the
        /// shared accelerator table is always marked handled, even Filter, which does nothing here.
        /// Escape closes the form only when it is not mapped in that table.
        /// </summary>
        private void F_Dowody54_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators accelMessage = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                accelMessage = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accelMessage)
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Refresh:
                        RefreshIt();
                        break;

                    case Accelerators.Filter:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        private enum PanParamSize
        {
            min = 32,
            max = 72
        }
        private FormSettingStore frmSettings;

        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        /// <summary>
        /// These defaults are read from the shared context when each instance is created, before
        /// the constructor body can replace them.
        /// </summary>
        private string _OkrSpr = CommonInfo.CurrentStringContext;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private SqlDataAdapter da;

    }
}
