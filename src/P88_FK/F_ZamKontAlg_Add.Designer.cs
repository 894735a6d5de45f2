namespace P88_FK
{
    partial class F_ZamKontAlg_Add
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
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZamKontAlg_Add));
            this.label4 = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbLp = new norneVia.gnTextBoxCtrl();
            this.tbKontoZ = new norneVia.gnTextBoxCtrl();
            this.btnKontoZ = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbTrescP = new norneVia.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.tbKontoP = new norneVia.gnTextBoxCtrl();
            this.btnKontoP = new System.Windows.Forms.Button();
            this.tbTrescO = new norneVia.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.tbKontoO = new norneVia.gnTextBoxCtrl();
            this.btnKontoO = new System.Windows.Forms.Button();
            this.pan1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.flpHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(394, 4);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(14, 7);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.groupBox1);
            this.flpHeader.Controls.Add(this.groupBox2);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(795, 402);
            this.flpHeader.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(1, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 145);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  Konto do zamknięcia ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tbLp);
            this.panel1.Controls.Add(this.tbKontoZ);
            this.panel1.Controls.Add(this.btnKontoZ);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(754, 116);
            this.panel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(49, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "Lp";
            // 
            // tbLp
            // 
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbLp.Location = new System.Drawing.Point(123, 22);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(86, 23);
            this.tbLp.TabIndex = 1;
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
            // 
            // tbKontoZ
            // 
            this.tbKontoZ.AutoSelectText = false;
            this.tbKontoZ.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontoZ.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoZ.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontoZ, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontoZ.Location = new System.Drawing.Point(123, 50);
            this.tbKontoZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoZ.Name = "tbKontoZ";
            this.tbKontoZ.Size = new System.Drawing.Size(444, 26);
            this.tbKontoZ.TabIndex = 3;
            this.tbKontoZ.Leave += new System.EventHandler(this.tbKontoZ_Leave);
            this.tbKontoZ.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontoZ_Validating);
            this.tbKontoZ.Validated += new System.EventHandler(this.tbKontoZ_Validated);
            // 
            // btnKontoZ
            // 
            this.btnKontoZ.CausesValidation = false;
            this.btnKontoZ.FlatAppearance.BorderSize = 0;
            this.btnKontoZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoZ.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoZ.Image")));
            this.btnKontoZ.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoZ.Location = new System.Drawing.Point(37, 50);
            this.btnKontoZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoZ.Name = "btnKontoZ";
            this.btnKontoZ.Size = new System.Drawing.Size(80, 28);
            this.btnKontoZ.TabIndex = 2;
            this.btnKontoZ.TabStop = false;
            this.btnKontoZ.Text = "Konto";
            this.btnKontoZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoZ.UseVisualStyleBackColor = true;
            this.btnKontoZ.Click += new System.EventHandler(this.btnKontoZ_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(1, 145);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(760, 204);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "  Księgować ";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbTrescP);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.tbKontoP);
            this.panel2.Controls.Add(this.btnKontoP);
            this.panel2.Controls.Add(this.tbTrescO);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tbKontoO);
            this.panel2.Controls.Add(this.btnKontoO);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(754, 165);
            this.panel2.TabIndex = 0;
            // 
            // tbTrescP
            // 
            this.tbTrescP.AutoSelectText = false;
            this.tbTrescP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTrescP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTrescP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbTrescP, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbTrescP.Location = new System.Drawing.Point(176, 120);
            this.tbTrescP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTrescP.Name = "tbTrescP";
            this.tbTrescP.Size = new System.Drawing.Size(558, 26);
            this.tbTrescP.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(49, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "Treśc dekretu";
            // 
            // tbKontoP
            // 
            this.tbKontoP.AutoSelectText = false;
            this.tbKontoP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontoP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontoP, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontoP.Location = new System.Drawing.Point(176, 86);
            this.tbKontoP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoP.Name = "tbKontoP";
            this.tbKontoP.Size = new System.Drawing.Size(444, 26);
            this.tbKontoP.TabIndex = 5;
            this.tbKontoP.Leave += new System.EventHandler(this.tbKontoP_Leave);
            this.tbKontoP.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontoP_Validating);
            this.tbKontoP.Validated += new System.EventHandler(this.tbKontoP_Validated);
            // 
            // btnKontoP
            // 
            this.btnKontoP.CausesValidation = false;
            this.btnKontoP.FlatAppearance.BorderSize = 0;
            this.btnKontoP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoP.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoP.Image")));
            this.btnKontoP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoP.Location = new System.Drawing.Point(3, 87);
            this.btnKontoP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoP.Name = "btnKontoP";
            this.btnKontoP.Size = new System.Drawing.Size(167, 28);
            this.btnKontoP.TabIndex = 4;
            this.btnKontoP.TabStop = false;
            this.btnKontoP.Text = "Konto przeciwstawne";
            this.btnKontoP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoP.UseVisualStyleBackColor = true;
            this.btnKontoP.Click += new System.EventHandler(this.btnKontoP_Click);
            // 
            // tbTrescO
            // 
            this.tbTrescO.AutoSelectText = false;
            this.tbTrescO.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTrescO.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTrescO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbTrescO, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbTrescO.Location = new System.Drawing.Point(176, 35);
            this.tbTrescO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTrescO.Name = "tbTrescO";
            this.tbTrescO.Size = new System.Drawing.Size(558, 26);
            this.tbTrescO.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(49, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Treśc dekretu";
            // 
            // tbKontoO
            // 
            this.tbKontoO.AutoSelectText = false;
            this.tbKontoO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontoO.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoO.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontoO, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontoO.Location = new System.Drawing.Point(176, 4);
            this.tbKontoO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoO.Name = "tbKontoO";
            this.tbKontoO.Size = new System.Drawing.Size(444, 26);
            this.tbKontoO.TabIndex = 1;
            this.tbKontoO.Leave += new System.EventHandler(this.tbKontoO_Leave);
            // 
            // btnKontoO
            // 
            this.btnKontoO.CausesValidation = false;
            this.btnKontoO.FlatAppearance.BorderSize = 0;
            this.btnKontoO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoO.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoO.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoO.Image")));
            this.btnKontoO.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoO.Location = new System.Drawing.Point(3, 2);
            this.btnKontoO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoO.Name = "btnKontoO";
            this.btnKontoO.Size = new System.Drawing.Size(142, 28);
            this.btnKontoO.TabIndex = 0;
            this.btnKontoO.TabStop = false;
            this.btnKontoO.Text = "Konto pośrednie";
            this.btnKontoO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoO.UseVisualStyleBackColor = true;
            this.btnKontoO.Click += new System.EventHandler(this.btnKontoO_Click);
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.btnExit);
            this.pan1.Controls.Add(this.btnSave);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pan1.Location = new System.Drawing.Point(795, 0);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(115, 432);
            this.pan1.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(10, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(91, 27);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(10, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.SystemColors.Control;
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Controls.Add(lblDataWprowadzenia);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(lblWprowadzil);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 402);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(795, 30);
            this.panBottom.TabIndex = 0;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(442, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
            this.tbAktualizacja.TabIndex = 3;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_ZamKontAlg_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(910, 432);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.pan1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ZamKontAlg_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Algorytmy zamknięcia kont  - dodawanie/edycja pozycji";
            this.Shown += new System.EventHandler(this.F_ZamKontAlg_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZamKontAlg_Add_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pan1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.ResumeLayout(false);

		}
        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel pan1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panBottom;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.Label label2;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private norneVia.gnTextBoxCtrl tbKontoZ;
        private System.Windows.Forms.Button btnKontoZ;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private norneVia.gnTextBoxCtrl tbTrescO;
        private System.Windows.Forms.Label label1;
        private norneVia.gnTextBoxCtrl tbKontoO;
        private System.Windows.Forms.Button btnKontoO;
        private norneVia.gnTextBoxCtrl tbLp;
        private norneVia.gnTextBoxCtrl tbTrescP;
        private norneVia.gnTextBoxCtrl tbKontoP;
        private System.Windows.Forms.Button btnKontoP;
    }
}
