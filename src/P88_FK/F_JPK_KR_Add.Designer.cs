using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using norneVia;
using lanroVio;

namespace P88_FK
{
    partial class F_JPK_KR_Add
    {
        private IContainer components = null;
        private gnDateTimePicker dtpDataDo;
        private Label label2;
        private gnDateTimePicker dtpDataOd;
        private Label lblSymbolWaluty;
        private Label label1;
        private gnTextBoxCtrl tbCel;
        private ErrorProvider errorProv;
        private Panel pan1;
        private Panel panKl;
        private Button btnExit;
        private Button btnSave;
        private Panel panUwagi;
        private Label lblUwagi;
        private Label label6;
        private Label label5;
        private gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JPK_KR_Add));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.pan1 = new System.Windows.Forms.Panel();
            this.dtpDataDo = new norneVia.gnDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDataOd = new norneVia.gnDateTimePicker();
            this.lblSymbolWaluty = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbCel = new norneVia.gnTextBoxCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbJedn = new norneVia.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panKl = new System.Windows.Forms.Panel();
            this.panUwagi = new System.Windows.Forms.Panel();
            this.lblUwagi = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.panKl.SuspendLayout();
            this.panUwagi.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.dtpDataDo);
            this.pan1.Controls.Add(this.label2);
            this.pan1.Controls.Add(this.dtpDataOd);
            this.pan1.Controls.Add(this.lblSymbolWaluty);
            this.pan1.Controls.Add(this.label1);
            this.pan1.Controls.Add(this.tbCel);
            this.pan1.Controls.Add(this.label6);
            this.pan1.Controls.Add(this.label5);
            this.pan1.Controls.Add(this.cbJedn);
            this.pan1.Controls.Add(this.lblMiesiac);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pan1.Location = new System.Drawing.Point(0, 0);
            this.pan1.Margin = new System.Windows.Forms.Padding(4);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(860, 260);
            this.pan1.TabIndex = 0;
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(442, 164);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDo.TabIndex = 18;
            this.dtpDataDo.Value = new System.DateTime(2021, 5, 6, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(381, 172);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 17);
            this.label2.TabIndex = 19;
            this.label2.Text = "do dnia";
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(208, 164);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(130, 26);
            this.dtpDataOd.TabIndex = 16;
            this.dtpDataOd.Value = new System.DateTime(2021, 5, 6, 0, 0, 0, 0);
            // 
            // lblSymbolWaluty
            // 
            this.lblSymbolWaluty.AutoSize = true;
            this.lblSymbolWaluty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolWaluty.Location = new System.Drawing.Point(32, 172);
            this.lblSymbolWaluty.Name = "lblSymbolWaluty";
            this.lblSymbolWaluty.Size = new System.Drawing.Size(170, 17);
            this.lblSymbolWaluty.TabIndex = 17;
            this.lblSymbolWaluty.Text = "Data księgowania od dnia";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(204, 110);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(343, 17);
            this.label1.TabIndex = 13;
            this.label1.Text = "(=1 - złożenie,  większe od 1 - kolejny numer korekty)";
            // 
            // tbCel
            // 
            this.tbCel.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbCel.AllowNegativeSign = false;
            this.tbCel.AutoSelectText = false;
            this.tbCel.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCel.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCel.Location = new System.Drawing.Point(120, 104);
            this.tbCel.Margin = new System.Windows.Forms.Padding(4);
            this.tbCel.MaxLength = 3;
            this.tbCel.Name = "tbCel";
            this.tbCel.Size = new System.Drawing.Size(56, 26);
            this.tbCel.TabIndex = 6;
            this.tbCel.Text = "1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(31, 65);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(440, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Brane są pod uwagę tylko pozycje z paczek zatwierdzonych";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(31, 110);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "Cel złożenia";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(120, 16);
            this.cbJedn.Margin = new System.Windows.Forms.Padding(4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(646, 27);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(38, 18);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(16, 27);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 31);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(16, 65);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 31);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panKl
            // 
            this.panKl.Controls.Add(this.btnExit);
            this.panKl.Controls.Add(this.btnSave);
            this.panKl.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKl.Location = new System.Drawing.Point(860, 0);
            this.panKl.Margin = new System.Windows.Forms.Padding(4);
            this.panKl.Name = "panKl";
            this.panKl.Size = new System.Drawing.Size(144, 339);
            this.panKl.TabIndex = 3;
            // 
            // panUwagi
            // 
            this.panUwagi.Controls.Add(this.lblUwagi);
            this.panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panUwagi.Location = new System.Drawing.Point(0, 314);
            this.panUwagi.Name = "panUwagi";
            this.panUwagi.Size = new System.Drawing.Size(860, 25);
            this.panUwagi.TabIndex = 4;
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.Location = new System.Drawing.Point(3, 2);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(12, 17);
            this.lblUwagi.TabIndex = 4;
            this.lblUwagi.Text = " ";
            // 
            // F_JPK_KR_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 339);
            this.Controls.Add(this.panUwagi);
            this.Controls.Add(this.pan1);
            this.Controls.Add(this.panKl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_JPK_KR_Add";
            this.Text = "Nowa deklaracja  JPK-KR (wersja 1)      KSIĘGI RACHUNKOWE";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_JPK_KR_Add_FormClosed);
            this.Shown += new System.EventHandler(this.F_JPK_KR_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JPK_KR_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.panKl.ResumeLayout(false);
            this.panUwagi.ResumeLayout(false);
            this.panUwagi.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
