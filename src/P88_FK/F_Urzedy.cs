/*
 * Shows office and institution types from fksUrzedyTypy in an upper grid and, below it, the
 * fksUrzedyWykaz entries whose TypU matches the selected type. LoadData rebuilds the master table,
 * binding source and adapter on every call. It restores the previous sort, optional filter and
 * selected TypU, then hooks CurrentChanged and calls the handler once so LoadDetailData fills the
 * lower grid. Adding and editing open a separate F_UrzedySzcz window. Deletion removes the current
 * row, sends it through the adapter's DeleteCommand and reloads the whole list; toolbar buttons
 * and accelerator keys route to these same methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    public class F_Urzedy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Applied when the form is shown and saved when it closes.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced on each LoadData; DeleteCommand is the only command set on it here, which
        /// SaveData's Update uses for removed rows.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// bs and dt are swapped for new instances on every LoadData, so handlers must read the
        /// fields rather than keep references to older instances.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Rebuilt by LoadDetailData on each master selection change; with no selection they stay
        /// empty and clear the lower grid.
        /// </summary>
        private DataTable dtDetail = new DataTable();
        private BindingSource bsDetail = new BindingSource();
        private SqlDataAdapter daDetail;
        private IContainer components;
        private SplitContainer splitContainer;
        private Panel panTopDetail;
        private DataGridView dgMain;
        private Panel panTopMain;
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
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh;
        private DataGridView dgDetail;
        private Label lblSzczegoly;
        private Label lblWindowsInfo;
        private ToolStripButton btnPrint;
        private Label lGrupaR;
        /// <summary>
        /// Detail columns bind by DataPropertyName to the detail query, including Wojewodztwo and
        /// Kraj, which that query aliases from the joined lookup tables.
        /// </summary>
        private DataGridViewTextBoxColumn dgcdetNazwa;
        private DataGridViewTextBoxColumn dgcdetUlica;
        private DataGridViewTextBoxColumn dgcdetNrDomu;
        private DataGridViewTextBoxColumn dgcdetKodPoccztowy;
        private DataGridViewTextBoxColumn dgcdetMiasto;
        private DataGridViewTextBoxColumn dgcdetKraj;
        private DataGridViewTextBoxColumn dgcdetWojewodztwo;
        private DataGridViewTextBoxColumn dgcdetKontoBankowe;
        private DataGridViewTextBoxColumn dgcdetKodU;
        private DataGridViewTextBoxColumn dgcSTypU;
        private DataGridViewTextBoxColumn dgcNazwaU;

        public F_Urzedy()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets this.Name that keys the stored settings.
            frmSettings = new FormSettingStore(this.Name);
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // With auto generation off, only the designer columns appear, so extra fields from
            // select * stay hidden.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;
        }

        /// <summary>
        /// For editing, passes the current row's TypU to F_UrzedySzcz; for adding, an empty string.
        /// Returns early when LoginHasAppsRights("T", true, false) is true, or when editing with no
        /// current row. If an F_UrzedySzcz is already open it is brought forward with a message
        /// instead of opening a second one; a new one becomes a child of this form's MDI parent.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false))
                return;
            string typU = string.Empty;
            DataRowView current = (DataRowView)bs.Current;
            if (!addNew)
            {
                if (current == null)
                    return;
                typU = (string)current["TypU"];
            }
            Form formOpen = CommonInfo.FindFormOpen("F_UrzedySzcz");
            if (formOpen == null)
            {
                new F_UrzedySzcz(typU, false)
                {
                    MdiParent = this.MdiParent
                }.Show();
            }
            else
            {
                formOpen.BringToFront();
                MessageBox.Show("Już miałeś otwarte okno urzędów", "Info");
            }
        }

        /// <summary>
        /// Any guard stops the delete: the rights check returning true, no current row, or any
        /// answer but Yes. RemoveCurrent marks the row deleted in dt, and SaveData then sends it to
        /// the database.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false) || bs.Current == null || MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            bs.RemoveCurrent();
            this.SaveData();
        }

        /// <summary>
        /// If Validate fails, the update is skipped. A SqlException is reported through
        /// CommonInfo.SQLErrorHandlerMsg. LoadData runs in every case, keeping the filter but with
        /// no ID, so the list is rebuilt from the database (a row whose delete failed reappears)
        /// and the selection returns to the first row.
        /// </summary>
        public void SaveData()
        {
            if (this.Validate())
            {
                try
                {
                    this.bs.EndEdit();
                    this.da.Update(this.dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            this.LoadData(string.Empty, true);
        }

        /// <summary>
        /// ID is a TypU to reselect after loading; empty keeps the first row. withFilter carries
        /// over the current bs.Filter, read before bs is replaced. Sort column and order are
        /// captured from the grid before rebinding so they can be reapplied afterwards. The
        /// progress window closes after the fill whether it succeeds or throws a SqlException;
        /// after a failure bs has no data source and the grid is empty.
        /// </summary>
        public void LoadData(string ID, bool withFilter)
        {
            DataGridViewColumn sortedColumn = this.dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = this.dgMain.SortOrder;
            string filter = string.Empty;
            if (withFilter)
                filter = bs != null ? this.bs.Filter : string.Empty;
            this.bs = new BindingSource();
            this.dt = new DataTable();
            F_ProgressForm fProgressForm = new F_ProgressForm();
            fProgressForm.StepMsg = "Otwieram typy urzędów i instytucji";
            fProgressForm.HideProgressBar = true;
            fProgressForm.Show();
            try
            {
                SqlCommand selectCommand = new SqlCommand("select * from fksUrzedyTypy order by TypU", CommonInfo.Conn);
                this.da = new SqlDataAdapter(selectCommand);
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // The delete command takes @TypU from the TypU column of each deleted row that
                // da.Update processes.
                SqlCommand sqlCommand = new SqlCommand("DELETE FROM fksUrzedyTypy WHERE TypU=@TypU", CommonInfo.Conn);
                sqlCommand.Parameters.Add(new SqlParameter("@" + "TypU", SqlDbType.NVarChar));
                sqlCommand.Parameters["@TypU"].SourceVersion = DataRowVersion.Current;
                sqlCommand.Parameters["@TypU"].SourceColumn = "TypU";
                this.da.DeleteCommand = sqlCommand;
                this.da.Fill(this.dt);
                this.bs.DataSource = this.dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            fProgressForm.Close();
            // Applied after the fill so the restored filter acts on the new rows.
            if (filter != string.Empty)
                this.bs.Filter = filter;
            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;
            // Any previous order other than Ascending is reapplied as Descending.
            if (sortedColumn != null)
                this.dgMain.Sort(sortedColumn, sortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            // Find returns -1 when that TypU no longer exists, e.g. after a deletion, leaving the
            // first row selected.
            if (ID != string.Empty && this.bs.SupportsSearching)
            {
                int position = this.bs.Find("TypU", ID);
                if (position >= 0)
                    this.bs.Position = position;
            }
            this.btnFilter.Checked = !string.IsNullOrEmpty(filter);
            // Attached to the new bs only, then called directly so the caption and detail grid
            // match the row chosen above.
            this.bs.CurrentChanged += new EventHandler(this.bs_CurrentChanged);
            this.bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Fetches the fksUrzedyWykaz rows for the current TypU, taking province and country names
        /// from left joins so entries without those IDs still appear. With no current row, or after
        /// a SqlException, the grid is bound to an empty source and cleared.
        /// </summary>
        public void LoadDetailData()
        {
            this.bsDetail = new BindingSource();
            this.dtDetail = new DataTable();
            if (bs.Current != null)
            {
                DataRowView current = (DataRowView)this.bs.Current;
                try
                {
                    // TypU is sent as a parameter rather than spliced into the SQL text.
                    string selectCommandText = "select u.*, Wojewodztwo=w.Nazwa, Kraj=k.Nazwa from fksUrzedyWykaz u \r\n                        left outer join fksWojewodztwa w ON u.IDWojewodztwa=w.IDWojewodztwa\r\n                        left outer join tslKraje k ON u.IDKraju=k.IDKraju WHERE TypU=@TypU ORDER BY u.Nazwa";
                    SqlCommand selectCommand = new SqlCommand(selectCommandText, CommonInfo.Conn);
                    selectCommand.Parameters.AddWithValue("@TypU", (string)current["TypU"]);
                    // The detail DELETE is keyed on each deleted row's ID column.
                    SqlCommand sqlCommand = new SqlCommand("delete from fksUrzedyWykaz WHERE ID=@ID", CommonInfo.Conn);
                    this.daDetail = new SqlDataAdapter(selectCommand);
                    this.daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    sqlCommand.Parameters.Add(new SqlParameter("@" + "ID", SqlDbType.Int));
                    sqlCommand.Parameters["@ID"].SourceVersion = DataRowVersion.Current;
                    sqlCommand.Parameters["@ID"].SourceColumn = "ID";
                    this.daDetail.DeleteCommand = sqlCommand;
                    this.daDetail.Fill(this.dtDetail);
                    this.bsDetail.DataSource = this.dtDetail;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            this.dgDetail.DataSource = this.bsDetail;
        }

        /// <summary>
        /// The arrays are parallel: index 0 pairs Nazwa with NazwaU and index 1 pairs Typ with
        /// TypU, both with the same type code. The dialog opens 20 pixels right of and below this
        /// form's corner. Its result replaces any existing filter, and the filter button shows
        /// checked when the result is non-empty.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm filterBuilderForm = new F_FilterBuilderForm();
            filterBuilderForm.Fields4Filter = new string[2]
            {
                "Nazwa",
                "Typ"
            };
            filterBuilderForm.FieldsNames = new string[2]
            {
                "NazwaU",
                "TypU"
            };
            filterBuilderForm.Fields4FilterType = new string[2]
            {
                "S",
                "S"
            };
            filterBuilderForm.DefaultField = "Nazwa";
            filterBuilderForm.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            F_FilterBuilderForm fbForm = filterBuilderForm;
            fbForm.ShowDialog();
            this.bs.Filter = fbForm.GetFiter();
            this.btnFilter.Checked = this.bs.Filter != string.Empty;
        }

        private void PrintIt() { }

        /// <summary>
        /// Keeps the current TypU and filter so the same type stays selected after the reload.
        /// </summary>
        private void RefreshIt()
        {
            string ID = string.Empty;
            if (bs.Current != null)
                ID = (string)((DataRowView)bs.Current)["TypU"];
            this.LoadData(ID, true);
        }

        /// <summary>
        /// Runs on every master selection change, so each move queries the database for detail
        /// rows. Convert.ToString turns a DBNull name into an empty string.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            this.lGrupaR.Text = this.bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)this.bs.Current)["NazwaU"]);
            this.LoadDetailData();
        }

        /// <summary>
        /// A true rights check disables the add, edit and delete buttons; the same check also
        /// guards AddEdit and DeleteIt on the key and mouse paths. Settings are applied before the
        /// first load, which passes withFilter false. The grid takes focus only when it has rows.
        /// </summary>
        private void F_Urzedy_Shown(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                this.btnAdd.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnEdit.Enabled = false;
            }
            this.frmSettings.ApplySettings(this);
            this.LoadData(string.Empty, false);
            if (this.dgMain.Rows.Count <= 0)
                return;
            this.dgMain.Focus();
        }

        private void F_Urzedy_FormClosed(object sender, FormClosedEventArgs e) => this.frmSettings.SaveSettings(this);

        /// <summary>
        /// KeyPreview lets this handler see keys before the focused control. A key found in
        /// Parametry.accelHash runs its action and is marked handled even when that action has no
        /// case here. Otherwise only Return is taken, opening the current row for editing.
        /// </summary>
        private void F_Urzedy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators accelerators = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch (accelerators = (Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        this.AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        this.AddEdit(false);
                        break;
                    case Accelerators.Filter:
                        this.FilterIt();
                        break;
                    case Accelerators.Delete:
                        this.DeleteIt();
                        break;
                    case Accelerators.Print:
                        this.PrintIt();
                        break;
                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                }
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode != Keys.Return)
                    return;
                this.AddEdit(false);
                e.Handled = true;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which must not open an edit.
            if (e.RowIndex < 0)
                return;
            this.AddEdit(false);
        }

        /// <summary>
        /// Focusing a non-empty grid on mouse entry sends keyboard and wheel input to it without a
        /// click.
        /// </summary>
        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            if (this.bs.Count <= 0)
                return;
            this.dgMain.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e) => this.AddEdit(false);

        private void btnAdd_Click(object sender, EventArgs e) => this.AddEdit(true);

        private void btnDelete_Click(object sender, EventArgs e) => this.DeleteIt();

        private void btnFilter_Click(object sender, EventArgs e) => this.FilterIt();

        /// <summary>
        /// Exports the master grid only, not the detail grid.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e) => CommonInfo.ExtractDatagridToCSV(this.dgMain);

        private void btnPrint_Click(object sender, EventArgs e) => this.PrintIt();

        private void btnExit_Click(object sender, EventArgs e) => this.Close();

        private void btnRefresh_Click(object sender, EventArgs e) => this.RefreshIt();

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Splits the window horizontally: the upper half holds the caption panel, navigator
        /// toolbar and master grid, the lower half the detail caption with lGrupaR and the detail
        /// grid. Both grids are read-only and forbid adding or deleting rows, and the navigator's
        /// built-in add and delete items are null, so changes go only through the form's own
        /// buttons and keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new Container();
            DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(F_Urzedy));
            DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle7 = new DataGridViewCellStyle();
            this.splitContainer = new SplitContainer();
            this.dgMain = new DataGridView();
            this.dgcSTypU = new DataGridViewTextBoxColumn();
            this.dgcNazwaU = new DataGridViewTextBoxColumn();
            this.bindingNavi = new BindingNavigator(this.components);
            this.bindingNavigatorCount = new ToolStripLabel();
            this.bindingNaviMoveFirst = new ToolStripButton();
            this.sep1 = new ToolStripSeparator();
            this.bindingNaviMovePrevious = new ToolStripButton();
            this.bindingNaviPosition = new ToolStripTextBox();
            this.sep2 = new ToolStripSeparator();
            this.bindingNaviMoveNext = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.sep3 = new ToolStripSeparator();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.sep4 = new ToolStripSeparator();
            this.btnFilter = new ToolStripButton();
            this.btnExportToCSV = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnExit = new ToolStripButton();
            this.sep6 = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.panTopMain = new Panel();
            this.lblWindowsInfo = new Label();
            this.dgDetail = new DataGridView();
            this.dgcdetNazwa = new DataGridViewTextBoxColumn();
            this.dgcdetUlica = new DataGridViewTextBoxColumn();
            this.dgcdetNrDomu = new DataGridViewTextBoxColumn();
            this.dgcdetKodPoccztowy = new DataGridViewTextBoxColumn();
            this.dgcdetMiasto = new DataGridViewTextBoxColumn();
            this.dgcdetKraj = new DataGridViewTextBoxColumn();
            this.dgcdetWojewodztwo = new DataGridViewTextBoxColumn();
            this.dgcdetKontoBankowe = new DataGridViewTextBoxColumn();
            this.dgcdetKodU = new DataGridViewTextBoxColumn();
            this.panTopDetail = new Panel();
            this.lGrupaR = new Label();
            this.lblSzczegoly = new Label();
            ((ISupportInitialize)this.splitContainer).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((ISupportInitialize)this.dgMain).BeginInit();
            ((ISupportInitialize)this.bindingNavi).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopMain.SuspendLayout();
            ((ISupportInitialize)this.dgDetail).BeginInit();
            this.panTopDetail.SuspendLayout();
            this.SuspendLayout();
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add((Control)this.dgMain);
            this.splitContainer.Panel1.Controls.Add((Control)this.bindingNavi);
            this.splitContainer.Panel1.Controls.Add((Control)this.panTopMain);
            this.splitContainer.Panel2.Controls.Add((Control)this.dgDetail);
            this.splitContainer.Panel2.Controls.Add((Control)this.panTopDetail);
            this.splitContainer.Size = new System.Drawing.Size(914, 526);
            this.splitContainer.SplitterDistance = 280;
            this.splitContainer.SplitterWidth = 5;
            this.splitContainer.TabIndex = 8;
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(
                (DataGridViewColumn)this.dgcSTypU,
                (DataGridViewColumn)this.dgcNazwaU);
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 65);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(914, 215);
            this.dgMain.TabIndex = 2;
            this.dgMain.CellDoubleClick += new DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.MouseEnter += new EventHandler(this.dgMain_MouseEnter);
            this.dgcSTypU.DataPropertyName = "TypU";
            gridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcSTypU.DefaultCellStyle = gridViewCellStyle1;
            this.dgcSTypU.HeaderText = "Symbol";
            this.dgcSTypU.Name = "dgcSTypU";
            this.dgcSTypU.ReadOnly = true;
            this.dgcSTypU.Width = 60;
            this.dgcNazwaU.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwaU.DataPropertyName = "NazwaU";
            this.dgcNazwaU.HeaderText = "Nazwa";
            this.dgcNazwaU.Name = "dgcNazwaU";
            this.dgcNazwaU.ReadOnly = true;
            this.bindingNavi.AddNewItem = (ToolStripItem)null;
            this.bindingNavi.CountItem = (ToolStripItem)this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = (ToolStripItem)null;
            this.bindingNavi.Items.AddRange(new ToolStripItem[20]{
        (ToolStripItem) this.bindingNaviMoveFirst,
        (ToolStripItem) this.sep1,
        (ToolStripItem) this.bindingNaviMovePrevious,
        (ToolStripItem) this.bindingNaviPosition,
        (ToolStripItem) this.bindingNavigatorCount,
        (ToolStripItem) this.sep2,
        (ToolStripItem) this.bindingNaviMoveNext,
        (ToolStripItem) this.bindingNavigatorMoveLastItem,
        (ToolStripItem) this.sep3,
        (ToolStripItem) this.btnAdd,
        (ToolStripItem) this.btnEdit,
        (ToolStripItem) this.btnDelete,
        (ToolStripItem) this.sep4,
        (ToolStripItem) this.btnFilter,
        (ToolStripItem) this.btnExportToCSV,
        (ToolStripItem) this.btnPrint,
        (ToolStripItem) this.toolStripSeparator1,
        (ToolStripItem) this.btnExit,
        (ToolStripItem) this.sep6,
        (ToolStripItem) this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 40);
            this.bindingNavi.MoveFirstItem = (ToolStripItem)this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = (ToolStripItem)this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = (ToolStripItem)this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = (ToolStripItem)this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = (ToolStripItem)this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(914, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCount.Text = "of {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = (System.Drawing.Image)componentResourceManager.GetObject("bindingNaviMoveFirst.Image");
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = (System.Drawing.Image)componentResourceManager.GetObject("bindingNaviMovePrevious.Image");
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(67, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = (System.Drawing.Image)componentResourceManager.GetObject("bindingNaviMoveNext.Image");
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)componentResourceManager.GetObject("bindingNavigatorMoveLastItem.Image");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnAdd.Image");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnEdit.Image");
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnDelete.Image");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            this.btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnFilter.Image");
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnExportToCSV.Image");
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new EventHandler(this.btnExportToCSV_Click);
            this.btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnPrint.Image");
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Wydruk dokumentu";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnExit.Image");
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnRefresh.Image");
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.panTopMain.BackColor = System.Drawing.Color.Honeydew;
            this.panTopMain.Controls.Add((Control)this.lblWindowsInfo);
            this.panTopMain.Dock = DockStyle.Top;
            this.panTopMain.Location = new System.Drawing.Point(0, 0);
            this.panTopMain.Name = "panTopMain";
            this.panTopMain.Size = new System.Drawing.Size(914, 40);
            this.panTopMain.TabIndex = 0;
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(6, 9);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(221, 20);
            this.lblWindowsInfo.TabIndex = 16;
            this.lblWindowsInfo.Text = "Typy urzędów lub instytucji";
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            gridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDetail.AlternatingRowsDefaultCellStyle = gridViewCellStyle2;
            this.dgDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(
                (DataGridViewColumn)this.dgcdetNazwa,
                (DataGridViewColumn)this.dgcdetUlica,
                (DataGridViewColumn)this.dgcdetNrDomu,
                (DataGridViewColumn)this.dgcdetKodPoccztowy,
                (DataGridViewColumn)this.dgcdetMiasto,
                (DataGridViewColumn)this.dgcdetKraj,
                (DataGridViewColumn)this.dgcdetWojewodztwo,
                (DataGridViewColumn)this.dgcdetKontoBankowe,
                (DataGridViewColumn)this.dgcdetKodU);
            this.dgDetail.Dock = DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 40);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.Size = new System.Drawing.Size(914, 201);
            this.dgDetail.TabIndex = 1;
            this.dgcdetNazwa.DataPropertyName = "Nazwa";
            gridViewCellStyle3.Alignment = DataGridViewContentAlignment.BottomLeft;
            this.dgcdetNazwa.DefaultCellStyle = gridViewCellStyle3;
            this.dgcdetNazwa.HeaderText = "Nazwa";
            this.dgcdetNazwa.Name = "dgcdetNazwa";
            this.dgcdetNazwa.ReadOnly = true;
            this.dgcdetNazwa.Width = 300;
            this.dgcdetUlica.DataPropertyName = "Ulica";
            gridViewCellStyle4.Alignment = DataGridViewContentAlignment.BottomLeft;
            this.dgcdetUlica.DefaultCellStyle = gridViewCellStyle4;
            this.dgcdetUlica.HeaderText = "Ulica";
            this.dgcdetUlica.Name = "dgcdetUlica";
            this.dgcdetUlica.ReadOnly = true;
            this.dgcdetUlica.Width = 200;
            this.dgcdetNrDomu.DataPropertyName = "NrDomu";
            this.dgcdetNrDomu.HeaderText = "Nr domu";
            this.dgcdetNrDomu.Name = "dgcdetNrDomu";
            this.dgcdetNrDomu.ReadOnly = true;
            this.dgcdetNrDomu.Resizable = DataGridViewTriState.True;
            this.dgcdetNrDomu.Width = 60;
            this.dgcdetKodPoccztowy.DataPropertyName = "KodPocztowy";
            gridViewCellStyle5.BackColor = System.Drawing.Color.LightCyan;
            this.dgcdetKodPoccztowy.DefaultCellStyle = gridViewCellStyle5;
            this.dgcdetKodPoccztowy.HeaderText = "Kod pocztowy";
            this.dgcdetKodPoccztowy.Name = "dgcdetKodPoccztowy";
            this.dgcdetKodPoccztowy.ReadOnly = true;
            this.dgcdetKodPoccztowy.Resizable = DataGridViewTriState.True;
            this.dgcdetKodPoccztowy.Width = 60;
            this.dgcdetMiasto.DataPropertyName = "Miasto";
            this.dgcdetMiasto.HeaderText = "Miasto";
            this.dgcdetMiasto.Name = "dgcdetMiasto";
            this.dgcdetMiasto.ReadOnly = true;
            this.dgcdetMiasto.Resizable = DataGridViewTriState.True;
            this.dgcdetMiasto.Width = 160;
            this.dgcdetKraj.DataPropertyName = "Kraj";
            gridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridViewCellStyle6.NullValue = null;
            this.dgcdetKraj.DefaultCellStyle = gridViewCellStyle6;
            this.dgcdetKraj.HeaderText = "Kraj";
            this.dgcdetKraj.Name = "dgcdetKraj";
            this.dgcdetKraj.ReadOnly = true;
            this.dgcdetWojewodztwo.DataPropertyName = "Wojewodztwo";
            gridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle7.Format = "####";
            gridViewCellStyle7.NullValue = null;
            this.dgcdetWojewodztwo.DefaultCellStyle = gridViewCellStyle7;
            this.dgcdetWojewodztwo.HeaderText = "Województwo";
            this.dgcdetWojewodztwo.Name = "dgcdetWojewodztwo";
            this.dgcdetWojewodztwo.ReadOnly = true;
            this.dgcdetKontoBankowe.DataPropertyName = "KontoBankowe";
            this.dgcdetKontoBankowe.HeaderText = "Konto bankowe";
            this.dgcdetKontoBankowe.Name = "dgcdetKontoBankowe";
            this.dgcdetKontoBankowe.ReadOnly = true;
            this.dgcdetKontoBankowe.Width = 200;
            this.dgcdetKodU.DataPropertyName = "KodU";
            this.dgcdetKodU.HeaderText = "Kod";
            this.dgcdetKodU.Name = "dgcdetKodU";
            this.dgcdetKodU.ReadOnly = true;
            this.panTopDetail.BackColor = System.Drawing.Color.Honeydew;
            this.panTopDetail.Controls.Add((Control)this.lGrupaR);
            this.panTopDetail.Controls.Add((Control)this.lblSzczegoly);
            this.panTopDetail.Dock = DockStyle.Top;
            this.panTopDetail.Location = new System.Drawing.Point(0, 0);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(914, 40);
            this.panTopDetail.TabIndex = 0;
            this.lGrupaR.AutoSize = true;
            this.lGrupaR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            this.lGrupaR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lGrupaR.Location = new System.Drawing.Point(206, 14);
            this.lGrupaR.Name = "lGrupaR";
            this.lGrupaR.Size = new System.Drawing.Size(130, 20);
            this.lGrupaR.TabIndex = 5;
            this.lGrupaR.Text = "Wybrana grupa";
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            this.lblSzczegoly.Location = new System.Drawing.Point(7, 14);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(199, 15);
            this.lblSzczegoly.TabIndex = 4;
            this.lblSzczegoly.Text = "Wykaz urzędów lub instutucji: ";
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 526);
            this.Controls.Add((Control)this.splitContainer);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "F_Urzedy";
            this.Text = "URZĘDY I INSTYTUCJE";
            this.FormClosed += new FormClosedEventHandler(this.F_Urzedy_FormClosed);
            this.Shown += new EventHandler(this.F_Urzedy_Shown);
            this.KeyDown += new KeyEventHandler(this.F_Urzedy_KeyDown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((ISupportInitialize)this.dgMain).EndInit();
            ((ISupportInitialize)this.bindingNavi).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopMain.ResumeLayout(false);
            this.panTopMain.PerformLayout();
            ((ISupportInitialize)this.dgDetail).EndInit();
            this.panTopDetail.ResumeLayout(false);
            this.panTopDetail.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
