namespace TorsaTec
{
    partial class F_PrzelewyFormatSzcz
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panHeader = new System.Windows.Forms.Panel();
            this.lblFormat = new System.Windows.Forms.Label();
            this.tbFormat = new norneVia.gnTextBoxCtrl();
            this.lblNapisF = new System.Windows.Forms.Label();
            this.tbNapisF = new norneVia.gnTextBoxCtrl();
            this.lblKontoF = new System.Windows.Forms.Label();
            this.tbKontoF = new norneVia.gnTextBoxCtrl();
            this.lblFormatDaty = new System.Windows.Forms.Label();
            this.tbFormatDaty = new norneVia.gnTextBoxCtrl();
            this.lblPolskieZnaki = new System.Windows.Forms.Label();
            this.cbPolskieZnaki = new System.Windows.Forms.ComboBox();
            this.lblRozPlik = new System.Windows.Forms.Label();
            this.tbRozPlik = new norneVia.gnTextBoxCtrl();
            this.lblBezZnakow = new System.Windows.Forms.Label();
            this.tbBezZnakow = new norneVia.gnTextBoxCtrl();
            this.chbBezSymboluKraju = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panDetail = new System.Windows.Forms.Panel();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.dgcTyp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPrzed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIloscZn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOdZn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZnak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJak1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panHeader.SuspendLayout();
            this.panDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // panHeader
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(10, 13);
            this.lblFormat.Text = "Nazwa formatu";
            this.tbFormat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFormat.Location = new System.Drawing.Point(140, 10);
            this.tbFormat.Name = "tbFormat";
            this.tbFormat.Size = new System.Drawing.Size(300, 21);
            this.tbFormat.TabIndex = 0;
            this.lblNapisF.AutoSize = true;
            this.lblNapisF.Location = new System.Drawing.Point(10, 40);
            this.lblNapisF.Text = "Dowolny napis";
            this.tbNapisF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNapisF.Location = new System.Drawing.Point(140, 37);
            this.tbNapisF.Name = "tbNapisF";
            this.tbNapisF.Size = new System.Drawing.Size(300, 21);
            this.tbNapisF.TabIndex = 1;
            this.lblKontoF.AutoSize = true;
            this.lblKontoF.Location = new System.Drawing.Point(10, 67);
            this.lblKontoF.Text = "Rachunek";
            this.tbKontoF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoF.Location = new System.Drawing.Point(140, 64);
            this.tbKontoF.Name = "tbKontoF";
            this.tbKontoF.Size = new System.Drawing.Size(300, 21);
            this.tbKontoF.TabIndex = 2;
            this.lblFormatDaty.AutoSize = true;
            this.lblFormatDaty.Location = new System.Drawing.Point(10, 94);
            this.lblFormatDaty.Text = "Format daty";
            this.tbFormatDaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFormatDaty.Location = new System.Drawing.Point(140, 91);
            this.tbFormatDaty.Name = "tbFormatDaty";
            this.tbFormatDaty.Size = new System.Drawing.Size(120, 21);
            this.tbFormatDaty.TabIndex = 3;
            this.lblPolskieZnaki.AutoSize = true;
            this.lblPolskieZnaki.Location = new System.Drawing.Point(10, 121);
            this.lblPolskieZnaki.Text = "Polskie znaki";
            this.cbPolskieZnaki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPolskieZnaki.Location = new System.Drawing.Point(140, 118);
            this.cbPolskieZnaki.Name = "cbPolskieZnaki";
            this.cbPolskieZnaki.Size = new System.Drawing.Size(200, 21);
            this.cbPolskieZnaki.TabIndex = 4;
            this.lblRozPlik.AutoSize = true;
            this.lblRozPlik.Location = new System.Drawing.Point(10, 148);
            this.lblRozPlik.Text = "Rozszerzenie pliku";
            this.tbRozPlik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRozPlik.Location = new System.Drawing.Point(140, 145);
            this.tbRozPlik.Name = "tbRozPlik";
            this.tbRozPlik.Size = new System.Drawing.Size(80, 21);
            this.tbRozPlik.TabIndex = 5;
            this.lblBezZnakow.AutoSize = true;
            this.lblBezZnakow.Location = new System.Drawing.Point(10, 175);
            this.lblBezZnakow.Text = "Pomiń znaki";
            this.tbBezZnakow.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBezZnakow.Location = new System.Drawing.Point(140, 172);
            this.tbBezZnakow.Name = "tbBezZnakow";
            this.tbBezZnakow.Size = new System.Drawing.Size(120, 21);
            this.tbBezZnakow.TabIndex = 6;
            this.tbFormat.Validating += new System.ComponentModel.CancelEventHandler(this.tbFormat_Validating);
            this.tbFormat.Validated += new System.EventHandler(this.tbFormat_Validated);
            this.chbBezSymboluKraju.AutoSize = true;
            this.chbBezSymboluKraju.Location = new System.Drawing.Point(140, 199);
            this.chbBezSymboluKraju.Name = "chbBezSymboluKraju";
            this.chbBezSymboluKraju.TabIndex = 7;
            this.chbBezSymboluKraju.Text = "rachunki bez symbolu kraju";
            this.btnSave.Location = new System.Drawing.Point(470, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "Zapisz";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnExit.CausesValidation = false;
            this.btnExit.Location = new System.Drawing.Point(470, 41);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 21;
            this.btnExit.Text = "Zakończ";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.panHeader.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblFormat, this.tbFormat,
            this.lblNapisF, this.tbNapisF,
            this.lblKontoF, this.tbKontoF,
            this.lblFormatDaty, this.tbFormatDaty,
            this.lblPolskieZnaki, this.cbPolskieZnaki,
            this.lblRozPlik, this.tbRozPlik,
            this.lblBezZnakow, this.tbBezZnakow,
            this.chbBezSymboluKraju, this.btnSave, this.btnExit});
            this.panHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new System.Drawing.Size(760, 229);
            this.panHeader.TabIndex = 0;
            // 
            // panDetail
            // 
            this.panDetail.Controls.Add(this.dgDetail);
            this.panDetail.Controls.Add(this.bindingNavi);
            this.panDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDetail.Name = "panDetail";
            this.panDetail.TabIndex = 1;
            this.bindingNavi.AddStandardItems();
            this.bindingNavi.Items.Remove(this.bindingNavi.AddNewItem);
            this.bindingNavi.Items.Remove(this.bindingNavi.DeleteItem);
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnAdd, this.btnEdit, this.btnDelete });
            this.bindingNavi.Name = "bindingNavi";
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Dodaj pozycję";
            this.btnAdd.ToolTipText = "F2 - Dodaj pozycję";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Popraw";
            this.btnEdit.ToolTipText = "F3 - Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Usuń";
            this.btnDelete.ToolTipText = "F8 - Usuń pozycję";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            this.dgDetail.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcTyp1,
            this.dgcLp,
            this.dgcLp1,
            this.dgcTypP1,
            this.dgcPrzed,
            this.dgcPole,
            this.dgcPo,
            this.dgcIloscZn,
            this.dgcOdZn,
            this.dgcZnak,
            this.dgcJak1});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDetail_CellDoubleClick);
            this.dgcTyp1.DataPropertyName = "Typ1";
            this.dgcTyp1.HeaderText = "Typ wiersza";
            this.dgcTyp1.Name = "dgcTyp1";
            this.dgcTyp1.Width = 130;
            this.dgcLp.DataPropertyName = "Lp";
            this.dgcLp.HeaderText = "Lp wiersza";
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.Width = 50;
            this.dgcLp1.DataPropertyName = "Lp1";
            this.dgcLp1.HeaderText = "Lp pozycji";
            this.dgcLp1.Name = "dgcLp1";
            this.dgcLp1.Width = 50;
            this.dgcTypP1.DataPropertyName = "TypP1";
            this.dgcTypP1.HeaderText = "Ograniczone stosowanie";
            this.dgcTypP1.Name = "dgcTypP1";
            this.dgcTypP1.Width = 120;
            this.dgcPrzed.DataPropertyName = "Przed";
            this.dgcPrzed.HeaderText = "Znaki przed polem";
            this.dgcPrzed.Name = "dgcPrzed";
            this.dgcPrzed.Width = 70;
            this.dgcPole.DataPropertyName = "Pole";
            this.dgcPole.HeaderText = "Pole";
            this.dgcPole.Name = "dgcPole";
            this.dgcPole.Width = 150;
            this.dgcPo.DataPropertyName = "Po";
            this.dgcPo.HeaderText = "Znaki po polu";
            this.dgcPo.Name = "dgcPo";
            this.dgcPo.Width = 70;
            this.dgcIloscZn.DataPropertyName = "IloscZn";
            this.dgcIloscZn.HeaderText = "Ilość znaków";
            this.dgcIloscZn.Name = "dgcIloscZn";
            this.dgcIloscZn.Width = 60;
            this.dgcOdZn.DataPropertyName = "OdZn";
            this.dgcOdZn.HeaderText = "Od znaku";
            this.dgcOdZn.Name = "dgcOdZn";
            this.dgcOdZn.Width = 60;
            this.dgcZnak.DataPropertyName = "Znak";
            this.dgcZnak.HeaderText = "Uzupełnić znakiem";
            this.dgcZnak.Name = "dgcZnak";
            this.dgcZnak.Width = 60;
            this.dgcJak1.DataPropertyName = "Jak1";
            this.dgcJak1.HeaderText = "Strona uzupełnienia";
            this.dgcJak1.Name = "dgcJak1";
            this.dgcJak1.Width = 80;
            this.errorProv.ContainerControl = this;
            // 
            // F_PrzelewyFormatSzcz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.panDetail);
            this.Controls.Add(this.panHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "F_PrzelewyFormatSzcz";
            this.Text = "Format pliku przelewów";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PrzelewyFormatSzcz_FormClosed);
            this.Load += new System.EventHandler(this.F_PrzelewyFormatSzcz_Load);
            this.Shown += new System.EventHandler(this.F_PrzelewyFormatSzcz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PrzelewyFormatSzcz_KeyDown);
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.panDetail.ResumeLayout(false);
            this.panDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panHeader;
        private System.Windows.Forms.Label lblFormat;
        private norneVia.gnTextBoxCtrl tbFormat;
        private System.Windows.Forms.Label lblNapisF;
        private norneVia.gnTextBoxCtrl tbNapisF;
        private System.Windows.Forms.Label lblKontoF;
        private norneVia.gnTextBoxCtrl tbKontoF;
        private System.Windows.Forms.Label lblFormatDaty;
        private norneVia.gnTextBoxCtrl tbFormatDaty;
        private System.Windows.Forms.Label lblPolskieZnaki;
        private System.Windows.Forms.ComboBox cbPolskieZnaki;
        private System.Windows.Forms.Label lblRozPlik;
        private norneVia.gnTextBoxCtrl tbRozPlik;
        private System.Windows.Forms.Label lblBezZnakow;
        private norneVia.gnTextBoxCtrl tbBezZnakow;
        private System.Windows.Forms.CheckBox chbBezSymboluKraju;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panDetail;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPrzed;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPole;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscZn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOdZn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZnak;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJak1;
        private System.Windows.Forms.ErrorProvider errorProv;
    }
}
