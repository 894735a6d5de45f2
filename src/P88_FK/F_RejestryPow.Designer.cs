using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
	public partial class F_RejestryPow : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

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
		private ToolStripButton btnExportToCSV;
		private ToolStripButton btnExit;
		private ToolStripSeparator sep6;
		private DataGridView dgMain;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnRefresh;
		private Panel panTopInfo;
		private DataGridViewTextBoxColumn dgcNRej;
		private DataGridViewTextBoxColumn dgcIDKontrahenta;
		private DataGridViewTextBoxColumn dgcFaktura;
		private ImageList imgList;
		private ToolStripLabel lFiltr;
		private DataGridViewTextBoxColumn dgcil;
		private norneVia.gnComboBoxCtrlEx cbRok;
		private Label label1;
		private norneVia.gnComboBoxCtrlEx cbJedn;
		private Label lblMiesiac;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestryPow));
			System.Windows.Forms.DataGridViewCellStyle dgcNRej_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dgcIDKontrahenta_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dgcil_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
			this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
			this.sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
			this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
			this.sep2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.sep3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			this.lFiltr = new System.Windows.Forms.ToolStripLabel();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.panTopInfo = new System.Windows.Forms.Panel();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.lblMiesiac = new System.Windows.Forms.Label();
			this.cbRok = new norneVia.gnComboBoxCtrlEx();
			this.cbJedn = new norneVia.gnComboBoxCtrlEx();
			this.dgcNRej = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcil = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)this.bindingNavi).BeginInit();
			this.bindingNavi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgMain).BeginInit();
			this.panTopInfo.SuspendLayout();
			this.SuspendLayout();
			//
			//bindingNavi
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
				this.sep3,
				this.btnExportToCSV,
				this.toolStripSeparator1,
				this.btnExit,
				this.sep6,
				this.lFiltr,
				this.btnRefresh
			});
			this.bindingNavi.Location = new System.Drawing.Point(0, 99);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new System.Drawing.Size(692, 25);
			this.bindingNavi.TabIndex = 1;
			this.bindingNavi.Text = "Nawigacja";
			//
			//bindingNavigatorCount
			//
			this.bindingNavigatorCount.Name = "bindingNavigatorCount";
			this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
			this.bindingNavigatorCount.Text = "z {0}";
			this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			//
			//bindingNaviMoveFirst
			//
			this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
			this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
			this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
			//
			//sep1
			//
			this.sep1.Name = "sep1";
			this.sep1.Size = new System.Drawing.Size(6, 25);
			//
			//bindingNaviMovePrevious
			//
			this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
			this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
			this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
			//
			//bindingNaviPosition
			//
			this.bindingNaviPosition.AccessibleName = "Position";
			this.bindingNaviPosition.AutoSize = false;
			this.bindingNaviPosition.Name = "bindingNaviPosition";
			this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
			this.bindingNaviPosition.Text = "0";
			this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
			//
			//sep2
			//
			this.sep2.Name = "sep2";
			this.sep2.Size = new System.Drawing.Size(6, 25);
			//
			//bindingNaviMoveNext
			//
			this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
			this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveNext.Text = "Następny rekord";
			this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
			//
			//bindingNavigatorMoveLastItem
			//
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
			//
			//sep3
			//
			this.sep3.Name = "sep3";
			this.sep3.Size = new System.Drawing.Size(6, 25);
			//
			//btnExportToCSV
			//
			this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
			this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportToCSV.Name = "btnExportToCSV";
			this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
			this.btnExportToCSV.Text = "Eksportuj dane do CSV";
			this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
			//
			//toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			//
			//btnExit
			//
			this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
			this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(23, 22);
			this.btnExit.Text = "Zamknij okno";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			//
			//sep6
			//
			this.sep6.Name = "sep6";
			this.sep6.Size = new System.Drawing.Size(6, 25);
			//
			//lFiltr
			//
			this.lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
			this.lFiltr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lFiltr.Name = "lFiltr";
			this.lFiltr.Size = new System.Drawing.Size(0, 22);
			//
			//btnRefresh
			//
			this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnRefresh.Image = (System.Drawing.Image)resources.GetObject("btnRefresh.Image");
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(23, 22);
			this.btnRefresh.Text = "Odśwież";
			this.btnRefresh.ToolTipText = "F6 - Odśwież";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			//
			//dgMain
			//
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dgcNRej,
				this.dgcIDKontrahenta,
				this.dgcFaktura,
				this.dgcil
			});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 124);
			this.dgMain.Margin = new System.Windows.Forms.Padding(4);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgMain.Size = new System.Drawing.Size(692, 351);
			this.dgMain.StandardTab = true;
			this.dgMain.TabIndex = 2;
			//
			//panTopInfo
			//
			this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
			this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panTopInfo.Controls.Add(this.cbRok);
			this.panTopInfo.Controls.Add(this.label1);
			this.panTopInfo.Controls.Add(this.cbJedn);
			this.panTopInfo.Controls.Add(this.lblMiesiac);
			this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTopInfo.Location = new System.Drawing.Point(0, 0);
			this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
			this.panTopInfo.MinimumSize = new System.Drawing.Size(4, 50);
			this.panTopInfo.Name = "panTopInfo";
			this.panTopInfo.Size = new System.Drawing.Size(692, 99);
			this.panTopInfo.TabIndex = 0;
			//
			//imgList
			//
			this.imgList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgList.ImageStream");
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			this.imgList.Images.SetKeyName(0, "Down2.png");
			this.imgList.Images.SetKeyName(1, "Up2.png");
			//
			//label1
			//
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(238));
			this.label1.Location = new System.Drawing.Point(14, 56);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 17);
			this.label1.TabIndex = 14;
			this.label1.Text = "Rok obrotowy";
			//
			//lblMiesiac
			//
			this.lblMiesiac.AutoSize = true;
			this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(238));
			this.lblMiesiac.Location = new System.Drawing.Point(35, 17);
			this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMiesiac.Name = "lblMiesiac";
			this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
			this.lblMiesiac.TabIndex = 12;
			this.lblMiesiac.Text = "Jednostka";
			//
			//cbRok
			//
			this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbRok.DisplayMemberColList = new string[] { };
			this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
			this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(238));
			this.cbRok.FormattingEnabled = true;
			this.cbRok.Location = new System.Drawing.Point(115, 53);
			this.cbRok.MaxDropDownItems = 20;
			this.cbRok.MaxLength = 3;
			this.cbRok.Name = "cbRok";
			this.cbRok.Size = new System.Drawing.Size(200, 24);
			this.cbRok.TabIndex = 15;
			this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
			//
			//cbJedn
			//
			this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbJedn.DisplayMemberColList = new string[] { };
			this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
			this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(238));
			this.cbJedn.FormattingEnabled = true;
			this.cbJedn.Location = new System.Drawing.Point(115, 14);
			this.cbJedn.MaxDropDownItems = 20;
			this.cbJedn.MaxLength = 3;
			this.cbJedn.Name = "cbJedn";
			this.cbJedn.Size = new System.Drawing.Size(425, 24);
			this.cbJedn.TabIndex = 13;
			this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
			//
			//dgcNRej
			//
			this.dgcNRej.DataPropertyName = "NRej";
			dgcNRej_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dgcNRej_DefaultCellStyle.NullValue = null;
			this.dgcNRej.DefaultCellStyle = dgcNRej_DefaultCellStyle;
			this.dgcNRej.Frozen = true;
			this.dgcNRej.HeaderText = "Numer rejestru";
			this.dgcNRej.Name = "dgcNRej";
			this.dgcNRej.ReadOnly = true;
			//
			//dgcIDKontrahenta
			//
			this.dgcIDKontrahenta.DataPropertyName = "IDKontrahenta";
			dgcIDKontrahenta_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dgcIDKontrahenta_DefaultCellStyle.NullValue = null;
			this.dgcIDKontrahenta.DefaultCellStyle = dgcIDKontrahenta_DefaultCellStyle;
			this.dgcIDKontrahenta.HeaderText = "ID Kontrahenta";
			this.dgcIDKontrahenta.MinimumWidth = 80;
			this.dgcIDKontrahenta.Name = "dgcIDKontrahenta";
			this.dgcIDKontrahenta.ReadOnly = true;
			this.dgcIDKontrahenta.Width = 120;
			//
			//dgcFaktura
			//
			this.dgcFaktura.DataPropertyName = "Faktura";
			this.dgcFaktura.HeaderText = "Faktura";
			this.dgcFaktura.Name = "dgcFaktura";
			this.dgcFaktura.ReadOnly = true;
			this.dgcFaktura.Width = 300;
			//
			//dgcil
			//
			this.dgcil.DataPropertyName = "il";
			dgcil_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dgcil_DefaultCellStyle.NullValue = null;
			this.dgcil.DefaultCellStyle = dgcil_DefaultCellStyle;
			this.dgcil.FillWeight = 70.0f;
			this.dgcil.HeaderText = "Ilość pozycji";
			this.dgcil.Name = "dgcil";
			this.dgcil.ReadOnly = true;
			//
			//F_RejestryPow
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(9.0f, 20.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(692, 475);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Controls.Add(this.panTopInfo);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(238));
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "F_RejestryPow";
			this.Text = "Powielone pozycje rejestów VAT";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_RejestryPow_FormClosed);
			this.Shown += new System.EventHandler(this.F_RejestryPow_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RejestryPow_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.bindingNavi).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgMain).EndInit();
			this.panTopInfo.ResumeLayout(false);
			this.panTopInfo.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
