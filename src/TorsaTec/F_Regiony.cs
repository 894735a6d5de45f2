/*
 * Lists region rows from tslRegiony in a read-only grid and lets the user add, edit, delete,
 * filter, refresh, export or pick one. LoadData is the one path that rebuilds the table, binding
 * source and adapter and rebinds the grid and navigator, and each change ends by calling it. Adds
 * and edits go through F_Regiony_Add keyed by ID, while deletes go through the adapter. Shown
 * decides picker mode from MdiParent, and btnChoose's visibility then carries that mode into
 * double-click handling.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Regions (tslRegiony). As an MDI child it is the dictionary list, adding and editing
    /// through F_Regiony_Add; opened without a parent it is a picker. Customers keep the region by
    /// its name, so the list is positioned by name.
    /// </summary>
    public partial class F_Regiony : Form
    {
        /// <summary>
        /// Replaced on every LoadData, so a filter set by FilterIt lasts only until the next
        /// reload.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private readonly FormSettingStore frmSettings;

        public F_Regiony()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            // Only the designer's Nazwa column is shown, even though the query selects every
            // column.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        public string CurrName
        {
            // Empty when there is no current row, which LoadData takes as "don't reposition".
            get { return bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["Nazwa"]); }
        }

        /// <summary>
        /// On a SqlException the message is shown and bs keeps no data source, so the grid comes up
        /// empty; the rebinding below still runs.
        /// </summary>
        public void LoadData(string nazwa)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                da = new SqlDataAdapter(new SqlCommand("select * from tslRegiony ORDER BY Nazwa", CommonInfo.Conn));
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a delete command is set, so da.Update writes back just the rows removed in
                // DeleteIt.
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM tslRegiony WHERE ID=@ID", CommonInfo.Conn);
                deleteCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                deleteCmd.Parameters["@ID"].SourceColumn = "ID";
                da.DeleteCommand = deleteCmd;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Find returns -1 when no row has that name, leaving the position on the first row.
            if (nazwa != string.Empty)
            {
                int pos = bs.Find("Nazwa", nazwa);
                if (pos >= 0)
                    bs.Position = pos;
            }
        }

        private void AddEdit(bool addNew)
        {
            // A new region is sent to F_Regiony_Add as -1; an edit sends the current row's ID.
            int id = -1;
            if (!addNew)
            {
                if (bs.Current == null)
                    return;
                id = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            }
            using (F_Regiony_Add frm = new F_Regiony_Add(id))
            {
                // Reloads only on OK, positioned on the name the dialog reports, so an added or
                // renamed region becomes the current row.
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadData(frm.CurrName);
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Marks the row deleted in dt; nothing reaches the database until SaveData calls
                // da.Update.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void SaveData()
        {
            // Whatever the outcome, the table is reloaded from the database, so a delete that
            // failed shows the row again, and the position goes back to the first row.
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            LoadData(string.Empty);
        }

        private void FilterIt()
        {
            F_FilterBuilderForm frm = new F_FilterBuilderForm();
            frm.Fields4Filter = new string[] { "Nazwa" };
            frm.FieldsNames = new string[] { "Nazwa" };
            frm.Fields4FilterType = new string[] { "S" };
            frm.DefaultField = "Nazwa";
            frm.Location = new Point(Location.X + 20, Location.Y + 20);
            frm.ShowDialog();
            // The filter comes from whatever GetFiter returns after the dialog closes.
            bs.Filter = frm.GetFiter();
        }

        private void RefreshIt()
        {
            LoadData(CurrName);
        }

        private void ChooseIt()
        {
            // Setting DialogResult closes the modal picker; the caller then reads the choice
            // through CurrName.
            if (bs.Current != null)
                DialogResult = DialogResult.OK;
        }

        private void F_Regiony_Load(object sender, EventArgs e)
        {
            LoadData(string.Empty);
        }

        private void F_Regiony_Shown(object sender, EventArgs e)
        {
            // MdiParent is known by Shown, so the mode is settled here: without a parent the form
            // is a picker with btnChoose and a "Wybierz - " title, and as a child it restores its
            // saved settings.
            btnChoose.Visible = (MdiParent == null);
            if (MdiParent != null)
                frmSettings.ApplySettings(this);
            else
                Text = "Wybierz - " + Text;
        }

        private void F_Regiony_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (MdiParent != null)
                frmSettings.SaveSettings(this);
        }

        private void F_Regiony_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview is on, so keys reach this handler before the grid; a key found in
            // Parametry.accelHash is marked handled even if its action is none of the six below.
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Refresh: RefreshIt(); break;
                    case Accelerators.Delete: DeleteIt(); break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            // A double-click picks the row in picker mode and opens it for editing in MDI mode.
            if (btnChoose.Visible)
                ChooseIt();
            else
                AddEdit(false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
