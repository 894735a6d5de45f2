namespace GARRILIA
{
    partial class F_WalidatorXML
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WalidatorXML));
            this.panTop = new System.Windows.Forms.Panel();
            this.lblFileToValidation = new System.Windows.Forms.Label();
            this.panBottom = new System.Windows.Forms.Panel();
            this.btnValidate = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panInfoEtapy = new System.Windows.Forms.Panel();
            this.lblInfoEtapy = new System.Windows.Forms.Label();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMenu_EksportDoCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.panTop.SuspendLayout();
            this.panBottom.SuspendLayout();
            this.panInfoEtapy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.cmsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.panTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTop.Controls.Add(this.lblFileToValidation);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(952, 42);
            this.panTop.TabIndex = 0;
            // 
            // lblFileToValidation
            // 
            this.lblFileToValidation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFileToValidation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFileToValidation.Location = new System.Drawing.Point(0, 0);
            this.lblFileToValidation.Name = "lblFileToValidation";
            this.lblFileToValidation.Size = new System.Drawing.Size(948, 38);
            this.lblFileToValidation.TabIndex = 0;
            this.lblFileToValidation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panBottom
            // 
            this.panBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panBottom.CausesValidation = false;
            this.panBottom.Controls.Add(this.btnValidate);
            this.panBottom.Controls.Add(this.btnExit);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 396);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(952, 43);
            this.panBottom.TabIndex = 2;
            // 
            // btnValidate
            // 
            this.btnValidate.CausesValidation = false;
            this.btnValidate.Location = new System.Drawing.Point(10, 9);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(141, 27);
            this.btnValidate.TabIndex = 6;
            this.btnValidate.Text = "Sprawdź XML";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(797, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(141, 27);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "&Zakończ";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panInfoEtapy
            // 
            this.panInfoEtapy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panInfoEtapy.Controls.Add(this.lblInfoEtapy);
            this.panInfoEtapy.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfoEtapy.Location = new System.Drawing.Point(0, 42);
            this.panInfoEtapy.Name = "panInfoEtapy";
            this.panInfoEtapy.Size = new System.Drawing.Size(952, 36);
            this.panInfoEtapy.TabIndex = 3;
            // 
            // lblInfoEtapy
            // 
            this.lblInfoEtapy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfoEtapy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfoEtapy.Location = new System.Drawing.Point(0, 0);
            this.lblInfoEtapy.Name = "lblInfoEtapy";
            this.lblInfoEtapy.Size = new System.Drawing.Size(948, 32);
            this.lblInfoEtapy.TabIndex = 1;
            this.lblInfoEtapy.Text = "Przebieg walidacji";
            this.lblInfoEtapy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.ContextMenuStrip = this.cmsMenu;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 78);
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(952, 318);
            this.dgMain.TabIndex = 4;
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "Schematy XSD|*.XSD";
            this.dlgOpen.Title = "Wskaż plik schemy dla pliku XML";
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMenu_EksportDoCSV});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(155, 26);
            // 
            // cmsMenu_EksportDoCSV
            // 
            this.cmsMenu_EksportDoCSV.Name = "cmsMenu_EksportDoCSV";
            this.cmsMenu_EksportDoCSV.Size = new System.Drawing.Size(154, 22);
            this.cmsMenu_EksportDoCSV.Text = "Eksport do CSV";
            this.cmsMenu_EksportDoCSV.Click += new System.EventHandler(this.cmsMenu_EksportDoCSV_Click);
            // 
            // F_WalidatorXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 439);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.panInfoEtapy);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_WalidatorXML";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Walidator XML";
            this.panTop.ResumeLayout(false);
            this.panBottom.ResumeLayout(false);
            this.panInfoEtapy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Label lblFileToValidation;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panInfoEtapy;
        private System.Windows.Forms.Label lblInfoEtapy;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem cmsMenu_EksportDoCSV;
    }
}
