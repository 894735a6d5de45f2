/*
 * Shows a master-detail window. The top grid lists every row of fksTabOdsWykaz, and the bottom
 * grid lists the fksTabOdsStopy rows whose Symbol matches the current top row, newest DataOd
 * first. LoadData replaces the master BindingSource and DataTable on every load and then hooks
 * CurrentChanged, so each row change reloads the detail grid through LoadDetailData. Deleting
 * marks the current master row, and SaveData pushes that change through the adapter's
 * DeleteCommand and reloads. Add and edit open a separate F_OdsetkiSzcz window. Toolbar buttons
 * and accelerator keys lead to the same private actions.
 */
namespace P88_FK
{
    using lanroVio;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class F_Odsetki : Form
    {
        /// <summary>
        /// Layout settings keyed by the form's Name. They are applied in the Shown handler and
        /// saved when the form closes.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// The master binding source and table are discarded and rebuilt on every LoadData call.
        /// Code must therefore read them through the fields each time and never cache an earlier
        /// instance.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Recreated by LoadData with a DeleteCommand keyed on Symbol. SaveData relies on it to
        /// push deletions of master rows.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Rebuilt on every LoadDetailData call. When there is no current master row it stays an
        /// empty source, which clears the detail grid.
        /// </summary>
        private BindingSource bsDetail;
        private DataTable dtDetail = new DataTable();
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
        private DataGridViewTextBoxColumn dgcDataOd;
        private DataGridViewTextBoxColumn dgcStopa;
        private DataGridViewTextBoxColumn dgcSymbol;
        private DataGridViewTextBoxColumn dgcNazwa;
        private ToolStripButton btnPrint;
        private Label lTab;

        /// <summary>
        /// InitializeComponent must run first, because it sets Name, which the settings store uses
        /// as its key. With AutoGenerateColumns off, only the designer columns appear, filled
        /// through their DataPropertyName bindings.
        /// </summary>
        public F_Odsetki()
        {
            this.InitializeComponent();
            this.frmSettings = new FormSettingStore(this.Name);
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            this.dgMain.AutoGenerateColumns = false;
            this.dgcSymbol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            CommonInfo.DataGridDoubleBuffered(this.dgDetail, true);
            this.dgDetail.AutoGenerateColumns = false;
            this.dgcDataOd.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcStopa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Proceeds only when the rights check returns false, which is the same condition under
        /// which the Shown handler leaves the buttons enabled. Adding passes an empty key and
        /// editing passes the current Symbol. Editing with no current row does nothing. Only one
        /// F_OdsetkiSzcz may be open: if one exists, it is brought forward and a message is shown
        /// instead.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (!CommonInfo.LoginHasAppsRights("T", true, false))
            {
                string currentKey = string.Empty;
                DataRowView dv = (DataRowView)this.bs.Current;
                if (!addNew)
                {
                    if (dv == null)
                    {
                        return;
                    }
                    currentKey = (string)dv["Symbol"];
                }
                Form f = CommonInfo.FindFormOpen("F_OdsetkiSzcz");
                if (f == null)
                {
                    F_OdsetkiSzcz newForm = new F_OdsetkiSzcz(currentKey)
                    {
                        MdiParent = base.MdiParent
                    };
                    newForm.Show();
                }
                else
                {
                    f.BringToFront();
                    MessageBox.Show("Już miałeś otwarte okno schematów", "Info");
                }
            }
        }

        /// <summary>
        /// Uses the same rights gate and also needs a current row. RemoveCurrent only marks the row
        /// as deleted in dt. SaveData then sends the DELETE and reloads the grid.
        /// </summary>
        private void DeleteIt()
        {
            if (!CommonInfo.LoginHasAppsRights("T", true, false) && (this.bs.Current != null))
            {
                DialogResult dr = MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    this.bs.RemoveCurrent();
                    this.SaveData();
                }
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double clicks report RowIndex -1 and are ignored here.
            if (e.RowIndex >= 0)
            {
                this.AddEdit(false);
            }
        }

        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            // Focus is taken only when the binding source holds rows.
            if (this.bs.Count > 0)
            {
                this.dgMain.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The dialog builds a filter over Symbol and Nazwa, both typed as strings, and its result
        /// replaces bs.Filter directly. The filter lives on bs, which LoadData replaces, so it
        /// survives a reload only when LoadData is called with withFilter true.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm f = new F_FilterBuilderForm
            {
                Fields4Filter = new string[] { "Symbol", "Nazwa" },
                FieldsNames = new string[] { "Symbol", "Nazwa" },
                Fields4FilterType = new string[] { "S", "S" },
                DefaultField = "Nazwa",
                Location = new Point(this.Location.X + 20, this.Location.Y + 20)
            };
            f.ShowDialog();
            this.bs.Filter = f.GetFiter();
            this.btnFilter.Checked = this.bs.Filter != string.Empty;
        }

        private void F_Schematy_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is set, so this handler sees keys before the grids do. Any key found in
        /// accelHash is marked handled, even if its action has no case below. Enter opens the edit
        /// window only when it is not itself an accelerator.
        /// </summary>
        private void F_Schematy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key2 = new AcceleratorKey(e.KeyData);
            Accelerators accelerators = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key2))
            {
                accelerators = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accelerators)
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
            else if (e.KeyCode == Keys.Return)
            {
                this.AddEdit(false);
                e.Handled = true;
            }
        }

        private void F_Schematy_Shown(object sender, EventArgs e)
        {
            // A true result means the add, edit and delete buttons stay disabled. AddEdit and
            // DeleteIt apply the same check, so accelerator keys are blocked too.
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                this.btnAdd.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnEdit.Enabled = false;
            }
            this.frmSettings.ApplySettings(this);
            // The first load passes no key to select and no filter to carry over.
            this.LoadData(string.Empty, false);
            if (this.dgMain.Rows.Count > 0)
            {
                this.dgMain.Focus();
            }
        }

        /// <summary>
        /// Designer layout. Detail dates use format "d" and rates use "N2", so a rate of 7.5 shows
        /// as 7.50 in the current culture's separator.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_Odsetki));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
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
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.panTopMain = new System.Windows.Forms.Panel();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.panTopDetail = new System.Windows.Forms.Panel();
            this.lTab = new System.Windows.Forms.Label();
            this.lblSzczegoly = new System.Windows.Forms.Label();
            this.dgcDataOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStopa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.panTopDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dgMain);
            this.splitContainer.Panel1.Controls.Add(this.bindingNavi);
            this.splitContainer.Panel1.Controls.Add(this.panTopMain);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.dgDetail);
            this.splitContainer.Panel2.Controls.Add(this.panTopDetail);
            this.splitContainer.Size = new System.Drawing.Size(591, 526);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.SplitterWidth = 5;
            this.splitContainer.TabIndex = 8;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgcSymbol, this.dgcNazwa });
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 65);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(591, 135);
            this.dgMain.TabIndex = 2;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.MouseEnter += new System.EventHandler(this.dgMain_MouseEnter);
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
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
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 40);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(591, 25);
            this.bindingNavi.TabIndex = 1;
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(67, 23);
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
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::P88_FK.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Wydruk dokumentu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // panTopMain
            // 
            this.panTopMain.BackColor = System.Drawing.Color.Honeydew;
            this.panTopMain.Controls.Add(this.lblWindowsInfo);
            this.panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopMain.Location = new System.Drawing.Point(0, 0);
            this.panTopMain.Name = "panTopMain";
            this.panTopMain.Size = new System.Drawing.Size(591, 40);
            this.panTopMain.TabIndex = 0;
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(6, 9);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(132, 20);
            this.lblWindowsInfo.TabIndex = 16;
            this.lblWindowsInfo.Text = "Tabele odsetek";
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgcDataOd, this.dgcStopa });
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 40);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.Size = new System.Drawing.Size(591, 281);
            this.dgDetail.TabIndex = 1;
            // 
            // panTopDetail
            // 
            this.panTopDetail.BackColor = System.Drawing.Color.Honeydew;
            this.panTopDetail.Controls.Add(this.lTab);
            this.panTopDetail.Controls.Add(this.lblSzczegoly);
            this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopDetail.Location = new System.Drawing.Point(0, 0);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(591, 40);
            this.panTopDetail.TabIndex = 0;
            // 
            // lTab
            // 
            this.lTab.AutoSize = true;
            this.lTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTab.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lTab.Location = new System.Drawing.Point(235, 9);
            this.lTab.Name = "lTab";
            this.lTab.Size = new System.Drawing.Size(154, 24);
            this.lTab.TabIndex = 5;
            this.lTab.Text = "Wybrana tabela";
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(7, 14);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(222, 15);
            this.lblSzczegoly.TabIndex = 4;
            this.lblSzczegoly.Text = "Stopy procentowe tabeli odsetek: ";
            // 
            // dgcDataOd
            // 
            this.dgcDataOd.DataPropertyName = "DataOd";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.dgcDataOd.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcDataOd.HeaderText = "Data obowiążywania od";
            this.dgcDataOd.Name = "dgcDataOd";
            this.dgcDataOd.ReadOnly = true;
            this.dgcDataOd.Width = 200;
            // 
            // dgcStopa
            // 
            this.dgcStopa.DataPropertyName = "Stopa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcStopa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcStopa.HeaderText = "Stopa procentowa";
            this.dgcStopa.Name = "dgcStopa";
            this.dgcStopa.ReadOnly = true;
            this.dgcStopa.Width = 200;
            // 
            // dgcSymbol
            // 
            this.dgcSymbol.DataPropertyName = "Symbol";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcSymbol.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcSymbol.HeaderText = "Symbol ";
            this.dgcSymbol.Name = "dgcSymbol";
            this.dgcSymbol.ReadOnly = true;
            this.dgcSymbol.Width = 60;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa tabeli";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // F_Odsetki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 526);
            this.Controls.Add(this.splitContainer);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_Odsetki";
            this.Text = "Tabele odsetek";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Schematy_FormClosed);
            this.Shown += new System.EventHandler(this.F_Schematy_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Schematy_KeyDown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopMain.ResumeLayout(false);
            this.panTopMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.panTopDetail.ResumeLayout(false);
            this.panTopDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The grid's sort and, when requested, the filter are read before the old binding source
        /// is dropped, then put back on the new one. ID selects a row by Symbol after the reload.
        /// For example, RefreshIt on row "A" moves back to "A" if it still passes the filter; if
        /// Find returns -1, the position stays at the first row.
        /// </summary>
        public void LoadData(string ID, bool withFilter)
        {
            DataGridViewColumn sortColumn = this.dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = this.dgMain.SortOrder;
            string prevFilter = string.Empty;
            if (withFilter)
            {
                prevFilter = (this.bs != null) ? this.bs.Filter : string.Empty;
            }
            this.bs = new BindingSource();
            this.dt = new DataTable();
            F_ProgressForm f = new F_ProgressForm
            {
                StepMsg = "Otwieram tabelę odsetek",
                HideProgressBar = true
            };
            f.Show();
            try
            {
                // AddWithKey loads the primary key, which the DataTable uses to identify rows for
                // Find and Update.
                SqlCommand cmdSelect = new SqlCommand("select *  from fksTabOdsWykaz", CommonInfo.Conn);
                this.da = new SqlDataAdapter(cmdSelect)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };
                // The Symbol parameter is read from each row that the adapter sends as deleted.
                SqlCommand tmpDelCom = new SqlCommand("DELETE FROM fksTabOdsWykaz WHERE Symbol=@Symbol", CommonInfo.Conn);
                tmpDelCom.Parameters.Add(new SqlParameter("@Symbol", SqlDbType.NVarChar));
                tmpDelCom.Parameters["@Symbol"].SourceVersion = DataRowVersion.Current;
                tmpDelCom.Parameters["@Symbol"].SourceColumn = "Symbol";
                this.da.DeleteCommand = tmpDelCom;
                this.da.Fill(this.dt);
                this.bs.DataSource = this.dt;
            }
            catch (SqlException e)
            {
                // On a SQL error the table stays empty. The binding below still runs, so the grid
                // shows no rows instead of stale ones.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            f.Close();
            if (prevFilter != string.Empty)
            {
                this.bs.Filter = prevFilter;
            }
            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;
            if (sortColumn != null)
            {
                // The stored column belongs to the same dgMain instance and stays valid across the
                // rebind.
                this.dgMain.Sort(sortColumn, (sortOrder == System.Windows.Forms.SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            if (ID != string.Empty)
            {
                int newRecordNo = this.bs.Find("Symbol", ID);
                if (newRecordNo >= 0)
                {
                    this.bs.Position = newRecordNo;
                }
            }
            // With withFilter false, prevFilter is empty, so the filter button is cleared.
            this.btnFilter.Checked = !string.IsNullOrEmpty(prevFilter);
            // The handler is attached only after the position is set, so the reload does not fire
            // it repeatedly. The explicit call then loads the details once for the final current
            // row.
            this.bs.CurrentChanged += new EventHandler(this.bs_CurrentChanged);
            this.bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// The query is parameterized with the current Symbol. With no current row, which happens
        /// with an empty table or a filter that matches nothing, an empty source is bound and the
        /// detail grid is cleared.
        /// </summary>
        public void LoadDetailData()
        {
            this.bsDetail = new BindingSource();
            this.dtDetail = new DataTable();
            if (this.bs.Current != null)
            {
                DataRowView dv = (DataRowView)this.bs.Current;
                try
                {
                    SqlCommand cmdSelect = new SqlCommand("select * from fksTabOdsStopy WHERE Symbol=@Symbol ORDER BY DataOd DESC", CommonInfo.Conn);
                    cmdSelect.Parameters.Add("@Symbol", SqlDbType.NVarChar).Value = (string)dv["Symbol"];
                    SqlCommand tmpDelCom = new SqlCommand("delete from fksTabOdsStopy WHERE UID=@UID", CommonInfo.Conn);
                    this.daDetail = new SqlDataAdapter(cmdSelect)
                    {
                        MissingSchemaAction = MissingSchemaAction.AddWithKey
                    };
                    tmpDelCom.Parameters.Add(new SqlParameter("@UID", SqlDbType.UniqueIdentifier));
                    tmpDelCom.Parameters["@UID"].SourceVersion = DataRowVersion.Current;
                    tmpDelCom.Parameters["@UID"].SourceColumn = "UID";
                    this.daDetail.DeleteCommand = tmpDelCom;
                    this.daDetail.Fill(this.dtDetail);
                    this.bsDetail.DataSource = this.dtDetail;
                }
                catch (SqlException e)
                {
                    MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            this.dgDetail.DataSource = this.bsDetail;
        }

        private void PrintIt()
        {
        }

        /// <summary>
        /// The current Symbol is remembered so the reload returns to the same row with the filter
        /// kept.
        /// </summary>
        private void RefreshIt()
        {
            string currentKey = string.Empty;
            if (this.bs.Current != null)
            {
                currentKey = (string)((DataRowView)this.bs.Current)["Symbol"];
            }
            this.LoadData(currentKey, true);
        }

        /// <summary>
        /// Validate commits pending control edits, and EndEdit commits the binding source, before
        /// Update sends row changes. SQL errors go to the shared handler. The reload runs whatever
        /// the outcome, so any changes that were not sent are dropped, and the position returns to
        /// the first row because no key is passed.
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
                catch (SqlException e)
                {
                    CommonInfo.SQLErrorHandlerMsg(e);
                }
            }
            this.LoadData(string.Empty, true);
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a DBNull Symbol into an empty label rather than throwing.
            this.lTab.Text = (this.bs.Current == null) ? string.Empty : Convert.ToString(((DataRowView)this.bs.Current)["Symbol"]);
            this.LoadDetailData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AddEdit(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteIt();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the master grid only, with a semicolon separator.
            CommonInfo.ExtractDatagridToCSV(this.dgMain, ";");
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            this.FilterIt();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.PrintIt();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshIt();
        }
    }
}
