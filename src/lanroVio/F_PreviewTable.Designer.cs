namespace lanroVio
{
    partial class F_PreviewTable
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PreviewTable));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnCopyToClipboard = new System.Windows.Forms.ToolStripSplitButton();
            this.cmsdgMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsdgMain_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgMain_CopyWithColumnTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCubeAnalyze = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.cmsDruk = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDruk_Zaznacz = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDruk_Odznacz = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDruk_Odwroc = new System.Windows.Forms.ToolStripMenuItem();
            this.btnShowRealCol = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.cmsdgMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.cmsDruk.SuspendLayout();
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
            this.btnFilter,
            this.btnExportToCSV,
            this.btnCopyToClipboard,
            this.btnCubeAnalyze,
            this.btnShowRealCol,
            this.btnPrint,
            this.sep5,
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(916, 25);
            this.bindingNavi.TabIndex = 7;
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
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCopyToClipboard.DropDown = this.cmsdgMain;
            this.btnCopyToClipboard.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyToClipboard.Image")));
            this.btnCopyToClipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(32, 22);
            this.btnCopyToClipboard.Text = "Kopij do schowka";
            // 
            // cmsdgMain
            // 
            this.cmsdgMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsdgMain_Copy,
            this.cmsdgMain_CopyWithColumnTitle});
            this.cmsdgMain.Name = "cmsdgMain";
            this.cmsdgMain.OwnerItem = this.btnCopyToClipboard;
            this.cmsdgMain.Size = new System.Drawing.Size(211, 48);
            // 
            // cmsdgMain_Copy
            // 
            this.cmsdgMain_Copy.Name = "cmsdgMain_Copy";
            this.cmsdgMain_Copy.ShortcutKeyDisplayString = "Ctrl-C";
            this.cmsdgMain_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cmsdgMain_Copy.Size = new System.Drawing.Size(210, 22);
            this.cmsdgMain_Copy.Text = "Kopiuj";
            this.cmsdgMain_Copy.Click += new System.EventHandler(this.cmsdgMain_Copy_Click);
            // 
            // cmsdgMain_CopyWithColumnTitle
            // 
            this.cmsdgMain_CopyWithColumnTitle.Name = "cmsdgMain_CopyWithColumnTitle";
            this.cmsdgMain_CopyWithColumnTitle.Size = new System.Drawing.Size(210, 22);
            this.cmsdgMain_CopyWithColumnTitle.Text = "Kopiuj z tytułem kolumny";
            this.cmsdgMain_CopyWithColumnTitle.Click += new System.EventHandler(this.cmsdgMain_CopyWithColumnTitle_Click);
            // 
            // btnCubeAnalyze
            // 
            this.btnCubeAnalyze.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCubeAnalyze.Image = ((System.Drawing.Image)(resources.GetObject("btnCubeAnalyze.Image")));
            this.btnCubeAnalyze.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCubeAnalyze.Name = "btnCubeAnalyze";
            this.btnCubeAnalyze.Size = new System.Drawing.Size(23, 22);
            this.btnCubeAnalyze.Text = "Analizuj";
            this.btnCubeAnalyze.Click += new System.EventHandler(this.btnCubeAnalyze_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(142, 22);
            this.btnPrint.Text = "Drukuj zestaw danych";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(170, 22);
            this.btnExit.Text = "Zamknij okno bez wydruku";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.ContextMenuStrip = this.cmsdgMain;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(916, 461);
            this.dgMain.TabIndex = 8;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_ColumnHeaderMouseClick);
            // 
            // cmsDruk
            // 
            this.cmsDruk.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsDruk_Zaznacz,
            this.cmsDruk_Odznacz,
            this.cmsDruk_Odwroc});
            this.cmsDruk.Name = "cmsDruk";
            this.cmsDruk.Size = new System.Drawing.Size(172, 70);
            // 
            // cmsDruk_Zaznacz
            // 
            this.cmsDruk_Zaznacz.Name = "cmsDruk_Zaznacz";
            this.cmsDruk_Zaznacz.Size = new System.Drawing.Size(171, 22);
            this.cmsDruk_Zaznacz.Text = "Zaznacz wszystkie";
            this.cmsDruk_Zaznacz.Click += new System.EventHandler(this.cmsDruk_Zaznacz_Click);
            // 
            // cmsDruk_Odznacz
            // 
            this.cmsDruk_Odznacz.Name = "cmsDruk_Odznacz";
            this.cmsDruk_Odznacz.Size = new System.Drawing.Size(171, 22);
            this.cmsDruk_Odznacz.Text = "Odznacz wszystkie";
            this.cmsDruk_Odznacz.Click += new System.EventHandler(this.cmsDruk_Odznacz_Click);
            // 
            // cmsDruk_Odwroc
            // 
            this.cmsDruk_Odwroc.Name = "cmsDruk_Odwroc";
            this.cmsDruk_Odwroc.Size = new System.Drawing.Size(171, 22);
            this.cmsDruk_Odwroc.Text = "Odwróć";
            this.cmsDruk_Odwroc.Click += new System.EventHandler(this.cmsDruk_Odwroc_Click);
            // 
            // btnShowRealCol
            // 
            this.btnShowRealCol.CheckOnClick = true;
            this.btnShowRealCol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnShowRealCol.Image = ((System.Drawing.Image)(resources.GetObject("btnShowRealCol.Image")));
            this.btnShowRealCol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowRealCol.Name = "btnShowRealCol";
            this.btnShowRealCol.Size = new System.Drawing.Size(154, 22);
            this.btnShowRealCol.Text = "Pokaż rzeczywiste kolumny";
            this.btnShowRealCol.CheckedChanged += new System.EventHandler(this.btnShowRealCol_CheckedChanged);
            // 
            // F_PreviewTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 486);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_PreviewTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podgląd zestawu danych";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.F_PreviewTable_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PreviewTable_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.cmsdgMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.cmsDruk.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ContextMenuStrip cmsDruk;
        private System.Windows.Forms.ToolStripMenuItem cmsDruk_Zaznacz;
        private System.Windows.Forms.ToolStripMenuItem cmsDruk_Odznacz;
        private System.Windows.Forms.ToolStripMenuItem cmsDruk_Odwroc;
        private System.Windows.Forms.ToolStripButton btnCubeAnalyze;
        private System.Windows.Forms.ToolStripSplitButton btnCopyToClipboard;
        private System.Windows.Forms.ContextMenuStrip cmsdgMain;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_Copy;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_CopyWithColumnTitle;
        private System.Windows.Forms.ToolStripButton btnShowRealCol;
    }
}
