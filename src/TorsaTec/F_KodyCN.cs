/*
 * Shows the table of CN codes in a read-only grid, lets the user add, edit, delete, filter and
 * export them, and in picker mode returns the chosen code. LoadData rebuilds the data adapter,
 * table and binding source on every call, and every change ends in another LoadData, so the grid
 * always shows a fresh read. Add and edit go to F_KodyCN_Add, then reload and move to the code it
 * reports. Deletes are marked on the table and written by SaveData through the adapter. Without an
 * MDI parent the form acts as a picker: Choose, Enter or double-click closes it with OK and the
 * caller reads CurrKod.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TorsaTec
{
    public partial class F_KodyCN : Form
    {
        /// <summary>
        /// Keyed by the form Name; it is saved on every close but applied only when the form runs
        /// as an MDI child.
        /// </summary>
        lanroVio.FormSettingStore frmSettings;

        /// <summary>
        /// These starting instances are replaced by each LoadData call, so code must not hold
        /// references to them across a reload.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Created in LoadData and used by SaveData, so SaveData needs at least one LoadData run
        /// first; Form Load provides it.
        /// </summary>
        SqlDataAdapter da;

        #region Konstruktor okna
        public F_KodyCN()
        {
            InitializeComponent();

            frmSettings = new lanroVio.FormSettingStore(this.Name);

            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcKod.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIloscWJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Cancel is the default result, so closing a picker any way other than ChooseIt
            // reports Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region kolumna return
        /// <summary>
        /// Code of the current row, or an empty string when there is no current row or the Kod
        /// value is not a string, such as DBNull.
        /// </summary>
        public string CurrKod
        {
            get
            {
                if (this.bs.Current != null)
                {
                    return (((DataRowView)this.bs.Current)["Kod"] as string) ?? string.Empty;
                }
                return string.Empty;
            }
        }
        #endregion

        #region Wypełnianie danych
        public void LoadData(string Kod)
        {
            // Fresh instances mean a filter set on the old binding source is gone after any
            // reload, including the reload after a save or edit.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                SqlCommand selectCmd = new SqlCommand("select * from fksKodPCN ORDER BY Kod", lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(selectCmd);

                // AddWithKey also loads the table's primary key, so rows carry a key for Find and
                // for the adapter's row handling.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // metoda Delete adaptera
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM fksKodPCN WHERE Kod=@Kod", lanroVio.CommonInfo.Conn);

                string paramName = "Kod";

                // Only a DELETE command is set up, so Update can write removed rows back and
                // nothing else.
                deleteCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
                deleteCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                deleteCmd.Parameters["@" + paramName].SourceColumn = paramName;

                da.DeleteCommand = deleteCmd;

                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // On a SQL error the new binding source keeps no data source, and the grid is
                // still bound below and shows no rows.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // The sort runs before the search, so the position found below matches the sorted
            // order shown in the grid.
            dgMain.Sort(dgcKod, ListSortDirection.Ascending);

            // An empty code leaves the position on the first row. For example, LoadData("0101")
            // moves to that row if it exists and otherwise stays on the first row.
            if (Kod != string.Empty)
            {
                int pos = bs.Find("Kod", Kod);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }
        }
        #endregion

        #region AddEdit
        private void AddEdit(bool addNew)
        {
            string kod = string.Empty;

            // Read before the mode check because edit mode needs it; add mode ignores it and opens
            // the editor with an empty code.
            DataRowView currentRow = (DataRowView)bs.Current;
            if (!addNew)
            {
                if (currentRow == null)
                {
                    return;
                }
                else
                {
                    kod = (string)currentRow["Kod"];
                }
            }

            using (F_KodyCN_Add frmEdit = new F_KodyCN_Add(kod))
            {
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    // Reloads only when the editor returns OK, then moves to the code it reports,
                    // for example a newly added one.
                    LoadData(frmEdit.CurrKOD);
                }
            }
        }
        #endregion

        #region Delete
        private void DeleteIt()
        {
            if (bs.Current != null && MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // This marks the table row as deleted rather than dropping it, so the adapter's
                // Update can issue the DELETE for it.
                bs.RemoveCurrent();
                SaveData();
            }
        }
        #endregion

        #region Filter
        private void FilterIt()
        {
            #region FilterBuilder
            lanroVio.F_FilterBuilderForm filterForm = new lanroVio.F_FilterBuilderForm();

            // The two fields the user can filter on, both typed as strings; Nazwa is preselected.
            filterForm.FieldList = new List<lanroVio.F_FilterBuilderForm.FieldsDefinition>
                {
                    (new lanroVio.F_FilterBuilderForm.FieldsDefinition{DisplayName="Kod", FieldName="Kod", Type=lanroVio.F_FilterBuilderForm.FieldTypes.S}),
                    (new lanroVio.F_FilterBuilderForm.FieldsDefinition{DisplayName="Nazwa", FieldName="Nazwa", Type=lanroVio.F_FilterBuilderForm.FieldTypes.S})
                };

            filterForm.DefaultField = "Nazwa";

            #region Location
            filterForm.Location = new Point(Location.X + 20, Location.Y + 20);
            #endregion

            filterForm.ShowDialog();

            // The builder's expression replaces any earlier filter whatever button closed the
            // builder.
            bs.Filter = filterForm.GetFiter();
            #endregion
        }
        #endregion

        #region SaveData
        private void SaveData()
        {
            // Validate commits pending control edits; the reload below runs even when validation
            // fails, so unsaved edits are dropped.
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (Exception ex)
                {
                    // Any failure from EndEdit or Update is only shown, and the table is then
                    // reread from the database.
                    MessageBox.Show(ex.Message, "Błąd");
                }
            }
            LoadData(string.Empty);
        }
        #endregion

        #region ChooseIt
        private void ChooseIt()
        {
            // The Choose button is visible only in picker mode, so in an MDI child choosing does
            // nothing.
            if (!this.btnChoose.Visible)
            {
                return;
            }
            if (bs.Current!=null)
            {
                // Setting DialogResult on a modal form closes it; the caller then reads CurrKod.
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region btnDelete_Click
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }
        #endregion

        #region btnFilter_Click
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        #endregion

        #region btnAdd_Click
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }
        #endregion

        #region btnEdit_Click
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }
        #endregion

        #region btnExit_Click
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region btnChoose_Click
        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }
        #endregion

        #region tbExportCSV_Click
        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports what the grid shows, so an active filter limits the exported rows.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain,lanroVio.CommonInfo.CSVSeparator);
        }
        #endregion

        #region Form-Load/Shown/KeyDown/Closed
        private void F_KodyCN_Load(object sender, EventArgs e)
        {
            LoadData(string.Empty);
        }

        private void F_KodyCN_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_KodyCN_Shown(object sender, EventArgs e)
        {
            // Without an MDI parent the form is taken to be a modal picker, and this visibility
            // flag is the mode switch that ChooseIt and the Enter and double-click handlers check.
            btnChoose.Visible = MdiParent == null;

            #region modyfikacje dla okna modalnego
            if (MdiParent != null)
            {
                // Stored size and position are restored only for the MDI child; the picker keeps
                // its own layout.
                frmSettings.ApplySettings(this);
            }
            else
            {
                this.Text = "Wybierz - " + this.Text;
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.CenterParent;
            }
            #endregion
        }

        private void F_KodyCN_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview is on, so keys reach this handler before the grid gets them.
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators accel = lanroVio.Accelerators.Unspecified;

            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                accel = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];

                switch (accel)
                {
                    case lanroVio.Accelerators.Exit:
                        {
                            Close();
                            break;
                        }
                    case lanroVio.Accelerators.Insert:
                        {
                            AddEdit(true);
                            break;
                        }
                    case lanroVio.Accelerators.Edit:
                        {
                            AddEdit(false);
                            break;
                        }
                    case lanroVio.Accelerators.Filter:
                        {
                            FilterIt();
                            break;
                        }
                    case lanroVio.Accelerators.Delete:
                        {
                            DeleteIt();
                            break;
                        }
                }
                // Any key found in the accelerator table counts as handled, even one with no case
                // in the switch above.
                e.Handled = true;
            }
            else
            {
                // Enter acts only on a real grid row: in picker mode it chooses the row, otherwise
                // it opens the editor for it.
                if (e.KeyCode == Keys.Return && dgMain.CurrentRow != null && dgMain.CurrentRow.Index >= 0)
                {
                    if (btnChoose.Visible)
                    {
                        ChooseIt();
                    }
                    else
                    {
                        AddEdit(false);
                    }
                }
            }
        }
        #endregion

        #region dgMain
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header row, so double-clicking a header neither
            // chooses a row nor opens the editor.
            if (e.RowIndex >= 0)
            {
                if (btnChoose.Visible)
                {
                    ChooseIt();
                }
                else
                {
                    AddEdit(false);
                }
            }
        }
        #endregion



    }
}
