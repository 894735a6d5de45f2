/*
 * Shows the rows of dbo.toolSysUzytkownicy in a read-only grid and lets the user add, edit,
 * delete, filter, refresh and export them. LoadData rebuilds the adapter, table and binding source
 * on every call, rebinds the grid and navigator, and reselects a row by ID. Add, edit, refresh and
 * a successful delete all end in LoadData: directly, through RefreshIt, after the add/edit dialog
 * returns OK, or from SaveData. Window settings are applied on Load and saved on FormClosed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;
using norneVia;

namespace TorsaTec
{
    public partial class F_Uzytkownicy : Form
    {
        FormSettingStore formSettings;
        /// <summary>
        /// Paired with dt from the same LoadData call, since SaveData pushes dt through this
        /// adapter.
        /// </summary>
        SqlDataAdapter da;
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Passed unchanged to F_Uzytkownicy_Add.
        /// </summary>
        readonly bool _onlyForThisApp;

        public F_Uzytkownicy(bool onlyForThisApp)
        {
            InitializeComponent();
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            _onlyForThisApp = onlyForThisApp;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        /// <summary>
        /// ID -1 leaves the first row current; any other value moves to the row whose ID column
        /// matches, if one is loaded.
        /// </summary>
        public void LoadData(int ID)
        {
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                string filtr = string.Empty;
                // The combo's index is written straight into the query as the Aktywny value, e.g.
                // "aktywni" (index 1) gives " WHERE Aktywny=1"; index 0 adds no WHERE.
                if (cbAktywni.SelectedIndex != 0)
                {
                    filtr = string.Format(" WHERE Aktywny={0}", cbAktywni.SelectedIndex);
                }
                // The Aktywny column is shown only for the unfiltered list; under a filter every
                // row carries the same Aktywny value.
                dgcAktywny.Visible = cbAktywni.SelectedIndex == 0;

                SqlCommand selectCommand = new SqlCommand(string.Format("SELECT * FROM dbo.toolSysUzytkownicy {0} ORDER BY Login", filtr), CommonInfo.Conn);
                da = new SqlDataAdapter(selectCommand);

                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a DeleteCommand is set, so SaveData can persist deletions; adding and
                // editing go through F_Uzytkownicy_Add instead.
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM dbo.toolSysUzytkownicy WHERE ID=@ID", CommonInfo.Conn);
                string par = "ID";
                deleteCommand.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                deleteCommand.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + par].SourceColumn = par;
                da.DeleteCommand = deleteCommand;

                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // bs was replaced at the top, so the grid and navigator must be pointed at the new
            // instance.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            if (ID > -1)
            {
                // Find returns -1 when no row matches, and the position then stays on the first
                // row.
                int pos = bs.Find("ID", ID);
                if (pos >= 0)
                    bs.Position = pos;
            }
        }

        /// <summary>
        /// Validate and EndEdit commit any pending edit before Update sends rows marked deleted. On
        /// a SqlException LoadData is skipped, so a removed row stays hidden until the next
        /// refresh.
        /// </summary>
        void SaveData()
        {
            try
            {
                this.Validate();
                bs.EndEdit();
                da.Update(dt);
                LoadData(-1);
            }
            catch (SqlException e)
            {
                MessageBox.Show("Opis: " + e.Message + "\nNumer linii: " + e.LineNumber
                    + "\nŹródło: " + e.Source + "\nProcedura: " + e.Procedure + "\n");
            }

        }

        public void DeleteIt()
        {
            // With no current row nothing is asked or removed.
            if (bs.Current != null && MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // RemoveCurrent marks the row deleted in dt; SaveData sends it to the database.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        public void AddEdit(bool addNew)
        {
            int currID;
            if (addNew)
            {
                currID = -1;
            }
            else
            {
                // Edit with an empty grid passes -1, the same value as add mode.
                if (bs.Current != null)
                {
                    currID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
                }
                else
                {
                    currID = -1;
                }
            }

            using (F_Uzytkownicy_Add frmAdd = new F_Uzytkownicy_Add(currID, _onlyForThisApp))
            {
                if (frmAdd.ShowDialog() == DialogResult.OK)
                {
                    // Reloads and moves to the ID the dialog reports.
                    LoadData(frmAdd.CurrID);
                }
            }
        }

        /// <summary>
        /// bs.Filter narrows only the rows already loaded, without a new query, and is lost when
        /// LoadData replaces bs. It is assigned whatever the dialog result.
        /// </summary>
        void FilterIt()
        {
            F_FilterBuilderForm ffb = new F_FilterBuilderForm();
            ffb.Fields4Filter = new string[] { "Login", "Nazwa" };
            ffb.FieldsNames = new string[] { "Login", "Nazwa" };
            ffb.Fields4FilterType = new string[] { "S", "S" };
            ffb.DefaultField = "Login";
            ffb.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            ffb.ShowDialog();
            bs.Filter = ffb.GetFiter();
        }

        void RefreshIt()
        {
            // Remembers the current row's ID so the reload lands on the same row.
            int currID = -1;
            if (bs.Current != null)
            {
                currID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            }
            LoadData(currID);
        }

        private void F_Uzytkownicy_Load(object sender, EventArgs e)
        {
            formSettings = new FormSettingStore(this.Name);
            formSettings.ApplySettings(this);

            // Set before LoadData so the first query is unfiltered; the change event this fires is
            // ignored because the combo is not focused yet.
            cbAktywni.SelectedIndex = 0;
            LoadData(-1);
            dgMain.Sort(dgMain.Columns["dgcLogin"], ListSortDirection.Ascending);
        }

        private void F_Uzytkownicy_FormClosed(object sender, FormClosedEventArgs e)
        {
            formSettings.SaveSettings(this);
        }
        private void bingindNaviExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bindingNaviSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void bindingNaviDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void bindingNaviAddNew_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void bindingNaviEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// KeyPreview is on, so keys reach this handler before the focused control.
        /// </summary>
        private void F_Uzytkownicy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyCombination = new AcceleratorKey(e.KeyData);
            Accelerators action = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(keyCombination))
            {
                action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                // Any key found in accelHash is marked handled, even one whose action has no case
                // here.
                e.Handled = true;
            }
        }

        private void cbAktywni_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to the user's choice, not to the index set in Load.
            if (cbAktywni.Focused)
                LoadData(-1);
        }

        /// <summary>
        /// Shows the error message in place of the grid's default error dialog.
        /// </summary>
        private void dgMain_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Opis: " + e.Exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }

    }
}
