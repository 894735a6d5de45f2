namespace WIAScanLib
{
	partial class F_ScanImage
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ScanImage));
			this.panParams = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panInfoImg = new System.Windows.Forms.Panel();
			this.btnRemoveImg = new System.Windows.Forms.Button();
			this.lblLiczbaDok = new System.Windows.Forms.Label();
			this.lblScanner = new System.Windows.Forms.Label();
			this.cbScanner = new System.Windows.Forms.ComboBox();
			this.flpImageList = new System.Windows.Forms.FlowLayoutPanel();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnScanIt = new System.Windows.Forms.Button();
			this.lblTrybKoloru = new System.Windows.Forms.Label();
			this.cmbColorMode = new System.Windows.Forms.ComboBox();
			this.panImage = new System.Windows.Forms.Panel();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.panParams.SuspendLayout();
			this.panInfoImg.SuspendLayout();
			this.panImage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// panParams
			// 
			this.panParams.Controls.Add(this.btnCancel);
			this.panParams.Controls.Add(this.panInfoImg);
			this.panParams.Controls.Add(this.lblScanner);
			this.panParams.Controls.Add(this.cbScanner);
			this.panParams.Controls.Add(this.flpImageList);
			this.panParams.Controls.Add(this.btnExit);
			this.panParams.Controls.Add(this.btnScanIt);
			this.panParams.Controls.Add(this.lblTrybKoloru);
			this.panParams.Controls.Add(this.cmbColorMode);
			this.panParams.Dock = System.Windows.Forms.DockStyle.Left;
			this.panParams.Location = new System.Drawing.Point(0, 0);
			this.panParams.Name = "panParams";
			this.panParams.Size = new System.Drawing.Size(337, 614);
			this.panParams.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(256, 103);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 30);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "&Anuluj";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// panInfoImg
			// 
			this.panInfoImg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panInfoImg.Controls.Add(this.btnRemoveImg);
			this.panInfoImg.Controls.Add(this.lblLiczbaDok);
			this.panInfoImg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panInfoImg.Location = new System.Drawing.Point(0, 420);
			this.panInfoImg.Name = "panInfoImg";
			this.panInfoImg.Size = new System.Drawing.Size(337, 30);
			this.panInfoImg.TabIndex = 7;
			// 
			// btnRemoveImg
			// 
			this.btnRemoveImg.Enabled = false;
			this.btnRemoveImg.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveImg.Image")));
			this.btnRemoveImg.Location = new System.Drawing.Point(309, 3);
			this.btnRemoveImg.Name = "btnRemoveImg";
			this.btnRemoveImg.Size = new System.Drawing.Size(23, 23);
			this.btnRemoveImg.TabIndex = 1;
			this.btnRemoveImg.UseVisualStyleBackColor = true;
			this.btnRemoveImg.Click += new System.EventHandler(this.btnRemoveImg_Click);
			// 
			// lblLiczbaDok
			// 
			this.lblLiczbaDok.AutoSize = true;
			this.lblLiczbaDok.Location = new System.Drawing.Point(3, 6);
			this.lblLiczbaDok.Name = "lblLiczbaDok";
			this.lblLiczbaDok.Size = new System.Drawing.Size(88, 15);
			this.lblLiczbaDok.TabIndex = 0;
			this.lblLiczbaDok.Text = "0 dokumentów";
			// 
			// lblScanner
			// 
			this.lblScanner.AutoSize = true;
			this.lblScanner.Location = new System.Drawing.Point(12, 15);
			this.lblScanner.Name = "lblScanner";
			this.lblScanner.Size = new System.Drawing.Size(46, 15);
			this.lblScanner.TabIndex = 0;
			this.lblScanner.Text = "Skaner";
			// 
			// cbScanner
			// 
			this.cbScanner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbScanner.FormattingEnabled = true;
			this.cbScanner.Location = new System.Drawing.Point(64, 12);
			this.cbScanner.Name = "cbScanner";
			this.cbScanner.Size = new System.Drawing.Size(267, 23);
			this.cbScanner.TabIndex = 1;
			this.cbScanner.SelectionChangeCommitted += new System.EventHandler(this.cbScanner_SelectionChangeCommitted);
			// 
			// flpImageList
			// 
			this.flpImageList.AutoScroll = true;
			this.flpImageList.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flpImageList.Location = new System.Drawing.Point(0, 450);
			this.flpImageList.Name = "flpImageList";
			this.flpImageList.Size = new System.Drawing.Size(337, 164);
			this.flpImageList.TabIndex = 8;
			this.flpImageList.WrapContents = false;
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(175, 103);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 30);
			this.btnExit.TabIndex = 5;
			this.btnExit.Text = "&Zakończ";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnScanIt
			// 
			this.btnScanIt.Location = new System.Drawing.Point(10, 103);
			this.btnScanIt.Name = "btnScanIt";
			this.btnScanIt.Size = new System.Drawing.Size(135, 30);
			this.btnScanIt.TabIndex = 4;
			this.btnScanIt.Text = "Skanuj";
			this.btnScanIt.UseVisualStyleBackColor = true;
			this.btnScanIt.Click += new System.EventHandler(this.btnScanIt_Click);
			// 
			// lblTrybKoloru
			// 
			this.lblTrybKoloru.AutoSize = true;
			this.lblTrybKoloru.Location = new System.Drawing.Point(12, 65);
			this.lblTrybKoloru.Name = "lblTrybKoloru";
			this.lblTrybKoloru.Size = new System.Drawing.Size(67, 15);
			this.lblTrybKoloru.TabIndex = 2;
			this.lblTrybKoloru.Text = "Tryb koloru";
			// 
			// cmbColorMode
			// 
			this.cmbColorMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbColorMode.FormattingEnabled = true;
			this.cmbColorMode.Items.AddRange(new object[] {
            "czarno-biały",
            "kolor",
            "skala szarości"});
			this.cmbColorMode.Location = new System.Drawing.Point(85, 62);
			this.cmbColorMode.Name = "cmbColorMode";
			this.cmbColorMode.Size = new System.Drawing.Size(246, 23);
			this.cmbColorMode.TabIndex = 3;
			this.cmbColorMode.SelectionChangeCommitted += new System.EventHandler(this.cmbColorMode_SelectionChangeCommitted);
			// 
			// panImage
			// 
			this.panImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panImage.Controls.Add(this.pictureBox);
			this.panImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panImage.Location = new System.Drawing.Point(337, 0);
			this.panImage.Name = "panImage";
			this.panImage.Size = new System.Drawing.Size(446, 614);
			this.panImage.TabIndex = 1;
			// 
			// pictureBox
			// 
			this.pictureBox.BackColor = System.Drawing.Color.White;
			this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox.Location = new System.Drawing.Point(13, 10);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(420, 594);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			// 
			// F_ScanImage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(783, 614);
			this.Controls.Add(this.panImage);
			this.Controls.Add(this.panParams);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_ScanImage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Skanowanie obrazu";
			this.panParams.ResumeLayout(false);
			this.panParams.PerformLayout();
			this.panInfoImg.ResumeLayout(false);
			this.panInfoImg.PerformLayout();
			this.panImage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel panParams;
		private System.Windows.Forms.Panel panImage;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.Label lblTrybKoloru;
		private System.Windows.Forms.ComboBox cmbColorMode;
		private System.Windows.Forms.Button btnScanIt;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.FlowLayoutPanel flpImageList;
		private System.Windows.Forms.Label lblScanner;
		private System.Windows.Forms.ComboBox cbScanner;
		private System.Windows.Forms.Panel panInfoImg;
		private System.Windows.Forms.Label lblLiczbaDok;
		private System.Windows.Forms.Button btnRemoveImg;
		private System.Windows.Forms.Button btnCancel;
	}
}
