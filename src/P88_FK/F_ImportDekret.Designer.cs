namespace P88_FK
{
    partial class F_ImportDekret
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ImportDekret));
            this.panTop = new System.Windows.Forms.Panel();
            this.btnXML = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit_Szablon = new System.Windows.Forms.Button();
            this.btnAdd_Szablon = new System.Windows.Forms.Button();
            this.chbUkryjKolumny = new System.Windows.Forms.CheckBox();
            this.lblSzablon = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxMenu_Wklej = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnPasteFromExcel = new System.Windows.Forms.ToolStripButton();
            this.btnImportCSV = new System.Windows.Forms.ToolStripButton();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.ctxWczytaj = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxWczytajXML = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxWczytajInternetXML = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWczytaj = new lanroVio.DropDownButton();
            this.cbSzablonImportu = new norneVia.gnComboBoxCtrl();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.ctxMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.ctxWczytaj.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.btnWczytaj);
            this.panTop.Controls.Add(this.btnXML);
            this.panTop.Controls.Add(this.btnDelete);
            this.panTop.Controls.Add(this.btnEdit_Szablon);
            this.panTop.Controls.Add(this.btnAdd_Szablon);
            this.panTop.Controls.Add(this.chbUkryjKolumny);
            this.panTop.Controls.Add(this.cbSzablonImportu);
            this.panTop.Controls.Add(this.lblSzablon);
            this.panTop.Controls.Add(this.btnExit);
            this.panTop.Controls.Add(this.btnSave);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(984, 92);
            this.panTop.TabIndex = 0;
            // 
            // btnXML
            // 
            this.btnXML.CausesValidation = false;
            this.btnXML.FlatAppearance.BorderSize = 0;
            this.btnXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXML.Image")));
            this.btnXML.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXML.Location = new System.Drawing.Point(108, 51);
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(24, 23);
            this.btnXML.TabIndex = 8;
            this.btnXML.TabStop = false;
            this.btnXML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXML.UseVisualStyleBackColor = true;
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.CausesValidation = false;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.Location = new System.Drawing.Point(164, 23);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(24, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.TabStop = false;
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit_Szablon
            // 
            this.btnEdit_Szablon.CausesValidation = false;
            this.btnEdit_Szablon.FlatAppearance.BorderSize = 0;
            this.btnEdit_Szablon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit_Szablon.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit_Szablon.Image")));
            this.btnEdit_Szablon.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit_Szablon.Location = new System.Drawing.Point(138, 22);
            this.btnEdit_Szablon.Name = "btnEdit_Szablon";
            this.btnEdit_Szablon.Size = new System.Drawing.Size(24, 23);
            this.btnEdit_Szablon.TabIndex = 2;
            this.btnEdit_Szablon.TabStop = false;
            this.btnEdit_Szablon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit_Szablon.UseVisualStyleBackColor = true;
            this.btnEdit_Szablon.Click += new System.EventHandler(this.btnEdit_Szablon_Click);
            // 
            // btnAdd_Szablon
            // 
            this.btnAdd_Szablon.CausesValidation = false;
            this.btnAdd_Szablon.FlatAppearance.BorderSize = 0;
            this.btnAdd_Szablon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd_Szablon.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd_Szablon.Image")));
            this.btnAdd_Szablon.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd_Szablon.Location = new System.Drawing.Point(108, 22);
            this.btnAdd_Szablon.Name = "btnAdd_Szablon";
            this.btnAdd_Szablon.Size = new System.Drawing.Size(24, 23);
            this.btnAdd_Szablon.TabIndex = 1;
            this.btnAdd_Szablon.TabStop = false;
            this.btnAdd_Szablon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd_Szablon.UseVisualStyleBackColor = true;
            this.btnAdd_Szablon.Click += new System.EventHandler(this.btnAdd_Szablon_Click);
            // 
            // chbUkryjKolumny
            // 
            this.chbUkryjKolumny.AutoSize = true;
            this.chbUkryjKolumny.Checked = true;
            this.chbUkryjKolumny.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbUkryjKolumny.Location = new System.Drawing.Point(194, 68);
            this.chbUkryjKolumny.Name = "chbUkryjKolumny";
            this.chbUkryjKolumny.Size = new System.Drawing.Size(155, 19);
            this.chbUkryjKolumny.TabIndex = 5;
            this.chbUkryjKolumny.Text = "ukryj kolumny pomijane";
            this.chbUkryjKolumny.UseVisualStyleBackColor = true;
            this.chbUkryjKolumny.CheckedChanged += new System.EventHandler(this.chbUkryjKolumny_CheckedChanged);
            // 
            // lblSzablon
            // 
            this.lblSzablon.AutoSize = true;
            this.lblSzablon.Location = new System.Drawing.Point(12, 25);
            this.lblSzablon.Name = "lblSzablon";
            this.lblSzablon.Size = new System.Drawing.Size(97, 15);
            this.lblSzablon.TabIndex = 0;
            this.lblSzablon.Text = "Szablon importu";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(851, 53);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(99, 25);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(851, 22);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 25);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.ContextMenuStrip = this.ctxMenu;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 117);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.RowHeadersWidth = 25;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(984, 544);
            this.dgMain.TabIndex = 2;
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxMenu_Wklej});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(104, 26);
            // 
            // ctxMenu_Wklej
            // 
            this.ctxMenu_Wklej.Name = "ctxMenu_Wklej";
            this.ctxMenu_Wklej.Size = new System.Drawing.Size(103, 22);
            this.ctxMenu_Wklej.Text = "Wklej";
            this.ctxMenu_Wklej.Click += new System.EventHandler(this.ctxMenu_Wklej_Click);
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = null;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPasteFromExcel,
            this.btnImportCSV});
            this.bindingNavi.Location = new System.Drawing.Point(0, 92);
            this.bindingNavi.MoveFirstItem = null;
            this.bindingNavi.MoveLastItem = null;
            this.bindingNavi.MoveNextItem = null;
            this.bindingNavi.MovePreviousItem = null;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = null;
            this.bindingNavi.Size = new System.Drawing.Size(984, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // btnPasteFromExcel
            // 
            this.btnPasteFromExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPasteFromExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnPasteFromExcel.Image")));
            this.btnPasteFromExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPasteFromExcel.Name = "btnPasteFromExcel";
            this.btnPasteFromExcel.Size = new System.Drawing.Size(23, 22);
            this.btnPasteFromExcel.Text = "Wklej z arkusza";
            this.btnPasteFromExcel.Click += new System.EventHandler(this.btnPasteFromExcel_Click);
            // 
            // btnImportCSV
            // 
            this.btnImportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImportCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnImportCSV.Image")));
            this.btnImportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportCSV.Name = "btnImportCSV";
            this.btnImportCSV.Size = new System.Drawing.Size(23, 22);
            this.btnImportCSV.Text = "Import CSV";
            this.btnImportCSV.Click += new System.EventHandler(this.btnImportCSV_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // ctxWczytaj
            // 
            this.ctxWczytaj.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxWczytajXML,
            this.ctxWczytajInternetXML});
            this.ctxWczytaj.Name = "ctxWczytaj";
            this.ctxWczytaj.Size = new System.Drawing.Size(181, 70);
            // 
            // ctxWczytajXML
            // 
            this.ctxWczytajXML.Name = "ctxWczytajXML";
            this.ctxWczytajXML.Size = new System.Drawing.Size(180, 22);
            this.ctxWczytajXML.Text = "z XML";
            this.ctxWczytajXML.Click += new System.EventHandler(this.ctxWczytajXML_Click);
            // 
            // ctxWczytajInternetXML
            // 
            this.ctxWczytajInternetXML.Name = "ctxWczytajInternetXML";
            this.ctxWczytajInternetXML.Size = new System.Drawing.Size(180, 22);
            this.ctxWczytajInternetXML.Text = "pobierz z Internetu";
            this.ctxWczytajInternetXML.Click += new System.EventHandler(this.ctxWczytajInternetXML_Click);
            // 
            // btnWczytaj
            // 
            this.btnWczytaj.CausesValidation = false;
            this.btnWczytaj.FlatAppearance.BorderSize = 0;
            this.btnWczytaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWczytaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytaj.Image")));
            this.btnWczytaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWczytaj.Location = new System.Drawing.Point(138, 51);
            this.btnWczytaj.Menu = this.ctxWczytaj;
            this.btnWczytaj.Name = "btnWczytaj";
            this.btnWczytaj.Size = new System.Drawing.Size(42, 23);
            this.btnWczytaj.TabIndex = 9;
            this.btnWczytaj.TabStop = false;
            this.btnWczytaj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWczytaj.UseVisualStyleBackColor = true;
            // 
            // cbSzablonImportu
            // 
            this.cbSzablonImportu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSzablonImportu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSzablonImportu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSzablonImportu.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSzablonImportu.FormattingEnabled = true;
            this.cbSzablonImportu.Location = new System.Drawing.Point(194, 22);
            this.cbSzablonImportu.Name = "cbSzablonImportu";
            this.cbSzablonImportu.Size = new System.Drawing.Size(389, 23);
            this.cbSzablonImportu.TabIndex = 4;
            this.cbSzablonImportu.SelectedIndexChanged += new System.EventHandler(this.cbSzablonImportu_SelectedIndexChanged);
            this.cbSzablonImportu.RightToLeftChanged += new System.EventHandler(this.cbSzablonImportu_RightToLeftChanged);
            this.cbSzablonImportu.Validating += new System.ComponentModel.CancelEventHandler(this.cbSzablonImportu_Validating);
            // 
            // F_ImportDekret
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ImportDekret";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import dekretów";
            this.Load += new System.EventHandler(this.F_ImportDekret_Load);
            this.Shown += new System.EventHandler(this.F_ImportDekret_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ImportDekret_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ctxMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ctxWczytaj.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripButton btnPasteFromExcel;
        private System.Windows.Forms.Label lblSzablon;
        private norneVia.gnComboBoxCtrl cbSzablonImportu;
        private System.Windows.Forms.ToolStripButton btnImportCSV;
        private System.Windows.Forms.CheckBox chbUkryjKolumny;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem ctxMenu_Wklej;
        private System.Windows.Forms.Button btnEdit_Szablon;
        private System.Windows.Forms.Button btnAdd_Szablon;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnDelete;
        private lanroVio.DropDownButton btnWczytaj;
        private System.Windows.Forms.Button btnXML;
        private System.Windows.Forms.ContextMenuStrip ctxWczytaj;
        private System.Windows.Forms.ToolStripMenuItem ctxWczytajXML;
        private System.Windows.Forms.ToolStripMenuItem ctxWczytajInternetXML;
    }
}
