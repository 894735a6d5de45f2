namespace P88_FK
{
    using System;
    using System.Windows.Forms;
    using norneVia;
    using System.Data.SqlClient;

    partial class F_ZestW_Def : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZestW_Def));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgPar = new System.Windows.Forms.Panel();
            this.lKontr = new System.Windows.Forms.Label();
            this.lKonto = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tC1 = new System.Windows.Forms.TabControl();
            this.tP1 = new System.Windows.Forms.TabPage();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNrSpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnXML = new System.Windows.Forms.ToolStripButton();
            this.btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnWczytXML = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWczytInna = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.tpW = new System.Windows.Forms.TabPage();
            this.dgMainW = new System.Windows.Forms.DataGridView();
            this.dgcWiersz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcBezW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKolorW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownikW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNaviW = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddW = new System.Windows.Forms.ToolStripButton();
            this.btnEditW = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteW = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSVw = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshW = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tpK = new System.Windows.Forms.TabPage();
            this.dgMainK = new System.Windows.Forms.DataGridView();
            this.dgcKolumna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcBezK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKolorK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownikK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNaviK = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddK = new System.Windows.Forms.ToolStripButton();
            this.btnEditK = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteK = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSVk = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshK = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.tP2 = new System.Windows.Forms.TabPage();
            this.dgMainS = new System.Windows.Forms.DataGridView();
            this.bindingNaviS = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit1 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete1 = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV1 = new System.Windows.Forms.ToolStripButton();
            this.btnExit1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblZest = new System.Windows.Forms.Label();
            this.cmsPMM = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsKA = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsKZ = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsWA = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsWZ = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSprSpr = new System.Windows.Forms.ToolStripButton();
            this.cbRok = new norneVia.gnComboBoxCtrlEx();
            this.cbJedn = new norneVia.gnComboBoxCtrlEx();
            this.dgPar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tC1.SuspendLayout();
            this.tP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.tpW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviW)).BeginInit();
            this.bindingNaviW.SuspendLayout();
            this.tpK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviK)).BeginInit();
            this.bindingNaviK.SuspendLayout();
            this.tP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviS)).BeginInit();
            this.bindingNaviS.SuspendLayout();
            this.panel1.SuspendLayout();
            this.cmsPMM.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgPar
            // 
            this.dgPar.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgPar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgPar.Controls.Add(this.lKontr);
            this.dgPar.Controls.Add(this.lKonto);
            this.dgPar.Controls.Add(this.cbRok);
            this.dgPar.Controls.Add(this.label1);
            this.dgPar.Controls.Add(this.cbJedn);
            this.dgPar.Controls.Add(this.lblMiesiac);
            this.dgPar.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgPar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgPar.Location = new System.Drawing.Point(0, 0);
            this.dgPar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgPar.Name = "dgPar";
            this.dgPar.Size = new System.Drawing.Size(845, 58);
            this.dgPar.TabIndex = 1;
            // 
            // lKontr
            // 
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new System.Drawing.Point(332, 131);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new System.Drawing.Size(0, 17);
            this.lKontr.TabIndex = 14;
            // 
            // lKonto
            // 
            this.lKonto.AutoSize = true;
            this.lKonto.Location = new System.Drawing.Point(332, 102);
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new System.Drawing.Size(0, 17);
            this.lKonto.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(490, 12);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok obrotowy";
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(18, 9);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tC1
            // 
            this.tC1.Controls.Add(this.tP1);
            this.tC1.Controls.Add(this.tpW);
            this.tC1.Controls.Add(this.tpK);
            this.tC1.Controls.Add(this.tP2);
            this.tC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tC1.Location = new System.Drawing.Point(0, 58);
            this.tC1.Name = "tC1";
            this.tC1.SelectedIndex = 0;
            this.tC1.Size = new System.Drawing.Size(845, 523);
            this.tC1.TabIndex = 0;
            this.tC1.SelectedIndexChanged += new System.EventHandler(this.tC1_SelectedIndexChanged);
            this.tC1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tC1_Selecting);
            // 
            // tP1
            // 
            this.tP1.Controls.Add(this.dgMain);
            this.tP1.Controls.Add(this.bindingNavi);
            this.tP1.Location = new System.Drawing.Point(4, 29);
            this.tP1.Name = "tP1";
            this.tP1.Padding = new System.Windows.Forms.Padding(3);
            this.tP1.Size = new System.Drawing.Size(837, 490);
            this.tP1.TabIndex = 0;
            this.tP1.Text = "Wykaz";
            this.tP1.UseVisualStyleBackColor = true;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNrSpr,
            this.dgcNazwa,
            this.dgcUzytkownik});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(3, 28);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(831, 459);
            this.dgMain.TabIndex = 2;
            // 
            // dgcNrSpr
            // 
            this.dgcNrSpr.DataPropertyName = "NrSpr";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgcNrSpr.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNrSpr.HeaderText = "Numer";
            this.dgcNrSpr.MinimumWidth = 50;
            this.dgcNrSpr.Name = "dgcNrSpr";
            this.dgcNrSpr.ReadOnly = true;
            this.dgcNrSpr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.NullValue = null;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 450;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcUzytkownik.HeaderText = "Kto dopisał";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 200;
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
            this.toolStripSeparator9,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep3,
            this.toolStripSeparator4,
            this.btnExportToCSV,
            this.btnPrint,
            this.sep6,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnXML,
            this.btnWczytaj,
            this.toolStripSeparator24,
            this.btnExit,
            this.btnSprSpr});
            this.bindingNavi.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(831, 25);
            this.bindingNavi.TabIndex = 3;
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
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
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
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
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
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
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Wydruk dokumentu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnXML
            // 
            this.btnXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXML.Image")));
            this.btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(23, 22);
            this.btnXML.Text = "doXML";
            this.btnXML.ToolTipText = "Zapisz do pliku XML";
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            // 
            // btnWczytaj
            // 
            this.btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWczytXML,
            this.btnWczytInna});
            this.btnWczytaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytaj.Image")));
            this.btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWczytaj.Name = "btnWczytaj";
            this.btnWczytaj.Size = new System.Drawing.Size(29, 22);
            this.btnWczytaj.Text = "Wczytanie konstrukcji";
            // 
            // btnWczytXML
            // 
            this.btnWczytXML.Name = "btnWczytXML";
            this.btnWczytXML.Size = new System.Drawing.Size(194, 22);
            this.btnWczytXML.Text = "z XML";
            this.btnWczytXML.Click += new System.EventHandler(this.btnWczytXML_Click);
            // 
            // btnWczytInna
            // 
            this.btnWczytInna.Name = "btnWczytInna";
            this.btnWczytInna.Size = new System.Drawing.Size(194, 22);
            this.btnWczytInna.Text = "z innego sprawozdania";
            this.btnWczytInna.Click += new System.EventHandler(this.btnWczytInna_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 25);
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
            // tpW
            // 
            this.tpW.Controls.Add(this.dgMainW);
            this.tpW.Controls.Add(this.bindingNaviW);
            this.tpW.Location = new System.Drawing.Point(4, 29);
            this.tpW.Name = "tpW";
            this.tpW.Padding = new System.Windows.Forms.Padding(3);
            this.tpW.Size = new System.Drawing.Size(837, 490);
            this.tpW.TabIndex = 2;
            this.tpW.Text = "Wiersze";
            this.tpW.UseVisualStyleBackColor = true;
            // 
            // dgMainW
            // 
            this.dgMainW.AllowUserToAddRows = false;
            this.dgMainW.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMainW.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgMainW.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMainW.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWiersz,
            this.dgcBezW,
            this.dgcNazwaW,
            this.dgcKolorW,
            this.dgcUzytkownikW});
            this.dgMainW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMainW.Location = new System.Drawing.Point(3, 28);
            this.dgMainW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMainW.Name = "dgMainW";
            this.dgMainW.ReadOnly = true;
            this.dgMainW.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMainW.Size = new System.Drawing.Size(831, 459);
            this.dgMainW.TabIndex = 5;
            // 
            // dgcWiersz
            // 
            this.dgcWiersz.DataPropertyName = "Wiersz";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgcWiersz.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcWiersz.HeaderText = "Wiersz";
            this.dgcWiersz.MinimumWidth = 50;
            this.dgcWiersz.Name = "dgcWiersz";
            this.dgcWiersz.ReadOnly = true;
            this.dgcWiersz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgcBezW
            // 
            this.dgcBezW.DataPropertyName = "Bez";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcBezW.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcBezW.HeaderText = "Bez liczenia";
            this.dgcBezW.Name = "dgcBezW";
            this.dgcBezW.ReadOnly = true;
            this.dgcBezW.Width = 60;
            // 
            // dgcNazwaW
            // 
            this.dgcNazwaW.DataPropertyName = "Nazwa";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.NullValue = null;
            this.dgcNazwaW.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcNazwaW.HeaderText = "Nazwa";
            this.dgcNazwaW.Name = "dgcNazwaW";
            this.dgcNazwaW.ReadOnly = true;
            this.dgcNazwaW.Width = 450;
            // 
            // dgcKolorW
            // 
            this.dgcKolorW.DataPropertyName = "Kol";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKolorW.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcKolorW.HeaderText = "Kolor";
            this.dgcKolorW.Name = "dgcKolorW";
            this.dgcKolorW.ReadOnly = true;
            this.dgcKolorW.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcKolorW.Width = 50;
            // 
            // dgcUzytkownikW
            // 
            this.dgcUzytkownikW.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcUzytkownikW.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcUzytkownikW.HeaderText = "Kto dopisał";
            this.dgcUzytkownikW.Name = "dgcUzytkownikW";
            this.dgcUzytkownikW.ReadOnly = true;
            this.dgcUzytkownikW.Width = 200;
            // 
            // bindingNaviW
            // 
            this.bindingNaviW.AddNewItem = null;
            this.bindingNaviW.CountItem = this.toolStripLabel2;
            this.bindingNaviW.DeleteItem = null;
            this.bindingNaviW.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripSeparator10,
            this.toolStripButton6,
            this.toolStripTextBox2,
            this.toolStripLabel2,
            this.toolStripSeparator11,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripSeparator12,
            this.btnAddW,
            this.btnEditW,
            this.btnDeleteW,
            this.toolStripSeparator13,
            this.toolStripSeparator14,
            this.btnExportToCSVw,
            this.toolStripButton13,
            this.toolStripSeparator15,
            this.btnRefreshW,
            this.toolStripSeparator16});
            this.bindingNaviW.Location = new System.Drawing.Point(3, 3);
            this.bindingNaviW.MoveFirstItem = this.toolStripButton5;
            this.bindingNaviW.MoveLastItem = this.toolStripButton8;
            this.bindingNaviW.MoveNextItem = this.toolStripButton7;
            this.bindingNaviW.MovePreviousItem = this.toolStripButton6;
            this.bindingNaviW.Name = "bindingNaviW";
            this.bindingNaviW.PositionItem = this.toolStripTextBox2;
            this.bindingNaviW.Size = new System.Drawing.Size(831, 25);
            this.bindingNaviW.TabIndex = 4;
            this.bindingNaviW.Text = "Nawigacja";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel2.Text = "z {0}";
            this.toolStripLabel2.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.RightToLeftAutoMirrorImage = true;
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.RightToLeftAutoMirrorImage = true;
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.AccessibleName = "Position";
            this.toolStripTextBox2.AutoSize = false;
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(85, 23);
            this.toolStripTextBox2.Text = "0";
            this.toolStripTextBox2.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.RightToLeftAutoMirrorImage = true;
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "Następny rekord";
            this.toolStripButton7.ToolTipText = "Następny rekord";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.RightToLeftAutoMirrorImage = true;
            this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton8.Text = "Ostatni rekord";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAddW
            // 
            this.btnAddW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddW.Image = ((System.Drawing.Image)(resources.GetObject("btnAddW.Image")));
            this.btnAddW.Name = "btnAddW";
            this.btnAddW.RightToLeftAutoMirrorImage = true;
            this.btnAddW.Size = new System.Drawing.Size(23, 22);
            this.btnAddW.Text = "Dodaj nowy";
            this.btnAddW.ToolTipText = "Dodaj nowy";
            this.btnAddW.Click += new System.EventHandler(this.btnAddW_Click);
            // 
            // btnEditW
            // 
            this.btnEditW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditW.Image = ((System.Drawing.Image)(resources.GetObject("btnEditW.Image")));
            this.btnEditW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditW.Name = "btnEditW";
            this.btnEditW.Size = new System.Drawing.Size(23, 22);
            this.btnEditW.Text = "Edycja pozycji";
            this.btnEditW.Click += new System.EventHandler(this.btnEditW_Click);
            // 
            // btnDeleteW
            // 
            this.btnDeleteW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteW.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteW.Image")));
            this.btnDeleteW.Name = "btnDeleteW";
            this.btnDeleteW.RightToLeftAutoMirrorImage = true;
            this.btnDeleteW.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteW.Text = "Usuń";
            this.btnDeleteW.Click += new System.EventHandler(this.btnDeleteW_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSVw
            // 
            this.btnExportToCSVw.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSVw.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSVw.Image")));
            this.btnExportToCSVw.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSVw.Name = "btnExportToCSVw";
            this.btnExportToCSVw.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSVw.Text = "Eksportuj dane do CSV";
            this.btnExportToCSVw.Click += new System.EventHandler(this.btnExportToCSVw_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton13.Text = "Zamknij okno";
            this.toolStripButton13.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefreshW
            // 
            this.btnRefreshW.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefreshW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshW.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshW.Image")));
            this.btnRefreshW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshW.Name = "btnRefreshW";
            this.btnRefreshW.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshW.Text = "Odśwież";
            this.btnRefreshW.ToolTipText = "F6 - Odśwież";
            this.btnRefreshW.Click += new System.EventHandler(this.btnRefreshW_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // tpK
            // 
            this.tpK.Controls.Add(this.dgMainK);
            this.tpK.Controls.Add(this.bindingNaviK);
            this.tpK.Location = new System.Drawing.Point(4, 29);
            this.tpK.Name = "tpK";
            this.tpK.Padding = new System.Windows.Forms.Padding(3);
            this.tpK.Size = new System.Drawing.Size(837, 490);
            this.tpK.TabIndex = 3;
            this.tpK.Text = "Kolumny";
            this.tpK.UseVisualStyleBackColor = true;
            // 
            // dgMainK
            // 
            this.dgMainK.AllowUserToAddRows = false;
            this.dgMainK.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMainK.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgMainK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMainK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcKolumna,
            this.dgcBezK,
            this.dgcNazwaK,
            this.dgcKolorK,
            this.dgcUzytkownikK});
            this.dgMainK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMainK.Location = new System.Drawing.Point(3, 28);
            this.dgMainK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMainK.Name = "dgMainK";
            this.dgMainK.ReadOnly = true;
            this.dgMainK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMainK.Size = new System.Drawing.Size(831, 459);
            this.dgMainK.TabIndex = 6;
            // 
            // dgcKolumna
            // 
            this.dgcKolumna.DataPropertyName = "Kolumna";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgcKolumna.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcKolumna.HeaderText = "Kolumna";
            this.dgcKolumna.MinimumWidth = 50;
            this.dgcKolumna.Name = "dgcKolumna";
            this.dgcKolumna.ReadOnly = true;
            this.dgcKolumna.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgcBezK
            // 
            this.dgcBezK.DataPropertyName = "Bez";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcBezK.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcBezK.HeaderText = "Bez liczenia";
            this.dgcBezK.Name = "dgcBezK";
            this.dgcBezK.ReadOnly = true;
            this.dgcBezK.Width = 60;
            // 
            // dgcNazwaK
            // 
            this.dgcNazwaK.DataPropertyName = "Nazwa";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.NullValue = null;
            this.dgcNazwaK.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcNazwaK.HeaderText = "Nazwa";
            this.dgcNazwaK.Name = "dgcNazwaK";
            this.dgcNazwaK.ReadOnly = true;
            this.dgcNazwaK.Width = 450;
            // 
            // dgcKolorK
            // 
            this.dgcKolorK.DataPropertyName = "Kol";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKolorK.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcKolorK.HeaderText = "Kolor";
            this.dgcKolorK.Name = "dgcKolorK";
            this.dgcKolorK.ReadOnly = true;
            this.dgcKolorK.Width = 50;
            // 
            // dgcUzytkownikK
            // 
            this.dgcUzytkownikK.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.dgcUzytkownikK.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcUzytkownikK.HeaderText = "Kto dopisał";
            this.dgcUzytkownikK.Name = "dgcUzytkownikK";
            this.dgcUzytkownikK.ReadOnly = true;
            this.dgcUzytkownikK.Width = 200;
            // 
            // bindingNaviK
            // 
            this.bindingNaviK.AddNewItem = null;
            this.bindingNaviK.CountItem = this.toolStripLabel3;
            this.bindingNaviK.DeleteItem = null;
            this.bindingNaviK.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton15,
            this.toolStripSeparator17,
            this.toolStripButton16,
            this.toolStripTextBox3,
            this.toolStripLabel3,
            this.toolStripSeparator18,
            this.toolStripButton17,
            this.toolStripButton18,
            this.toolStripSeparator19,
            this.btnAddK,
            this.btnEditK,
            this.btnDeleteK,
            this.toolStripSeparator20,
            this.toolStripSeparator21,
            this.btnExportToCSVk,
            this.toolStripButton23,
            this.toolStripSeparator22,
            this.btnRefreshK,
            this.toolStripSeparator23});
            this.bindingNaviK.Location = new System.Drawing.Point(3, 3);
            this.bindingNaviK.MoveFirstItem = this.toolStripButton15;
            this.bindingNaviK.MoveLastItem = this.toolStripButton18;
            this.bindingNaviK.MoveNextItem = this.toolStripButton17;
            this.bindingNaviK.MovePreviousItem = this.toolStripButton16;
            this.bindingNaviK.Name = "bindingNaviK";
            this.bindingNaviK.PositionItem = this.toolStripTextBox3;
            this.bindingNaviK.Size = new System.Drawing.Size(831, 25);
            this.bindingNaviK.TabIndex = 4;
            this.bindingNaviK.Text = "Nawigacja";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel3.Text = "z {0}";
            this.toolStripLabel3.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton15.Image")));
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.RightToLeftAutoMirrorImage = true;
            this.toolStripButton15.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton15.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton16.Image")));
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.RightToLeftAutoMirrorImage = true;
            this.toolStripButton16.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton16.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.AccessibleName = "Position";
            this.toolStripTextBox3.AutoSize = false;
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new System.Drawing.Size(85, 23);
            this.toolStripTextBox3.Text = "0";
            this.toolStripTextBox3.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.RightToLeftAutoMirrorImage = true;
            this.toolStripButton17.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton17.Text = "Następny rekord";
            this.toolStripButton17.ToolTipText = "Następny rekord";
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.RightToLeftAutoMirrorImage = true;
            this.toolStripButton18.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton18.Text = "Ostatni rekord";
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAddK
            // 
            this.btnAddK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddK.Image = ((System.Drawing.Image)(resources.GetObject("btnAddK.Image")));
            this.btnAddK.Name = "btnAddK";
            this.btnAddK.RightToLeftAutoMirrorImage = true;
            this.btnAddK.Size = new System.Drawing.Size(23, 22);
            this.btnAddK.Text = "Dodaj nowy";
            this.btnAddK.ToolTipText = "Dodaj nowy";
            this.btnAddK.Click += new System.EventHandler(this.btnAddK_Click);
            // 
            // btnEditK
            // 
            this.btnEditK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditK.Image = ((System.Drawing.Image)(resources.GetObject("btnEditK.Image")));
            this.btnEditK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditK.Name = "btnEditK";
            this.btnEditK.Size = new System.Drawing.Size(23, 22);
            this.btnEditK.Text = "Edycja pozycji";
            this.btnEditK.Click += new System.EventHandler(this.btnEditK_Click);
            // 
            // btnDeleteK
            // 
            this.btnDeleteK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteK.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteK.Image")));
            this.btnDeleteK.Name = "btnDeleteK";
            this.btnDeleteK.RightToLeftAutoMirrorImage = true;
            this.btnDeleteK.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteK.Text = "Usuń";
            this.btnDeleteK.Click += new System.EventHandler(this.btnDeleteK_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSVk
            // 
            this.btnExportToCSVk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSVk.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSVk.Image")));
            this.btnExportToCSVk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSVk.Name = "btnExportToCSVk";
            this.btnExportToCSVk.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSVk.Text = "Eksportuj dane do CSV";
            this.btnExportToCSVk.Click += new System.EventHandler(this.btnExportToCSVk_Click);
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton23.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton23.Image")));
            this.toolStripButton23.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton23.Text = "Zamknij okno";
            this.toolStripButton23.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefreshK
            // 
            this.btnRefreshK.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefreshK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshK.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshK.Image")));
            this.btnRefreshK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshK.Name = "btnRefreshK";
            this.btnRefreshK.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshK.Text = "Odśwież";
            this.btnRefreshK.ToolTipText = "F6 - Odśwież";
            this.btnRefreshK.Click += new System.EventHandler(this.btnRefreshK_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 25);
            // 
            // tP2
            // 
            this.tP2.Controls.Add(this.dgMainS);
            this.tP2.Controls.Add(this.bindingNaviS);
            this.tP2.Controls.Add(this.panel1);
            this.tP2.Location = new System.Drawing.Point(4, 29);
            this.tP2.Name = "tP2";
            this.tP2.Padding = new System.Windows.Forms.Padding(3);
            this.tP2.Size = new System.Drawing.Size(837, 490);
            this.tP2.TabIndex = 1;
            this.tP2.Text = "Komórki";
            this.tP2.UseVisualStyleBackColor = true;
            // 
            // dgMainS
            // 
            this.dgMainS.AllowUserToAddRows = false;
            this.dgMainS.AllowUserToDeleteRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMainS.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgMainS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMainS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMainS.Location = new System.Drawing.Point(3, 66);
            this.dgMainS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMainS.Name = "dgMainS";
            this.dgMainS.ReadOnly = true;
            this.dgMainS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMainS.Size = new System.Drawing.Size(831, 421);
            this.dgMainS.TabIndex = 4;
            this.dgMainS.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMainS_CellDoubleClick);
            this.dgMainS.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMainS_CellFormatting);
            this.dgMainS.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMainS_CellMouseDown);
            // 
            // bindingNaviS
            // 
            this.bindingNaviS.AddNewItem = null;
            this.bindingNaviS.CountItem = this.toolStripLabel1;
            this.bindingNaviS.DeleteItem = null;
            this.bindingNaviS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator5,
            this.toolStripSeparator6,
            this.btnEdit1,
            this.btnDelete1,
            this.btnExportToCSV1,
            this.btnExit1,
            this.toolStripSeparator7,
            this.btnRefresh1,
            this.toolStripSeparator8});
            this.bindingNaviS.Location = new System.Drawing.Point(3, 41);
            this.bindingNaviS.MoveFirstItem = this.toolStripButton1;
            this.bindingNaviS.MoveLastItem = this.toolStripButton4;
            this.bindingNaviS.MoveNextItem = this.toolStripButton3;
            this.bindingNaviS.MovePreviousItem = this.toolStripButton2;
            this.bindingNaviS.Name = "bindingNaviS";
            this.bindingNaviS.PositionItem = this.toolStripTextBox1;
            this.bindingNaviS.Size = new System.Drawing.Size(831, 25);
            this.bindingNaviS.TabIndex = 5;
            this.bindingNaviS.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "z {0}";
            this.toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(85, 23);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Następny rekord";
            this.toolStripButton3.ToolTipText = "Następny rekord";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Ostatni rekord";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEdit1
            // 
            this.btnEdit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit1.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit1.Image")));
            this.btnEdit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit1.Name = "btnEdit1";
            this.btnEdit1.Size = new System.Drawing.Size(23, 22);
            this.btnEdit1.Text = "Edycja pozycji";
            this.btnEdit1.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // btnDelete1
            // 
            this.btnDelete1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete1.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete1.Image")));
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.RightToLeftAutoMirrorImage = true;
            this.btnDelete1.Size = new System.Drawing.Size(23, 22);
            this.btnDelete1.Text = "Usuń";
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnExportToCSV1
            // 
            this.btnExportToCSV1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV1.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV1.Image")));
            this.btnExportToCSV1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV1.Name = "btnExportToCSV1";
            this.btnExportToCSV1.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV1.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV1.Click += new System.EventHandler(this.btnExportToCSV1_Click);
            // 
            // btnExit1
            // 
            this.btnExit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit1.Image = ((System.Drawing.Image)(resources.GetObject("btnExit1.Image")));
            this.btnExit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit1.Name = "btnExit1";
            this.btnExit1.Size = new System.Drawing.Size(23, 22);
            this.btnExit1.Text = "Zamknij okno";
            this.btnExit1.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh1
            // 
            this.btnRefresh1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh1.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh1.Image")));
            this.btnRefresh1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh1.Name = "btnRefresh1";
            this.btnRefresh1.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh1.Text = "Odśwież";
            this.btnRefresh1.ToolTipText = "F6 - Odśwież";
            this.btnRefresh1.Click += new System.EventHandler(this.btnRefresh1_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblZest);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(831, 38);
            this.panel1.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(11, 9);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 17);
            this.label4.TabIndex = 15;
            this.label4.Text = "zestawienie:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(332, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 17);
            this.label2.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(332, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 17);
            this.label3.TabIndex = 11;
            // 
            // lblZest
            // 
            this.lblZest.AutoSize = true;
            this.lblZest.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblZest.Location = new System.Drawing.Point(104, 7);
            this.lblZest.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblZest.Name = "lblZest";
            this.lblZest.Size = new System.Drawing.Size(54, 18);
            this.lblZest.TabIndex = 0;
            this.lblZest.Text = "Okres";
            // 
            // cmsPMM
            // 
            this.cmsPMM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsKA,
            this.cmsKZ,
            this.cmsWA,
            this.cmsWZ});
            this.cmsPMM.Name = "cmsCeny";
            this.cmsPMM.Size = new System.Drawing.Size(329, 92);
            this.cmsPMM.Tag = "";
            // 
            // cmsKA
            // 
            this.cmsKA.Name = "cmsKA";
            this.cmsKA.Size = new System.Drawing.Size(328, 22);
            this.cmsKA.Tag = "WnJNBO()";
            this.cmsKA.Text = "Kopiowanie algorytmów z poprzedniej kolumny";
            this.cmsKA.Click += new System.EventHandler(this.cmsKA_Click);
            // 
            // cmsKZ
            // 
            this.cmsKZ.Name = "cmsKZ";
            this.cmsKZ.Size = new System.Drawing.Size(328, 22);
            this.cmsKZ.Tag = "MaJNBO()";
            this.cmsKZ.Text = "Zmiana globalna w aktualnej kolumnie";
            this.cmsKZ.Click += new System.EventHandler(this.cmsKZ_Click);
            // 
            // cmsWA
            // 
            this.cmsWA.Name = "cmsWA";
            this.cmsWA.Size = new System.Drawing.Size(328, 22);
            this.cmsWA.Tag = "WnJNO()";
            this.cmsWA.Text = "Kopiowanie algorytmów z poprzedniego wiersza";
            this.cmsWA.Click += new System.EventHandler(this.cmsWA_Click);
            // 
            // cmsWZ
            // 
            this.cmsWZ.Name = "cmsWZ";
            this.cmsWZ.Size = new System.Drawing.Size(328, 22);
            this.cmsWZ.Tag = "MaJNO()";
            this.cmsWZ.Text = "Zmiana globalna w aktualnym wierszu";
            this.cmsWZ.Click += new System.EventHandler(this.cmsWZ_Click);
            // 
            // btnSprSpr
            // 
            this.btnSprSpr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSprSpr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSprSpr.Image = ((System.Drawing.Image)(resources.GetObject("btnSprSpr.Image")));
            this.btnSprSpr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSprSpr.Name = "btnSprSpr";
            this.btnSprSpr.Size = new System.Drawing.Size(23, 22);
            this.btnSprSpr.Text = "Aktywuj sprawozdania";
            this.btnSprSpr.Click += new System.EventHandler(this.btnSprSpr_Click);
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new System.Drawing.Point(591, 9);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(155, 24);
            this.cbRok.TabIndex = 3;
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(107, 6);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // F_ZestW_Def
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 581);
            this.Controls.Add(this.tC1);
            this.Controls.Add(this.dgPar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_ZestW_Def";
            this.Text = "Definiowanie  sprawozdań wielokolumnowych";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ZestW_Def_FormClosed);
            this.Shown += new System.EventHandler(this.F_ZestW_Def_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZestW_Def_KeyDown);
            this.dgPar.ResumeLayout(false);
            this.dgPar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tC1.ResumeLayout(false);
            this.tP1.ResumeLayout(false);
            this.tP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.tpW.ResumeLayout(false);
            this.tpW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviW)).EndInit();
            this.bindingNaviW.ResumeLayout(false);
            this.bindingNaviW.PerformLayout();
            this.tpK.ResumeLayout(false);
            this.tpK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviK)).EndInit();
            this.bindingNaviK.ResumeLayout(false);
            this.bindingNaviK.PerformLayout();
            this.tP2.ResumeLayout(false);
            this.tP2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviS)).EndInit();
            this.bindingNaviS.ResumeLayout(false);
            this.bindingNaviS.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cmsPMM.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel dgPar;
        private ErrorProvider errorProv;
        private gnComboBoxCtrlEx cbRok;
        private Label label1;
        private gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private Label lKontr;
        private Label lKonto;
        private TabControl tC1;
        private TabPage tP1;
        private TabPage tP2;
        private DataGridView dgMain;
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
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private DataGridView dgMainS;
        private BindingNavigator bindingNaviS;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnExportToCSV1;
        private ToolStripButton btnExit1;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnRefresh1;
        private ToolStripSeparator toolStripSeparator8;
        private Panel panel1;
        private Label label2;
        private Label label3;
        private Label lblZest;
        private Label label4;
        private DataGridViewTextBoxColumn dgcNrSpr;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcUzytkownik;
        private TabPage tpW;
        private TabPage tpK;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private ToolStripButton btnEdit;
        private ToolStripSeparator toolStripSeparator9;
        private DataGridView dgMainW;
        private BindingNavigator bindingNaviW;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton toolStripButton6;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton btnAddW;
        private ToolStripButton btnEditW;
        private ToolStripButton btnDeleteW;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton btnExportToCSVw;
        private ToolStripButton toolStripButton13;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton btnRefreshW;
        private ToolStripSeparator toolStripSeparator16;
        private BindingNavigator bindingNaviK;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton toolStripButton15;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton toolStripButton16;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripButton toolStripButton17;
        private ToolStripButton toolStripButton18;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripButton btnAddK;
        private ToolStripButton btnEditK;
        private ToolStripButton btnDeleteK;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripButton btnExportToCSVk;
        private ToolStripButton toolStripButton23;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripButton btnRefreshK;
        private ToolStripSeparator toolStripSeparator23;
        private DataGridView dgMainK;
        private ToolStripButton btnEdit1;
        private DataGridViewTextBoxColumn dgcWiersz;
        private DataGridViewTextBoxColumn dgcBezW;
        private DataGridViewTextBoxColumn dgcNazwaW;
        private DataGridViewTextBoxColumn dgcKolorW;
        private DataGridViewTextBoxColumn dgcUzytkownikW;
        private DataGridViewTextBoxColumn dgcKolumna;
        private DataGridViewTextBoxColumn dgcBezK;
        private DataGridViewTextBoxColumn dgcNazwaK;
        private DataGridViewTextBoxColumn dgcKolorK;
        private DataGridViewTextBoxColumn dgcUzytkownikK;
        private ContextMenuStrip cmsPMM;
        private ToolStripMenuItem cmsKA;
        private ToolStripMenuItem cmsKZ;
        private ToolStripMenuItem cmsWA;
        private ToolStripMenuItem cmsWZ;
        private ToolStripButton btnXML;
        private ToolStripDropDownButton btnWczytaj;
        private ToolStripMenuItem btnWczytXML;
        private ToolStripMenuItem btnWczytInna;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripButton btnPrint;
        private ToolStripButton btnDelete1;
        private ToolStripButton btnSprSpr;
    }
}
