namespace P88_FK
{
    partial class F_ContrW_Nalicz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ContrW_Nalicz));
            this.dgSuma = new System.Windows.Forms.Panel();
            this.cbOkres = new norneVia.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lRok = new System.Windows.Forms.Label();
            this.lNr = new System.Windows.Forms.Label();
            this.lJedn = new System.Windows.Forms.Label();
            this.BNalicz = new System.Windows.Forms.Button();
            this.BRezygnuje = new System.Windows.Forms.Button();
            this.lCzekaj = new System.Windows.Forms.Label();
            this.chZatw = new System.Windows.Forms.CheckBox();
            this.dgSuma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgSuma
            // 
            this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgSuma.Controls.Add(this.chZatw);
            this.dgSuma.Controls.Add(this.cbOkres);
            this.dgSuma.Controls.Add(this.label1);
            this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSuma.Location = new System.Drawing.Point(0, 112);
            this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgSuma.Name = "dgSuma";
            this.dgSuma.Size = new System.Drawing.Size(670, 138);
            this.dgSuma.TabIndex = 0;
            // 
            // cbOkres
            // 
            this.cbOkres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkres.DisplayMemberColList = new string[0];
            this.cbOkres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkres.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkres.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkres.FormattingEnabled = true;
            this.cbOkres.Location = new System.Drawing.Point(193, 39);
            this.cbOkres.MaxDropDownItems = 20;
            this.cbOkres.MaxLength = 3;
            this.cbOkres.Name = "cbOkres";
            this.cbOkres.Size = new System.Drawing.Size(391, 24);
            this.cbOkres.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(18, 42);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Okres sprawozdawczy";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Moccasin;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lRok);
            this.panel1.Controls.Add(this.lNr);
            this.panel1.Controls.Add(this.lJedn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(670, 112);
            this.panel1.TabIndex = 1;
            // 
            // lRok
            // 
            this.lRok.AutoSize = true;
            this.lRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRok.Location = new System.Drawing.Point(18, 47);
            this.lRok.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lRok.Name = "lRok";
            this.lRok.Size = new System.Drawing.Size(98, 17);
            this.lRok.TabIndex = 3;
            this.lRok.Text = "Rok obrotowy:";
            // 
            // lNr
            // 
            this.lNr.AutoSize = true;
            this.lNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNr.Location = new System.Drawing.Point(18, 19);
            this.lNr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lNr.Name = "lNr";
            this.lNr.Size = new System.Drawing.Size(131, 17);
            this.lNr.TabIndex = 2;
            this.lNr.Text = "Numer zestawienia:";
            // 
            // lJedn
            // 
            this.lJedn.AutoSize = true;
            this.lJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lJedn.Location = new System.Drawing.Point(18, 73);
            this.lJedn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lJedn.Name = "lJedn";
            this.lJedn.Size = new System.Drawing.Size(77, 17);
            this.lJedn.TabIndex = 4;
            this.lJedn.Text = "Jednostka:";
            // 
            // BNalicz
            // 
            this.BNalicz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BNalicz.Location = new System.Drawing.Point(110, 355);
            this.BNalicz.Name = "BNalicz";
            this.BNalicz.Size = new System.Drawing.Size(121, 29);
            this.BNalicz.TabIndex = 3;
            this.BNalicz.Text = "&Nalicz";
            this.BNalicz.UseVisualStyleBackColor = true;
            this.BNalicz.Click += new System.EventHandler(this.BNalicz_Click);
            // 
            // BRezygnuje
            // 
            this.BRezygnuje.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BRezygnuje.Location = new System.Drawing.Point(399, 355);
            this.BRezygnuje.Name = "BRezygnuje";
            this.BRezygnuje.Size = new System.Drawing.Size(121, 29);
            this.BRezygnuje.TabIndex = 4;
            this.BRezygnuje.Text = "&Rezygnuje";
            this.BRezygnuje.UseVisualStyleBackColor = true;
            this.BRezygnuje.Click += new System.EventHandler(this.BRezygnuje_Click);
            // 
            // lCzekaj
            // 
            this.lCzekaj.Location = new System.Drawing.Point(19, 306);
            this.lCzekaj.Name = "lCzekaj";
            this.lCzekaj.Size = new System.Drawing.Size(618, 31);
            this.lCzekaj.TabIndex = 2;
            this.lCzekaj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chZatw
            // 
            this.chZatw.AutoSize = true;
            this.chZatw.Location = new System.Drawing.Point(193, 80);
            this.chZatw.Name = "chZatw";
            this.chZatw.Size = new System.Drawing.Size(269, 21);
            this.chZatw.TabIndex = 5;
            this.chZatw.Text = "tylko pozycje z zatwierdzonych paczek";
            this.chZatw.UseVisualStyleBackColor = true;
            this.chZatw.Visible = false;
            // 
            // F_ContrW_Nalicz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 407);
            this.Controls.Add(this.lCzekaj);
            this.Controls.Add(this.BRezygnuje);
            this.Controls.Add(this.BNalicz);
            this.Controls.Add(this.dgSuma);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_ContrW_Nalicz";
            this.Text = "Controlling - Naliczanie wykonania";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ContrW_Nalicz_FormClosed);
            this.Shown += new System.EventHandler(this.F_ContrW_Nalicz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ContrW_Nalicz_KeyDown);
            this.dgSuma.ResumeLayout(false);
            this.dgSuma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel dgSuma;
        private System.Windows.Forms.ErrorProvider errorProv;
        private norneVia.gnComboBoxCtrlEx cbOkres;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lNr;
        private System.Windows.Forms.Label lJedn;
        private System.Windows.Forms.Button BNalicz;
        private System.Windows.Forms.Button BRezygnuje;
        private System.Windows.Forms.Label lCzekaj;
        private System.Windows.Forms.Label lRok;
        private System.Windows.Forms.CheckBox chZatw;
    }
}
