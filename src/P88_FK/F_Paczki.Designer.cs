namespace P88_FK
{
    partial class F_Paczki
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
            this.lblOkr = new System.Windows.Forms.Label();
            this.cbOkr = new norneVia.gnComboBoxCtrlEx();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDokumenty = new System.Windows.Forms.ToolStripButton();
            this.btnOpcje = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnOpcje_PaczkaK = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpcje_PaczkiN = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpcje_DowodyN = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpcje_Zg45 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpcje_Zg54 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpcje_TransZapl = new System.Windows.Forms.ToolStripMenuItem();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNrPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataOtwarcia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataZatw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIlDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcBO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcBZ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcl45 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAktualizacja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblJedn);
            this.panTopInfo.Controls.Add(this.cbJedn);
            this.panTopInfo.Controls.Add(this.lblOkr);
            this.panTopInfo.Controls.Add(this.cbOkr);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1100, 76);
            this.panTopInfo.TabIndex = 0;
            // 
            // lblJedn
            // 
            this.lblJedn.AutoSize = true;
            this.lblJedn.Location = new System.Drawing.Point(10, 9);
            this.lblJedn.Name = "lblJedn";
            this.lblJedn.Text = "Jednostka";
            // 
            // cbJedn
            // 
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.Location = new System.Drawing.Point(200, 6);
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(500, 28);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblOkr
            // 
            this.lblOkr.AutoSize = true;
            this.lblOkr.Location = new System.Drawing.Point(10, 42);
            this.lblOkr.Name = "lblOkr";
            this.lblOkr.Text = "Okres sprawozdawczy";
            // 
            // cbOkr
            // 
            this.cbOkr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkr.Location = new System.Drawing.Point(200, 39);
            this.cbOkr.Name = "cbOkr";
            this.cbOkr.Size = new System.Drawing.Size(200, 28);
            this.cbOkr.TabIndex = 2;
            this.cbOkr.SelectedIndexChanged += new System.EventHandler(this.cbOkr_SelectedIndexChanged);
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep1,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep2,
            this.btnDokumenty,
            this.btnOpcje,
            this.sep3,
            this.btnExportToCSV,
            this.btnExit,
            this.btnRefresh});
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.TabIndex = 3;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // navigator items
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.Text = "|<";
            this.bindingNaviMoveFirst.ToolTipText = "Pierwszy rekord";
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.Text = "<";
            this.bindingNaviMovePrevious.ToolTipText = "Poprzedni rekord";
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(60, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.Text = ">";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.Text = ">|";
            this.bindingNavigatorMoveLastItem.ToolTipText = "Ostatni rekord";
            this.sep1.Name = "sep1";
            this.sep2.Name = "sep2";
            this.sep3.Name = "sep3";
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Dodaj";
            this.btnAdd.ToolTipText = "Dodaj nową paczkę";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edycja";
            this.btnEdit.ToolTipText = "Edycja paczki";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Usuń";
            this.btnDelete.ToolTipText = "Usuń paczkę";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDokumenty
            // 
            this.btnDokumenty.Name = "btnDokumenty";
            this.btnDokumenty.Text = "Dowody księgowe";
            this.btnDokumenty.ToolTipText = "Enter - dowody księgowe paczki";
            this.btnDokumenty.Click += new System.EventHandler(this.btnDokumenty_Click);
            // 
            // btnOpcje
            // 
            this.btnOpcje.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpcje_PaczkaK,
            this.btnOpcje_PaczkiN,
            this.btnOpcje_DowodyN,
            this.btnOpcje_Zg45,
            this.btnOpcje_Zg54,
            this.btnOpcje_TransZapl});
            this.btnOpcje.Name = "btnOpcje";
            this.btnOpcje.Text = "Opcje";
            this.btnOpcje_PaczkaK.Name = "btnOpcje_PaczkaK";
            this.btnOpcje_PaczkaK.Text = "Paczka kontami";
            this.btnOpcje_PaczkaK.Click += new System.EventHandler(this.btnOpcje_PaczkaK_Click);
            this.btnOpcje_PaczkiN.Name = "btnOpcje_PaczkiN";
            this.btnOpcje_PaczkiN.Text = "Paczki niezbilansowane";
            this.btnOpcje_PaczkiN.Click += new System.EventHandler(this.btnOpcje_PaczkiN_Click);
            this.btnOpcje_DowodyN.Name = "btnOpcje_DowodyN";
            this.btnOpcje_DowodyN.Text = "Dowody księgowe niezbilansowane";
            this.btnOpcje_DowodyN.Click += new System.EventHandler(this.btnOpcje_DowodyN_Click);
            this.btnOpcje_Zg45.Name = "btnOpcje_Zg45";
            this.btnOpcje_Zg45.Text = "Zgodność zespołów 4 i 5";
            this.btnOpcje_Zg45.Click += new System.EventHandler(this.btnOpcje_Zg45_Click);
            this.btnOpcje_Zg54.Name = "btnOpcje_Zg54";
            this.btnOpcje_Zg54.Text = "Zgodność kont zespołu 5 z kontami zespołu 4";
            this.btnOpcje_Zg54.Click += new System.EventHandler(this.btnOpcje_Zg54_Click);
            this.btnOpcje_TransZapl.Name = "btnOpcje_TransZapl";
            this.btnOpcje_TransZapl.Text = "Eksport zapłat z paczki";
            this.btnOpcje_TransZapl.Click += new System.EventHandler(this.btnOpcje_TransZapl_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Text = "CSV";
            this.btnExportToCSV.ToolTipText = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnExit
            // 
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "Zamknij";
            this.btnExit.ToolTipText = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNrPaczki,
            this.dgcOpis,
            this.dgcDataOtwarcia,
            this.dgcDataZatw,
            this.dgcIlDow,
            this.dgcWn,
            this.dgcMa,
            this.dgcSaldo,
            this.dgcBO,
            this.dgcBZ,
            this.dgcl45,
            this.dgcUzytkownik,
            this.dgcAktualizacja});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 4;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
            // 
            // columns
            // 
            this.dgcNrPaczki.DataPropertyName = "NrPaczki";
            this.dgcNrPaczki.HeaderText = "Nr paczki";
            this.dgcNrPaczki.Name = "dgcNrPaczki";
            this.dgcNrPaczki.ReadOnly = true;
            this.dgcNrPaczki.Width = 90;
            this.dgcNrPaczki.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcOpis.DataPropertyName = "Opis";
            this.dgcOpis.HeaderText = "Opis";
            this.dgcOpis.Name = "dgcOpis";
            this.dgcOpis.ReadOnly = true;
            this.dgcOpis.Width = 300;
            this.dgcDataOtwarcia.DataPropertyName = "DataOtwarcia";
            this.dgcDataOtwarcia.HeaderText = "Data otwarcia";
            this.dgcDataOtwarcia.Name = "dgcDataOtwarcia";
            this.dgcDataOtwarcia.ReadOnly = true;
            this.dgcDataOtwarcia.DefaultCellStyle.Format = "d";
            this.dgcDataOtwarcia.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataZatw.DataPropertyName = "DataZatw";
            this.dgcDataZatw.HeaderText = "Data zatwierdzenia";
            this.dgcDataZatw.Name = "dgcDataZatw";
            this.dgcDataZatw.ReadOnly = true;
            this.dgcDataZatw.DefaultCellStyle.Format = "d";
            this.dgcDataZatw.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcIlDow.DataPropertyName = "IlDow";
            this.dgcIlDow.HeaderText = "Dowodów";
            this.dgcIlDow.Name = "dgcIlDow";
            this.dgcIlDow.ReadOnly = true;
            this.dgcIlDow.Width = 80;
            this.dgcIlDow.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcWn.DataPropertyName = "Wn";
            this.dgcWn.HeaderText = "Wn";
            this.dgcWn.Name = "dgcWn";
            this.dgcWn.ReadOnly = true;
            this.dgcWn.Width = 130;
            this.dgcWn.DefaultCellStyle.Format = "N2";
            this.dgcWn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcMa.DataPropertyName = "Ma";
            this.dgcMa.HeaderText = "Ma";
            this.dgcMa.Name = "dgcMa";
            this.dgcMa.ReadOnly = true;
            this.dgcMa.Width = 130;
            this.dgcMa.DefaultCellStyle.Format = "N2";
            this.dgcMa.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcSaldo.DataPropertyName = "Saldo";
            this.dgcSaldo.HeaderText = "Saldo";
            this.dgcSaldo.Name = "dgcSaldo";
            this.dgcSaldo.ReadOnly = true;
            this.dgcSaldo.Width = 110;
            this.dgcSaldo.DefaultCellStyle.Format = "N2";
            this.dgcSaldo.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcBO.DataPropertyName = "BO";
            this.dgcBO.HeaderText = "BO";
            this.dgcBO.Name = "dgcBO";
            this.dgcBO.ReadOnly = true;
            this.dgcBO.Width = 45;
            this.dgcBZ.DataPropertyName = "BZ";
            this.dgcBZ.HeaderText = "BZ";
            this.dgcBZ.Name = "dgcBZ";
            this.dgcBZ.ReadOnly = true;
            this.dgcBZ.Width = 45;
            this.dgcl45.DataPropertyName = "l45";
            this.dgcl45.HeaderText = "4->5";
            this.dgcl45.Name = "dgcl45";
            this.dgcl45.ReadOnly = true;
            this.dgcl45.Width = 50;
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            this.dgcUzytkownik.HeaderText = "Użytkownik";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcAktualizacja.DataPropertyName = "Aktualizacja";
            this.dgcAktualizacja.HeaderText = "Aktualizacja";
            this.dgcAktualizacja.Name = "dgcAktualizacja";
            this.dgcAktualizacja.ReadOnly = true;
            // 
            // F_Paczki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "F_Paczki";
            this.Text = "Dowody księgowe - paczki";
            this.Activated += new System.EventHandler(this.F_Paczki_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Paczki_FormClosed);
            this.Shown += new System.EventHandler(this.F_Paczki_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Paczki_KeyDown);
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblJedn;
        private norneVia.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblOkr;
        private norneVia.gnComboBoxCtrlEx cbOkr;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton btnDokumenty;
        private System.Windows.Forms.ToolStripDropDownButton btnOpcje;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_PaczkaK;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_PaczkiN;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_DowodyN;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_Zg45;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_Zg54;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_TransZapl;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPaczki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOtwarcia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataZatw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcBO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcBZ;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcl45;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAktualizacja;
    }
}
