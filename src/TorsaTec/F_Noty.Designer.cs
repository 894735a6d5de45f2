namespace TorsaTec;

partial class F_Noty
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.SplitContainer splitContainer;
    private System.Windows.Forms.DataGridView dgMain;
    private System.Windows.Forms.Panel panTop;
    private norneVia.gnComboBoxCtrlEx cbID;
    private System.Windows.Forms.Label lblJM;
    private System.Windows.Forms.BindingNavigator bindingNavi;
    private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
    private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
    private System.Windows.Forms.ToolStripSeparator sep1;
    private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
    private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
    private System.Windows.Forms.ToolStripSeparator sep2;
    private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
    private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
    private System.Windows.Forms.ToolStripSeparator sep3;
    private System.Windows.Forms.ToolStripButton btnFilter;
    private System.Windows.Forms.ToolStripButton btnExportToCSV;
    private System.Windows.Forms.ToolStripSeparator sep5;
    private System.Windows.Forms.ToolStripButton btnExit;
    private System.Windows.Forms.ToolStripSeparator sep6;
    private System.Windows.Forms.ToolStripButton btnRefresh;
    private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
    private System.Windows.Forms.ContextMenuStrip cmsdgMain;
    private System.Windows.Forms.ToolStripMenuItem cmsdgMain_ZmienStatusArchiwum;
    private System.Windows.Forms.ToolStripButton btnAdd;
    private System.Windows.Forms.ToolStripButton btnEdit;
    private System.Windows.Forms.ToolStripButton btnDelete;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ComboBox cbRokObrotowy;
    private System.Windows.Forms.TableLayoutPanel tblPanel;
    private norneVia.gnTextBoxCtrl tbPoZmianie;
    private System.Windows.Forms.Label lblPoZmianie;
    private System.Windows.Forms.Label lblPrzedZmianą;
    private norneVia.gnTextBoxCtrl tbPrzedZmiana;
    private System.Windows.Forms.ToolStripButton btnPrint;
    private System.Windows.Forms.Label lblID;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrMag;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrNoty;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataNoty;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokSprz;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystDokSprz;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDPlatnika;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.Label lblRokObrotowy;
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Noty));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        this.splitContainer = new System.Windows.Forms.SplitContainer();
        this.dgMain = new System.Windows.Forms.DataGridView();
        this.cmsdgMain = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.cmsdgMain_ZmienStatusArchiwum = new System.Windows.Forms.ToolStripMenuItem();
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
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.btnPrint = new System.Windows.Forms.ToolStripButton();
        this.btnFilter = new System.Windows.Forms.ToolStripButton();
        this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
        this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
        this.sep5 = new System.Windows.Forms.ToolStripSeparator();
        this.btnExit = new System.Windows.Forms.ToolStripButton();
        this.sep6 = new System.Windows.Forms.ToolStripSeparator();
        this.btnRefresh = new System.Windows.Forms.ToolStripButton();
        this.panTop = new System.Windows.Forms.Panel();
        this.lblID = new System.Windows.Forms.Label();
        this.cbRokObrotowy = new System.Windows.Forms.ComboBox();
        this.lblJM = new System.Windows.Forms.Label();
        this.tblPanel = new System.Windows.Forms.TableLayoutPanel();
        this.lblPoZmianie = new System.Windows.Forms.Label();
        this.lblPrzedZmianą = new System.Windows.Forms.Label();
        this.cbID = new norneVia.gnComboBoxCtrlEx();
        this.tbPoZmianie = new norneVia.gnTextBoxCtrl();
        this.tbPrzedZmiana = new norneVia.gnTextBoxCtrl();
        this.dgcNrMag = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcNrNoty = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcDataNoty = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcNrDokSprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcDataWystDokSprz = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcIDPlatnika = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
        lblRokObrotowy = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
        this.splitContainer.Panel1.SuspendLayout();
        this.splitContainer.Panel2.SuspendLayout();
        this.splitContainer.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
        this.cmsdgMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
        this.bindingNavi.SuspendLayout();
        this.panTop.SuspendLayout();
        this.tblPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblRokObrotowy
        // 
        lblRokObrotowy.AutoSize = true;
        lblRokObrotowy.Location = new System.Drawing.Point(344, 13);
        lblRokObrotowy.Name = "lblRokObrotowy";
        lblRokObrotowy.Size = new System.Drawing.Size(84, 15);
        lblRokObrotowy.TabIndex = 2;
        lblRokObrotowy.Text = "Rok obrotowy:";
        // 
        // splitContainer
        // 
        this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer.Location = new System.Drawing.Point(0, 0);
        this.splitContainer.Name = "splitContainer";
        this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.splitContainer.Panel1.Controls.Add(this.dgMain);
        this.splitContainer.Panel1.Controls.Add(this.bindingNavi);
        this.splitContainer.Panel1.Controls.Add(this.panTop);
        this.splitContainer.Panel2.Controls.Add(this.tblPanel);
        this.splitContainer.Size = new System.Drawing.Size(1031, 495);
        this.splitContainer.SplitterDistance = 278;
        this.splitContainer.TabIndex = 4;
        // 
        // dgMain
        // 
        this.dgMain.AllowUserToAddRows = false;
        this.dgMain.AllowUserToDeleteRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
        this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dgcNrMag,
        this.dgcNrNoty,
        this.dgcDataNoty,
        this.dgcNrDokSprz,
        this.dgcDataWystDokSprz,
        this.dgcIDPlatnika,
        this.dgcAkronim,
        this.dgcNazwa_Firmy,
        this.dgcMiasto});
        this.dgMain.ContextMenuStrip = this.cmsdgMain;
        this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgMain.Location = new System.Drawing.Point(0, 72);
        this.dgMain.Name = "dgMain";
        this.dgMain.ReadOnly = true;
        this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgMain.Size = new System.Drawing.Size(1027, 202);
        this.dgMain.StandardTab = true;
        this.dgMain.TabIndex = 1;
        // 
        // cmsdgMain
        // 
        this.cmsdgMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.cmsdgMain_ZmienStatusArchiwum});
        this.cmsdgMain.Name = "cmsdgMain";
        this.cmsdgMain.Size = new System.Drawing.Size(199, 26);
        // 
        // cmsdgMain_ZmienStatusArchiwum
        // 
        this.cmsdgMain_ZmienStatusArchiwum.Name = "cmsdgMain_ZmienStatusArchiwum";
        this.cmsdgMain_ZmienStatusArchiwum.Size = new System.Drawing.Size(198, 22);
        this.cmsdgMain_ZmienStatusArchiwum.Text = "Zmień status archiwum";
        this.cmsdgMain_ZmienStatusArchiwum.Click += new System.EventHandler(this.cmsdgMain_ZmienStatusArchiwum_Click);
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
        this.toolStripSeparator1,
        this.btnPrint,
        this.btnFilter,
        this.btnExportToCSV,
        this.btnGridSetting,
        this.sep5,
        this.btnExit,
        this.sep6,
        this.btnRefresh});
        this.bindingNavi.Location = new System.Drawing.Point(0, 47);
        this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
        this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
        this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
        this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
        this.bindingNavi.Name = "bindingNavi";
        this.bindingNavi.PositionItem = this.bindingNaviPosition;
        this.bindingNavi.Size = new System.Drawing.Size(1027, 25);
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
        this.bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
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
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
        // 
        // btnPrint
        // 
        this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
        this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.Size = new System.Drawing.Size(23, 22);
        this.btnPrint.Text = "Wydruk receptury";
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
        // btnGridSetting
        // 
        this.btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnGridSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnGridSetting.Image")));
        this.btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnGridSetting.Name = "btnGridSetting";
        this.btnGridSetting.Size = new System.Drawing.Size(29, 22);
        this.btnGridSetting.Text = "Ukryj/pokaż kolumny";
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
        // panTop
        // 
        this.panTop.BackColor = System.Drawing.SystemColors.Control;
        this.panTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panTop.Controls.Add(this.lblID);
        this.panTop.Controls.Add(this.cbRokObrotowy);
        this.panTop.Controls.Add(lblRokObrotowy);
        this.panTop.Controls.Add(this.cbID);
        this.panTop.Controls.Add(this.lblJM);
        this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.panTop.Location = new System.Drawing.Point(0, 0);
        this.panTop.Name = "panTop";
        this.panTop.Size = new System.Drawing.Size(1027, 47);
        this.panTop.TabIndex = 0;
        // 
        // lblID
        // 
        this.lblID.AutoSize = true;
        this.lblID.Location = new System.Drawing.Point(8, 13);
        this.lblID.Name = "lblID";
        this.lblID.Size = new System.Drawing.Size(57, 15);
        this.lblID.TabIndex = 0;
        this.lblID.Text = "&Magazyn";
        // 
        // cbRokObrotowy
        // 
        this.cbRokObrotowy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbRokObrotowy.FormattingEnabled = true;
        this.cbRokObrotowy.Location = new System.Drawing.Point(434, 9);
        this.cbRokObrotowy.Name = "cbRokObrotowy";
        this.cbRokObrotowy.Size = new System.Drawing.Size(164, 23);
        this.cbRokObrotowy.TabIndex = 3;
        // 
        // lblJM
        // 
        this.lblJM.AutoSize = true;
        this.lblJM.ForeColor = System.Drawing.SystemColors.HotTrack;
        this.lblJM.Location = new System.Drawing.Point(258, 64);
        this.lblJM.Name = "lblJM";
        this.lblJM.Size = new System.Drawing.Size(13, 15);
        this.lblJM.TabIndex = 7;
        this.lblJM.Text = "..";
        // 
        // tblPanel
        // 
        this.tblPanel.ColumnCount = 2;
        this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblPanel.Controls.Add(this.tbPoZmianie, 1, 1);
        this.tblPanel.Controls.Add(this.lblPoZmianie, 1, 0);
        this.tblPanel.Controls.Add(this.lblPrzedZmianą, 0, 0);
        this.tblPanel.Controls.Add(this.tbPrzedZmiana, 0, 1);
        this.tblPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tblPanel.Location = new System.Drawing.Point(0, 0);
        this.tblPanel.Name = "tblPanel";
        this.tblPanel.RowCount = 2;
        this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
        this.tblPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tblPanel.Size = new System.Drawing.Size(1027, 209);
        this.tblPanel.TabIndex = 0;
        // 
        // lblPoZmianie
        // 
        this.lblPoZmianie.BackColor = System.Drawing.Color.LightYellow;
        this.lblPoZmianie.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblPoZmianie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblPoZmianie.Location = new System.Drawing.Point(516, 0);
        this.lblPoZmianie.Name = "lblPoZmianie";
        this.lblPoZmianie.Size = new System.Drawing.Size(508, 26);
        this.lblPoZmianie.TabIndex = 1;
        this.lblPoZmianie.Text = "Po zmianie";
        this.lblPoZmianie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblPrzedZmianą
        // 
        this.lblPrzedZmianą.BackColor = System.Drawing.Color.LightYellow;
        this.lblPrzedZmianą.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblPrzedZmianą.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblPrzedZmianą.Location = new System.Drawing.Point(3, 0);
        this.lblPrzedZmianą.Name = "lblPrzedZmianą";
        this.lblPrzedZmianą.Size = new System.Drawing.Size(507, 26);
        this.lblPrzedZmianą.TabIndex = 0;
        this.lblPrzedZmianą.Text = "Przed zmianą";
        this.lblPrzedZmianą.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // cbID
        // 
        this.cbID.DisplayMemberColList = new string[0];
        this.cbID.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbID.FocusedForeColor = System.Drawing.Color.Black;
        this.cbID.FormattingEnabled = true;
        this.cbID.Location = new System.Drawing.Point(73, 9);
        this.cbID.Name = "cbID";
        this.cbID.Size = new System.Drawing.Size(237, 22);
        this.cbID.TabIndex = 1;
        this.cbID.SelectionChangeCommitted += new System.EventHandler(this.cbMagazyn_SelectionChangeCommitted);
        // 
        // tbPoZmianie
        // 
        this.tbPoZmianie.AutoSelectText = false;
        this.tbPoZmianie.BackColor = System.Drawing.SystemColors.Control;
        this.tbPoZmianie.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tbPoZmianie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbPoZmianie.FocusedForeColor = System.Drawing.Color.Black;
        this.tbPoZmianie.Location = new System.Drawing.Point(516, 29);
        this.tbPoZmianie.Multiline = true;
        this.tbPoZmianie.Name = "tbPoZmianie";
        this.tbPoZmianie.ReadOnly = true;
        this.tbPoZmianie.Size = new System.Drawing.Size(508, 181);
        this.tbPoZmianie.TabIndex = 3;
        // 
        // tbPrzedZmiana
        // 
        this.tbPrzedZmiana.AutoSelectText = false;
        this.tbPrzedZmiana.BackColor = System.Drawing.SystemColors.Control;
        this.tbPrzedZmiana.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tbPrzedZmiana.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbPrzedZmiana.FocusedForeColor = System.Drawing.Color.Black;
        this.tbPrzedZmiana.Location = new System.Drawing.Point(3, 29);
        this.tbPrzedZmiana.Multiline = true;
        this.tbPrzedZmiana.Name = "tbPrzedZmiana";
        this.tbPrzedZmiana.ReadOnly = true;
        this.tbPrzedZmiana.Size = new System.Drawing.Size(507, 181);
        this.tbPrzedZmiana.TabIndex = 2;
        // 
        // dgcNrMag
        // 
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.dgcNrMag.DefaultCellStyle = dataGridViewCellStyle2;
        this.dgcNrMag.HeaderText = "ID";
        this.dgcNrMag.MinimumWidth = 60;
        this.dgcNrMag.Name = "dgcNrMag";
        this.dgcNrMag.ReadOnly = true;
        this.dgcNrMag.Width = 60;
        // 
        // dgcNrNoty
        // 
        this.dgcNrNoty.DataPropertyName = "NrKolejny";
        this.dgcNrNoty.HeaderText = "Nr Noty";
        this.dgcNrNoty.MinimumWidth = 120;
        this.dgcNrNoty.Name = "dgcNrNoty";
        this.dgcNrNoty.ReadOnly = true;
        this.dgcNrNoty.Width = 120;
        // 
        // dgcDataNoty
        // 
        this.dgcDataNoty.DataPropertyName = "DataWystawienia";
        this.dgcDataNoty.HeaderText = "Data noty";
        this.dgcDataNoty.Name = "dgcDataNoty";
        this.dgcDataNoty.ReadOnly = true;
        this.dgcDataNoty.Width = 90;
        // 
        // dgcNrDokSprz
        // 
        this.dgcNrDokSprz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.dgcNrDokSprz.DataPropertyName = "Faktura";
        this.dgcNrDokSprz.HeaderText = "Nr dok. sprz.";
        this.dgcNrDokSprz.MinimumWidth = 120;
        this.dgcNrDokSprz.Name = "dgcNrDokSprz";
        this.dgcNrDokSprz.ReadOnly = true;
        // 
        // dgcDataWystDokSprz
        // 
        this.dgcDataWystDokSprz.DataPropertyName = "DataWystDokSprz";
        this.dgcDataWystDokSprz.HeaderText = "Data wyst. dok. sp.";
        this.dgcDataWystDokSprz.Name = "dgcDataWystDokSprz";
        this.dgcDataWystDokSprz.ReadOnly = true;
        this.dgcDataWystDokSprz.Width = 90;
        // 
        // dgcIDPlatnika
        // 
        this.dgcIDPlatnika.DataPropertyName = "IDODbiorcy";
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.dgcIDPlatnika.DefaultCellStyle = dataGridViewCellStyle3;
        this.dgcIDPlatnika.HeaderText = "ID Nabywcy";
        this.dgcIDPlatnika.Name = "dgcIDPlatnika";
        this.dgcIDPlatnika.ReadOnly = true;
        this.dgcIDPlatnika.Width = 80;
        // 
        // dgcAkronim
        // 
        this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.dgcAkronim.DataPropertyName = "Akronim";
        this.dgcAkronim.HeaderText = "Akronim";
        this.dgcAkronim.MinimumWidth = 150;
        this.dgcAkronim.Name = "dgcAkronim";
        this.dgcAkronim.ReadOnly = true;
        // 
        // dgcNazwa_Firmy
        // 
        this.dgcNazwa_Firmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
        this.dgcNazwa_Firmy.HeaderText = "Nazwa firmy";
        this.dgcNazwa_Firmy.MinimumWidth = 200;
        this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
        this.dgcNazwa_Firmy.ReadOnly = true;
        // 
        // dgcMiasto
        // 
        this.dgcMiasto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.dgcMiasto.DataPropertyName = "Miasto";
        this.dgcMiasto.HeaderText = "Miasto";
        this.dgcMiasto.MinimumWidth = 150;
        this.dgcMiasto.Name = "dgcMiasto";
        this.dgcMiasto.ReadOnly = true;
        // 
        // F_Noty
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1031, 495);
        this.Controls.Add(this.splitContainer);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.Name = "F_Noty";
        this.Text = "Noty korygujące";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Noty_FormClosed);
        this.Load += new System.EventHandler(this.F_Noty_Load);
        this.Shown += new System.EventHandler(this.F_Noty_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Noty_KeyDown);
        this.Resize += new System.EventHandler(this.F_Noty_Resize);
        this.splitContainer.Panel1.ResumeLayout(false);
        this.splitContainer.Panel1.PerformLayout();
        this.splitContainer.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
        this.splitContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
        this.cmsdgMain.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
        this.bindingNavi.ResumeLayout(false);
        this.bindingNavi.PerformLayout();
        this.panTop.ResumeLayout(false);
        this.panTop.PerformLayout();
        this.tblPanel.ResumeLayout(false);
        this.tblPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
