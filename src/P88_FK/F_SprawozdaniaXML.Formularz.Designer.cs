using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Sets control properties first, so resuming layout and ending initialization come last.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            F2p.FocusedForeColor = System.Drawing.Color.Black;
            F2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            F2p.Hint = null;
            F2p.HintForeColor = System.Drawing.Color.Gray;
            F2p.Location = new System.Drawing.Point(740, 30);
            F2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            F2p.Name = "F2p";
            F2p.Size = new System.Drawing.Size(180, 26);
            F2p.TabIndex = 9;
            F2p.Leave += new System.EventHandler(this.F2p_Leave);
            // 
            // F0p
            // 
            F0p.AutoSelectText = false;
            F0p.BackColor = System.Drawing.SystemColors.Control;
            F0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            F0p.FocusedForeColor = System.Drawing.Color.Black;
            F0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            F0p.Hint = null;
            F0p.HintForeColor = System.Drawing.Color.Gray;
            F0p.Location = new System.Drawing.Point(360, 30);
            F0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            F0p.Name = "F0p";
            F0p.ReadOnly = true;
            F0p.Size = new System.Drawing.Size(180, 26);
            F0p.TabIndex = 7;
            // 
            // F1
            // 
            F1.AutoSelectText = false;
            F1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            F1.FocusedForeColor = System.Drawing.Color.Black;
            F1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            F1.Hint = null;
            F1.HintForeColor = System.Drawing.Color.Gray;
            F1.Location = new System.Drawing.Point(550, 2);
            F1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            F1.Name = "F1";
            F1.Size = new System.Drawing.Size(180, 26);
            F1.TabIndex = 2;
            F1.Leave += new System.EventHandler(this.F1_Leave);
            // 
            // F2
            // 
            F2.AutoSelectText = false;
            F2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            F2.FocusedForeColor = System.Drawing.Color.Black;
            F2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            F2.Hint = null;
            F2.HintForeColor = System.Drawing.Color.Gray;
            F2.Location = new System.Drawing.Point(740, 2);
            F2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            F2.Name = "F2";
            F2.Size = new System.Drawing.Size(180, 26);
            F2.TabIndex = 3;
            F2.Leave += new System.EventHandler(this.F2_Leave);
            // 
            // F0
            // 
            F0.AutoSelectText = false;
            F0.BackColor = System.Drawing.SystemColors.Control;
            F0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            F0.FocusedForeColor = System.Drawing.Color.Black;
            F0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            F0.Hint = null;
            F0.HintForeColor = System.Drawing.Color.Gray;
            F0.Location = new System.Drawing.Point(360, 2);
            F0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            F0.Name = "F0";
            F0.ReadOnly = true;
            F0.Size = new System.Drawing.Size(180, 26);
            F0.TabIndex = 1;
            // 
            // G1p
            // 
            G1p.AutoSelectText = false;
            G1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            G1p.FocusedForeColor = System.Drawing.Color.Black;
            G1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            G1p.Hint = null;
            G1p.HintForeColor = System.Drawing.Color.Gray;
            G1p.Location = new System.Drawing.Point(550, 30);
            G1p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            G1p.Name = "G1p";
            G1p.Size = new System.Drawing.Size(180, 26);
            G1p.TabIndex = 8;
            G1p.Leave += new System.EventHandler(this.G1p_Leave);
            // 
            // G2p
            // 
            G2p.AutoSelectText = false;
            G2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            G2p.FocusedForeColor = System.Drawing.Color.Black;
            G2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            G2p.Hint = null;
            G2p.HintForeColor = System.Drawing.Color.Gray;
            G2p.Location = new System.Drawing.Point(740, 30);
            G2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            G2p.Name = "G2p";
            G2p.Size = new System.Drawing.Size(180, 26);
            G2p.TabIndex = 9;
            G2p.Leave += new System.EventHandler(this.G2p_Leave);
            // 
            // G0p
            // 
            G0p.AutoSelectText = false;
            G0p.BackColor = System.Drawing.SystemColors.Control;
            G0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            G0p.FocusedForeColor = System.Drawing.Color.Black;
            G0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            G0p.Hint = null;
            G0p.HintForeColor = System.Drawing.Color.Gray;
            G0p.Location = new System.Drawing.Point(360, 30);
            G0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            G0p.Name = "G0p";
            G0p.ReadOnly = true;
            G0p.Size = new System.Drawing.Size(180, 26);
            G0p.TabIndex = 7;
            // 
            // G1
            // 
            G1.AutoSelectText = false;
            G1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            G1.FocusedForeColor = System.Drawing.Color.Black;
            G1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            G1.Hint = null;
            G1.HintForeColor = System.Drawing.Color.Gray;
            G1.Location = new System.Drawing.Point(550, 2);
            G1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            G1.Name = "G1";
            G1.Size = new System.Drawing.Size(180, 26);
            G1.TabIndex = 2;
            G1.Leave += new System.EventHandler(this.G1_Leave);
            // 
            // G2
            // 
            G2.AutoSelectText = false;
            G2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            G2.FocusedForeColor = System.Drawing.Color.Black;
            G2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            G2.Hint = null;
            G2.HintForeColor = System.Drawing.Color.Gray;
            G2.Location = new System.Drawing.Point(740, 2);
            G2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            G2.Name = "G2";
            G2.Size = new System.Drawing.Size(180, 26);
            G2.TabIndex = 3;
            G2.Leave += new System.EventHandler(this.G2_Leave);
            // 
            // G0
            // 
            G0.AutoSelectText = false;
            G0.BackColor = System.Drawing.SystemColors.Control;
            G0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            G0.FocusedForeColor = System.Drawing.Color.Black;
            G0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            G0.Hint = null;
            G0.HintForeColor = System.Drawing.Color.Gray;
            G0.Location = new System.Drawing.Point(360, 2);
            G0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            G0.Name = "G0";
            G0.ReadOnly = true;
            G0.Size = new System.Drawing.Size(180, 26);
            G0.TabIndex = 1;
            // 
            // H1p
            // 
            H1p.AutoSelectText = false;
            H1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            H1p.FocusedForeColor = System.Drawing.Color.Black;
            H1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            H1p.Hint = null;
            H1p.HintForeColor = System.Drawing.Color.Gray;
            H1p.Location = new System.Drawing.Point(550, 30);
            H1p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            H1p.Name = "H1p";
            H1p.Size = new System.Drawing.Size(180, 26);
            H1p.TabIndex = 8;
            H1p.Leave += new System.EventHandler(this.H1p_Leave);
            // 
            // H2p
            // 
            H2p.AutoSelectText = false;
            H2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            H2p.FocusedForeColor = System.Drawing.Color.Black;
            H2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            H2p.Hint = null;
            H2p.HintForeColor = System.Drawing.Color.Gray;
            H2p.Location = new System.Drawing.Point(740, 30);
            H2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            H2p.Name = "H2p";
            H2p.Size = new System.Drawing.Size(180, 26);
            H2p.TabIndex = 9;
            H2p.Leave += new System.EventHandler(this.H2p_Leave);
            // 
            // H0p
            // 
            H0p.AutoSelectText = false;
            H0p.BackColor = System.Drawing.SystemColors.Control;
            H0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            H0p.FocusedForeColor = System.Drawing.Color.Black;
            H0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            H0p.Hint = null;
            H0p.HintForeColor = System.Drawing.Color.Gray;
            H0p.Location = new System.Drawing.Point(360, 30);
            H0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            H0p.Name = "H0p";
            H0p.ReadOnly = true;
            H0p.Size = new System.Drawing.Size(180, 26);
            H0p.TabIndex = 7;
            // 
            // H1
            // 
            H1.AutoSelectText = false;
            H1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            H1.FocusedForeColor = System.Drawing.Color.Black;
            H1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            H1.Hint = null;
            H1.HintForeColor = System.Drawing.Color.Gray;
            H1.Location = new System.Drawing.Point(550, 2);
            H1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            H1.Name = "H1";
            H1.Size = new System.Drawing.Size(180, 26);
            H1.TabIndex = 2;
            H1.Leave += new System.EventHandler(this.H1_Leave);
            // 
            // H2
            // 
            H2.AutoSelectText = false;
            H2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            H2.FocusedForeColor = System.Drawing.Color.Black;
            H2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            H2.Hint = null;
            H2.HintForeColor = System.Drawing.Color.Gray;
            H2.Location = new System.Drawing.Point(740, 2);
            H2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            H2.Name = "H2";
            H2.Size = new System.Drawing.Size(180, 26);
            H2.TabIndex = 3;
            H2.Leave += new System.EventHandler(this.H2_Leave);
            // 
            // H0
            // 
            H0.AutoSelectText = false;
            H0.BackColor = System.Drawing.SystemColors.Control;
            H0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            H0.FocusedForeColor = System.Drawing.Color.Black;
            H0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            H0.Hint = null;
            H0.HintForeColor = System.Drawing.Color.Gray;
            H0.Location = new System.Drawing.Point(360, 2);
            H0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            H0.Name = "H0";
            H0.ReadOnly = true;
            H0.Size = new System.Drawing.Size(180, 26);
            H0.TabIndex = 1;
            // 
            // I1p
            // 
            I1p.AutoSelectText = false;
            I1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            I1p.FocusedForeColor = System.Drawing.Color.Black;
            I1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            I1p.Hint = null;
            I1p.HintForeColor = System.Drawing.Color.Gray;
            I1p.Location = new System.Drawing.Point(550, 30);
            I1p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            I1p.Name = "I1p";
            I1p.Size = new System.Drawing.Size(180, 26);
            I1p.TabIndex = 8;
            I1p.Leave += new System.EventHandler(this.I1p_Leave);
            // 
            // I2p
            // 
            I2p.AutoSelectText = false;
            I2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            I2p.FocusedForeColor = System.Drawing.Color.Black;
            I2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            I2p.Hint = null;
            I2p.HintForeColor = System.Drawing.Color.Gray;
            I2p.Location = new System.Drawing.Point(740, 30);
            I2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            I2p.Name = "I2p";
            I2p.Size = new System.Drawing.Size(180, 26);
            I2p.TabIndex = 9;
            I2p.Leave += new System.EventHandler(this.I2p_Leave);
            // 
            // I0p
            // 
            I0p.AutoSelectText = false;
            I0p.BackColor = System.Drawing.SystemColors.Control;
            I0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            I0p.FocusedForeColor = System.Drawing.Color.Black;
            I0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            I0p.Hint = null;
            I0p.HintForeColor = System.Drawing.Color.Gray;
            I0p.Location = new System.Drawing.Point(360, 30);
            I0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            I0p.Name = "I0p";
            I0p.ReadOnly = true;
            I0p.Size = new System.Drawing.Size(180, 26);
            I0p.TabIndex = 7;
            // 
            // I1
            // 
            I1.AutoSelectText = false;
            I1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            I1.FocusedForeColor = System.Drawing.Color.Black;
            I1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            I1.Hint = null;
            I1.HintForeColor = System.Drawing.Color.Gray;
            I1.Location = new System.Drawing.Point(550, 2);
            I1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            I1.Name = "I1";
            I1.Size = new System.Drawing.Size(180, 26);
            I1.TabIndex = 2;
            I1.Leave += new System.EventHandler(this.I1_Leave);
            // 
            // I2
            // 
            I2.AutoSelectText = false;
            I2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            I2.FocusedForeColor = System.Drawing.Color.Black;
            I2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            I2.Hint = null;
            I2.HintForeColor = System.Drawing.Color.Gray;
            I2.Location = new System.Drawing.Point(740, 2);
            I2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            I2.Name = "I2";
            I2.Size = new System.Drawing.Size(180, 26);
            I2.TabIndex = 3;
            I2.Leave += new System.EventHandler(this.I2_Leave);
            // 
            // I0
            // 
            I0.AutoSelectText = false;
            I0.BackColor = System.Drawing.SystemColors.Control;
            I0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            I0.FocusedForeColor = System.Drawing.Color.Black;
            I0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            I0.Hint = null;
            I0.HintForeColor = System.Drawing.Color.Gray;
            I0.Location = new System.Drawing.Point(360, 2);
            I0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            I0.Name = "I0";
            I0.ReadOnly = true;
            I0.Size = new System.Drawing.Size(180, 26);
            I0.TabIndex = 1;
            // 
            // J0p
            // 
            J0p.AutoSelectText = false;
            J0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            J0p.FocusedForeColor = System.Drawing.Color.Black;
            J0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            J0p.Hint = null;
            J0p.HintForeColor = System.Drawing.Color.Gray;
            J0p.Location = new System.Drawing.Point(360, 30);
            J0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            J0p.Name = "J0p";
            J0p.Size = new System.Drawing.Size(180, 26);
            J0p.TabIndex = 3;
            J0p.Leave += new System.EventHandler(this.J0p_Leave);
            // 
            // J0
            // 
            J0.AutoSelectText = false;
            J0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            J0.FocusedForeColor = System.Drawing.Color.Black;
            J0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            J0.Hint = null;
            J0.HintForeColor = System.Drawing.Color.Gray;
            J0.Location = new System.Drawing.Point(360, 2);
            J0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            J0.Name = "J0";
            J0.Size = new System.Drawing.Size(180, 26);
            J0.TabIndex = 2;
            J0.Leave += new System.EventHandler(this.J0_Leave);
            // 
            // K0p
            // 
            K0p.AutoSelectText = false;
            K0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            K0p.FocusedForeColor = System.Drawing.Color.Black;
            K0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            K0p.Hint = null;
            K0p.HintForeColor = System.Drawing.Color.Gray;
            K0p.Location = new System.Drawing.Point(360, 30);
            K0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            K0p.Name = "K0p";
            K0p.Size = new System.Drawing.Size(180, 26);
            K0p.TabIndex = 2;
            // 
            // K0
            // 
            K0.AutoSelectText = false;
            K0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            K0.FocusedForeColor = System.Drawing.Color.Black;
            K0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            K0.Hint = null;
            K0.HintForeColor = System.Drawing.Color.Gray;
            K0.Location = new System.Drawing.Point(360, 2);
            K0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            K0.Name = "K0";
            K0.Size = new System.Drawing.Size(180, 26);
            K0.TabIndex = 1;
            // 
            // cbOkr
            // 
            cbOkr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbOkr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbOkr.DisplayMemberColList = new string[0];
            cbOkr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbOkr.FocusedForeColor = System.Drawing.Color.Black;
            cbOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cbOkr.FormattingEnabled = true;
            cbOkr.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            cbOkr.Location = new System.Drawing.Point(283, 113);
            cbOkr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbOkr.Name = "cbOkr";
            cbOkr.Size = new System.Drawing.Size(289, 24);
            cbOkr.TabIndex = 5;
            cbOkr.SelectedValueChanged += new System.EventHandler(this.cbOkr_SelectedValueChanged);
            // 
            // dtpDataDo
            // 
            dtpDataDo.AllowNull = false;
            dtpDataDo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dtpDataDo.CustomFormat = "dd-MM-yyyy";
            dtpDataDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataDo.Location = new System.Drawing.Point(986, 106);
            dtpDataDo.Name = "dtpDataDo";
            dtpDataDo.ShowWeekNumbers = false;
            dtpDataDo.Size = new System.Drawing.Size(140, 26);
            dtpDataDo.TabIndex = 10;
            dtpDataDo.Value = new System.DateTime(2024, 2, 19, 0, 0, 0, 0);
            dtpDataDo.CloseUp += new System.EventHandler(this.dtpDataDo_CloseUp);
            dtpDataDo.Leave += new System.EventHandler(this.dtpDataDo_Leave);
            // 
            // dtpDataOd
            // 
            dtpDataOd.AllowNull = false;
            dtpDataOd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dtpDataOd.CustomFormat = "dd-MM-yyyy";
            dtpDataOd.Enabled = false;
            dtpDataOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataOd.Location = new System.Drawing.Point(986, 74);
            dtpDataOd.Name = "dtpDataOd";
            dtpDataOd.ShowWeekNumbers = false;
            dtpDataOd.Size = new System.Drawing.Size(140, 26);
            dtpDataOd.TabIndex = 8;
            dtpDataOd.Value = new System.DateTime(2024, 2, 19, 0, 0, 0, 0);
            // 
            // cbJedn
            // 
            cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbJedn.DisplayMemberColList = new string[0];
            cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cbJedn.FormattingEnabled = true;
            cbJedn.Location = new System.Drawing.Point(118, 28);
            cbJedn.Margin = new System.Windows.Forms.Padding(4);
            cbJedn.MaxDropDownItems = 20;
            cbJedn.MaxLength = 3;
            cbJedn.Name = "cbJedn";
            cbJedn.Size = new System.Drawing.Size(454, 24);
            cbJedn.TabIndex = 1;
            cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // dgcLp1
            // 
            dgcLp1.DataPropertyName = "Lp";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcLp1.DefaultCellStyle = dataGridViewCellStyle4;
            dgcLp1.Frozen = true;
            dgcLp1.HeaderText = "Lp";
            dgcLp1.Name = "dgcLp1";
            dgcLp1.ReadOnly = true;
            dgcLp1.Width = 40;
            // 
            // dgcNazwa1
            // 
            dgcNazwa1.DataPropertyName = "Nazwa";
            dgcNazwa1.HeaderText = "Nazwa";
            dgcNazwa1.Name = "dgcNazwa1";
            dgcNazwa1.ReadOnly = true;
            dgcNazwa1.Width = 500;
            // 
            // dgcKwota21
            // 
            dgcKwota21.DataPropertyName = "Kwota2";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            dgcKwota21.DefaultCellStyle = dataGridViewCellStyle5;
            dgcKwota21.HeaderText = "aktualy rok";
            dgcKwota21.Name = "dgcKwota21";
            dgcKwota21.ReadOnly = true;
            dgcKwota21.Width = 140;
            // 
            // dgcKwota11
            // 
            dgcKwota11.DataPropertyName = "Kwota1";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            dgcKwota11.DefaultCellStyle = dataGridViewCellStyle6;
            dgcKwota11.HeaderText = "poprzedni rok";
            dgcKwota11.Name = "dgcKwota11";
            dgcKwota11.ReadOnly = true;
            dgcKwota11.Width = 140;
            // 
            // dgcKwota31
            // 
            dgcKwota31.DataPropertyName = "Kwota3";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dgcKwota31.DefaultCellStyle = dataGridViewCellStyle7;
            dgcKwota31.HeaderText = "kwota przekszt.";
            dgcKwota31.Name = "dgcKwota31";
            dgcKwota31.ReadOnly = true;
            dgcKwota31.Width = 140;
            // 
            // dgcKK1
            // 
            dgcKK1.DataPropertyName = "KK";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcKK1.DefaultCellStyle = dataGridViewCellStyle8;
            dgcKK1.HeaderText = "K";
            dgcKK1.Name = "dgcKK1";
            dgcKK1.ReadOnly = true;
            dgcKK1.Width = 40;
            // 
            // F_SprawozdaniaXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1168, 761);
            this.Controls.Add(this.SF);
            this.Controls.Add(this.Spr);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1184, 718);
            this.Name = "F_SprawozdaniaXML";
            this.Text = "Sprawozdania finansowe";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SprawozdaniaXML_FormClosed);
            this.Load += new System.EventHandler(this.F_SprawozdaniaXML_Load);
            this.Shown += new System.EventHandler(this.F_SprawozdaniaXML_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SprawozdaniaXML_KeyDown);
            this.SF.ResumeLayout(false);
            this.SX.ResumeLayout(false);
            this.SX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviInfUzup)).EndInit();
            this.bindingNaviInfUzup.ResumeLayout(false);
            this.bindingNaviInfUzup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInfUzup)).EndInit();
            this.xPozycje.ResumeLayout(false);
            this.xPozycje.PerformLayout();
            this.SJ.ResumeLayout(false);
            this.panJ.ResumeLayout(false);
            this.gbDaneFirmy.ResumeLayout(false);
            this.gbDaneFirmy.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grPKD.ResumeLayout(false);
            this.grPKD.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panRight.ResumeLayout(false);
            this.tabWprowadzenie.ResumeLayout(false);
            this.panW.ResumeLayout(false);
            this.panW.PerformLayout();
            this.grInfKr.ResumeLayout(false);
            this.grInfKr.PerformLayout();
            this.gbOkres.ResumeLayout(false);
            this.grDaneL.ResumeLayout(false);
            this.grDaneL.PerformLayout();
            this.gbKontDzial.ResumeLayout(false);
            this.gbKontDzial.PerformLayout();
            this.grPolSp.ResumeLayout(false);
            this.grPolSp.PerformLayout();
            this.grR1.ResumeLayout(false);
            this.grR1.PerformLayout();
            this.grR2.ResumeLayout(false);
            this.grR2.PerformLayout();
            this.grPozUz.ResumeLayout(false);
            this.grPozUz.PerformLayout();
            this.grR7.ResumeLayout(false);
            this.grR7.PerformLayout();
            this.gbInfUproszczenia.ResumeLayout(false);
            this.gbInfUproszczenia.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabBilans.ResumeLayout(false);
            this.tabBilans.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).EndInit();
            this.bindingNavi1.ResumeLayout(false);
            this.bindingNavi1.PerformLayout();
            this.panTop1.ResumeLayout(false);
            this.panTop1.PerformLayout();
            this.tabRZISKalk.ResumeLayout(false);
            this.tabRZISKalk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi2)).EndInit();
            this.bindingNavi2.ResumeLayout(false);
            this.bindingNavi2.PerformLayout();
            this.panTop2.ResumeLayout(false);
            this.panTop2.PerformLayout();
            this.tabRZISPor.ResumeLayout(false);
            this.tabRZISPor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AktK3)).EndInit();
            this.AktK3.ResumeLayout(false);
            this.AktK3.PerformLayout();
            this.panTop3.ResumeLayout(false);
            this.panTop3.PerformLayout();
            this.tabRPPosr.ResumeLayout(false);
            this.tabRPPosr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi4)).EndInit();
            this.bindingNavi4.ResumeLayout(false);
            this.bindingNavi4.PerformLayout();
            this.panOpisBilansu.ResumeLayout(false);
            this.panOpisBilansu.PerformLayout();
            this.tabRPBezp.ResumeLayout(false);
            this.tabRPBezp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi5)).EndInit();
            this.bindingNavi5.ResumeLayout(false);
            this.bindingNavi5.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabZWK.ResumeLayout(false);
            this.tabZWK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi6)).EndInit();
            this.bindingNavi6.ResumeLayout(false);
            this.bindingNavi6.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPodatek.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panD.ResumeLayout(false);
            this.panPodDoch_Info.ResumeLayout(false);
            this.panPodDoch_A.ResumeLayout(false);
            this.panPodDoch_A.PerformLayout();
            this.panPodDoch_B.ResumeLayout(false);
            this.panPodDoch_B.PerformLayout();
            this.panPodDoch_C.ResumeLayout(false);
            this.panPodDoch_C.PerformLayout();
            this.panPodDoch_D.ResumeLayout(false);
            this.panPodDoch_D.PerformLayout();
            this.panPodDoch_E.ResumeLayout(false);
            this.panPodDoch_E.PerformLayout();
            this.panPodDoch_F.ResumeLayout(false);
            this.panPodDoch_F.PerformLayout();
            this.panPodDoch_G.ResumeLayout(false);
            this.panPodDoch_G.PerformLayout();
            this.panPodDoch_H.ResumeLayout(false);
            this.panPodDoch_H.PerformLayout();
            this.panPodDoch_I.ResumeLayout(false);
            this.panPodDoch_I.PerformLayout();
            this.panPodDoch_J.ResumeLayout(false);
            this.panPodDoch_J.PerformLayout();
            this.panPodDoch_K.ResumeLayout(false);
            this.panPodDoch_K.PerformLayout();
            this.tabJednSkons.ResumeLayout(false);
            this.tabJednSkons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi8)).EndInit();
            this.bindingNavi8.ResumeLayout(false);
            this.bindingNavi8.PerformLayout();
            this.tabPozUszczeg.ResumeLayout(false);
            this.tabPozUszczeg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi0)).EndInit();
            this.bindingNavi0.ResumeLayout(false);
            this.bindingNavi0.PerformLayout();
            this.tabPodDochSk.ResumeLayout(false);
            this.tabPodDochSk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain7s)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi7s)).EndInit();
            this.bindingNavi7s.ResumeLayout(false);
            this.bindingNavi7s.PerformLayout();
            this.Spr.ResumeLayout(false);
            this.Spr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataSp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOkrDdo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOkrDod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
