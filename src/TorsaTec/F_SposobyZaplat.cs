/*
 * Shows payment methods from the tslSposobyZaplat table in a read-only grid bound through a
 * BindingSource that LoadData rebuilds on every reload. Adding and editing go through the
 * F_SposobyZaplat_Add dialog, after which the list is reloaded and the returned name selected.
 * Deleting removes the current row and sends it to the database through the adapter's delete
 * command, keyed by Nazwa. Toolbar buttons, grid double-click and keyboard accelerators all lead
 * to the same few methods, and window settings are applied on Shown and saved on FormClosed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    public partial class F_SposobyZaplat : Form
    {
        FormSettingStore frmSettings;
        /// <summary>
        /// Set by LoadData together with its delete command, so SaveData needs at least one
        /// LoadData to have run first.
        /// </summary>
        private SqlDataAdapter da;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        public F_SposobyZaplat()
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(this.Name);

            // LoadData replaces bs on every call, so this binding only lasts until the first load.
            this.dgMain.DataSource = bs;
            this.dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            this.dgcZapl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        public void LoadData(string nazwa)
        {
            // Fresh objects on each load mean that a filter set by FilterIt on the previous bs is
            // dropped.
            bs = new BindingSource();
            dt = new System.Data.DataTable();
            try
            {
                System.Data.SqlClient.SqlCommand selectCommand = new System.Data.SqlClient.SqlCommand("select * from tslSposobyZaplat", CommonInfo.Conn);

                da = new SqlDataAdapter(selectCommand);
                // Brings the table's key information into dt along with the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is set up; the grid is read-only and this form itself only
                // removes rows.
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM tslSposobyZaplat WHERE Nazwa=@Nazwa", CommonInfo.Conn);

                String tName = "Nazwa";
                deleteCommand.Parameters.Add(new SqlParameter("@" + tName, System.Data.SqlDbType.NVarChar));
                // The deleted row's Nazwa value fills @Nazwa, so the delete matches rows by name.
                deleteCommand.Parameters["@" + tName].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + tName].SourceColumn = tName;

                da.DeleteCommand = deleteCommand;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (System.Data.SqlClient.SqlException sqlEx)
            {
                // After an SQL error the grid is still bound below, to an empty or partly filled
                // table.
                MessageBox.Show(sqlEx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;
            // An empty name leaves the position at the first row; Find returns -1 for an unknown
            // name, which also keeps the first row.
            if (nazwa != string.Empty)
            {
                int nrWiersza = bs.Find("Nazwa", nazwa);
                if (nrWiersza >= 0)
                {
                    bs.Position = nrWiersza;
                }
            }
        }

        private void AddEdit(bool addNew)
        {
            string nazwa = string.Empty;
            // Current is null when the list is empty; in add mode nazwa stays empty and is passed
            // to the dialog as such.
            DataRowView cur = (DataRowView)bs.Current;
            if (!addNew)
            {
                if (cur == null)
                {
                    return;
                }
                nazwa = (string)cur["Nazwa"];
            }
            using (F_SposobyZaplat_Add forma = new F_SposobyZaplat_Add(nazwa))
            {
                if (forma.ShowDialog() == DialogResult.OK)
                {
                    // Reloads and selects the record by the name the dialog reports.
                    LoadData(forma.CurrNazwa);
                }
            }
        }

        private void DeleteIt()
        {
            if (bs.Current != null && MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // RemoveCurrent only marks the row deleted in dt; SaveData then pushes that change
                // through the adapter.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            F_FilterBuilderForm form = new F_FilterBuilderForm();
            form.Fields4Filter = new string[] { "Nazwa" };
            form.FieldsNames = new string[] { "Nazwa" };
            form.Fields4FilterType = new string[] { "S" };
            form.DefaultField = "Nazwa";
            form.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            form.ShowDialog();
            // The filter lives on the current bs only, so any later LoadData (refresh, save, add
            // or edit) clears it.
            bs.Filter = form.GetFiter();
        }

        private void RefreshIt()
        {
            // Reloads while keeping the selection on the current record's name, or on the first
            // row when the list is empty.
            LoadData(bs.Current == null ? string.Empty : Convert.ToString(((System.Data.DataRowView)(this.bs.Current)).Row["Nazwa"]));
        }

        private void SaveData()
        {
            // When validation fails, the update is skipped and the reload below replaces dt, which
            // discards the pending removal.
            if (this.Validate())
            {
                bs.EndEdit();
                try
                {
                    da.Update(dt);
                }
                catch (System.Data.SqlClient.SqlException sqlEx)
                {
                    MessageBox.Show(sqlEx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            // Reloads even after an error, so the grid shows what the database now holds.
            LoadData(string.Empty);
        }

        #region Forms events
        private void F_SposobyZaplat_Load(object sender, EventArgs e)
        {
            this.LoadData(string.Empty);
        }

        private void F_SposobyZaplat_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after Load has filled the grid.
            frmSettings.ApplySettings(this);
        }

        private void F_SposobyZaplat_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_SposobyZaplat_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators ac = Accelerators.Unspecified;
            // Any key found in accelHash is marked handled, even one that matches no case; other
            // keys pass on normally.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                ac = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (ac)
                {
                    case Accelerators.Exit: this.Close(); break;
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
            // Row index -1 is the header row, so header double-clicks do not open the editor.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                AddEdit(false);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid as displayed, including the current filter.
            CommonInfo.ExtractDatagridToCSV(this.dgMain, CommonInfo.CSVSeparator);
        }
        #endregion
    }
}
