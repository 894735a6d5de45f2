/*
 * Shows the rows of fksJednKalk in a grid and lets the user add, edit, copy, delete, filter,
 * refresh and export them. Every action that changes data ends in LoadData, which builds a new
 * table, adapter and binding source and moves to a given unit number. Adding, editing and copying
 * run F_JK_Add modally and reload only on OK, moving to the unit the dialog reports. Deleting
 * removes the current row and writes it through the adapter's delete command. Without an MDI
 * parent the form closes with OK on a choice, which the caller reads from CurrJK.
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
    /// Accounting units (fksJednKalk). As an MDI child it is the list of the Administracja menu,
    /// adding and editing through F_JK_Add, which can also start a new unit as a copy of the current
    /// one; opened without a parent it is a picker.
    /// </summary>
    public partial class F_JK : Form
    {
        /// <summary>
        /// Both are replaced by new instances on every LoadData, so a filter set on bs and any
        /// outside reference to either go stale after a reload.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Built in LoadData with a delete command only; inserts and edits are saved by F_JK_Add,
        /// not through this adapter.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Keyed by the form's Name; settings are applied and saved only when the form runs as an
        /// MDI child.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        public F_JK()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            // The grid shows only the columns it already has, so the other selected fields stay
            // loaded but hidden.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        /// <summary>
        /// Number of the chosen unit, -1 when none.
        /// </summary>
        public short CurrJK
        {
            // When no row is current, such as a filter that hides every row or a failed load, this
            // is -1.
            get { return bs.Current == null ? (short)-1 : Convert.ToInt16(((DataRowView)bs.Current)["JK"]); }
        }

        public void LoadData(short JK)
        {
            // Rebinding at the end runs even after a SqlException, so a failed load leaves an
            // empty grid rather than stale rows.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                da = new SqlDataAdapter(new SqlCommand("SELECT JK, Nazwa, NazwaSkr, NazwaFirmy, NIP, REGON, KodPocztowy, Miasto, Ulica, DataBlokady FROM fksJednKalk ORDER BY JK", CommonInfo.Conn));
                // Brings the table's primary key into dt's schema along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM fksJednKalk WHERE JK=@JK", CommonInfo.Conn);
                deleteCmd.Parameters.Add(new SqlParameter("@JK", SqlDbType.SmallInt));
                // Each row marked deleted fills @JK from its JK column when da.Update runs.
                deleteCmd.Parameters["@JK"].SourceColumn = "JK";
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
            // -1 leaves the first row current. LoadData(5) looks up JK 5 in the JK-ordered view;
            // if that unit is gone, Find returns -1 and the position stays on the first row.
            if (JK >= 0)
            {
                int pos = bs.Find("JK", JK);
                if (pos >= 0)
                    bs.Position = pos;
            }
        }

        private void AddEdit(bool addNew)
        {
            // JK stays -1 when adding; editing needs a current row, otherwise nothing opens.
            short JK = -1;
            if (!addNew)
            {
                if (bs.Current == null)
                    return;
                JK = CurrJK;
            }
            using (F_JK_Add frm = new F_JK_Add(JK, -1))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadData(frm.CurrJK);
            }
        }

        /// <summary>
        /// A new unit with the address, tax and bank data of the current one.
        /// </summary>
        private void CopyIt()
        {
            if (bs.Current == null)
                return;
            // Unlike AddEdit, the current unit goes in the second argument and -1 in the first.
            using (F_JK_Add frm = new F_JK_Add(-1, CurrJK))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadData(frm.CurrJK);
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The loaded row becomes Deleted in dt, and SaveData turns it into a DELETE by JK.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void SaveData()
        {
            // If validation fails, nothing is written, but the reload below still runs and brings
            // the removed row back.
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    // The reload below restores the row from the database, so a delete the server
                    // refuses shows the row again.
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            LoadData(-1);
        }

        private void FilterIt()
        {
            F_FilterBuilderForm frm = new F_FilterBuilderForm();
            // The three arrays run in parallel: entry i gives the label, the column name and the
            // type code of the same field.
            frm.Fields4Filter = new string[] { "JK", "Nazwa", "Nazwa skrócona", "NIP", "Miasto" };
            frm.FieldsNames = new string[] { "JK", "Nazwa", "NazwaSkr", "NIP", "Miasto" };
            frm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S" };
            frm.DefaultField = "Nazwa";
            frm.Location = new Point(Location.X + 20, Location.Y + 20);
            frm.ShowDialog();
            // The result goes onto the current binding source only, so the next LoadData, even
            // from Refresh, clears it.
            bs.Filter = frm.GetFiter();
        }

        private void RefreshIt()
        {
            // Keeps the current unit selected after reloading, or the first row when none was
            // current.
            LoadData(CurrJK);
        }

        private void ChooseIt()
        {
            // On a modal form, setting DialogResult closes it; the caller then reads CurrJK.
            if (bs.Current != null)
                DialogResult = DialogResult.OK;
        }

        private void F_JK_Load(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void F_JK_Shown(object sender, EventArgs e)
        {
            // The Choose button is visible only in picker mode; double-click also relies on its
            // visibility to tell the two modes apart.
            btnChoose.Visible = (MdiParent == null);
            if (MdiParent != null)
                frmSettings.ApplySettings(this);
            else
                Text = "Wybierz - " + Text;
        }

        private void F_JK_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only an MDI child stores its settings, matching where F_JK_Shown applies them.
            if (MdiParent != null)
                frmSettings.SaveSettings(this);
        }

        private void F_JK_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // A key found in the shared accelerator table is marked handled even when it maps to
            // an action this form ignores.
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
            // A row index below 0 is a header cell, which selects no row.
            if (e.RowIndex < 0)
                return;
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

        private void btnCopy_Click(object sender, EventArgs e)
        {
            CopyIt();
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
