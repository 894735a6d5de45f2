using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace lanroVio
    {
    public partial class F_FilterBuilderForm : System.Windows.Forms.Form
        {
        protected override void Dispose (bool disposing)
            {
            if (disposing && components != null)
                {
                components.Dispose ();
                }
            base.Dispose (disposing);
            }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panBottom;
        private myDataGrid dgMain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pole;
        private System.Windows.Forms.DataGridViewComboBoxColumn Operand;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Separator;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value2;
        [System.Diagnostics.DebuggerStepThrough ()]
        private void InitializeComponent ()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (F_FilterBuilderForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle ();
            this.panBottom = new System.Windows.Forms.Panel ();
            this.btnCancel = new System.Windows.Forms.Button ();
            this.btnSearch = new System.Windows.Forms.Button ();
            this.dgMain = new F_FilterBuilderForm.myDataGrid ();
            this.Pole = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.Operand = new System.Windows.Forms.DataGridViewComboBoxColumn ();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.Separator = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.Value2 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
            this.panBottom.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit ();
            this.SuspendLayout ();
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add (this.btnCancel);
            this.panBottom.Controls.Add (this.btnSearch);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point (0, 312);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size (776, 38);
            this.panBottom.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject ("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point (679, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size (87, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Anuluj";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler (this.btnCancel_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject ("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point (10, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size (87, 27);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "&Filtruj";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler (this.btnSearch_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AllowUserToResizeColumns = false;
            this.dgMain.AllowUserToResizeRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
            this.Pole,
            this.Operand,
            this.Value,
            this.Separator,
            this.Value2});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgMain.Location = new System.Drawing.Point (0, 0);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.Replacement4Enter = "f";
            this.dgMain.RowHeadersVisible = false;
            this.dgMain.ShowEditingIcon = false;
            this.dgMain.Size = new System.Drawing.Size (776, 312);
            this.dgMain.TabIndex = 1;
            this.dgMain.SelectionChanged += new System.EventHandler (this.dgMain_SelectionChanged);
            // 
            // Pole
            // 
            this.Pole.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Pole.DefaultCellStyle = dataGridViewCellStyle1;
            this.Pole.DividerWidth = 1;
            this.Pole.Frozen = true;
            this.Pole.HeaderText = "Pole";
            this.Pole.Name = "Pole";
            this.Pole.ReadOnly = true;
            this.Pole.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Pole.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Pole.Width = 160;
            // 
            // Operand
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Operand.DefaultCellStyle = dataGridViewCellStyle2;
            this.Operand.Frozen = true;
            this.Operand.HeaderText = "Operacja";
            this.Operand.Name = "Operand";
            this.Operand.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Value
            // 
            this.Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.Value.DefaultCellStyle = dataGridViewCellStyle3;
            this.Value.HeaderText = "Szukana wartość";
            this.Value.Name = "Value";
            this.Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Separator
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Separator.DefaultCellStyle = dataGridViewCellStyle4;
            this.Separator.HeaderText = "-";
            this.Separator.MinimumWidth = 20;
            this.Separator.Name = "Separator";
            this.Separator.ReadOnly = true;
            this.Separator.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Separator.Width = 20;
            // 
            // Value2
            // 
            this.Value2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Value2.HeaderText = "Szukana wartość";
            this.Value2.Name = "Value2";
            // 
            // F_FilterBuilderForm
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF (7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size (776, 350);
            this.Controls.Add (this.dgMain);
            this.Controls.Add (this.panBottom);
            this.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_FilterBuilderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wpisz warunki filtrowania";
            this.Load += new System.EventHandler (this.F_FilterBuilderForm_Load);
            this.Shown += new System.EventHandler (this.F_FilterBuilderForm_Shown);
            this.panBottom.ResumeLayout (false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit ();
            this.ResumeLayout (false);

            }

        public class myDataGrid : DataGridView
        {
            private string _replacement4Enter = "f";
            public string Replacement4Enter
                {
                get { return _replacement4Enter; }
                set { _replacement4Enter = value; }
                }
            protected override bool ProcessDialogKey (
                Keys keyData)
            {
            if (keyData == Keys.Return)
                {
                SendKeys.Send ("%" + _replacement4Enter);
                return true;
                }
            return base.ProcessDialogKey (keyData);
            }
        }
        }
    }
