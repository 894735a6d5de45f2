/*
 * Shows a modal list of reporting periods, each joined to the year range that contains it, lets
 * the user filter it and pick one, and exposes the picked row's fields to the caller. The
 * constructor stores the period to preselect, and Load calls LoadData. LoadData queries through
 * the shared connection, fills a fresh table and binding source, rebinds the grid and navigator,
 * then moves to that period. Enter, double-click or the choose button end with OK only when a
 * bound row is current; Escape, the exit button or the Exit accelerator end with Cancel. Window
 * settings are applied on Shown and saved on FormClosed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace P88_FK
{
    public partial class F_WyborOkresu : Form
    {
        /// <summary>
        /// Settings are stored under the form's Name, so each instance of this dialog shares one
        /// saved layout.
        /// </summary>
        lanroVio.FormSettingStore frmSettings;
        BindingSource bs = new BindingSource();
        System.Data.DataTable dt = new System.Data.DataTable();
        private SqlDataAdapter da;

        /// <summary>
        /// Symbol of the period to preselect; an empty string skips preselection.
        /// </summary>
        private string _Okr;

        public F_WyborOkresu(string Okr)
        {
            InitializeComponent();
            _Okr = Okr;
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            dgMain.DataSource = dt;
            // Only the four designer columns are shown, matched by DataPropertyName; other query
            // columns such as RdataOd stay hidden but can still be read through the getters below.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            dgcDataOd.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Reads Symbol from the grid's current row, or returns an empty string when that row has
        /// no bound item; it expects a current row to exist.
        /// </summary>
        public string CurrOkr()
        {
            if (dgMain.CurrentRow.DataBoundItem != null)
                return (string)((DataRowView)dgMain.CurrentRow.DataBoundItem)["Symbol"];
            return string.Empty;
        }

        /// <summary>
        /// The date getters cast without checks, so they expect a current bound row whose date
        /// fields are not null, as after an OK result.
        /// </summary>
        public DateTime CurrDataOod()
        {
            return (DateTime)((DataRowView)dgMain.CurrentRow.DataBoundItem)["DataOd"];
        }

        public DateTime CurrDataOdo()
        {
            return (DateTime)((DataRowView)dgMain.CurrentRow.DataBoundItem)["DataDo"];
        }

        public string CurrRok()
        {
            if (dgMain.CurrentRow.DataBoundItem != null)
                return (string)((DataRowView)dgMain.CurrentRow.DataBoundItem)["Rok"];
            return string.Empty;
        }

        /// <summary>
        /// RdataOd and RdataDo are the start and end of the year record matched in the join, not of
        /// the period itself.
        /// </summary>
        public DateTime CurrDataRod()
        {
            return (DateTime)((DataRowView)dgMain.CurrentRow.DataBoundItem)["RdataOd"];
        }

        public DateTime CurrDataRdo()
        {
            return (DateTime)((DataRowView)dgMain.CurrentRow.DataBoundItem)["RdataDo"];
        }

        /// <summary>
        /// Builds a new table and binding source on every call, so a reload drops the previous rows
        /// and any filter.
        /// </summary>
        public void LoadData(string Okr)
        {
            bs = new BindingSource();
            dt = new System.Data.DataTable();

            try
            {
                // Each period is paired with every year whose DataOd..DataDo range contains the
                // period's start; a period starting outside all years is left out. Rows come
                // newest first.
                var sql= "select o.*, Rok=r.Symbol, RdataOd=r.DataOd,RdataDo=r.DataDo" +
                         "\r\n                from fksOkresySpraw o INNER JOIN tblOkresySpraw r " +
                         "\r\n                ON o.DataOd BETWEEN r.DataOd And r.DataDo ORDER BY o.DataOd DESC";
                SqlCommand command = new SqlCommand(sql, lanroVio.CommonInfo.Conn);
                     
                da = new SqlDataAdapter(command);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(Ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (Okr != string.Empty && bs.DataSource != null)
            {
                // Find locates the row whose Symbol equals the passed period; -1 (not present)
                // leaves the position at the first row, the latest period given the descending
                // order. After a failed load the source is unset and nothing is looked up.
                int i = bs.Find("Symbol", Okr);
                if (i >= 0) bs.Position = i;
            }
        }

        /// <summary>
        /// The three arrays are matched by position, so the label, column name and type of one
        /// field must sit at the same index. Whatever filter the builder returns after it closes
        /// replaces the current one.
        /// </summary>
        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm Filter = new lanroVio.F_FilterBuilderForm();
            Filter.Fields4Filter = new[] { "Okres", "DataOd", "DataDo", "Rok" };
            Filter.FieldsNames = new[] { "Symbol", "DataOd", "DataDo", "Rok" };
            Filter.Fields4FilterType = new[] { "S", "D", "D", "S" };
            Filter.DefaultField = "Rok";
            Filter.Location = new Point(Location.X + 20, Location.Y + 20);
            Filter.ShowDialog();
            bs.Filter = Filter.GetFiter();
        }

        /// <summary>
        /// Closes in both cases; the result tells the caller whether a row was chosen.
        /// </summary>
        private void WybierzJednostke()
        {
            if (dgMain.CurrentRow == null || dgMain.CurrentRow.DataBoundItem == null)
            {
                MessageBox.Show("Nie wybrano żadnego okresu", "Uwaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
            Close();
        }

        private void F_WyborJednostki_Load(object sender, EventArgs e)
        {
            LoadData(_Okr);
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the grid. Keys in the accelerator table are
        /// checked first and always consumed, even those with no case here, so they take priority
        /// over Escape and Enter.
        /// </summary>
        private void F_WyborJednostki_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
            var value = lanroVio.Accelerators.Unspecified;
            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                value = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (value)
                {
                    case lanroVio.Accelerators.Exit:
                        DialogResult = DialogResult.Cancel;
                        Close();
                        break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                }
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                WybierzJednostke();
                e.Handled = true;
            }
        }

        private void F_WyborJednostki_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_WyborJednostki_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void btnChooseWarehause_Click(object sender, EventArgs e)
        {
            WybierzJednostke();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            WybierzJednostke();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
    }
}
