using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using System.Diagnostics;
using System.Xml.XPath;
using System.Data.SqlClient;

using System.Xml.Serialization;

namespace P88_FK
{
    public partial class F_Dokumenty : System.Windows.Forms.Form
    {
	    /// <summary>
	    /// Designer-generated layout; columns bind to source fields by DataPropertyName, so
	    /// renaming a field blanks its column silently.
	    /// </summary>
	    [System.Diagnostics.DebuggerStepThrough()]
	    private void InitializeComponent()
	    {
		    this.components = new System.ComponentModel.Container();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle124 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle145 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle147 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle149 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle151 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle153 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle155 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle157 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle160 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dokumenty));
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle162 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle163 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle164 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle165 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle166 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle167 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle169 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle170 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle171 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle172 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle174 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle175 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle176 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle177 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle178 = new System.Windows.Forms.DataGridViewCellStyle();
		    this.splitContainer = new System.Windows.Forms.SplitContainer();
		    this.dgMain = new System.Windows.Forms.DataGridView();
		    this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcDataDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcDataO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcDataKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcRej = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcPow = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcWW = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcTresc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcWnP = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcMaP = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcSaldoP = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcWnW = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcMaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcSaldoW = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcniezgOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcMag = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcDokMag = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcDataWystDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
		    this.btnAdd = new System.Windows.Forms.ToolStripButton();
		    this.btnEdit = new System.Windows.Forms.ToolStripButton();
		    this.btnDelete = new System.Windows.Forms.ToolStripButton();
		    this.sep4 = new System.Windows.Forms.ToolStripSeparator();
		    this.btnSearch = new System.Windows.Forms.ToolStripButton();
		    this.btnFilter = new System.Windows.Forms.ToolStripButton();
		    this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
		    this.btnPrint = new System.Windows.Forms.ToolStripButton();
		    this.btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
		    this.btnWB = new System.Windows.Forms.ToolStripMenuItem();
		    this.btnRENRONEX_Obrot = new System.Windows.Forms.ToolStripMenuItem();
		    this.btnRENRONEX_ObrotXML = new System.Windows.Forms.ToolStripMenuItem();
		    this.btnRENRONEX_FaktDekrety = new System.Windows.Forms.ToolStripMenuItem();
		    this.ibtnRENRONEX_Excel = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
		    this.btnExit = new System.Windows.Forms.ToolStripButton();
		    this.sep6 = new System.Windows.Forms.ToolStripSeparator();
		    this.btnRefresh = new System.Windows.Forms.ToolStripButton();
		    this.panTopMain = new System.Windows.Forms.Panel();
		    this.chTresc = new System.Windows.Forms.CheckBox();
		    this.LJedn = new System.Windows.Forms.Label();
		    this.lblPaczka = new System.Windows.Forms.Label();
		    this.dgDetail = new System.Windows.Forms.DataGridView();
		    this.dgcdetLpD = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetNazwaKonta = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetVatSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetK = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetB = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetTresc = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetWnW = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetMaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetKurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetNrTabeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetDzien = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetAdresKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetNrEto = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetIDUrzedu = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetOE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetJm = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetCecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetRozrachunkiN = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetSposobZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetDataZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgcdetWskKolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.bindingNavi1 = new System.Windows.Forms.BindingNavigator(this.components);
		    this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
		    this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
		    this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		    this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
		    this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
		    this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
		    this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
		    this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
		    this.btnAdd1 = new System.Windows.Forms.ToolStripButton();
		    this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
		    this.btnEdit1 = new System.Windows.Forms.ToolStripButton();
		    this.btnDelete1 = new System.Windows.Forms.ToolStripButton();
		    this.btnKP = new System.Windows.Forms.ToolStripDropDownButton();
		    this.btnKPp = new System.Windows.Forms.ToolStripMenuItem();
		    this.btnKPd = new System.Windows.Forms.ToolStripMenuItem();
		    this.btnKPk = new System.Windows.Forms.ToolStripMenuItem();
		    this.btnClone1 = new System.Windows.Forms.ToolStripButton();
		    this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
		    this.btnExportToCSV1 = new System.Windows.Forms.ToolStripButton();
		    this.btnWczytajEx = new System.Windows.Forms.ToolStripButton();
		    this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
		    this.btnOkresy = new System.Windows.Forms.ToolStripButton();
		    this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
		    this.panTopDetail = new System.Windows.Forms.Panel();
		    this.lblKP = new System.Windows.Forms.Label();
		    this.panel2 = new System.Windows.Forms.Panel();
		    this.label8 = new System.Windows.Forms.Label();
		    this.label7 = new System.Windows.Forms.Label();
		    this.label3 = new System.Windows.Forms.Label();
		    this.SaldoB = new norneVia.gnTextBoxCtrl();
		    this.SmaB = new norneVia.gnTextBoxCtrl();
		    this.SwnB = new norneVia.gnTextBoxCtrl();
		    this.SaldoP = new norneVia.gnTextBoxCtrl();
		    this.SmaP = new norneVia.gnTextBoxCtrl();
		    this.SwnP = new norneVia.gnTextBoxCtrl();
		    this.chTakP = new System.Windows.Forms.CheckBox();
		    this.lblKonto = new System.Windows.Forms.Label();
		    this.lblDowod = new System.Windows.Forms.Label();
		    this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
		    this.cmsOpcje_Rej = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_RejP = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_WW = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_Sep3 = new System.Windows.Forms.ToolStripSeparator();
		    this.cmsOpcje_Zg45 = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_RezNum = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_KopD = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_DowKonta = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_Sep1 = new System.Windows.Forms.ToolStripSeparator();
		    this.cmsOpcje_DowKsN = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_Sep2 = new System.Windows.Forms.ToolStripSeparator();
		    this.cmsOpcje_WydrDok = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_WydrDokP = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
		    this.cmsOpcje_SakdoRK = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_KD = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_KS = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_ZT = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
		    this.cmsOpcje_DokMag = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
		    this.cmsOpcje_Nota = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_K = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_B = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_OE = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_RS = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
		    this.cmsOpcje_7 = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_8 = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
		    this.cmsOpcje_9 = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_10 = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje1 = new System.Windows.Forms.ContextMenuStrip(this.components);
		    this.cmsOpcje_PrzypiszOE = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_OE9 = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_RK = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje_11 = new System.Windows.Forms.ToolStripMenuItem();
		    this.cmsOpcje12 = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
		    this.cmsOpcje_HisZMianDekr = new System.Windows.Forms.ToolStripMenuItem();
		    this.splitContainer.Panel1.SuspendLayout();
		    this.splitContainer.Panel2.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)this.splitContainer).BeginInit();
		    this.splitContainer.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)this.dgMain).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)this.bindingNavi).BeginInit();
		    this.bindingNavi.SuspendLayout();
		    this.panTopMain.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)this.dgDetail).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)this.bindingNavi1).BeginInit();
		    this.bindingNavi1.SuspendLayout();
		    this.panTopDetail.SuspendLayout();
		    this.panel2.SuspendLayout();
		    this.cmsOpcje.SuspendLayout();
		    this.cmsOpcje1.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // splitContainer
		    // 
		    this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.splitContainer.Location = new System.Drawing.Point(0, 0);
		    this.splitContainer.Margin = new System.Windows.Forms.Padding(4);
		    this.splitContainer.Name = "splitContainer";
		    this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
		    // 
		    // splitContainer.Panel1
		    // 
		    this.splitContainer.Panel1.Controls.Add(this.dgMain);
		    this.splitContainer.Panel1.Controls.Add(this.bindingNavi);
		    this.splitContainer.Panel1.Controls.Add(this.panTopMain);
		    // 
		    // splitContainer.Panel2
		    // 
		    this.splitContainer.Panel2.Controls.Add(this.dgDetail);
		    this.splitContainer.Panel2.Controls.Add(this.bindingNavi1);
		    this.splitContainer.Panel2.Controls.Add(this.panTopDetail);
		    this.splitContainer.Size = new System.Drawing.Size(1184, 701);
		    this.splitContainer.SplitterDistance = 292;
		    this.splitContainer.SplitterWidth = 7;
		    this.splitContainer.TabIndex = 8;
		    // 
		    // dgMain
		    // 
		    this.dgMain.AllowUserToAddRows = false;
		    this.dgMain.AllowUserToDeleteRows = false;
		    this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dgcLp, this.dgcTyp, this.dgcNrDow, this.dgcDataDow, this.dgcDataO, this.dgcDataKs, this.dgcWn, this.dgcMa, this.dgcSaldo, this.dgcRej, this.dgcPow, this.dgcWW, this.dgcTresc1, this.dgcWnP, this.dgcMaP, this.dgcSaldoP, this.dgcWnW, this.dgcMaW, this.dgcSaldoW, this.dgcniezgOE, this.dgcMag, this.dgcSymbol, this.dgcDokMag, this.dgcDataWystDok, this.dgcUzytkownik});
		    this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.dgMain.Location = new System.Drawing.Point(0, 95);
		    this.dgMain.Margin = new System.Windows.Forms.Padding(4);
		    this.dgMain.Name = "dgMain";
		    this.dgMain.ReadOnly = true;
		    this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
		    this.dgMain.Size = new System.Drawing.Size(1184, 197);
		    this.dgMain.TabIndex = 2;
		    this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
		    this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
		    this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
		    this.dgMain.MouseEnter += new System.EventHandler(this.dgMain_MouseEnter);
		    // 
		    // dgcLp
		    // 
		    this.dgcLp.DataPropertyName = "Lp";
		    DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    this.dgcLp.DefaultCellStyle = DataGridViewCellStyle1;
		    this.dgcLp.Frozen = true;
		    this.dgcLp.HeaderText = "Lp";
		    this.dgcLp.Name = "dgcLp";
		    this.dgcLp.ReadOnly = true;
		    this.dgcLp.Width = 40;
		    // 
		    // dgcTyp
		    // 
		    this.dgcTyp.DataPropertyName = "Typ";
		    this.dgcTyp.Frozen = true;
		    this.dgcTyp.HeaderText = "Typ dowodu";
		    this.dgcTyp.Name = "dgcTyp";
		    this.dgcTyp.ReadOnly = true;
		    this.dgcTyp.Width = 60;
		    // 
		    // dgcNrDow
		    // 
		    this.dgcNrDow.DataPropertyName = "NrDow";
		    this.dgcNrDow.Frozen = true;
		    this.dgcNrDow.HeaderText = "Numer dowodu";
		    this.dgcNrDow.Name = "dgcNrDow";
		    this.dgcNrDow.ReadOnly = true;
		    this.dgcNrDow.Width = 160;
		    // 
		    // dgcDataDow
		    // 
		    this.dgcDataDow.DataPropertyName = "DataDow";
		    DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    DataGridViewCellStyle2.Format = "d";
		    DataGridViewCellStyle2.NullValue = null;
		    this.dgcDataDow.DefaultCellStyle = DataGridViewCellStyle2;
		    this.dgcDataDow.HeaderText = "Data dowodu";
		    this.dgcDataDow.Name = "dgcDataDow";
		    this.dgcDataDow.ReadOnly = true;
		    // 
		    // dgcDataO
		    // 
		    this.dgcDataO.DataPropertyName = "DataOperacji";
		    DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    DataGridViewCellStyle3.Format = "d";
		    DataGridViewCellStyle3.NullValue = null;
		    this.dgcDataO.DefaultCellStyle = DataGridViewCellStyle3;
		    this.dgcDataO.HeaderText = "Data operacji";
		    this.dgcDataO.Name = "dgcDataO";
		    this.dgcDataO.ReadOnly = true;
		    // 
		    // dgcDataKs
		    // 
		    this.dgcDataKs.DataPropertyName = "DataKs";
		    DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    DataGridViewCellStyle4.Format = "d";
		    DataGridViewCellStyle4.NullValue = null;
		    this.dgcDataKs.DefaultCellStyle = DataGridViewCellStyle4;
		    this.dgcDataKs.HeaderText = "Data ksiegowania";
		    this.dgcDataKs.Name = "dgcDataKs";
		    this.dgcDataKs.ReadOnly = true;
		    // 
		    // dgcWn
		    // 
		    this.dgcWn.DataPropertyName = "Wn";
		    DataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle5.Format = "N2";
		    DataGridViewCellStyle5.NullValue = null;
		    this.dgcWn.DefaultCellStyle = DataGridViewCellStyle5;
		    this.dgcWn.HeaderText = "Wn";
		    this.dgcWn.Name = "dgcWn";
		    this.dgcWn.ReadOnly = true;
		    // 
		    // dgcMa
		    // 
		    this.dgcMa.DataPropertyName = "Ma";
		    DataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle6.Format = "N2";
		    DataGridViewCellStyle6.NullValue = null;
		    this.dgcMa.DefaultCellStyle = DataGridViewCellStyle6;
		    this.dgcMa.HeaderText = "Ma";
		    this.dgcMa.Name = "dgcMa";
		    this.dgcMa.ReadOnly = true;
		    // 
		    // dgcSaldo
		    // 
		    this.dgcSaldo.DataPropertyName = "Saldo";
		    DataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle7.Format = "N2";
		    DataGridViewCellStyle7.NullValue = null;
		    this.dgcSaldo.DefaultCellStyle = DataGridViewCellStyle7;
		    this.dgcSaldo.HeaderText = "Wn - Ma";
		    this.dgcSaldo.Name = "dgcSaldo";
		    this.dgcSaldo.ReadOnly = true;
		    // 
		    // dgcRej
		    // 
		    this.dgcRej.DataPropertyName = "Rej";
		    DataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    this.dgcRej.DefaultCellStyle = DataGridViewCellStyle8;
		    this.dgcRej.HeaderText = "Rej";
		    this.dgcRej.Name = "dgcRej";
		    this.dgcRej.ReadOnly = true;
		    this.dgcRej.Width = 30;
		    // 
		    // dgcPow
		    // 
		    this.dgcPow.DataPropertyName = "Pow";
		    DataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    this.dgcPow.DefaultCellStyle = DataGridViewCellStyle9;
		    this.dgcPow.HeaderText = "P";
		    this.dgcPow.Name = "dgcPow";
		    this.dgcPow.ReadOnly = true;
		    this.dgcPow.Width = 30;
		    // 
		    // dgcWW
		    // 
		    this.dgcWW.DataPropertyName = "WW";
		    DataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    this.dgcWW.DefaultCellStyle = DataGridViewCellStyle10;
		    this.dgcWW.HeaderText = "W";
		    this.dgcWW.Name = "dgcWW";
		    this.dgcWW.ReadOnly = true;
		    this.dgcWW.Width = 30;
		    // 
		    // dgcTresc1
		    // 
		    this.dgcTresc1.DataPropertyName = "Tresc1";
		    DataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		    this.dgcTresc1.DefaultCellStyle = DataGridViewCellStyle11;
		    this.dgcTresc1.HeaderText = "Treść pierwszego dekretu";
		    this.dgcTresc1.Name = "dgcTresc1";
		    this.dgcTresc1.ReadOnly = true;
		    this.dgcTresc1.Width = 600;
		    // 
		    // dgcWnP
		    // 
		    this.dgcWnP.DataPropertyName = "WnP";
		    DataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle12.Format = "N2";
		    DataGridViewCellStyle12.NullValue = null;
		    this.dgcWnP.DefaultCellStyle = DataGridViewCellStyle12;
		    this.dgcWnP.HeaderText = "Wn pozab.";
		    this.dgcWnP.Name = "dgcWnP";
		    this.dgcWnP.ReadOnly = true;
		    // 
		    // dgcMaP
		    // 
		    this.dgcMaP.DataPropertyName = "MaP";
		    DataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle13.Format = "N2";
		    DataGridViewCellStyle13.NullValue = null;
		    this.dgcMaP.DefaultCellStyle = DataGridViewCellStyle13;
		    this.dgcMaP.HeaderText = "Ma pozab.";
		    this.dgcMaP.Name = "dgcMaP";
		    this.dgcMaP.ReadOnly = true;
		    // 
		    // dgcSaldoP
		    // 
		    this.dgcSaldoP.DataPropertyName = "SaldoP";
		    DataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle14.Format = "N2";
		    DataGridViewCellStyle14.NullValue = null;
		    this.dgcSaldoP.DefaultCellStyle = DataGridViewCellStyle14;
		    this.dgcSaldoP.HeaderText = "Wn - Ma pozab.";
		    this.dgcSaldoP.Name = "dgcSaldoP";
		    this.dgcSaldoP.ReadOnly = true;
		    // 
		    // dgcWnW
		    // 
		    this.dgcWnW.DataPropertyName = "WnW";
		    DataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle33.Format = "N2";
		    DataGridViewCellStyle33.NullValue = null;
		    this.dgcWnW.DefaultCellStyle = DataGridViewCellStyle33;
		    this.dgcWnW.HeaderText = "Wn waluta";
		    this.dgcWnW.Name = "dgcWnW";
		    this.dgcWnW.ReadOnly = true;
		    // 
		    // dgcMaW
		    // 
		    this.dgcMaW.DataPropertyName = "MaW";
		    DataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle34.Format = "N2";
		    DataGridViewCellStyle34.NullValue = null;
		    this.dgcMaW.DefaultCellStyle = DataGridViewCellStyle34;
		    this.dgcMaW.HeaderText = "Ma waluta";
		    this.dgcMaW.Name = "dgcMaW";
		    this.dgcMaW.ReadOnly = true;
		    // 
		    // dgcSaldoW
		    // 
		    this.dgcSaldoW.DataPropertyName = "SaldoW";
		    DataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle61.Format = "N2";
		    DataGridViewCellStyle61.NullValue = null;
		    this.dgcSaldoW.DefaultCellStyle = DataGridViewCellStyle61;
		    this.dgcSaldoW.HeaderText = "Wn - Ma waluta";
		    this.dgcSaldoW.Name = "dgcSaldoW";
		    this.dgcSaldoW.ReadOnly = true;
		    // 
		    // dgcniezgOE
		    // 
		    this.dgcniezgOE.DataPropertyName = "niezgOE";
		    DataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    this.dgcniezgOE.DefaultCellStyle = DataGridViewCellStyle62;
		    this.dgcniezgOE.HeaderText = "niezg.OE";
		    this.dgcniezgOE.Name = "dgcniezgOE";
		    this.dgcniezgOE.ReadOnly = true;
		    this.dgcniezgOE.Width = 80;
		    // 
		    // dgcMag
		    // 
		    this.dgcMag.DataPropertyName = "Mag";
		    DataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    this.dgcMag.DefaultCellStyle = DataGridViewCellStyle63;
		    this.dgcMag.HeaderText = "Mag.";
		    this.dgcMag.Name = "dgcMag";
		    this.dgcMag.ReadOnly = true;
		    this.dgcMag.Width = 50;
		    // 
		    // dgcSymbol
		    // 
		    this.dgcSymbol.DataPropertyName = "Symbol";
		    this.dgcSymbol.HeaderText = "Symbol";
		    this.dgcSymbol.Name = "dgcSymbol";
		    this.dgcSymbol.ReadOnly = true;
		    this.dgcSymbol.Width = 60;
		    // 
		    // dgcDokMag
		    // 
		    this.dgcDokMag.DataPropertyName = "DokMag";
		    this.dgcDokMag.HeaderText = "Numer";
		    this.dgcDokMag.Name = "dgcDokMag";
		    this.dgcDokMag.ReadOnly = true;
		    this.dgcDokMag.Width = 160;
		    // 
		    // dgcDataWystDok
		    // 
		    this.dgcDataWystDok.DataPropertyName = "DataWystDok";
		    DataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    DataGridViewCellStyle64.Format = "d";
		    DataGridViewCellStyle64.NullValue = null;
		    this.dgcDataWystDok.DefaultCellStyle = DataGridViewCellStyle64;
		    this.dgcDataWystDok.HeaderText = "Data wyst.";
		    this.dgcDataWystDok.Name = "dgcDataWystDok";
		    this.dgcDataWystDok.ReadOnly = true;
		    // 
		    // dgcUzytkownik
		    // 
		    this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
		    this.dgcUzytkownik.HeaderText = "Użytkownik";
		    this.dgcUzytkownik.Name = "dgcUzytkownik";
		    this.dgcUzytkownik.ReadOnly = true;
		    this.dgcUzytkownik.Width = 150;
		    // 
		    // bindingNavi
		    // 
		    this.bindingNavi.AddNewItem = null;
		    this.bindingNavi.CountItem = this.bindingNavigatorCount;
		    this.bindingNavi.DeleteItem = null;
		    this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
		    this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.bindingNaviMoveFirst, this.sep1, this.bindingNaviMovePrevious, this.bindingNaviPosition, this.bindingNavigatorCount, this.sep2, this.bindingNaviMoveNext, this.bindingNavigatorMoveLastItem, this.sep3, this.btnAdd, this.btnEdit, this.btnDelete, this.sep4, this.btnSearch, this.btnFilter, this.btnExportToCSV, this.btnPrint, this.btnWczytaj, this.toolStripSeparator8, this.btnExit, this.sep6, this.btnRefresh});
		    this.bindingNavi.Location = new System.Drawing.Point(0, 70);
		    this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
		    this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
		    this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
		    this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
		    this.bindingNavi.Name = "bindingNavi";
		    this.bindingNavi.PositionItem = this.bindingNaviPosition;
		    this.bindingNavi.Size = new System.Drawing.Size(1184, 25);
		    this.bindingNavi.TabIndex = 1;
		    this.bindingNavi.Text = "Nawigacja";
		    // 
		    // bindingNavigatorCount
		    // 
		    this.bindingNavigatorCount.Name = "bindingNavigatorCount";
		    this.bindingNavigatorCount.Size = new System.Drawing.Size(47, 22);
		    this.bindingNavigatorCount.Text = "of {0}";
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
		    this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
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
		    // btnAdd
		    // 
		    this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
		    this.btnAdd.Name = "btnAdd";
		    this.btnAdd.RightToLeftAutoMirrorImage = true;
		    this.btnAdd.Size = new System.Drawing.Size(23, 22);
		    this.btnAdd.Text = "Dodaj nowy";
		    this.btnAdd.ToolTipText = "Dodaj nowy";
		    this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
		    // 
		    // btnEdit
		    // 
		    this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
		    this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.btnEdit.Name = "btnEdit";
		    this.btnEdit.Size = new System.Drawing.Size(23, 22);
		    this.btnEdit.Text = "Edycja pozycji";
		    this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
		    // 
		    // btnDelete
		    // 
		    this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
		    this.btnDelete.Name = "btnDelete";
		    this.btnDelete.RightToLeftAutoMirrorImage = true;
		    this.btnDelete.Size = new System.Drawing.Size(23, 22);
		    this.btnDelete.Text = "Usuń";
		    this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
		    // 
		    // sep4
		    // 
		    this.sep4.Name = "sep4";
		    this.sep4.Size = new System.Drawing.Size(6, 25);
		    // 
		    // btnSearch
		    // 
		    this.btnSearch.CheckOnClick = true;
		    this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
		    this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.btnSearch.Name = "btnSearch";
		    this.btnSearch.Size = new System.Drawing.Size(23, 22);
		    this.btnSearch.Text = "Szukaj";
		    this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
		    // 
		    // btnFilter
		    // 
		    this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
		    this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.btnFilter.Name = "btnFilter";
		    this.btnFilter.Size = new System.Drawing.Size(23, 22);
		    this.btnFilter.Text = "Filtruj dane";
		    this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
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
		    // btnPrint
		    // 
		    this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnPrint.Image = global::P88_FK.Properties.Resources.Print;
		    this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.btnPrint.Name = "btnPrint";
		    this.btnPrint.Size = new System.Drawing.Size(23, 22);
		    this.btnPrint.Text = "Wydruk dokumentu";
		    this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
		    // 
		    // btnWczytaj
		    // 
		    this.btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.btnWB, this.btnRENRONEX_Obrot, this.btnRENRONEX_ObrotXML, this.btnRENRONEX_FaktDekrety, this.ibtnRENRONEX_Excel});
		    this.btnWczytaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytaj.Image")));
		    this.btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.btnWczytaj.Name = "btnWczytaj";
		    this.btnWczytaj.Size = new System.Drawing.Size(29, 22);
		    this.btnWczytaj.Text = "Import danych";
		    // 
		    // btnWB
		    // 
		    this.btnWB.Name = "btnWB";
		    this.btnWB.Size = new System.Drawing.Size(378, 26);
		    this.btnWB.Text = "wyciągi bankowe";
		    this.btnWB.Click += new System.EventHandler(this.btnWB_Click);
		    // 
		    // btnRENRONEX_Obrot
		    // 
		    this.btnRENRONEX_Obrot.Name = "btnRENRONEX_Obrot";
		    this.btnRENRONEX_Obrot.Size = new System.Drawing.Size(378, 26);
		    this.btnRENRONEX_Obrot.Text = "import z RENRONEX-Obrót";
		    this.btnRENRONEX_Obrot.Click += new System.EventHandler(this.btnRENRONEX_Obrot_Click);
		    // 
		    // btnRENRONEX_ObrotXML
		    // 
		    this.btnRENRONEX_ObrotXML.Name = "btnRENRONEX_ObrotXML";
		    this.btnRENRONEX_ObrotXML.Size = new System.Drawing.Size(378, 26);
		    this.btnRENRONEX_ObrotXML.Text = "import w formacie RENRONEX-Obrót XML";
		    this.btnRENRONEX_ObrotXML.Click += new System.EventHandler(this.btnRENRONEX_ObrotXML_Click);
		    // 
		    // btnRENRONEX_FaktDekrety
		    // 
		    this.btnRENRONEX_FaktDekrety.Name = "btnRENRONEX_FaktDekrety";
		    this.btnRENRONEX_FaktDekrety.Size = new System.Drawing.Size(378, 26);
		    this.btnRENRONEX_FaktDekrety.Text = "import w formacie SYRORIX FakDekrety XML";
		    this.btnRENRONEX_FaktDekrety.Click += new System.EventHandler(this.btnRENRONEX_FaktDekrety_Click);
		    // 
		    // ibtnRENRONEX_Excel
		    // 
		    this.ibtnRENRONEX_Excel.Name = "ibtnRENRONEX_Excel";
		    this.ibtnRENRONEX_Excel.Size = new System.Drawing.Size(378, 26);
		    this.ibtnRENRONEX_Excel.Text = "Import dekretów (EXCEL lub plik *.CSV)";
		    this.ibtnRENRONEX_Excel.Click += new System.EventHandler(this.btnRENRONEX_Excel_Click);
		    // 
		    // toolStripSeparator8
		    // 
		    this.toolStripSeparator8.Name = "toolStripSeparator8";
		    this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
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
		    // btnRefresh
		    // 
		    this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		    this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
		    this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.btnRefresh.Name = "btnRefresh";
		    this.btnRefresh.Size = new System.Drawing.Size(23, 22);
		    this.btnRefresh.Text = "Odśwież";
		    this.btnRefresh.ToolTipText = "F6 - Odśwież";
		    this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
		    // 
		    // panTopMain
		    // 
		    this.panTopMain.BackColor = System.Drawing.Color.Honeydew;
		    this.panTopMain.Controls.Add(this.chTresc);
		    this.panTopMain.Controls.Add(this.LJedn);
		    this.panTopMain.Controls.Add(this.lblPaczka);
		    this.panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
		    this.panTopMain.Location = new System.Drawing.Point(0, 0);
		    this.panTopMain.Margin = new System.Windows.Forms.Padding(4);
		    this.panTopMain.Name = "panTopMain";
		    this.panTopMain.Size = new System.Drawing.Size(1184, 70);
		    this.panTopMain.TabIndex = 0;
		    // 
		    // chTresc
		    // 
		    this.chTresc.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
		    this.chTresc.AutoSize = true;
		    this.chTresc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		    this.chTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
		    this.chTresc.Location = new System.Drawing.Point(743, 25);
		    this.chTresc.Name = "chTresc";
		    this.chTresc.Size = new System.Drawing.Size(425, 21);
		    this.chTresc.TabIndex = 18;
		    this.chTresc.Text = "Pokazywać treść pierwszego dekretu przy dowodzie ksiegowym";
		    this.chTresc.UseVisualStyleBackColor = true;
		    this.chTresc.CheckedChanged += new System.EventHandler(this.chTresc_CheckedChanged);
		    // 
		    // LJedn
		    // 
		    this.LJedn.AutoSize = true;
		    this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.LJedn.Location = new System.Drawing.Point(4, 12);
		    this.LJedn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		    this.LJedn.Name = "LJedn";
		    this.LJedn.Size = new System.Drawing.Size(43, 20);
		    this.LJedn.TabIndex = 17;
		    this.LJedn.Text = "jedn";
		    // 
		    // lblPaczka
		    // 
		    this.lblPaczka.AutoSize = true;
		    this.lblPaczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.lblPaczka.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.lblPaczka.Location = new System.Drawing.Point(4, 45);
		    this.lblPaczka.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		    this.lblPaczka.Name = "lblPaczka";
		    this.lblPaczka.Size = new System.Drawing.Size(151, 20);
		    this.lblPaczka.TabIndex = 16;
		    this.lblPaczka.Text = "Dowody księgowe";
		    // 
		    // dgDetail
		    // 
		    this.dgDetail.AllowUserToAddRows = false;
		    this.dgDetail.AllowUserToDeleteRows = false;
		    DataGridViewCellStyle124.BackColor = System.Drawing.Color.WhiteSmoke;
		    this.dgDetail.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle124;
		    this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dgcdetLpD, this.dgcdetKonto, this.dgcdetNazwaKonta, this.dgcdetWn, this.dgcdetMa, this.dgcdetVatSP, this.dgcdetK, this.dgcdetB, this.dgcdetOE, this.dgcdetTresc, this.dgcdetWnW, this.dgcdetMaW, this.dgcdetIDWaluty, this.dgcdetKurs, this.dgcdetNrTabeli, this.dgcdetDzien, this.dgcdetKontrahent, this.dgcdetAdresKontrahenta, this.dgcdetIDKontrahenta, this.dgcdetNrEto, this.dgcdetIDUrzedu, this.dgcdetOE1, this.dgcdetIlosc, this.dgcdetJm, this.dgcdetSymbol, this.dgcdetCecha, this.dgcdetRozrachunkiN, this.dgcdetROR, this.dgcdetFaktura, this.dgcdetDataWystawienia, this.dgcdetTerminZaplaty, this.dgcdetSposobZaplaty, this.dgcdetDataZaplaty, this.dgcdetUzytkownik, this.dgcdetWskKolor});
		    this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.dgDetail.Location = new System.Drawing.Point(0, 124);
		    this.dgDetail.Margin = new System.Windows.Forms.Padding(4);
		    this.dgDetail.Name = "dgDetail";
		    this.dgDetail.ReadOnly = true;
		    this.dgDetail.Size = new System.Drawing.Size(1184, 278);
		    this.dgDetail.TabIndex = 15;
		    this.dgDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDetail_CellDoubleClick);
		    this.dgDetail.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgDetail_CellFormatting);
		    this.dgDetail.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDetail_CellMouseDown);
		    // 
		    // dgcdetLpD
		    // 
		    this.dgcdetLpD.DataPropertyName = "LpD";
		    DataGridViewCellStyle145.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    this.dgcdetLpD.DefaultCellStyle = DataGridViewCellStyle145;
		    this.dgcdetLpD.Frozen = true;
		    this.dgcdetLpD.HeaderText = "Lp";
		    this.dgcdetLpD.Name = "dgcdetLpD";
		    this.dgcdetLpD.ReadOnly = true;
		    this.dgcdetLpD.Width = 40;
		    // 
		    // dgcdetKonto
		    // 
		    this.dgcdetKonto.DataPropertyName = "Konto";
		    DataGridViewCellStyle147.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
		    this.dgcdetKonto.DefaultCellStyle = DataGridViewCellStyle147;
		    this.dgcdetKonto.Frozen = true;
		    this.dgcdetKonto.HeaderText = "Konto";
		    this.dgcdetKonto.Name = "dgcdetKonto";
		    this.dgcdetKonto.ReadOnly = true;
		    this.dgcdetKonto.Width = 200;
		    // 
		    // dgcdetNazwaKonta
		    // 
		    this.dgcdetNazwaKonta.DataPropertyName = "NazwaKonta";
		    this.dgcdetNazwaKonta.HeaderText = "Nazwa konta";
		    this.dgcdetNazwaKonta.Name = "dgcdetNazwaKonta";
		    this.dgcdetNazwaKonta.ReadOnly = true;
		    this.dgcdetNazwaKonta.Visible = false;
		    this.dgcdetNazwaKonta.Width = 240;
		    // 
		    // dgcdetWn
		    // 
		    this.dgcdetWn.DataPropertyName = "Wn";
		    DataGridViewCellStyle149.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle149.Format = "N2";
		    DataGridViewCellStyle149.NullValue = null;
		    this.dgcdetWn.DefaultCellStyle = DataGridViewCellStyle149;
		    this.dgcdetWn.HeaderText = "Wn";
		    this.dgcdetWn.Name = "dgcdetWn";
		    this.dgcdetWn.ReadOnly = true;
		    this.dgcdetWn.Width = 120;
		    // 
		    // dgcdetMa
		    // 
		    this.dgcdetMa.DataPropertyName = "Ma";
		    DataGridViewCellStyle151.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle151.Format = "N2";
		    DataGridViewCellStyle151.NullValue = null;
		    this.dgcdetMa.DefaultCellStyle = DataGridViewCellStyle151;
		    this.dgcdetMa.HeaderText = "Ma";
		    this.dgcdetMa.Name = "dgcdetMa";
		    this.dgcdetMa.ReadOnly = true;
		    this.dgcdetMa.Width = 120;
		    // 
		    // dgcdetVatSP
		    // 
		    this.dgcdetVatSP.DataPropertyName = "VatSP";
		    DataGridViewCellStyle153.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle153.Format = "N2";
		    DataGridViewCellStyle153.NullValue = null;
		    this.dgcdetVatSP.DefaultCellStyle = DataGridViewCellStyle153;
		    this.dgcdetVatSP.HeaderText = "Vat w SP";
		    this.dgcdetVatSP.Name = "dgcdetVatSP";
		    this.dgcdetVatSP.ReadOnly = true;
		    this.dgcdetVatSP.Width = 90;
		    // 
		    // dgcdetK
		    // 
		    this.dgcdetK.DataPropertyName = "Rozks";
		    DataGridViewCellStyle155.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    this.dgcdetK.DefaultCellStyle = DataGridViewCellStyle155;
		    this.dgcdetK.HeaderText = "K";
		    this.dgcdetK.Name = "dgcdetK";
		    this.dgcdetK.ReadOnly = true;
		    this.dgcdetK.Width = 30;
		    // 
		    // dgcdetB
		    // 
		    this.dgcdetB.DataPropertyName = "RozksB";
		    DataGridViewCellStyle157.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    this.dgcdetB.DefaultCellStyle = DataGridViewCellStyle157;
		    this.dgcdetB.HeaderText = "B";
		    this.dgcdetB.Name = "dgcdetB";
		    this.dgcdetB.ReadOnly = true;
		    this.dgcdetB.Visible = false;
		    this.dgcdetB.Width = 30;
		    // 
		    // dgcdetOE
		    // 
		    this.dgcdetOE.DataPropertyName = "RozksOE";
		    DataGridViewCellStyle160.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    this.dgcdetOE.DefaultCellStyle = DataGridViewCellStyle160;
		    this.dgcdetOE.HeaderText = "OE";
		    this.dgcdetOE.Name = "dgcdetOE";
		    this.dgcdetOE.ReadOnly = true;
		    this.dgcdetOE.Width = 32;
		    // 
		    // dgcdetTresc
		    // 
		    this.dgcdetTresc.DataPropertyName = "Tresc";
		    DataGridViewCellStyle162.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		    this.dgcdetTresc.DefaultCellStyle = DataGridViewCellStyle162;
		    this.dgcdetTresc.HeaderText = "Treść dekretu";
		    this.dgcdetTresc.Name = "dgcdetTresc";
		    this.dgcdetTresc.ReadOnly = true;
		    this.dgcdetTresc.Width = 550;
		    // 
		    // dgcdetWnW
		    // 
		    this.dgcdetWnW.DataPropertyName = "WnW";
		    DataGridViewCellStyle163.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle163.Format = "N2";
		    DataGridViewCellStyle163.NullValue = null;
		    this.dgcdetWnW.DefaultCellStyle = DataGridViewCellStyle163;
		    this.dgcdetWnW.HeaderText = "Wn waluta";
		    this.dgcdetWnW.Name = "dgcdetWnW";
		    this.dgcdetWnW.ReadOnly = true;
		    this.dgcdetWnW.Width = 90;
		    // 
		    // dgcdetMaW
		    // 
		    this.dgcdetMaW.DataPropertyName = "MaW";
		    DataGridViewCellStyle164.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle164.Format = "N2";
		    DataGridViewCellStyle164.NullValue = null;
		    this.dgcdetMaW.DefaultCellStyle = DataGridViewCellStyle164;
		    this.dgcdetMaW.HeaderText = "Ma  waluta";
		    this.dgcdetMaW.Name = "dgcdetMaW";
		    this.dgcdetMaW.ReadOnly = true;
		    this.dgcdetMaW.Width = 90;
		    // 
		    // dgcdetIDWaluty
		    // 
		    this.dgcdetIDWaluty.DataPropertyName = "IDWaluty";
		    DataGridViewCellStyle165.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    this.dgcdetIDWaluty.DefaultCellStyle = DataGridViewCellStyle165;
		    this.dgcdetIDWaluty.HeaderText = "Waluta";
		    this.dgcdetIDWaluty.Name = "dgcdetIDWaluty";
		    this.dgcdetIDWaluty.ReadOnly = true;
		    this.dgcdetIDWaluty.Width = 60;
		    // 
		    // dgcdetKurs
		    // 
		    this.dgcdetKurs.DataPropertyName = "Kurs";
		    DataGridViewCellStyle166.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle166.Format = "N4";
		    DataGridViewCellStyle166.NullValue = null;
		    this.dgcdetKurs.DefaultCellStyle = DataGridViewCellStyle166;
		    this.dgcdetKurs.HeaderText = "Kurs";
		    this.dgcdetKurs.Name = "dgcdetKurs";
		    this.dgcdetKurs.ReadOnly = true;
		    this.dgcdetKurs.Width = 70;
		    // 
		    // dgcdetNrTabeli
		    // 
		    this.dgcdetNrTabeli.DataPropertyName = "NrTabeli";
		    this.dgcdetNrTabeli.HeaderText = "Nr tabeli";
		    this.dgcdetNrTabeli.Name = "dgcdetNrTabeli";
		    this.dgcdetNrTabeli.ReadOnly = true;
		    // 
		    // dgcdetDzien
		    // 
		    this.dgcdetDzien.DataPropertyName = "Dzien";
		    DataGridViewCellStyle167.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    DataGridViewCellStyle167.Format = "d";
		    DataGridViewCellStyle167.NullValue = null;
		    this.dgcdetDzien.DefaultCellStyle = DataGridViewCellStyle167;
		    this.dgcdetDzien.HeaderText = "Dzień";
		    this.dgcdetDzien.Name = "dgcdetDzien";
		    this.dgcdetDzien.ReadOnly = true;
		    // 
		    // dgcdetKontrahent
		    // 
		    this.dgcdetKontrahent.DataPropertyName = "Kontrahent";
		    this.dgcdetKontrahent.HeaderText = "Kontrahent";
		    this.dgcdetKontrahent.Name = "dgcdetKontrahent";
		    this.dgcdetKontrahent.ReadOnly = true;
		    this.dgcdetKontrahent.Width = 300;
		    // 
		    // dgcdetAdresKontrahenta
		    // 
		    this.dgcdetAdresKontrahenta.DataPropertyName = "AdresKontrahenta";
		    this.dgcdetAdresKontrahenta.HeaderText = "Adres kontrahenta";
		    this.dgcdetAdresKontrahenta.Name = "dgcdetAdresKontrahenta";
		    this.dgcdetAdresKontrahenta.ReadOnly = true;
		    this.dgcdetAdresKontrahenta.Width = 300;
		    // 
		    // dgcdetIDKontrahenta
		    // 
		    this.dgcdetIDKontrahenta.DataPropertyName = "IDKontrahenta";
		    DataGridViewCellStyle169.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    this.dgcdetIDKontrahenta.DefaultCellStyle = DataGridViewCellStyle169;
		    this.dgcdetIDKontrahenta.HeaderText = "ID Kontrahenta";
		    this.dgcdetIDKontrahenta.Name = "dgcdetIDKontrahenta";
		    this.dgcdetIDKontrahenta.ReadOnly = true;
		    // 
		    // dgcdetNrEto
		    // 
		    this.dgcdetNrEto.DataPropertyName = "NrEto";
		    DataGridViewCellStyle170.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    this.dgcdetNrEto.DefaultCellStyle = DataGridViewCellStyle170;
		    this.dgcdetNrEto.HeaderText = "Nr ETO";
		    this.dgcdetNrEto.Name = "dgcdetNrEto";
		    this.dgcdetNrEto.ReadOnly = true;
		    // 
		    // dgcdetIDUrzedu
		    // 
		    this.dgcdetIDUrzedu.DataPropertyName = "IDUrzedu";
		    DataGridViewCellStyle171.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    this.dgcdetIDUrzedu.DefaultCellStyle = DataGridViewCellStyle171;
		    this.dgcdetIDUrzedu.HeaderText = "ID Urzędu";
		    this.dgcdetIDUrzedu.Name = "dgcdetIDUrzedu";
		    this.dgcdetIDUrzedu.ReadOnly = true;
		    // 
		    // dgcdetOE1
		    // 
		    this.dgcdetOE1.DataPropertyName = "OE";
		    this.dgcdetOE1.HeaderText = "Obiekt ewid.";
		    this.dgcdetOE1.Name = "dgcdetOE1";
		    this.dgcdetOE1.ReadOnly = true;
		    this.dgcdetOE1.Width = 140;
		    // 
		    // dgcdetIlosc
		    // 
		    this.dgcdetIlosc.DataPropertyName = "Ilosc";
		    DataGridViewCellStyle172.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		    DataGridViewCellStyle172.Format = "N3";
		    DataGridViewCellStyle172.NullValue = null;
		    this.dgcdetIlosc.DefaultCellStyle = DataGridViewCellStyle172;
		    this.dgcdetIlosc.HeaderText = "Ilość";
		    this.dgcdetIlosc.Name = "dgcdetIlosc";
		    this.dgcdetIlosc.ReadOnly = true;
		    this.dgcdetIlosc.Width = 90;
		    // 
		    // dgcdetJm
		    // 
		    this.dgcdetJm.DataPropertyName = "Jm";
		    this.dgcdetJm.HeaderText = "Jm";
		    this.dgcdetJm.Name = "dgcdetJm";
		    this.dgcdetJm.ReadOnly = true;
		    this.dgcdetJm.Width = 50;
		    // 
		    // dgcdetSymbol
		    // 
		    this.dgcdetSymbol.DataPropertyName = "Symbol";
		    this.dgcdetSymbol.HeaderText = "Symbol";
		    this.dgcdetSymbol.Name = "dgcdetSymbol";
		    this.dgcdetSymbol.ReadOnly = true;
		    // 
		    // dgcdetCecha
		    // 
		    this.dgcdetCecha.DataPropertyName = "Cecha";
		    this.dgcdetCecha.HeaderText = "Cecha";
		    this.dgcdetCecha.Name = "dgcdetCecha";
		    this.dgcdetCecha.ReadOnly = true;
		    // 
		    // dgcdetRozrachunkiN
		    // 
		    this.dgcdetRozrachunkiN.DataPropertyName = "RozrachunkiN";
		    this.dgcdetRozrachunkiN.HeaderText = "Rozrachunki";
		    this.dgcdetRozrachunkiN.Name = "dgcdetRozrachunkiN";
		    this.dgcdetRozrachunkiN.ReadOnly = true;
		    this.dgcdetRozrachunkiN.Width = 240;
		    // 
		    // dgcdetROR
		    // 
		    this.dgcdetROR.DataPropertyName = "ROR";
		    this.dgcdetROR.HeaderText = "ROR";
		    this.dgcdetROR.Name = "dgcdetROR";
		    this.dgcdetROR.ReadOnly = true;
		    this.dgcdetROR.Width = 40;
		    // 
		    // dgcdetFaktura
		    // 
		    this.dgcdetFaktura.DataPropertyName = "Faktura";
		    DataGridViewCellStyle174.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		    this.dgcdetFaktura.DefaultCellStyle = DataGridViewCellStyle174;
		    this.dgcdetFaktura.HeaderText = "Faktura / dokument";
		    this.dgcdetFaktura.Name = "dgcdetFaktura";
		    this.dgcdetFaktura.ReadOnly = true;
		    this.dgcdetFaktura.Width = 250;
		    // 
		    // dgcdetDataWystawienia
		    // 
		    this.dgcdetDataWystawienia.DataPropertyName = "DataWystawienia";
		    DataGridViewCellStyle175.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    DataGridViewCellStyle175.Format = "d";
		    DataGridViewCellStyle175.NullValue = null;
		    this.dgcdetDataWystawienia.DefaultCellStyle = DataGridViewCellStyle175;
		    this.dgcdetDataWystawienia.HeaderText = "Data wystawienia";
		    this.dgcdetDataWystawienia.Name = "dgcdetDataWystawienia";
		    this.dgcdetDataWystawienia.ReadOnly = true;
		    // 
		    // dgcdetTerminZaplaty
		    // 
		    this.dgcdetTerminZaplaty.DataPropertyName = "TerminZaplaty";
		    DataGridViewCellStyle176.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    DataGridViewCellStyle176.Format = "d";
		    DataGridViewCellStyle176.NullValue = null;
		    this.dgcdetTerminZaplaty.DefaultCellStyle = DataGridViewCellStyle176;
		    this.dgcdetTerminZaplaty.HeaderText = "Termin zapłaty";
		    this.dgcdetTerminZaplaty.Name = "dgcdetTerminZaplaty";
		    this.dgcdetTerminZaplaty.ReadOnly = true;
		    // 
		    // dgcdetSposobZaplaty
		    // 
		    this.dgcdetSposobZaplaty.DataPropertyName = "SposobZaplaty";
		    DataGridViewCellStyle177.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
		    this.dgcdetSposobZaplaty.DefaultCellStyle = DataGridViewCellStyle177;
		    this.dgcdetSposobZaplaty.HeaderText = "Sposób zapłaty";
		    this.dgcdetSposobZaplaty.Name = "dgcdetSposobZaplaty";
		    this.dgcdetSposobZaplaty.ReadOnly = true;
		    this.dgcdetSposobZaplaty.Width = 150;
		    // 
		    // dgcdetDataZaplaty
		    // 
		    this.dgcdetDataZaplaty.DataPropertyName = "DataZaplaty";
		    DataGridViewCellStyle178.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		    DataGridViewCellStyle178.Format = "d";
		    DataGridViewCellStyle178.NullValue = null;
		    this.dgcdetDataZaplaty.DefaultCellStyle = DataGridViewCellStyle178;
		    this.dgcdetDataZaplaty.HeaderText = "Data zapłaty";
		    this.dgcdetDataZaplaty.Name = "dgcdetDataZaplaty";
		    this.dgcdetDataZaplaty.ReadOnly = true;
		    // 
		    // dgcdetUzytkownik
		    // 
		    this.dgcdetUzytkownik.DataPropertyName = "Uzytkownik";
		    this.dgcdetUzytkownik.HeaderText = "Użytkownik";
		    this.dgcdetUzytkownik.Name = "dgcdetUzytkownik";
		    this.dgcdetUzytkownik.ReadOnly = true;
		    this.dgcdetUzytkownik.Width = 150;
		    // 
		    // dgcdetWskKolor
		    // 
		    this.dgcdetWskKolor.DataPropertyName = "WskKolor";
		    this.dgcdetWskKolor.HeaderText = "WskKolor";
		    this.dgcdetWskKolor.Name = "dgcdetWskKolor";
		    this.dgcdetWskKolor.ReadOnly = true;
		    this.dgcdetWskKolor.Visible = false;
		    // 
		    // bindingNavi1
		    // 
		    this.bindingNavi1.AddNewItem = null;
		    this.bindingNavi1.CountItem = this.toolStripLabel1;
		    this.bindingNavi1.DeleteItem = null;
		    this.bindingNavi1.Font = new System.Drawing.Font("Segoe UI", 12F);
		    this.bindingNavi1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripButton1, this.toolStripSeparator2, this.toolStripButton2, this.toolStripTextBox1, this.toolStripLabel1, this.toolStripSeparator3, this.toolStripButton3, this.toolStripButton4, this.btnAdd1, this.toolStripSeparator4, this.btnEdit1, this.btnDelete1, this.btnKP, this.btnClone1, this.toolStripSeparator5, this.btnExportToCSV1, this.btnWczytajEx, this.toolStripSeparator6, this.btnOkresy, this.toolStripSeparator7});
		    this.bindingNavi1.Location = new System.Drawing.Point(0, 96);
		    this.bindingNavi1.MoveFirstItem = this.toolStripButton1;
		    this.bindingNavi1.MoveLastItem = this.toolStripButton4;
		    this.bindingNavi1.MoveNextItem = this.toolStripButton3;
		    this.bindingNavi1.MovePreviousItem = this.toolStripButton2;
		    this.bindingNavi1.Name = "bindingNavi1";
		    this.bindingNavi1.PositionItem = this.toolStripTextBox1;
		    this.bindingNavi1.Size = new System.Drawing.Size(1184, 28);
		    this.bindingNavi1.TabIndex = 14;
		    this.bindingNavi1.Text = "Nawigacja";
		    // 
		    // toolStripLabel1
		    // 
		    this.toolStripLabel1.Name = "toolStripLabel1";
		    this.toolStripLabel1.Size = new System.Drawing.Size(47, 25);
		    this.toolStripLabel1.Text = "of {0}";
		    this.toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
		    // 
		    // toolStripButton1
		    // 
		    this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
		    this.toolStripButton1.Name = "toolStripButton1";
		    this.toolStripButton1.RightToLeftAutoMirrorImage = true;
		    this.toolStripButton1.Size = new System.Drawing.Size(23, 25);
		    this.toolStripButton1.Text = "Pierwszy rekord";
		    // 
		    // toolStripSeparator2
		    // 
		    this.toolStripSeparator2.Name = "toolStripSeparator2";
		    this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
		    // 
		    // toolStripButton2
		    // 
		    this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
		    this.toolStripButton2.Name = "toolStripButton2";
		    this.toolStripButton2.RightToLeftAutoMirrorImage = true;
		    this.toolStripButton2.Size = new System.Drawing.Size(23, 25);
		    this.toolStripButton2.Text = "Poprzedni rekord";
		    // 
		    // toolStripTextBox1
		    // 
		    this.toolStripTextBox1.AccessibleName = "Position";
		    this.toolStripTextBox1.AutoSize = false;
		    this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
		    this.toolStripTextBox1.Name = "toolStripTextBox1";
		    this.toolStripTextBox1.Size = new System.Drawing.Size(73, 23);
		    this.toolStripTextBox1.Text = "0";
		    this.toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
		    // 
		    // toolStripSeparator3
		    // 
		    this.toolStripSeparator3.Name = "toolStripSeparator3";
		    this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
		    // 
		    // toolStripButton3
		    // 
		    this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
		    this.toolStripButton3.Name = "toolStripButton3";
		    this.toolStripButton3.RightToLeftAutoMirrorImage = true;
		    this.toolStripButton3.Size = new System.Drawing.Size(23, 25);
		    this.toolStripButton3.Text = "Następny rekord";
		    this.toolStripButton3.ToolTipText = "Następny rekord";
		    // 
		    // toolStripButton4
		    // 
		    this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
		    this.toolStripButton4.Name = "toolStripButton4";
		    this.toolStripButton4.RightToLeftAutoMirrorImage = true;
		    this.toolStripButton4.Size = new System.Drawing.Size(23, 25);
		    this.toolStripButton4.Text = "Ostatni rekord";
		    // 
		    // btnAdd1
		    // 
		    this.btnAdd1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnAdd1.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd1.Image")));
		    this.btnAdd1.Name = "btnAdd1";
		    this.btnAdd1.RightToLeftAutoMirrorImage = true;
		    this.btnAdd1.Size = new System.Drawing.Size(23, 25);
		    this.btnAdd1.Text = "Dodaj nowy";
		    this.btnAdd1.ToolTipText = "Dodaj nowy";
		    this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
		    // 
		    // toolStripSeparator4
		    // 
		    this.toolStripSeparator4.Name = "toolStripSeparator4";
		    this.toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
		    // 
		    // btnEdit1
		    // 
		    this.btnEdit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnEdit1.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit1.Image")));
		    this.btnEdit1.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.btnEdit1.Name = "btnEdit1";
		    this.btnEdit1.Size = new System.Drawing.Size(23, 25);
		    this.btnEdit1.Text = "Edycja pozycji";
		    this.btnEdit1.Click += new System.EventHandler(this.btnEdit1_Click);
		    // 
		    // btnDelete1
		    // 
		    this.btnDelete1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnDelete1.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete1.Image")));
		    this.btnDelete1.Name = "btnDelete1";
		    this.btnDelete1.RightToLeftAutoMirrorImage = true;
		    this.btnDelete1.Size = new System.Drawing.Size(23, 25);
		    this.btnDelete1.Text = "Usuń";
		    this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);
		    // 
		    // btnKP
		    // 
		    this.btnKP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnKP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.btnKPp, this.btnKPd, this.btnKPk});
		    this.btnKP.Image = global::P88_FK.Properties.Resources.application_double;
		    this.btnKP.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.btnKP.Name = "btnKP";
		    this.btnKP.Size = new System.Drawing.Size(29, 25);
		    this.btnKP.Text = "Konto przeciwstawne";
		    // 
		    // btnKPp
		    // 
		    this.btnKPp.Name = "btnKPp";
		    this.btnKPp.Size = new System.Drawing.Size(186, 26);
		    this.btnKPp.Text = "Podstaw";
		    this.btnKPp.Click += new System.EventHandler(this.btnKPp_Click);
		    // 
		    // btnKPd
		    // 
		    this.btnKPd.Name = "btnKPd";
		    this.btnKPd.Size = new System.Drawing.Size(186, 26);
		    this.btnKPd.Text = "Definiuj (Ctrl P)";
		    this.btnKPd.Click += new System.EventHandler(this.btnKPd_Click);
		    // 
		    // btnKPk
		    // 
		    this.btnKPk.Name = "btnKPk";
		    this.btnKPk.Size = new System.Drawing.Size(186, 26);
		    this.btnKPk.Text = "Kasuj";
		    this.btnKPk.Click += new System.EventHandler(this.btnKPk_Click);
		    // 
		    // btnClone1
		    // 
		    this.btnClone1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnClone1.Image = ((System.Drawing.Image)(resources.GetObject("btnClone1.Image")));
		    this.btnClone1.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.btnClone1.Name = "btnClone1";
		    this.btnClone1.Size = new System.Drawing.Size(23, 25);
		    this.btnClone1.Text = "Klonuj dekret (Alt V)";
		    this.btnClone1.Click += new System.EventHandler(this.btnClone1_Click);
		    // 
		    // toolStripSeparator5
		    // 
		    this.toolStripSeparator5.Name = "toolStripSeparator5";
		    this.toolStripSeparator5.Size = new System.Drawing.Size(6, 28);
		    // 
		    // btnExportToCSV1
		    // 
		    this.btnExportToCSV1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnExportToCSV1.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV1.Image")));
		    this.btnExportToCSV1.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.btnExportToCSV1.Name = "btnExportToCSV1";
		    this.btnExportToCSV1.Size = new System.Drawing.Size(23, 25);
		    this.btnExportToCSV1.Text = "Eksportuj dane do CSV";
		    this.btnExportToCSV1.Click += new System.EventHandler(this.btnExportToCSV1_Click);
		    // 
		    // btnWczytajEx
		    // 
		    this.btnWczytajEx.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.btnWczytajEx.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytajEx.Image")));
		    this.btnWczytajEx.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.btnWczytajEx.Name = "btnWczytajEx";
		    this.btnWczytajEx.Size = new System.Drawing.Size(23, 25);
		    this.btnWczytajEx.Text = "Import dekretów (EXCEL lub plik *.CSV)";
		    this.btnWczytajEx.Click += new System.EventHandler(this.btnWczytajEx_Click);
		    // 
		    // toolStripSeparator6
		    // 
		    this.toolStripSeparator6.Name = "toolStripSeparator6";
		    this.toolStripSeparator6.Size = new System.Drawing.Size(6, 28);
		    // 
		    // btnOkresy
		    // 
		    this.btnOkresy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		    this.btnOkresy.Image = ((System.Drawing.Image)(resources.GetObject("btnOkresy.Image")));
		    this.btnOkresy.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.btnOkresy.Name = "btnOkresy";
		    this.btnOkresy.Size = new System.Drawing.Size(153, 25);
		    this.btnOkresy.Text = "Stany i obroty &konta";
		    this.btnOkresy.Click += new System.EventHandler(this.btnOkresy_Click);
		    // 
		    // toolStripSeparator7
		    // 
		    this.toolStripSeparator7.Name = "toolStripSeparator7";
		    this.toolStripSeparator7.Size = new System.Drawing.Size(6, 28);
		    // 
		    // panTopDetail
		    // 
		    this.panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
		    this.panTopDetail.Controls.Add(this.lblKP);
		    this.panTopDetail.Controls.Add(this.panel2);
		    this.panTopDetail.Controls.Add(this.chTakP);
		    this.panTopDetail.Controls.Add(this.lblKonto);
		    this.panTopDetail.Controls.Add(this.lblDowod);
		    this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
		    this.panTopDetail.Location = new System.Drawing.Point(0, 0);
		    this.panTopDetail.Margin = new System.Windows.Forms.Padding(4);
		    this.panTopDetail.Name = "panTopDetail";
		    this.panTopDetail.Size = new System.Drawing.Size(1184, 96);
		    this.panTopDetail.TabIndex = 0;
		    // 
		    // lblKP
		    // 
		    this.lblKP.AutoSize = true;
		    this.lblKP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.lblKP.ForeColor = System.Drawing.Color.Blue;
		    this.lblKP.Location = new System.Drawing.Point(195, 63);
		    this.lblKP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		    this.lblKP.Name = "lblKP";
		    this.lblKP.Size = new System.Drawing.Size(50, 17);
		    this.lblKP.TabIndex = 44;
		    this.lblKP.Text = "Konto";
		    // 
		    // panel2
		    // 
		    this.panel2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
		    this.panel2.Controls.Add(this.label8);
		    this.panel2.Controls.Add(this.label7);
		    this.panel2.Controls.Add(this.label3);
		    this.panel2.Controls.Add(this.SaldoB);
		    this.panel2.Controls.Add(this.SmaB);
		    this.panel2.Controls.Add(this.SwnB);
		    this.panel2.Controls.Add(this.SaldoP);
		    this.panel2.Controls.Add(this.SmaP);
		    this.panel2.Controls.Add(this.SwnP);
		    this.panel2.Location = new System.Drawing.Point(788, 8);
		    this.panel2.Name = "panel2";
		    this.panel2.Size = new System.Drawing.Size(384, 79);
		    this.panel2.TabIndex = 43;
		    // 
		    // label8
		    // 
		    this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.label8.Location = new System.Drawing.Point(260, 1);
		    this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		    this.label8.Name = "label8";
		    this.label8.Size = new System.Drawing.Size(120, 13);
		    this.label8.TabIndex = 44;
		    this.label8.Text = "Saldo";
		    this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // label7
		    // 
		    this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.label7.Location = new System.Drawing.Point(132, 1);
		    this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		    this.label7.Name = "label7";
		    this.label7.Size = new System.Drawing.Size(120, 13);
		    this.label7.TabIndex = 43;
		    this.label7.Text = "Ma";
		    this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // label3
		    // 
		    this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.label3.Location = new System.Drawing.Point(5, 1);
		    this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		    this.label3.Name = "label3";
		    this.label3.Size = new System.Drawing.Size(120, 13);
		    this.label3.TabIndex = 42;
		    this.label3.Text = "Wn";
		    this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // SaldoB
		    // 
		    this.SaldoB.AutoSelectText = false;
		    this.SaldoB.BackColor = System.Drawing.SystemColors.Control;
		    this.SaldoB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		    this.SaldoB.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		    this.SaldoB.FocusedForeColor = System.Drawing.Color.Black;
		    this.SaldoB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.SaldoB.Hint = null;
		    this.SaldoB.HintForeColor = System.Drawing.Color.Gray;
		    this.SaldoB.Location = new System.Drawing.Point(260, 25);
		    this.SaldoB.Margin = new System.Windows.Forms.Padding(4);
		    this.SaldoB.Name = "SaldoB";
		    this.SaldoB.ReadOnly = true;
		    this.SaldoB.Size = new System.Drawing.Size(120, 23);
		    this.SaldoB.TabIndex = 35;
		    this.SaldoB.TabStop = false;
		    this.SaldoB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		    // 
		    // SmaB
		    // 
		    this.SmaB.AutoSelectText = false;
		    this.SmaB.BackColor = System.Drawing.SystemColors.Control;
		    this.SmaB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		    this.SmaB.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		    this.SmaB.FocusedForeColor = System.Drawing.Color.Black;
		    this.SmaB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.SmaB.Hint = null;
		    this.SmaB.HintForeColor = System.Drawing.Color.Gray;
		    this.SmaB.Location = new System.Drawing.Point(132, 25);
		    this.SmaB.Margin = new System.Windows.Forms.Padding(4);
		    this.SmaB.Name = "SmaB";
		    this.SmaB.ReadOnly = true;
		    this.SmaB.Size = new System.Drawing.Size(120, 23);
		    this.SmaB.TabIndex = 34;
		    this.SmaB.TabStop = false;
		    this.SmaB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		    // 
		    // SwnB
		    // 
		    this.SwnB.AutoSelectText = false;
		    this.SwnB.BackColor = System.Drawing.SystemColors.Control;
		    this.SwnB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		    this.SwnB.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		    this.SwnB.FocusedForeColor = System.Drawing.Color.Black;
		    this.SwnB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.SwnB.Hint = null;
		    this.SwnB.HintForeColor = System.Drawing.Color.Gray;
		    this.SwnB.Location = new System.Drawing.Point(4, 25);
		    this.SwnB.Margin = new System.Windows.Forms.Padding(4);
		    this.SwnB.Name = "SwnB";
		    this.SwnB.ReadOnly = true;
		    this.SwnB.Size = new System.Drawing.Size(120, 23);
		    this.SwnB.TabIndex = 33;
		    this.SwnB.TabStop = false;
		    this.SwnB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		    // 
		    // SaldoP
		    // 
		    this.SaldoP.AutoSelectText = false;
		    this.SaldoP.BackColor = System.Drawing.SystemColors.Control;
		    this.SaldoP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		    this.SaldoP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		    this.SaldoP.FocusedForeColor = System.Drawing.Color.Black;
		    this.SaldoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.SaldoP.Hint = null;
		    this.SaldoP.HintForeColor = System.Drawing.Color.Gray;
		    this.SaldoP.Location = new System.Drawing.Point(260, 55);
		    this.SaldoP.Margin = new System.Windows.Forms.Padding(4);
		    this.SaldoP.Name = "SaldoP";
		    this.SaldoP.ReadOnly = true;
		    this.SaldoP.Size = new System.Drawing.Size(120, 23);
		    this.SaldoP.TabIndex = 32;
		    this.SaldoP.TabStop = false;
		    this.SaldoP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		    // 
		    // SmaP
		    // 
		    this.SmaP.AutoSelectText = false;
		    this.SmaP.BackColor = System.Drawing.SystemColors.Control;
		    this.SmaP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		    this.SmaP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		    this.SmaP.FocusedForeColor = System.Drawing.Color.Black;
		    this.SmaP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.SmaP.Hint = null;
		    this.SmaP.HintForeColor = System.Drawing.Color.Gray;
		    this.SmaP.Location = new System.Drawing.Point(132, 55);
		    this.SmaP.Margin = new System.Windows.Forms.Padding(4);
		    this.SmaP.Name = "SmaP";
		    this.SmaP.ReadOnly = true;
		    this.SmaP.Size = new System.Drawing.Size(120, 23);
		    this.SmaP.TabIndex = 31;
		    this.SmaP.TabStop = false;
		    this.SmaP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		    // 
		    // SwnP
		    // 
		    this.SwnP.AutoSelectText = false;
		    this.SwnP.BackColor = System.Drawing.SystemColors.Control;
		    this.SwnP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		    this.SwnP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		    this.SwnP.FocusedForeColor = System.Drawing.Color.Black;
		    this.SwnP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.SwnP.Hint = null;
		    this.SwnP.HintForeColor = System.Drawing.Color.Gray;
		    this.SwnP.Location = new System.Drawing.Point(4, 55);
		    this.SwnP.Margin = new System.Windows.Forms.Padding(4);
		    this.SwnP.Name = "SwnP";
		    this.SwnP.ReadOnly = true;
		    this.SwnP.Size = new System.Drawing.Size(120, 23);
		    this.SwnP.TabIndex = 30;
		    this.SwnP.TabStop = false;
		    this.SwnP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		    // 
		    // chTakP
		    // 
		    this.chTakP.AutoSize = true;
		    this.chTakP.Checked = true;
		    this.chTakP.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.chTakP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
		    this.chTakP.Location = new System.Drawing.Point(8, 39);
		    this.chTakP.Name = "chTakP";
		    this.chTakP.Size = new System.Drawing.Size(153, 21);
		    this.chTakP.TabIndex = 14;
		    this.chTakP.Text = "Pozostań na pozycji";
		    this.chTakP.UseVisualStyleBackColor = true;
		    // 
		    // lblKonto
		    // 
		    this.lblKonto.AutoSize = true;
		    this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.lblKonto.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.lblKonto.Location = new System.Drawing.Point(195, 40);
		    this.lblKonto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		    this.lblKonto.Name = "lblKonto";
		    this.lblKonto.Size = new System.Drawing.Size(50, 17);
		    this.lblKonto.TabIndex = 5;
		    this.lblKonto.Text = "Konto";
		    // 
		    // lblDowod
		    // 
		    this.lblDowod.AutoSize = true;
		    this.lblDowod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		    this.lblDowod.Location = new System.Drawing.Point(4, 12);
		    this.lblDowod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		    this.lblDowod.Name = "lblDowod";
		    this.lblDowod.Size = new System.Drawing.Size(148, 20);
		    this.lblDowod.TabIndex = 4;
		    this.lblDowod.Text = "Dekrety dowodu: ";
		    // 
		    // cmsOpcje
		    // 
		    this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.cmsOpcje_Rej, this.cmsOpcje_RejP, this.cmsOpcje_WW, this.cmsOpcje_Sep3, this.cmsOpcje_Zg45, this.cmsOpcje_RezNum, this.cmsOpcje_KopD, this.cmsOpcje_DowKonta, this.cmsOpcje_Sep1, this.cmsOpcje_DowKsN, this.cmsOpcje_Sep2, this.cmsOpcje_WydrDok, this.cmsOpcje_WydrDokP, this.toolStripMenuItem1, this.cmsOpcje_SakdoRK, this.cmsOpcje_KD, this.cmsOpcje_KS, this.cmsOpcje_ZT, this.toolStripMenuItem3, this.cmsOpcje_DokMag, this.toolStripMenuItem5, this.cmsOpcje_Nota});
		    this.cmsOpcje.Name = "cmsOpcje";
		    this.cmsOpcje.Size = new System.Drawing.Size(340, 392);
		    // 
		    // cmsOpcje_Rej
		    // 
		    this.cmsOpcje_Rej.Name = "cmsOpcje_Rej";
		    this.cmsOpcje_Rej.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_Rej.Text = "Rejestr VAT";
		    this.cmsOpcje_Rej.Click += new System.EventHandler(this.cmsOpcje_Rej_Click);
		    // 
		    // cmsOpcje_RejP
		    // 
		    this.cmsOpcje_RejP.Name = "cmsOpcje_RejP";
		    this.cmsOpcje_RejP.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_RejP.Text = "Rejestr VAT powiązany";
		    this.cmsOpcje_RejP.Click += new System.EventHandler(this.cmsOpcje_RejP_Click);
		    // 
		    // cmsOpcje_WW
		    // 
		    this.cmsOpcje_WW.Name = "cmsOpcje_WW";
		    this.cmsOpcje_WW.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_WW.Text = "Transakcje wewnątrzwspólnotowe";
		    this.cmsOpcje_WW.Click += new System.EventHandler(this.cmsOpcje_WW_Click);
		    // 
		    // cmsOpcje_Sep3
		    // 
		    this.cmsOpcje_Sep3.Name = "cmsOpcje_Sep3";
		    this.cmsOpcje_Sep3.Size = new System.Drawing.Size(336, 6);
		    // 
		    // cmsOpcje_Zg45
		    // 
		    this.cmsOpcje_Zg45.Name = "cmsOpcje_Zg45";
		    this.cmsOpcje_Zg45.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_Zg45.Text = "Zgodność zespołów  4 i 5";
		    this.cmsOpcje_Zg45.Click += new System.EventHandler(this.cmsOpcje_Zg45_Click);
		    // 
		    // cmsOpcje_RezNum
		    // 
		    this.cmsOpcje_RezNum.Name = "cmsOpcje_RezNum";
		    this.cmsOpcje_RezNum.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_RezNum.Text = "Rezerwacja numerów";
		    this.cmsOpcje_RezNum.Click += new System.EventHandler(this.cmsOpcje_RezNum_Click);
		    // 
		    // cmsOpcje_KopD
		    // 
		    this.cmsOpcje_KopD.Name = "cmsOpcje_KopD";
		    this.cmsOpcje_KopD.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_KopD.Text = "Kopiowanie dowodu";
		    this.cmsOpcje_KopD.Click += new System.EventHandler(this.cmsOpcje_KopD_Click);
		    // 
		    // cmsOpcje_DowKonta
		    // 
		    this.cmsOpcje_DowKonta.Name = "cmsOpcje_DowKonta";
		    this.cmsOpcje_DowKonta.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_DowKonta.Text = "Dowód kontami";
		    this.cmsOpcje_DowKonta.Click += new System.EventHandler(this.cmsOpcje_DowKonta_Click);
		    // 
		    // cmsOpcje_Sep1
		    // 
		    this.cmsOpcje_Sep1.Name = "cmsOpcje_Sep1";
		    this.cmsOpcje_Sep1.Size = new System.Drawing.Size(336, 6);
		    // 
		    // cmsOpcje_DowKsN
		    // 
		    this.cmsOpcje_DowKsN.Name = "cmsOpcje_DowKsN";
		    this.cmsOpcje_DowKsN.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_DowKsN.Text = "Dowody księgowe niezbilansowane";
		    this.cmsOpcje_DowKsN.Click += new System.EventHandler(this.cmsOpcje_DowKsN_Click);
		    // 
		    // cmsOpcje_Sep2
		    // 
		    this.cmsOpcje_Sep2.Name = "cmsOpcje_Sep2";
		    this.cmsOpcje_Sep2.Size = new System.Drawing.Size(336, 6);
		    // 
		    // cmsOpcje_WydrDok
		    // 
		    this.cmsOpcje_WydrDok.Name = "cmsOpcje_WydrDok";
		    this.cmsOpcje_WydrDok.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_WydrDok.Text = "Wydruk dowodu ksiegowego";
		    this.cmsOpcje_WydrDok.Click += new System.EventHandler(this.cmsOpcje_WydrDok_Click);
		    // 
		    // cmsOpcje_WydrDokP
		    // 
		    this.cmsOpcje_WydrDokP.Name = "cmsOpcje_WydrDokP";
		    this.cmsOpcje_WydrDokP.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_WydrDokP.Text = "Wydruk wszystkich dowodów ksiegowych z paczki";
		    this.cmsOpcje_WydrDokP.Click += new System.EventHandler(this.cmsOpcje_WydrDokP_Click);
		    // 
		    // toolStripMenuItem1
		    // 
		    this.toolStripMenuItem1.Name = "toolStripMenuItem1";
		    this.toolStripMenuItem1.Size = new System.Drawing.Size(336, 6);
		    // 
		    // cmsOpcje_SakdoRK
		    // 
		    this.cmsOpcje_SakdoRK.Name = "cmsOpcje_SakdoRK";
		    this.cmsOpcje_SakdoRK.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_SakdoRK.Text = "Księguj saldo dowodu jako różnice kursowe";
		    this.cmsOpcje_SakdoRK.Click += new System.EventHandler(this.cmsOpcje_SaldoRK_Click);
		    // 
		    // cmsOpcje_KD
		    // 
		    this.cmsOpcje_KD.Name = "cmsOpcje_KD";
		    this.cmsOpcje_KD.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_KD.Text = "Kopiowanie dekretów";
		    this.cmsOpcje_KD.Click += new System.EventHandler(this.cmsOpcje_KD_Click);
		    // 
		    // cmsOpcje_KS
		    // 
		    this.cmsOpcje_KS.Name = "cmsOpcje_KS";
		    this.cmsOpcje_KS.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_KS.Text = "Kopiowanie dekretów  (konta analityczne)";
		    this.cmsOpcje_KS.Click += new System.EventHandler(this.cmsOpcje_KS_Click);
		    // 
		    // cmsOpcje_ZT
		    // 
		    this.cmsOpcje_ZT.Name = "cmsOpcje_ZT";
		    this.cmsOpcje_ZT.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_ZT.Text = "Zapis techniczny";
		    this.cmsOpcje_ZT.Click += new System.EventHandler(this.cmsOpcje_ZT_Click);
		    // 
		    // toolStripMenuItem3
		    // 
		    this.toolStripMenuItem3.Name = "toolStripMenuItem3";
		    this.toolStripMenuItem3.Size = new System.Drawing.Size(336, 6);
		    // 
		    // cmsOpcje_DokMag
		    // 
		    this.cmsOpcje_DokMag.Name = "cmsOpcje_DokMag";
		    this.cmsOpcje_DokMag.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_DokMag.Text = "Podgląd dokumentu z RENRONEX-Obrót";
		    this.cmsOpcje_DokMag.Click += new System.EventHandler(this.cmsOpcje_DokMag_Click);
		    // 
		    // toolStripMenuItem5
		    // 
		    this.toolStripMenuItem5.Name = "toolStripMenuItem5";
		    this.toolStripMenuItem5.Size = new System.Drawing.Size(336, 6);
		    // 
		    // cmsOpcje_Nota
		    // 
		    this.cmsOpcje_Nota.Name = "cmsOpcje_Nota";
		    this.cmsOpcje_Nota.Size = new System.Drawing.Size(339, 22);
		    this.cmsOpcje_Nota.Text = "Nota korygująca";
		    this.cmsOpcje_Nota.Click += new System.EventHandler(this.cmsOpcje_Nota_Click);
		    // 
		    // cmsOpcje_K
		    // 
		    this.cmsOpcje_K.Name = "cmsOpcje_K";
		    this.cmsOpcje_K.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje_K.Text = "Ewidencja  pozabilansowa kosztów";
		    this.cmsOpcje_K.Click += new System.EventHandler(this.cmsOpcje_K_Click);
		    // 
		    // cmsOpcje_B
		    // 
		    this.cmsOpcje_B.Name = "cmsOpcje_B";
		    this.cmsOpcje_B.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje_B.Text = "Ewidencja kosztów na budynkach";
		    this.cmsOpcje_B.Visible = false;
		    this.cmsOpcje_B.Click += new System.EventHandler(this.cmsOpcje_B_Click);
		    // 
		    // cmsOpcje_OE
		    // 
		    this.cmsOpcje_OE.Name = "cmsOpcje_OE";
		    this.cmsOpcje_OE.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje_OE.Text = "Obiekty ewidencyjne (OE)";
		    this.cmsOpcje_OE.Click += new System.EventHandler(this.cmsOpcje_OE_Click);
		    // 
		    // cmsOpcje_RS
		    // 
		    this.cmsOpcje_RS.Name = "cmsOpcje_RS";
		    this.cmsOpcje_RS.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje_RS.Text = "Rozksięguj wg szablonu";
		    this.cmsOpcje_RS.Click += new System.EventHandler(this.cmsOpcje_RS_Click);
		    // 
		    // toolStripMenuItem2
		    // 
		    this.toolStripMenuItem2.Name = "toolStripMenuItem2";
		    this.toolStripMenuItem2.Size = new System.Drawing.Size(353, 6);
		    // 
		    // cmsOpcje_7
		    // 
		    this.cmsOpcje_7.Name = "cmsOpcje_7";
		    this.cmsOpcje_7.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje_7.Text = "Zapłata zobowiązań wg rozchodu waluty konta z FIFO";
		    this.cmsOpcje_7.Click += new System.EventHandler(this.cmsOpcje_7_Click);
		    // 
		    // cmsOpcje_8
		    // 
		    this.cmsOpcje_8.Name = "cmsOpcje_8";
		    this.cmsOpcje_8.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje_8.Text = "Dekret wg rozchodu waluty konta z FIFO";
		    this.cmsOpcje_8.Click += new System.EventHandler(this.cmsOpcje_8_Click);
		    // 
		    // toolStripMenuItem4
		    // 
		    this.toolStripMenuItem4.Name = "toolStripMenuItem4";
		    this.toolStripMenuItem4.Size = new System.Drawing.Size(353, 6);
		    // 
		    // cmsOpcje_9
		    // 
		    this.cmsOpcje_9.Name = "cmsOpcje_9";
		    this.cmsOpcje_9.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje_9.Text = "Księguj saldo dowodu jako różnice kursowe";
		    this.cmsOpcje_9.Click += new System.EventHandler(this.cmsOpcje_9_Click);
		    // 
		    // cmsOpcje_10
		    // 
		    this.cmsOpcje_10.Name = "cmsOpcje_10";
		    this.cmsOpcje_10.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje_10.Text = "Kopiowanie dekretów";
		    this.cmsOpcje_10.Click += new System.EventHandler(this.cmsOpcje_10_Click);
		    // 
		    // cmsOpcje1
		    // 
		    this.cmsOpcje1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.cmsOpcje_K, this.cmsOpcje_B, this.cmsOpcje_OE, this.cmsOpcje_PrzypiszOE, this.cmsOpcje_OE9, this.cmsOpcje_RK, this.cmsOpcje_RS, this.toolStripMenuItem2, this.cmsOpcje_7, this.cmsOpcje_8, this.toolStripMenuItem4, this.cmsOpcje_9, this.cmsOpcje_10, this.cmsOpcje_11, this.cmsOpcje12, this.toolStripMenuItem6, this.cmsOpcje_HisZMianDekr});
		    this.cmsOpcje1.Name = "cmsOpcje";
		    this.cmsOpcje1.Size = new System.Drawing.Size(357, 330);
		    // 
		    // cmsOpcje_PrzypiszOE
		    // 
		    this.cmsOpcje_PrzypiszOE.Name = "cmsOpcje_PrzypiszOE";
		    this.cmsOpcje_PrzypiszOE.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje_PrzypiszOE.Text = "Przypisz OE do zaznaczonych";
		    this.cmsOpcje_PrzypiszOE.Click += new System.EventHandler(this.cmsOpcje_PrzypiszOE_Click);
		    // 
		    // cmsOpcje_OE9
		    // 
		    this.cmsOpcje_OE9.Name = "cmsOpcje_OE9";
		    this.cmsOpcje_OE9.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje_OE9.Text = "Kopiuj symbole OE na konta 9...  (Ctrl L)";
		    this.cmsOpcje_OE9.Click += new System.EventHandler(this.cmsOpcje_OE9_Click);
		    // 
		    // cmsOpcje_RK
		    // 
		    this.cmsOpcje_RK.Name = "cmsOpcje_RK";
		    this.cmsOpcje_RK.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje_RK.Text = "Rozksiegowanie kwoty";
		    this.cmsOpcje_RK.Click += new System.EventHandler(this.cmsOpcje_RK_Click);
		    // 
		    // cmsOpcje_11
		    // 
		    this.cmsOpcje_11.Name = "cmsOpcje_11";
		    this.cmsOpcje_11.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje_11.Text = "Kopiowanie dekretów  (konta analityczne)";
		    this.cmsOpcje_11.Click += new System.EventHandler(this.cmsOpcje_11_Click);
		    // 
		    // cmsOpcje12
		    // 
		    this.cmsOpcje12.Name = "cmsOpcje12";
		    this.cmsOpcje12.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje12.Text = "Zapis techniczny";
		    this.cmsOpcje12.Click += new System.EventHandler(this.cmsOpcje_12_Click);
		    // 
		    // toolStripMenuItem6
		    // 
		    this.toolStripMenuItem6.Name = "toolStripMenuItem6";
		    this.toolStripMenuItem6.Size = new System.Drawing.Size(353, 6);
		    // 
		    // cmsOpcje_HisZMianDekr
		    // 
		    this.cmsOpcje_HisZMianDekr.Name = "cmsOpcje_HisZMianDekr";
		    this.cmsOpcje_HisZMianDekr.Size = new System.Drawing.Size(356, 22);
		    this.cmsOpcje_HisZMianDekr.Text = "Historia zmian dekretu";
		    this.cmsOpcje_HisZMianDekr.Click += new System.EventHandler(this.cmsOpcje_HisZMianDekr_Click);
		    // 
		    // F_Dokumenty
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(1184, 701);
		    this.Controls.Add(this.splitContainer);
		    this.DoubleBuffered = true;
		    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
		    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		    this.KeyPreview = true;
		    this.Margin = new System.Windows.Forms.Padding(4);
		    this.Name = "F_Dokumenty";
		    this.Text = "Paczka dowodów księgowych";
		    this.Activated += new System.EventHandler(this.F_Dokumenty_Activated);
		    this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Dokumenty_FormClosed);
		    this.Load += new System.EventHandler(this.F_Dokumenty_Load);
		    this.Shown += new System.EventHandler(this.F_Dokumenty_Shown);
		    this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dokumenty_KeyDown);
		    this.splitContainer.Panel1.ResumeLayout(false);
		    this.splitContainer.Panel1.PerformLayout();
		    this.splitContainer.Panel2.ResumeLayout(false);
		    this.splitContainer.Panel2.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)this.splitContainer).EndInit();
		    this.splitContainer.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)this.dgMain).EndInit();
		    ((System.ComponentModel.ISupportInitialize)this.bindingNavi).EndInit();
		    this.bindingNavi.ResumeLayout(false);
		    this.bindingNavi.PerformLayout();
		    this.panTopMain.ResumeLayout(false);
		    this.panTopMain.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)this.dgDetail).EndInit();
		    ((System.ComponentModel.ISupportInitialize)this.bindingNavi1).EndInit();
		    this.bindingNavi1.ResumeLayout(false);
		    this.bindingNavi1.PerformLayout();
		    this.panTopDetail.ResumeLayout(false);
		    this.panTopDetail.PerformLayout();
		    this.panel2.ResumeLayout(false);
		    this.panel2.PerformLayout();
		    this.cmsOpcje.ResumeLayout(false);
		    this.cmsOpcje1.ResumeLayout(false);
		    this.ResumeLayout(false);
	    }
		
    }
	
}
