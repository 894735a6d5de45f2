/*
 * Shows the country table (tslKraje) in a grid, lets the user add, edit, delete, filter, export
 * and pick a country, and can fill the table with two-letter region codes taken from .NET
 * cultures. LoadData is the hub: it builds a fresh DataTable, BindingSource and SqlDataAdapter,
 * binds them to the grid and navigator, and positions on a given code. Every change path (AddEdit,
 * SaveData, the UE toggle) ends by calling LoadData again. The adapter in da is shared with
 * SaveData and btnPobierzZSystemu_Click, so LoadData must run first, which the Load handler
 * ensures.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using lanroVio;
using System.Threading;

namespace TorsaTec
{
    public partial class F_Kraje : Form
    {
        /// <summary>
        /// Both bs and dt are replaced on every LoadData call, so anything attached to the old
        /// instances, such as a filter, is dropped on reload.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Created in LoadData with only Insert and Delete commands, then reused by SaveData and by
        /// the bulk import to push changes from dt.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter da;
        private readonly FormSettingStore frmSettings;

        public F_Kraje()
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(this.Name);

            dgMain.DataSource = bs;
            // With auto-generation off, only the three designer columns are shown, bound through
            // their DataPropertyName values.
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcIDKraju.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        public string CurSymbol
        {
            get
            {
                // Gives an empty string when there is no current row, and also when the IDKraju
                // value is not a string, such as DBNull, because of the `as string ??
                // String.Empty` fallback.
                if (bs.Current != null)
                    return (((DataRowView)bs.Current)["IDKraju"]) as string ?? String.Empty;
                else
                    return String.Empty;
            }
        }

        /// <summary>
        /// Passing an empty string only reloads. Passing a code, for example "PL", also moves the
        /// current row to that code if it exists.
        /// </summary>
        public void LoadData(string IDKraju)
        {
            this.bs = new BindingSource();
            this.dt = new DataTable();

            try
            {
                System.Data.SqlClient.SqlCommand QueryTableCmd = new System.Data.SqlClient.SqlCommand
                ("select * from tslKraje ORDER By IDKraju", CommonInfo.Conn);
                
                da = new System.Data.SqlClient.SqlDataAdapter(QueryTableCmd);
                // AddWithKey loads the table's primary key into dt, along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // neccessary code to delete and insert records to databases

                System.Data.SqlClient.SqlCommand deleteCmd =
                        new System.Data.SqlClient.SqlCommand("DELETE FROM tslKraje WHERE IDKraju=@IDKraju", CommonInfo.Conn);

                System.Data.SqlClient.SqlCommand insertCmd =
                        new System.Data.SqlClient.SqlCommand(@"INSERT INTO tslKraje (IDKraju, Nazwa, UE, Aktualizacja, Uzytkownik)
                                                        VALUES (@IDKraju, @Nazwa, @UE, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);

                // parameters for delete

                String param;
                // Each parameter is filled from the IDKraju column of the row being sent when
                // da.Update runs.
                param = "IDKraju"; deleteCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                deleteCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                deleteCmd.Parameters["@" + param].SourceColumn = param;

                // parameters for insert 

                param = "IDKraju"; insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                insertCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + param].SourceColumn = param;

                param = "Nazwa"; insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                insertCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + param].SourceColumn = param;

                // UE is sent as a SQL bit. The grid column maps it to the check box values
                // "Tak"/"Nie".
                param = "UE"; insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + param, System.Data.SqlDbType.Bit));
                insertCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja"; insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + param, System.Data.SqlDbType.DateTime));
                insertCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik"; insertCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
                insertCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + param].SourceColumn = param;
 
                // finally 
 
                da.DeleteCommand = deleteCmd;
                da.InsertCommand = insertCmd;

                // get records from DB

                da.Fill(dt);
                this.bs.DataSource = dt;
            }
            catch (System.Data.SqlClient.SqlException Ex)
            {
                // Only SQL errors are caught. The grid is then bound to the new, empty binding
                // source, and da may be missing its commands.
                MessageBox.Show(Ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Sorting happens before Find, so the Position found below is an index in the sorted
            // view.
            dgMain.Sort(dgcIDKraju, ListSortDirection.Ascending);

            if (IDKraju != String.Empty)
            {
                int idx = this.bs.Find("IDKraju", IDKraju);
                if (idx >= 0)
                    this.bs.Position = idx;
            }
         }

        /// <summary>
        /// For a new row, an empty IDKraju goes to F_Kraje_Add. For an edit, the current row's code
        /// goes there. After OK, the list reloads and moves to the code the dialog reports in
        /// CurrIDKraju.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            String IDKraju = String.Empty;
            DataRowView dr = (DataRowView)bs.Current;

            if (addNew == false) // edit actual row
            {
                // Edit with no current row (for example an empty or fully filtered list) does
                // nothing.
                if (dr == null)
                    return;

                IDKraju = (string)dr["IDKraju"];
            }

            using (F_Kraje_Add frm = new F_Kraje_Add(IDKraju))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadData(frm.CurrIDKraju);
            }
        }

        private void DeleteIt()
        {
            if (bs.Current != null)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)

                {
                    // This marks the row as deleted in dt. The database row is removed only when
                    // SaveData calls da.Update.
                    bs.RemoveCurrent();
                    SaveData();
                }
            }
        }

        private void FilterIt()
        {
            F_FilterBuilderForm frm = new F_FilterBuilderForm();
            // Fields4Filter, FieldsNames and Fields4FilterType are parallel arrays. Label "Symbol"
            // maps to column IDKraju, and "Nazwa" maps to Nazwa.
            frm.Fields4Filter = new String[] { "Symbol", "Nazwa" };
            frm.FieldsNames = new String[] { "IDKraju", "Nazwa" };
            frm.Fields4FilterType = new String[] { "S", "S" };
            frm.DefaultField = "Nazwa";
            frm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);

            frm.ShowDialog();
            // The filter is replaced with whatever GetFiter returns, however the dialog was
            // closed.
            this.bs.Filter = frm.GetFiter();
        }


        private void SaveData()
        {
            // Form.Validate validates the control that has focus. Only if that passes are pending
            // edits committed and sent.
            if (Validate())
            {
                this.bs.EndEdit();
                this.da.Update(dt);
            }
            // Reloads in every case, which discards unsaved local changes and resets the position
            // and filter.
            LoadData(String.Empty);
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

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid as shown, using the shared CSV separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }

        private void F_Kraje_Load(object sender, EventArgs e)
        {
            this.LoadData(String.Empty);
        }

        private void F_Kraje_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the window settings on close. The Shown handler applies them back on the next
            // open.
            frmSettings.SaveSettings(this);
        }

        private void F_Kraje_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);

            // The Choose button appears only when the form is not an MDI child, which is when it
            // is used as a picker dialog.
            btnChoose.Visible = (this.MdiParent == null);
            if (this.MdiParent != null)
            {
                frmSettings.ApplySettings(this);
                return;
            }

            if (btnChoose.Visible == true)
            {
                // In picker mode the title gets a "Wybierz - " prefix and the window is made
                // normal and centred.
                this.Text = "Wybierz - " + this.Text;
                this.WindowState = FormWindowState.Normal;
                this.StartPosition = FormStartPosition.CenterParent;
            }
        }

        private void F_Kraje_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees keys before the grid does. Only
            // keys found in Parametry.accelHash are marked handled. All others pass through to the
            // focused control.
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(ak))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (accel)
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Delete: DeleteIt(); break;
                }
                e.Handled = true;
            }
        }

        private void btnPobierzZSystemu_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Czy chcesz pobrać listę wszystkich dwuznakowych kodów krajów", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Many specific cultures share one region (for example "en-US" and "es-US" both
                // give "US"). The Find check below skips codes already in the table, including
                // those added earlier in this loop.
                CultureInfo[] ci = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
                F_ProgressForm frm = new F_ProgressForm();

                foreach (CultureInfo element in ci)
                {
                    RegionInfo ri = new RegionInfo(element.Name);

                    frm.InfoMsg = "Pobieranie listy walut";
                    frm.Show();

                    if (bs.Find("IDKraju", ri.TwoLetterISORegionName) < 0)
                    {
                        frm.StepMsg = "Dodaję " + ri.TwoLetterISORegionName;

                        try
                        {
                            // Each row is added and saved on its own, so a failure affects only
                            // that code. Rows saved before the failure stay in the database.
                            DataRowView dr = (DataRowView)bs.AddNew();
                            dr.BeginEdit();

                            dr["IDKraju"] = ri.TwoLetterISORegionName;
                            dr["UE"] = false;
                            // The display name is cut to its first 30 characters. For example, a
                            // 34-character name keeps only characters 0 to 29.
                            dr["Nazwa"] = ri.DisplayName.Length > 30 ? ri.DisplayName.Substring(0, 30) : ri.DisplayName;
                            dr["Aktualizacja"] = DateTime.Now;
                            dr["Uzytkownik"] = CommonInfo.LoginName;

                            dr.EndEdit();
                            bs.EndEdit();

                            da.Update(dt);
                        }
                        catch (Exception Ex)
                        {
                            frm.StepMsg = Ex.Message;
                            bs.CancelEdit();
                            // Leaves the error text on the progress form for half a second before
                            // the loop moves on.
                            Thread.Sleep(500);
                        }
                    }
                }
                frm.Close();
                frm.Dispose();
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        /// <summary>
        /// Setting DialogResult closes a modal form. CurSymbol then gives the chosen code. Nothing
        /// happens when there is no current row.
        /// </summary>
        private void ChooseIt()
        {
            if (bs.Current != null)
                this.DialogResult = DialogResult.OK;
        }

        private void cmsMenu_ZmienUE_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                if (MessageBox.Show("Czy zmienić znacznik UE (przynależność do Unii) krajów?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    DataRowView dr;
                    // The current code is kept so that LoadData can return to the same row after
                    // the reload.
                    String IDKraju = (((DataRowView)bs.Current)["IDKraju"]) as string ?? String.Empty;

                    for (int x = 0; x < dgMain.SelectedRows.Count; x++)
                    {
                        dr = (DataRowView)dgMain.SelectedRows[x].DataBoundItem;
                        if (dr != null)
                        {
                            // `~UE` flips the stored bit for each selected row, so mixed
                            // selections are inverted row by row rather than set to one value.
                            // Single quotes in the code are doubled before being placed in the SQL
                            // text.
                            CommonInfo.ExecuteNonQuerySQL(String.Format("update tslKraje set UE=~UE WHERE IDKraju='{0}'", Convert.ToString(dr["IDKraju"]).Replace("'", "''")));
                        }
                    }

                    this.LoadData(IDKraju);
                }
            }
        }
    }
}
