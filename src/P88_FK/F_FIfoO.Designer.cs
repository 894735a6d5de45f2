using System;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
    public class F_FIfoO : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_FIfoO));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblTresc1 = new System.Windows.Forms.Label();
            this.lblKonto = new System.Windows.Forms.Label();
            this.lBlokada = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.lblTresc2 = new System.Windows.Forms.Label();
            this.dgcdBO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataOperacji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKwotaP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKwotaR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataOperacjiFifo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrTabeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDzien = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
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
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 79);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1197, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // lFiltr
            // 
            this.lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
            this.lFiltr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lFiltr.Name = "lFiltr";
            this.lFiltr.Size = new System.Drawing.Size(0, 22);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblTresc2);
            this.panTopInfo.Controls.Add(this.lblTresc1);
            this.panTopInfo.Controls.Add(this.lblKonto);
            this.panTopInfo.Controls.Add(this.lBlokada);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
            this.panTopInfo.MinimumSize = new System.Drawing.Size(4, 50);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1197, 79);
            this.panTopInfo.TabIndex = 0;
            // 
            // lblTresc1
            // 
            this.lblTresc1.AutoSize = true;
            this.lblTresc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTresc1.Location = new System.Drawing.Point(12, 43);
            this.lblTresc1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTresc1.Name = "lblTresc1";
            this.lblTresc1.Size = new System.Drawing.Size(44, 17);
            this.lblTresc1.TabIndex = 12;
            this.lblTresc1.Text = "Tresc";
            // 
            // lblKonto
            // 
            this.lblKonto.AutoSize = true;
            this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKonto.Location = new System.Drawing.Point(12, 16);
            this.lblKonto.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(51, 18);
            this.lblKonto.TabIndex = 11;
            this.lblKonto.Text = "konto";
            this.lblKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lBlokada
            // 
            this.lBlokada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lBlokada.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lBlokada.ForeColor = System.Drawing.Color.IndianRed;
            this.lBlokada.Location = new System.Drawing.Point(1046, 16);
            this.lBlokada.Name = "lBlokada";
            this.lBlokada.Size = new System.Drawing.Size(128, 20);
            this.lBlokada.TabIndex = 10;
            this.lBlokada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdBO,
            this.dgcdNrDow,
            this.dgcdDataOperacji,
            this.dgcdIDWaluty,
            this.dgcdKurs,
            this.dgcdKwotaP,
            this.dgcdKwotaR,
            this.dgcdNrPaczki,
            this.dgcdDataDow,
            this.dgcdDataKs,
            this.dgcdDataOperacjiFifo,
            this.dgcdNrTabeli,
            this.dgcdDzien});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 104);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(1197, 356);
            this.dgMain.TabIndex = 3;
            // 
            // lblTresc2
            // 
            this.lblTresc2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTresc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTresc2.Location = new System.Drawing.Point(503, 43);
            this.lblTresc2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTresc2.Name = "lblTresc2";
            this.lblTresc2.Size = new System.Drawing.Size(671, 28);
            this.lblTresc2.TabIndex = 13;
            this.lblTresc2.Text = "Tresc";
            this.lblTresc2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgcdBO
            // 
            this.dgcdBO.DataPropertyName = "BO";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdBO.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcdBO.Frozen = true;
            this.dgcdBO.HeaderText = "BO";
            this.dgcdBO.Name = "dgcdBO";
            this.dgcdBO.ReadOnly = true;
            this.dgcdBO.Width = 40;
            // 
            // dgcdNrDow
            // 
            this.dgcdNrDow.DataPropertyName = "NrDow";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdNrDow.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcdNrDow.HeaderText = "Nr dowodu";
            this.dgcdNrDow.Name = "dgcdNrDow";
            this.dgcdNrDow.ReadOnly = true;
            // 
            // dgcdDataOperacji
            // 
            this.dgcdDataOperacji.DataPropertyName = "DataOperacji";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcdDataOperacji.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdDataOperacji.HeaderText = "Data operacji";
            this.dgcdDataOperacji.Name = "dgcdDataOperacji";
            this.dgcdDataOperacji.ReadOnly = true;
            // 
            // dgcdIDWaluty
            // 
            this.dgcdIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdIDWaluty.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdIDWaluty.HeaderText = "Waluta";
            this.dgcdIDWaluty.Name = "dgcdIDWaluty";
            this.dgcdIDWaluty.ReadOnly = true;
            this.dgcdIDWaluty.Width = 80;
            // 
            // dgcdKurs
            // 
            this.dgcdKurs.DataPropertyName = "Kurs";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N4";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcdKurs.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdKurs.HeaderText = "Kurs";
            this.dgcdKurs.Name = "dgcdKurs";
            this.dgcdKurs.ReadOnly = true;
            this.dgcdKurs.Width = 80;
            // 
            // dgcdKwotaP
            // 
            this.dgcdKwotaP.DataPropertyName = "Przychod";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcdKwotaP.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdKwotaP.HeaderText = "Przychód";
            this.dgcdKwotaP.Name = "dgcdKwotaP";
            this.dgcdKwotaP.ReadOnly = true;
            // 
            // dgcdKwotaR
            // 
            this.dgcdKwotaR.DataPropertyName = "Rozchod";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcdKwotaR.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcdKwotaR.HeaderText = "Rozchód";
            this.dgcdKwotaR.Name = "dgcdKwotaR";
            this.dgcdKwotaR.ReadOnly = true;
            // 
            // dgcdNrPaczki
            // 
            this.dgcdNrPaczki.DataPropertyName = "NrPaczki";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcdNrPaczki.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcdNrPaczki.HeaderText = "Nr paczki";
            this.dgcdNrPaczki.Name = "dgcdNrPaczki";
            this.dgcdNrPaczki.ReadOnly = true;
            // 
            // dgcdDataDow
            // 
            this.dgcdDataDow.DataPropertyName = "DataDow";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcdDataDow.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcdDataDow.HeaderText = "Data dowodu";
            this.dgcdDataDow.Name = "dgcdDataDow";
            this.dgcdDataDow.ReadOnly = true;
            // 
            // dgcdDataKs
            // 
            this.dgcdDataKs.DataPropertyName = "DataKs";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "d";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcdDataKs.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcdDataKs.HeaderText = "Data księgowania";
            this.dgcdDataKs.Name = "dgcdDataKs";
            this.dgcdDataKs.ReadOnly = true;
            // 
            // dgcdDataOperacjiFifo
            // 
            this.dgcdDataOperacjiFifo.DataPropertyName = "DataOperacjiFifo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "d";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcdDataOperacjiFifo.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcdDataOperacjiFifo.HeaderText = "z lokaty lub BO";
            this.dgcdDataOperacjiFifo.Name = "dgcdDataOperacjiFifo";
            this.dgcdDataOperacjiFifo.ReadOnly = true;
            // 
            // dgcdNrTabeli
            // 
            this.dgcdNrTabeli.DataPropertyName = "NrTabeli";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdNrTabeli.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcdNrTabeli.HeaderText = "Nr tabeli";
            this.dgcdNrTabeli.Name = "dgcdNrTabeli";
            this.dgcdNrTabeli.ReadOnly = true;
            this.dgcdNrTabeli.Width = 150;
            // 
            // dgcdDzien
            // 
            this.dgcdDzien.DataPropertyName = "Dzien";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "d";
            dataGridViewCellStyle14.NullValue = null;
            this.dgcdDzien.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcdDzien.HeaderText = "Data tabeli";
            this.dgcdDzien.Name = "dgcdDzien";
            this.dgcdDzien.ReadOnly = true;
            // 
            // F_FIfoO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1197, 460);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_FIfoO";
            this.Text = "Obroty pozycji";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_FIfoO_FormClosed);
            this.Shown += new System.EventHandler(this.F_FIfoO_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_FIfoO_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private lanroVio.FormSettingStore frmSettings;
        private System.Data.SqlClient.SqlDataAdapter da;

        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ToolStripLabel lFiltr;
        private System.Windows.Forms.Label lBlokada;
        private System.Windows.Forms.Label lblTresc1;
        private System.Windows.Forms.Label lblKonto;

        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private System.Data.DataTable dt = new System.Data.DataTable();
        private System.Guid _UIDp = System.Guid.Empty;
        private System.Guid _UIDk = System.Guid.Empty;
        private String _Tresc1 = "";
        private String _Tresc2 = "";
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Label lblTresc2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdBO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataOperacji;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIDWaluty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKurs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKwotaP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKwotaR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrPaczki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataKs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataOperacjiFifo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrTabeli;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDzien;

        //**********************************************************           
        #region Konstruktor

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public F_FIfoO(System.Guid UIDk, System.Guid UIDp, string Tresc1, string Tresc2)
        {
            // To wywołanie jest wymagane przez projektanta.
            InitializeComponent();
            _UIDk = UIDk;
            _UIDp = UIDp;
            _Tresc1 = Tresc1;
            _Tresc2 = Tresc2;

            //Ustaw źródło danych
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            // Podwujne buforowanie DataGrida.
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcdDataDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdBO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdDataOperacji.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdDataOperacjiFifo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdDzien.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgcdKurs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdKwotaP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdKwotaR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdBO.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcdNrDow.HeaderCell.Style.Font = dgcdBO.HeaderCell.Style.Font;
            dgcdDataOperacji.HeaderCell.Style.Font = dgcdBO.HeaderCell.Style.Font;
            dgcdDataOperacjiFifo.HeaderCell.Style.Font = dgcdBO.HeaderCell.Style.Font;
            dgcdIDWaluty.HeaderCell.Style.Font = dgcdBO.HeaderCell.Style.Font;
            dgcdKurs.HeaderCell.Style.Font = dgcdBO.HeaderCell.Style.Font;
            dgcdKwotaP.HeaderCell.Style.Font = dgcdBO.HeaderCell.Style.Font;
            dgcdKwotaR.HeaderCell.Style.Font = dgcdBO.HeaderCell.Style.Font;
            dgcdNrDow.HeaderCell.Style.Font = dgcdBO.HeaderCell.Style.Font;
            dgcdNrTabeli.HeaderCell.Style.Font = dgcdBO.HeaderCell.Style.Font;
            dgcdDzien.HeaderCell.Style.Font = dgcdBO.HeaderCell.Style.Font;
            dgcdDataDow.HeaderCell.Style.Font = dgcdBO.HeaderCell.Style.Font;
            dgcdDataKs.HeaderCell.Style.Font = dgcdBO.HeaderCell.Style.Font;

            // Do ustawienia właściwości okna.
            frmSettings = new lanroVio.FormSettingStore(Name);
        }

        #endregion

        #region Ustaw(...)

        public void Ustaw(System.Guid UIDk, System.Guid UIDp, string Tresc1, string Tresc2)
        {
            _UIDk = UIDk;
            _UIDp = UIDp;
            _Tresc1 = Tresc1;
            _Tresc2 = Tresc2;

            Napis();
            LoadData(System.Guid.Empty);
        }

        #endregion

        #region LoadData(...)

        public void LoadData(System.Guid UID)
        {
            System.Windows.Forms.DataGridViewColumn dgcSort = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder soSort = dgMain.SortOrder;

            dgMain.Visible = false;

            // Wyświetl okienko z informacją o tym że program Sie aduje.
            lanroVio.F_ProgressForm f = new lanroVio.F_ProgressForm();
            f.InfoMsg = "Ładuję dane..";
            f.HideProgressBar = true;
            f.Show();
            Application.DoEvents();
            // Usuń obiekty źródłowe danych
            bs = new System.Windows.Forms.BindingSource();
            dt = new System.Data.DataTable();

            try
            {
                System.Data.SqlClient.SqlCommand cmdLocal = new System.Data.SqlClient.SqlCommand(
                    @"SELECT p.NrPaczki, d.DataOperacji, d.NrDow, d.DataDow, d.DataKs,
	            w.IDWaluty, w.Kurs, w.NrTabeli, w.Dzien,
	            Przychod=CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END,
	            Rozchod=CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END,
                ds.DataOperacjiFifo, BO=CASE WHEN p.BO=1 THEN 'V' ELSE ' ' END, ds.UID
                FROM  fktDowodyKsSzcz ds
                INNER  JOIN tslKursyWalut w ON ds.WskWaluty=w.ID
                INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs =d.UID
                INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID
                WHERE (ds.UID_fktPlanKont=@UIDk) AND ((ds.UID=@UIDp) OR (ds.UID_ROR=@UIDp))
                ORDER BY  p.BO DESC, d.DataOperacji, ds.lp",
                    lanroVio.CommonInfo.Conn);
                cmdLocal.Parameters.AddWithValue("@UIDk", _UIDk);
                cmdLocal.Parameters.AddWithValue("@UIDp", _UIDp);
                da = new System.Data.SqlClient.SqlDataAdapter(cmdLocal);
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (System.Data.SqlClient.SqlException err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            f.Close();
            this.Enabled = true;
            // Przypisz źródło danych.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;            
            dgMain.Visible = true;
            // Spróbuj przywrócić sortowanie.
            if (dgcSort != null)
            {
                dgMain.Sort(dgcSort, (soSort == System.Windows.Forms.SortOrder.Ascending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending));
            }
            // Spróbuj ustawić bieżący rekord.
            if (UID != System.Guid.Empty)
            {
                int Pszukaj = bs.Find("UID", UID);
                if (Pszukaj >= 0)
                {
                    bs.Position = Pszukaj;
                }
            }
            if (dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
            }
        }        

        #endregion

        #region RefreshIt()

        /// <summary>
        /// Odświeża dane
        /// </summary>
        /// 
        private void RefreshIt()
        {
            System.Guid UID = System.Guid.Empty;
            if (bs.Current != null)
            {
                UID = (System.Guid)((System.Data.DataRowView)bs.Current)["UID"];
            }
            LoadData(UID);
        }

        #endregion

        //***********************************************************
        #region Toolbar

        // CSV
        private void btnExportToCSV_Click(object sender, System.EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        // Close
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        // Odświeżenie danych
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            RefreshIt();
        }

        #endregion
        //***********************************************************
        #region Zdarzenia

        private void F_FIfoO_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            DialogResult = DialogResult.OK;
        }

        private void F_FIfoO_Shown(object sender, System.EventArgs e)
        {
            frmSettings.ApplySettings(this);
            Napis();
            LoadData(System.Guid.Empty);
        }

        #endregion
        //***********************************************************
        #region Napis()

        private void Napis()
        {
            lblKonto.Text = "";
            System.Data.DataTable Dane;            
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Konto,Nazwa FROM fktPlanKont WHERE UID='{0}' ", _UIDk), out Dane);
            if (Dane.Rows.Count > 0)
            { lblKonto.Text = (string)Dane.Rows[0]["Konto"] +" - " + (string)Dane.Rows[0]["Nazwa"]; }

            
            lblTresc1.Text = _Tresc1;
            lblTresc2.Text = _Tresc2;            
        }
        #endregion
        //***********************************************************

        #region F_FIfoO_KeyDown

        private void F_FIfoO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;

            // Klawisze.
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators Accel = lanroVio.Accelerators.Unspecified;
            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                Accel = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (Accel)
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case lanroVio.Accelerators.Filter:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        #endregion

    }
}
