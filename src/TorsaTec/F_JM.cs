/*
 * Shows the rows of table tslJednostkaMiary in a read-only grid and lets the user add, edit,
 * delete, filter, refresh and export them to CSV. LoadData fills a fresh DataTable through a
 * SqlDataAdapter and binds it through a fresh BindingSource to both the grid and the navigator.
 * Add and edit run in the F_JM_Add dialog and then reload. Delete removes the bound row and pushes
 * it through the adapter. With no MdiParent the form acts as a picker: the Choose button shows,
 * the chosen row closes it with OK, and callers read CurrJM.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using lanroVio;
using TorsaTec;

namespace TorsaTec
{
    public class F_JM : System.Windows.Forms.Form
    {
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sep4;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn dgcJM;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcPrecyzja;
        private DataGridViewTextBoxColumn dgcJMMN;
        private Panel panTopInfo;
        private Label lblWindowsInfo;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnChoose;
        /// <summary>
        /// Replaced on every LoadData call, so a filter set on it is lost at each reload.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private FormSettingStore frmSettings;
        /// <summary>
        /// Null until the first LoadData call; SaveData needs it.
        /// </summary>
        private SqlDataAdapter da;
        private IContainer components;
        public F_JM()
        {
            InitializeComponent();
            // Settings are keyed by the form's Name, which InitializeComponent sets, so this has
            // to come after that call.
            frmSettings = new FormSettingStore(Name);
            dgMain.DataSource = bs;
            // Only the designer columns are shown, each bound through its DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcJMMN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcPrecyzja.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            if (MdiParent == null)
                StartPosition = FormStartPosition.CenterParent;
        }
        
        /// <summary>
        /// JM is the key of the row to select after loading; an empty string keeps the default
        /// position.
        /// </summary>
        public void LoadData(string JM)
        {        // pokazanie danych
            // The grid and navigator are rebound below even when the query fails, so a failed load
            // leaves them bound to a new, empty source.
            bs = new BindingSource();
            dt = new DataTable();
       
            try
            {
                SqlCommand selectCmd = new SqlCommand("select * from tslJednostkaMiary ORDER By JM", CommonInfo.Conn);
                da = new SqlDataAdapter(selectCmd);
                // Also loads the table's key information from the database schema into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM tslJednostkaMiary  WHERE JM=@JM", CommonInfo.Conn);
              
                deleteCmd.Parameters.Add(new SqlParameter("@" + "JM", SqlDbType.NVarChar));
                deleteCmd.Parameters["@" + "JM"].SourceVersion = DataRowVersion.Current;
                deleteCmd.Parameters["@" + "JM"].SourceColumn = "JM";
                // Only a delete command is set, so Update in SaveData writes row deletions;
                // inserts and edits go through the F_JM_Add dialog instead.
                da.DeleteCommand = deleteCmd;
                da.Fill(dt);
             
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Sort(dgcJM, ListSortDirection.Ascending);
            if (JM != string.Empty)
            {
                // Find returns -1 when no row matches, and the position is then left as it is. For
                // example, LoadData("kg") after adding "kg" moves the cursor to that row.
                int pos = bs.Find("JM", JM);
                if (pos >= 0)
                    bs.Position = pos;
            }
        }

        /// <summary>
        /// Empty when there is no current row, for example when the table or the filtered view is
        /// empty.
        /// </summary>
        public string CurrJM
        {
            get
            {
                if (bs.Current != null)
                    return (string)((DataRowView)bs.Current)["JM"];
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// A new row starts with an empty key. Edit uses the current row's JM and does nothing
        /// without a current row. Only an OK result reloads, and the reload selects the dialog's
        /// CurrJM.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            string Kod = string.Empty;
            DataRowView currRow = (DataRowView)bs.Current;
            if (!addNew)
            {
                if (currRow == null)
                    return;
                Kod = (string)currRow["JM"];
            }

            using (F_JM_Add wnd = new F_JM_Add(Kod))
                if (wnd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    LoadData(wnd.CurrJM);
        }

        private void DeleteIt()
        {
            if (bs.Current == null) return;
            if ((MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes))
            {
                // This marks the row as deleted in dt; SaveData then sends it to the database
                // through the adapter's delete command.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void FilterIt()
        {
            F_FilterBuilderForm frm = new F_FilterBuilderForm();
            frm.FieldList =
           new List<F_FilterBuilderForm.FieldsDefinition>{
            new F_FilterBuilderForm.FieldsDefinition { DisplayName="JM", FieldName="JM", Type=lanroVio.F_FilterBuilderForm.FieldTypes.S},
            new F_FilterBuilderForm.FieldsDefinition { DisplayName="Nazwa", FieldName="Nazwa", Type=lanroVio.F_FilterBuilderForm.FieldTypes.S}
       };

            frm.DefaultField = "JM";
            // Opens the filter dialog 20 pixels right of and below this form's corner.
            frm.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            frm.ShowDialog();

            // The dialog's result is applied whatever button closed it.
            bs.Filter = frm.GetFiter();
        }

        private void RefreshIt()
        {
            // Reloads and keeps the cursor on the same JM when that row still exists.
            LoadData(bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["JM"]));
        }


        private void SaveData()
        {
            // If validation fails, nothing is written. The reload below still rebuilds dt from the
            // database, which discards the pending deletion.
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // SQL errors are reported, and the reload below then shows the rows as they
                    // stand in the database.
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            // The reload always runs, after success or error, and leaves the cursor on the first
            // row.
            LoadData(string.Empty);
        }

        private void ChooseIt()
        {
            // Setting DialogResult closes a modally shown form; the caller then reads CurrJM.
            if (bs.Current != null)
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, System.EventArgs e)
        {
            FilterIt();
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            RefreshIt();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }


        private void tbExportCSV_Click(object sender, System.EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, lanroVio.CommonInfo.CSVSeparator);
        }

        private void F_JM_Load(object sender, System.EventArgs e)
        {
            LoadData(string.Empty);
        }

        private void F_JM_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Window settings are saved only in MDI mode, when the Choose button is hidden.
            if (!btnChoose.Visible)
                frmSettings.SaveSettings(this);
        }

        private void F_JM_Shown(object sender, EventArgs e)
        {
            // This visibility flag is the mode switch that the double-click and closing handlers
            // test later.
            btnChoose.Visible = (MdiParent == null);

            if (MdiParent != null)
                frmSettings.ApplySettings(this);
            else
            {
                Text = "Wybierz - " + Text;
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.CenterParent;
            }
        }

        private void F_JM_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators val = Accelerators.Unspecified;
            // KeyPreview lets the form see keys before the grid. Any key found in the table is
            // marked handled, even one whose action has no case below.
            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                val = (Accelerators)lanroVio.Parametry.accelHash[e.KeyData];

                switch (val)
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

                e.Handled = true;
            }

        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (btnChoose.Visible)
                ChooseIt();
            else
                if (!(e.RowIndex < 0 || e.ColumnIndex < 0))
                AddEdit(false);
        }

        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The navigator's AddNewItem and DeleteItem are null, so it never adds or removes rows by
        /// itself. The grid forbids user adds and deletes. KeyPreview and the Load, Shown,
        /// FormClosed and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JM));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPrecyzja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJMMN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.sep5,
            this.btnChoose,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 32);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(621, 25);
            this.bindingNavi.TabIndex = 12;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcJM,
            this.dgcNazwa,
            this.dgcPrecyzja,
            this.dgcJMMN});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 57);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(621, 311);
            this.dgMain.TabIndex = 13;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcJM.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 60;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.FillWeight = 190F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 190;
            // 
            // dgcPrecyzja
            // 
            this.dgcPrecyzja.DataPropertyName = "Precyzja";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcPrecyzja.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcPrecyzja.HeaderText = "Precyzja";
            this.dgcPrecyzja.Name = "dgcPrecyzja";
            this.dgcPrecyzja.ReadOnly = true;
            this.dgcPrecyzja.Width = 60;
            // 
            // dgcJMMN
            // 
            this.dgcJMMN.DataPropertyName = "JednMN";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcJMMN.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcJMMN.HeaderText = "Symbol międzyn.";
            this.dgcJMMN.Name = "dgcJMMN";
            this.dgcJMMN.ReadOnly = true;
            this.dgcJMMN.Width = 60;
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblWindowsInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(621, 32);
            this.panTopInfo.TabIndex = 14;
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(217, 20);
            this.lblWindowsInfo.TabIndex = 15;
            this.lblWindowsInfo.Text = "Kartoteka jednostek miary";
            // 
            // btnChoose
            // 
            this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(69, 22);
            this.btnChoose.Text = "&Wybierz";
            this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // F_JM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 368);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_JM";
            this.Text = "Jednostki miary";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_JM_FormClosed);
            this.Load += new System.EventHandler(this.F_JM_Load);
            this.Shown += new System.EventHandler(this.F_JM_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JM_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
