namespace lanroVio
{
    partial class F_ChangePassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ChangePassword));
            this.tbOldPwd = new norneVia.gnTextBoxCtrl();
            this.lblOldPwd = new System.Windows.Forms.Label();
            this.lblNewPwd = new System.Windows.Forms.Label();
            this.tbNewPwd = new norneVia.gnTextBoxCtrl();
            this.lblRepeatNewPwd = new System.Windows.Forms.Label();
            this.tbRepeatNewPwd = new norneVia.gnTextBoxCtrl();
            this.btnChangePwd = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // tbOldPwd
            // 
            this.tbOldPwd.Location = new System.Drawing.Point(136, 33);
            this.tbOldPwd.MaxLength = 20;
            this.tbOldPwd.Name = "tbOldPwd";
            this.tbOldPwd.PasswordChar = '*';
            this.tbOldPwd.Size = new System.Drawing.Size(226, 21);
            this.tbOldPwd.TabIndex = 1;
            this.tbOldPwd.Validated += new System.EventHandler(this.tbOldPwd_Validated);
            this.tbOldPwd.Validating += new System.ComponentModel.CancelEventHandler(this.tbOldPwd_Validating);
            // 
            // lblOldPwd
            // 
            this.lblOldPwd.AutoSize = true;
            this.lblOldPwd.Location = new System.Drawing.Point(12, 36);
            this.lblOldPwd.Name = "lblOldPwd";
            this.lblOldPwd.Size = new System.Drawing.Size(72, 15);
            this.lblOldPwd.TabIndex = 0;
            this.lblOldPwd.Text = "Stare hasło:";
            // 
            // lblNewPwd
            // 
            this.lblNewPwd.AutoSize = true;
            this.lblNewPwd.Location = new System.Drawing.Point(12, 75);
            this.lblNewPwd.Name = "lblNewPwd";
            this.lblNewPwd.Size = new System.Drawing.Size(75, 15);
            this.lblNewPwd.TabIndex = 2;
            this.lblNewPwd.Text = "Nowe hasło:";
            // 
            // tbNewPwd
            // 
            this.tbNewPwd.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tbNewPwd.Location = new System.Drawing.Point(136, 72);
            this.tbNewPwd.MaxLength = 20;
            this.tbNewPwd.Name = "tbNewPwd";
            this.tbNewPwd.PasswordChar = '*';
            this.tbNewPwd.Size = new System.Drawing.Size(226, 21);
            this.tbNewPwd.TabIndex = 3;
            // 
            // lblRepeatNewPwd
            // 
            this.lblRepeatNewPwd.AutoSize = true;
            this.lblRepeatNewPwd.Location = new System.Drawing.Point(12, 116);
            this.lblRepeatNewPwd.Name = "lblRepeatNewPwd";
            this.lblRepeatNewPwd.Size = new System.Drawing.Size(120, 15);
            this.lblRepeatNewPwd.TabIndex = 4;
            this.lblRepeatNewPwd.Text = "Powtórz nowe hasło:";
            // 
            // tbRepeatNewPwd
            // 
            this.tbRepeatNewPwd.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tbRepeatNewPwd.Location = new System.Drawing.Point(136, 113);
            this.tbRepeatNewPwd.MaxLength = 20;
            this.tbRepeatNewPwd.Name = "tbRepeatNewPwd";
            this.tbRepeatNewPwd.PasswordChar = '*';
            this.tbRepeatNewPwd.Size = new System.Drawing.Size(226, 21);
            this.tbRepeatNewPwd.TabIndex = 5;
            this.tbRepeatNewPwd.Validated += new System.EventHandler(this.tbRepeatNewPwd_Validated);
            this.tbRepeatNewPwd.Validating += new System.ComponentModel.CancelEventHandler(this.tbRepeatNewPwd_Validating);
            // 
            // btnChangePwd
            // 
            this.btnChangePwd.Location = new System.Drawing.Point(15, 169);
            this.btnChangePwd.Name = "btnChangePwd";
            this.btnChangePwd.Size = new System.Drawing.Size(113, 26);
            this.btnChangePwd.TabIndex = 6;
            this.btnChangePwd.Text = "Zmień";
            this.btnChangePwd.UseVisualStyleBackColor = true;
            this.btnChangePwd.Click += new System.EventHandler(this.btnChangePwd_Click);
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Location = new System.Drawing.Point(404, 169);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(113, 26);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "&Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(413, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(68, 98);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_ChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(533, 207);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnChangePwd);
            this.Controls.Add(this.lblRepeatNewPwd);
            this.Controls.Add(this.tbRepeatNewPwd);
            this.Controls.Add(this.lblNewPwd);
            this.Controls.Add(this.tbNewPwd);
            this.Controls.Add(this.lblOldPwd);
            this.Controls.Add(this.tbOldPwd);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ChangePassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmiana hasła użytkownika";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ChangePassword_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private norneVia.gnTextBoxCtrl tbOldPwd;
        private System.Windows.Forms.Label lblOldPwd;
        private System.Windows.Forms.Label lblNewPwd;
        private norneVia.gnTextBoxCtrl tbNewPwd;
        private System.Windows.Forms.Label lblRepeatNewPwd;
        private norneVia.gnTextBoxCtrl tbRepeatNewPwd;
        private System.Windows.Forms.Button btnChangePwd;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ErrorProvider errorProv;
    }
}
