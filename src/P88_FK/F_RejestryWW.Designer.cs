namespace P88_FK
{
    partial class F_RejestryWW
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblJedn = new System.Windows.Forms.Label();
            this.cbJedn = new norneVia.gnComboBoxCtrlEx();
            this.lblMies = new System.Windows.Forms.Label();
            this.tbMies = new norneVia.gnTextBoxCtrl();
            this.lblRok = new System.Windows.Forms.Label();
            this.tbRok = new norneVia.gnTextBoxCtrl();
            this.chDowod = new System.Windows.Forms.CheckBox();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnIntrastat = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.bindingNavi1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.lblPozycje = new System.Windows.Forms.ToolStripLabel();
            this.btnAdd1 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete1 = new System.Windows.Forms.ToolStripButton();
            this.btnSave1 = new System.Windows.Forms.ToolStripButton();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.panTopInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).BeginInit();
            this.bindingNavi1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblJedn);
            this.panTopInfo.Controls.Add(this.cbJedn);
            this.panTopInfo.Controls.Add(this.lblMies);
            this.panTopInfo.Controls.Add(this.tbMies);
            this.panTopInfo.Controls.Add(this.lblRok);
            this.panTopInfo.Controls.Add(this.tbRok);
            this.panTopInfo.Controls.Add(this.chDowod);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1100, 76);
            this.panTopInfo.TabIndex = 0;
            this.lblJedn.AutoSize = true;
            this.lblJedn.Location = new System.Drawing.Point(10, 9);
            this.lblJedn.Name = "lblJedn";
            this.lblJedn.Text = "Jednostka";
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.Location = new System.Drawing.Point(120, 6);
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(500, 28);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.Filtr_Changed);
            this.lblMies.AutoSize = true;
            this.lblMies.Location = new System.Drawing.Point(10, 42);
            this.lblMies.Name = "lblMies";
            this.lblMies.Text = "Miesiąc";
            this.tbMies.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMies.Location = new System.Drawing.Point(120, 39);
            this.tbMies.MaxLength = 2;
            this.tbMies.Name = "tbMies";
            this.tbMies.Size = new System.Drawing.Size(50, 26);
            this.tbMies.TabIndex = 2;
            this.tbMies.Leave += new System.EventHandler(this.Filtr_Changed);
            this.lblRok.AutoSize = true;
            this.lblRok.Location = new System.Drawing.Point(190, 42);
            this.lblRok.Name = "lblRok";
            this.lblRok.Text = "Rok";
            this.tbRok.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRok.Location = new System.Drawing.Point(240, 39);
            this.tbRok.MaxLength = 4;
            this.tbRok.Name = "tbRok";
            this.tbRok.Size = new System.Drawing.Size(70, 26);
            this.tbRok.TabIndex = 3;
            this.tbRok.Leave += new System.EventHandler(this.Filtr_Changed);
            this.chDowod.AutoSize = true;
            this.chDowod.Location = new System.Drawing.Point(340, 41);
            this.chDowod.Name = "chDowod";
            this.chDowod.TabIndex = 4;
            this.chDowod.Text = "tylko transakcje dowodu";
            this.chDowod.Visible = false;
            this.chDowod.CheckedChanged += new System.EventHandler(this.Filtr_Changed);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.dgMain);
            this.splitContainer.Panel1.Controls.Add(this.bindingNavi);
            this.splitContainer.Panel2.Controls.Add(this.dgDetail);
            this.splitContainer.Panel2.Controls.Add(this.bindingNavi1);
            this.splitContainer.Size = new System.Drawing.Size(1100, 524);
            this.splitContainer.SplitterDistance = 260;
            this.splitContainer.TabIndex = 5;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.bindingNaviMoveNext,
            this.sep1,
            this.btnAdd,
            this.btnDelete,
            this.btnSave,
            this.sep2,
            this.btnIntrastat,
            this.btnExportToCSV,
            this.btnExit,
            this.btnRefresh});
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Text = "Transakcje";
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.Text = "<";
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(50, 23);
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.Text = ">";
            this.sep1.Name = "sep1";
            this.sep2.Name = "sep2";
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Dodaj transakcję";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Zapisz";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnIntrastat.Name = "btnIntrastat";
            this.btnIntrastat.Text = "INTRASTAT";
            this.btnIntrastat.ToolTipText = "Plik zgłoszenia INTRASTAT za miesiąc";
            this.btnIntrastat.Click += new System.EventHandler(this.btnIntrastat_Click);
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Text = "CSV";
            this.btnExportToCSV.ToolTipText = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "Zamknij";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Name = "dgMain";
            this.dgMain.TabIndex = 6;
            this.dgMain.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dg_DataError);
            // 
            // bindingNavi1
            // 
            this.bindingNavi1.AddNewItem = null;
            this.bindingNavi1.CountItem = null;
            this.bindingNavi1.DeleteItem = null;
            this.bindingNavi1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblPozycje,
            this.btnAdd1,
            this.btnDelete1,
            this.btnSave1});
            this.bindingNavi1.MoveFirstItem = null;
            this.bindingNavi1.MoveLastItem = null;
            this.bindingNavi1.MoveNextItem = null;
            this.bindingNavi1.MovePreviousItem = null;
            this.bindingNavi1.Name = "bindingNavi1";
            this.bindingNavi1.PositionItem = null;
            this.bindingNavi1.Text = "Towary";
            this.lblPozycje.Name = "lblPozycje";
            this.lblPozycje.Text = "Towary transakcji:";
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Text = "Dodaj towar";
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.Text = "Usuń";
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);
            this.btnSave1.Name = "btnSave1";
            this.btnSave1.Text = "Zapisz";
            this.btnSave1.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.TabIndex = 7;
            this.dgDetail.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dg_DataError);
            // 
            // F_RejestryWW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "F_RejestryWW";
            this.Text = "Intrastat - transakcje wewnątrzwspólnotowe";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_RejestryWW_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_RejestryWW_FormClosed);
            this.Shown += new System.EventHandler(this.F_RejestryWW_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RejestryWW_KeyDown);
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).EndInit();
            this.bindingNavi1.ResumeLayout(false);
            this.bindingNavi1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblJedn;
        private norneVia.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMies;
        private norneVia.gnTextBoxCtrl tbMies;
        private System.Windows.Forms.Label lblRok;
        private norneVia.gnTextBoxCtrl tbRok;
        private System.Windows.Forms.CheckBox chDowod;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton btnIntrastat;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.BindingNavigator bindingNavi1;
        private System.Windows.Forms.ToolStripLabel lblPozycje;
        private System.Windows.Forms.ToolStripButton btnAdd1;
        private System.Windows.Forms.ToolStripButton btnDelete1;
        private System.Windows.Forms.ToolStripButton btnSave1;
        private System.Windows.Forms.DataGridView dgDetail;
    }
}
