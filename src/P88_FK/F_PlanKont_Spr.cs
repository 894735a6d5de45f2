/*
 * Shows, for one fktPlanKont record found by UID, the statement items whose account patterns cover
 * that record's account, with the selected item's Algorytm text shown below the grid. When the
 * form is shown it restores saved layout, then Opis reads the record's JK, RokObr and Konto into
 * fields, then LoadData runs a query built on those fields. Opis must run before LoadData, or the
 * query uses old or empty values. Ustaw repeats that pair for another UID, and RefreshIt reloads
 * while keeping the selected row. The grid, the navigator and bs_CurrentChanged all follow bs,
 * which LoadData replaces on every load.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using FastReport;
using FastReport.Export.Pdf;
using lanroVio;
using FastReport.Utils;
using static System.Math;
using System.ComponentModel;
		
namespace P88_FK
{
    public partial class F_PlanKont_Spr : Form
    {
        private enum PanParamSize
        {
            min = 32,
            max = 72
        }

        /// <summary>
        /// Keyed by the form's Name; applied in the Shown handler and saved in the FormClosed
        /// handler.
        /// </summary>
        FormSettingStore frmSettings;
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        SqlDataAdapter da;

        Guid _UIDk = Guid.Empty;

        /// <summary>
        /// Starts from the current context and is overwritten by Opis. If Opis finds no row, this
        /// keeps its start value, and _RokObr and _Konto stay empty.
        /// </summary>
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        string _RokObr = string.Empty;
        string _Konto = string.Empty;
        string columns2hide = string.Empty;

        /// <summary>
        /// Only stores the UID and styles the grid; no data is read until the form is shown or
        /// Ustaw is called.
        /// </summary>
        public F_PlanKont_Spr(Guid UID)
        {
            InitializeComponent();

            _UIDk = UID;

            // AutoGenerateColumns is off, so only the five designer columns appear, matched to
            // query columns by their DataPropertyName.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcZestawienie.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One Font object is created here and shared by all five header cells.
            dgcLP.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcNazwaZ.HeaderCell.Style.Font = dgcLP.HeaderCell.Style.Font;
            dgcZestawienie.HeaderCell.Style.Font = dgcLP.HeaderCell.Style.Font;
            dgcNazwaLp.HeaderCell.Style.Font = dgcLP.HeaderCell.Style.Font;
            dgcAlgorytm.HeaderCell.Style.Font = dgcLP.HeaderCell.Style.Font;

            frmSettings = new FormSettingStore(Name);
        }

        public void Ustaw(Guid UID)
        {
            _UIDk = UID;
            Opis();
            LoadData(Guid.Empty);
        }

        /// <summary>
        /// Passes the UID of the current row to LoadData so the same item can be selected again
        /// after the reload.
        /// </summary>
        void RefreshIt()
        {

            Guid UIDp = Guid.Empty;
            if (bs.Current != null)
            {
                UIDp = (Guid)((DataRowView)bs.Current)["UID"];
            }
            LoadData(UIDp);
        }

        public void LoadData(Guid UIDp)
        {
            // The sort is saved now because rebinding to a new source drops it; it is reapplied
            // once the new data is bound.
            DataGridViewColumn oldSortedColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder oldColumnSortOrder = dgMain.SortOrder;

            // DoEvents lets the progress form paint before the query blocks the UI thread.
            dgMain.Visible = false;
            F_ProgressForm progofm = new F_ProgressForm();
            progofm.InfoMsg = "Ładuję dane..";
            progofm.HideProgressBar = true;
            progofm.Show(); Application.DoEvents();

            // Fresh objects on each load, so the grid and navigator must be pointed at the new bs
            // after the query.
            bs = new BindingSource(); dt = new DataTable();
            try
            {

                // Each k.Konto is turned into a LIKE prefix pattern: '20?*' becomes '20_%', and
                // after Rtrim and the appended '%' it becomes '20_%%'. An account such as '201-01'
                // matches it. DISTINCT keeps an item to one row when several of its patterns
                // match.
                SqlCommand Cmd = new SqlCommand(
               @"select DISTINCT z.UID,z.Zestawienie,z.Lp,NazwaLp=z.Nazwa,z.Algorytm,
                NazwaZ=CASE WHEN z.Zestawienie=1 THEN 'Bilans'
                            WHEN z.Zestawienie=2 THEN 'Rachunek zysków i strat (wariant kalkulacyjny)'
                            WHEN z.Zestawienie=3 THEN 'Rachunek zysków i strat (wariant porównawczy)'
                            WHEN z.Zestawienie=4 THEN 'Rachunek przepływów pieniężnych (metoda pośrednia)'
                            WHEN z.Zestawienie=5 THEN 'Rachunek przepływów pieniężnych (metoda bezpośrednia)'
                            WHEN z.Zestawienie=6 THEN 'Zestawienie zmian w kapitale (funduszu) własnym'
                            WHEN z.Zestawienie=7 THEN 'Bilans (mikro)'
                            WHEN z.Zestawienie=8 THEN 'Rachunek zysków i strat (mikro)'
                            ELSE '' END
                from fkrZest z
                inner join fkrZest_k k ON z.UID=k.UID_fkrZest
                where (z.JK=@JK) AND (z.RokObr=@RokObr) AND (z.Zestawienie<10)
                AND (@Konto LIKE Rtrim(Replace(Replace(k.Konto,'*','%'),'?','_'))+'%')
                order by z.Zestawienie,z.Lp", CommonInfo.Conn);
                Cmd.Parameters.AddWithValue("@JK", _JK);
                Cmd.Parameters.AddWithValue("@RokObr", _RokObr);
                Cmd.Parameters.AddWithValue("@Konto", _Konto);


                da = new SqlDataAdapter(Cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);

                bs.DataSource = dt;

            }
            catch (SqlException SQLexc)
            {
                // On failure the new, empty bs is still bound below, so the grid shows no rows and
                // the label is cleared.
                MessageBox.Show(SQLexc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            progofm.Close();
            this.Enabled = true;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;


            if (oldSortedColumn != null)
            {
                dgMain.Sort(oldSortedColumn, oldColumnSortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            // With no saved UID the last row is selected. For example, with 5 rows and no UID,
            // Position becomes 4. A UID that is not found also falls back to the last row. With a
            // single row, Position stays 0.
            if (bs.Count > 1)
            {
                int newRow = bs.Count - 1;
                if (UIDp != Guid.Empty)
                {
                    newRow = bs.Find("UID", UIDp);
                    if (newRow < 0)
                    {
                        newRow = bs.Count - 1;
                    }
                }
                if (newRow >= 0)
                {
                    bs.Position = newRow;
                }
            }
            if (dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
            }

            // The handler is attached to the new bs and then called once, so the label shows the
            // algorithm of the row selected above.
            bs.CurrentChanged += bs_CurrentChanged;
            bs_CurrentChanged(null, EventArgs.Empty);

        }

        private void btnExportToCSV_Click(object sender, System.EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            RefreshIt();
        }

        private void F_PlanKont_Spr_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            // Whatever way the form is closed, the caller sees DialogResult.OK.
            DialogResult = DialogResult.OK;
        }

        private void F_PlanKont_Spr_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            Opis();
            LoadData(Guid.Empty);
        }

        void Opis()
        {
            DataTable dt;
            // Only the first returned row is used; with no match the labels keep their designer
            // text.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Konto,Nazwa,JK,RokObr FROM fktPlanKont  WHERE UID='{0}'", _UIDk), out dt);
            if (dt.Rows.Count > 0)
            {
                _JK = (short)dt.Rows[0]["JK"];
                _RokObr = ((string)dt.Rows[0]["RokObr"]).Trim();
                _Konto = ((string)dt.Rows[0]["Konto"]).Trim();

                lblKonto.Text = "JK: " + _JK.ToString() + "       rok obrotowy: " + _RokObr;
                lblTresc.Text = _Konto + " - " + (string)dt.Rows[0]["Nazwa"];

            }
        }

        private void F_PlanKont_Spr_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;


            AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
            Accelerators accelID = Accelerators.Unspecified;

            // A key found in the accelerator table is marked handled even when it has no action
            // here, as with Filter.
            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                accelID = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (accelID)
                {
                    case Accelerators.Exit:
                        Close(); break;
                    case Accelerators.Refresh:
                        RefreshIt(); break;
                    case Accelerators.Filter:
                        break;
                    default:
                        break;
                }

                e.Handled = true; return;
            }

            // Escape closes the form only when it is not bound as an accelerator; KeyPreview lets
            // the form see keys before the grid.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }

        }
        void bs_CurrentChanged(object sender, EventArgs e)
        {
            // An empty result leaves no current row, so the algorithm label is cleared.
            if (bs.Current == null)
            { lblAlg.Text = ""; return; }

            lblAlg.Text = (string)((DataRowView)bs.Current)["Algorytm"];

        }
    }

}
