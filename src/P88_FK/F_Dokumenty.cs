using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using norneVia;
using lanroVio;

namespace P88_FK
{
    public partial class F_Dokumenty : Form
    {
        /// <summary>
        /// Created in the constructor from this.Name, so it is keyed by the form's name as it
        /// stands once InitializeComponent has returned; it is null before the constructor body
        /// reaches that line.
        /// </summary>
        FormSettingStore frmSettings;

        /// <summary>
        /// Public auto-property that defaults to an empty string rather than null, so it is never
        /// null unless a caller assigns null.
        /// </summary>
        public string OE { get; set; } = string.Empty;
        /// <summary>
        /// Binding source for the master table dt; it is created with the form, unlike bsDetail.
        /// </summary>
        System.Windows.Forms.BindingSource bs = new BindingSource();
        System.Data.DataTable dt = new DataTable();
        /// <summary>
        /// Adapter for dt; it has no instance here, so it stays null until something assigns it.
        /// </summary>
        System.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Unlike bs and bsWnMa, this has no instance here; Ustaw reads bsDetail.Count after
        /// calling Ustawienia and LoadData, so it must be assigned by then or that read throws
        /// NullReferenceException.
        /// </summary>
        System.Windows.Forms.BindingSource bsDetail;
        /// <summary>
        /// Detail table; the table is created here but its adapter, daDetail, is not.
        /// </summary>
        System.Data.DataTable dtDetail = new DataTable();
        System.Data.SqlClient.SqlDataAdapter daDetail;

        /// <summary>
        /// Written only through the Odsw property.
        /// </summary>
        bool _Odsw;
        bool _Start = true;
        /// <summary>
        /// Starts as Guid.Empty and is overwritten by the constructor and by every Ustaw call with
        /// whatever value they receive, including Guid.Empty.
        /// </summary>
        Guid _UID = Guid.Empty;
        string _RokObr = "";
        string _OkrSpr = "";
        /// <summary>
        /// Like _NrPaczki and _WskW, this starts at -1 rather than the type's default of 0.
        /// </summary>
        short _JK = -1;
        int _NrPaczki = -1;
        bool _KP;
        string _SK = string.Empty;
        /// <summary>
        /// Set by the constructor and overwritten unconditionally on every Ustaw call.
        /// </summary>
        bool _Blokada;
        bool fokusdgMain = true;
        /// <summary>
        /// Set through the UIDd property or by Ustaw when its UIDd argument is not Guid.Empty;
        /// Ustaw passes it to LoadData.
        /// </summary>
        Guid _UIDd = Guid.Empty;
        Guid _UIDds = Guid.Empty;
        /// <summary>
        /// Row key that Ustaw tries to select in bsDetail; an empty argument to Ustaw leaves the
        /// old value in place, so an earlier selection is tried again on later calls.
        /// </summary>
        Guid _UIDdsS = Guid.Empty;
        /// <summary>
        /// Backing field for the Konto property; it starts empty rather than null.
        /// </summary>
        string _Konto = string.Empty;
        byte _NumDow;
        bool _Ustaw2;
        /// <summary>
        /// Backing field for WskW; it stays -1 until a caller assigns it.
        /// </summary>
        int _WskW = -1;
        string _Tresc = string.Empty;
        /// <summary>
        /// Backing field for UID_fktDowodyKs; it starts as Guid.Empty.
        /// </summary>
        Guid _UID_fktDowodyKs = Guid.Empty;
        /// <summary>
        /// Third adapter, table and binding source; the table and binding source exist from
        /// construction, but the adapter is null until assigned.
        /// </summary>
        System.Data.SqlClient.SqlDataAdapter daWnMa;
        System.Data.DataTable dtWnMa = new DataTable();
        System.Windows.Forms.BindingSource bsWnMa = new BindingSource();
        bool TakBud;

        System.ComponentModel.IContainer components;
        /// <summary>
        /// The fields from here on hold the form's controls; the constructor dereferences many of
        /// them, so they must exist once InitializeComponent returns.
        /// </summary>
        System.Windows.Forms.SplitContainer splitContainer;
        System.Windows.Forms.Panel panTopDetail;
        /// <summary>
        /// Master grid; the constructor gives it double buffering, turns off column generation and
        /// restyles its headers.
        /// </summary>
        System.Windows.Forms.DataGridView dgMain;
        System.Windows.Forms.Panel panTopMain;
        /// <summary>
        /// Navigator with count label, move buttons, position box and the action buttons declared
        /// after it.
        /// </summary>
        System.Windows.Forms.BindingNavigator bindingNavi;
        System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        System.Windows.Forms.ToolStripSeparator sep1;
        System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        System.Windows.Forms.ToolStripSeparator sep2;
        System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        System.Windows.Forms.ToolStripSeparator sep3;
        System.Windows.Forms.ToolStripButton btnAdd;
        System.Windows.Forms.ToolStripButton btnEdit;
        System.Windows.Forms.ToolStripButton btnDelete;
        System.Windows.Forms.ToolStripSeparator sep4;
        System.Windows.Forms.ToolStripButton btnFilter;
        System.Windows.Forms.ToolStripButton btnExportToCSV;
        System.Windows.Forms.ToolStripButton btnExit;
        System.Windows.Forms.ToolStripSeparator sep6;
        System.Windows.Forms.ToolStripButton btnRefresh;
        System.Windows.Forms.Label lblDowod;
        System.Windows.Forms.Label lblPaczka;
        System.Windows.Forms.ToolStripButton btnPrint;
        System.Windows.Forms.ContextMenuStrip cmsOpcje;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_Rej;
        System.Windows.Forms.ToolStripSeparator cmsOpcje_Sep1;
        System.Windows.Forms.Label LJedn;
        System.Windows.Forms.Label lblKonto;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_WW;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_RezNum;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_KopD;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_DowKsN;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_Zg45;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_DowKonta;
        System.Windows.Forms.ToolStripSeparator cmsOpcje_Sep2;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_WydrDok;
        System.Windows.Forms.ToolStripSeparator cmsOpcje_Sep3;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_WydrDokP;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_RejP;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_DokMag;
        System.Windows.Forms.CheckBox chTakP;
        System.Windows.Forms.Panel panel2;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Label label3;
        /// <summary>
        /// Six text boxes from the norneVia library, in two groups of three named Saldo, Sma and
        /// Swn with the suffixes B and P.
        /// </summary>
        norneVia.gnTextBoxCtrl SaldoB;
        norneVia.gnTextBoxCtrl SmaB;
        norneVia.gnTextBoxCtrl SwnB;
        norneVia.gnTextBoxCtrl SaldoP;
        norneVia.gnTextBoxCtrl SmaP;
        norneVia.gnTextBoxCtrl SwnP;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        System.Windows.Forms.ToolStripDropDownButton btnWczytaj;
        System.Windows.Forms.ToolStripMenuItem btnWB;
        System.Windows.Forms.ToolStripMenuItem btnRENRONEX_Obrot;
        System.Windows.Forms.ToolStripMenuItem btnRENRONEX_FaktDekrety;
        System.Windows.Forms.ToolStripMenuItem btnRENRONEX_ObrotXML;
        System.Windows.Forms.CheckBox chTresc;
        /// <summary>
        /// Columns of dgMain; because AutoGenerateColumns is off, only these appear when the grid
        /// is bound, and the constructor restyles most of their headers.
        /// </summary>
        System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDow;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDow;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcDataO;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcDataKs;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcWn;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcMa;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldo;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcRej;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcPow;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcWW;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcTresc1;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcWnP;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcMaP;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldoP;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcWnW;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcMaW;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcSaldoW;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcniezgOE;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcMag;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbol;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcDokMag;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystDok;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
        System.Windows.Forms.ToolStripButton btnSearch;
        System.Windows.Forms.Label lblKP;
        /// <summary>
        /// Detail grid, set up in the constructor the same way as dgMain.
        /// </summary>
        System.Windows.Forms.DataGridView dgDetail;
        /// <summary>
        /// Second BindingNavigator with its own count label, move buttons, position box and action
        /// buttons.
        /// </summary>
        System.Windows.Forms.BindingNavigator bindingNavi1;
        System.Windows.Forms.ToolStripLabel toolStripLabel1;
        System.Windows.Forms.ToolStripButton toolStripButton1;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        System.Windows.Forms.ToolStripButton toolStripButton2;
        System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        System.Windows.Forms.ToolStripButton toolStripButton3;
        System.Windows.Forms.ToolStripButton toolStripButton4;
        System.Windows.Forms.ToolStripButton btnAdd1;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        System.Windows.Forms.ToolStripButton btnEdit1;
        System.Windows.Forms.ToolStripButton btnDelete1;
        System.Windows.Forms.ToolStripDropDownButton btnKP;
        System.Windows.Forms.ToolStripMenuItem btnKPp;
        System.Windows.Forms.ToolStripMenuItem btnKPd;
        System.Windows.Forms.ToolStripMenuItem btnKPk;
        System.Windows.Forms.ToolStripButton btnClone1;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        System.Windows.Forms.ToolStripButton btnExportToCSV1;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        System.Windows.Forms.ToolStripButton btnOkresy;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// Columns of dgDetail; the constructor sets header alignment for some and the header font
        /// for almost all of them.
        /// </summary>
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetLpD;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetKonto;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNazwaKonta;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetWn;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetMa;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetVatSP;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetK;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetB;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetOE;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetTresc;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetWnW;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetMaW;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIDWaluty;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetKurs;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNrTabeli;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetDzien;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetKontrahent;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetAdresKontrahenta;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIDKontrahenta;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNrEto;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIDUrzedu;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetOE1;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIlosc;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetJm;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetSymbol;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetCecha;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetRozrachunkiN;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetROR;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetFaktura;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetDataWystawienia;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetTerminZaplaty;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetSposobZaplaty;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetDataZaplaty;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetUzytkownik;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcdetWskKolor;
        System.Windows.Forms.ToolStripButton btnWczytajEx;
        System.Windows.Forms.ToolStripMenuItem ibtnRENRONEX_Excel;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_SakdoRK;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_KD;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_K;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_B;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_OE;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_RS;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_7;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_8;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_9;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_10;
        /// <summary>
        /// Second context menu, separate from cmsOpcje, with its own item fields.
        /// </summary>
        System.Windows.Forms.ContextMenuStrip cmsOpcje1;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_11;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_KS;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_OE9;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_RK;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_ZT;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje12;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_Nota;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_PrzypiszOE;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_HisZMianDekr;

        /// <summary>
        /// Stores the lock flag and key, then styles both grids; it does not load data, which Ustaw
        /// does through LoadData.
        /// </summary>
        public F_Dokumenty(bool Blokada, Guid UID)
        {
            // Must come first: every following line reads controls or the form's Name, and the
            // controls must exist before their styles can be set.
            InitializeComponent();
            _UID = UID;
            _Blokada = Blokada;
            // Reads this.Name after InitializeComponent, so the store key is the form's name at
            // that point.
            frmSettings = new FormSettingStore(this.Name);
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // With generation off, binding a DataTable adds no column per data column; only the
            // designed dgc columns show, bound by their own settings.
            dgMain.AutoGenerateColumns = false;
            // Date headers and the dgcniezgOE, dgcRej, dgcPow and dgcWW headers are centred; the
            // Wn, Ma and Saldo headers in all three variants, plus Lp and Mag, are right-aligned.
            dgcDataDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcniezgOE.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcRej.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcPow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldoP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldoW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMag.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDataWystDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // 2021.07.25
            dgcTyp.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10f, System.Drawing.FontStyle.Regular);
            dgcNrDow.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcDataDow.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcDataO.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcDataKs.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcniezgOE.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcRej.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcPow.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcWW.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcWn.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcMa.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcWnW.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcMaW.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcWnP.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcMaP.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcSaldo.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcSaldoP.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcSaldoW.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcLp.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcMag.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcSymbol.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcDokMag.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcDataWystDok.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            // Last header in this group; dgcTresc1 gets the shared font but keeps the alignment it
            // already had.
            dgcTresc1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;


            // Same setup as dgMain: double buffering and only the designed columns.
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;
            // Day and date headers and the dgcdetK, dgcdetB and dgcdetOE headers are centred; the
            // number and amount headers below them are right-aligned.
            dgcdetK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetB.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetOE.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetDzien.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetDataZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetLpD.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetVatSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetKurs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // 2021.07.25
            dgcdetK.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10f, System.Drawing.FontStyle.Regular);
            dgcdetB.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetLpD.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetKonto.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetNazwaKonta.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetWn.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetMa.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetVatSP.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetWnW.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetMaW.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetOE.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetTresc.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetKontrahent.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetAdresKontrahenta.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetNrEto.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetIDKontrahenta.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetIDUrzedu.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetIDWaluty.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetDzien.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetKurs.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetNrTabeli.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetOE1.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetIlosc.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetJm.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetSymbol.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetCecha.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetRozrachunkiN.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetROR.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            // From here on the detail headers take dgcTyp's font object from the main grid instead
            // of dgcdetK's; both were built from dgMain.Font.Name at 10 points regular, so they
            // look alike, but editing only one of the two creation lines would give the detail
            // grid two header styles.
            dgcdetUzytkownik.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcdetFaktura.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcdetSposobZaplaty.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcdetDataWystawienia.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcdetTerminZaplaty.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcdetDataZaplaty.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        }
        /// <summary>
        /// Write-only; it only stores the value in _Odsw and triggers nothing itself.
        /// </summary>
        public bool Odsw
        {
            set { _Odsw = value; }
        }
        /// <summary>
        /// Only stores the key; nothing loads until Ustaw runs, and Ustaw passes this stored value
        /// to LoadData whenever its own UIDd argument is Guid.Empty.
        /// </summary>
        public Guid UIDd
        {
            set { _UIDd = value; }
        }
        /// <summary>
        /// Plain get and set over _Konto with no checks, so null can be stored.
        /// </summary>
        public string Konto
        {
            get { return _Konto; }
            set { _Konto = value; }
        }
        public string Tresc
        {
            get { return _Tresc; }
            set { _Tresc = value; }
        }
        /// <summary>
        /// Plain wrapper over _UID_fktDowodyKs; it does not reload anything when the value changes.
        /// </summary>
        public Guid UID_fktDowodyKs
        {
            get { return _UID_fktDowodyKs; }
            set { _UID_fktDowodyKs = value; }
        }


        /// <summary>
        /// Re-targets the form and reloads it. Example: Ustaw(false, A, Guid.Empty, B) sets _UID to
        /// A and _Blokada to false, keeps the earlier _UIDd, sets _UIDdsS to B, runs Ustawienia and
        /// LoadData(_UIDd, false), and then selects the detail row whose UID is B if one exists.
        /// </summary>
        public void Ustaw(bool Blokada, Guid UID, Guid UIDd, Guid UIDds)
        {
            _UID = UID;
            _Blokada = Blokada;
            // Guid.Empty means keep the current key, so a value set earlier through the UIDd
            // property survives this call.
            if (UIDd != Guid.Empty)
            {
                _UIDd = UIDd;
            }
            // Same rule for the row to reselect: an empty argument keeps the previously remembered
            // row key.
            if (UIDds != Guid.Empty)
            {
                _UIDdsS = UIDds;
            }
            // Ustawienia runs before LoadData, and the row search runs after both, so Position is
            // applied to the freshly loaded detail rows.
            Ustawienia();
            LoadData(_UIDd, false);
            // Skips the search when no row key is remembered or the detail list is empty.
            if (_UIDdsS != Guid.Empty && bsDetail.Count > 0)
            {
                // Find searches the UID property of the rows in bsDetail and returns the index of
                // the first match, or -1 when there is none, so that property must exist in the
                // detail data.
                int poz = bsDetail.Find("UID", _UIDdsS);
                // On -1 the position is left where loading put it, rather than being moved to an
                // invalid index.
                if (poz >= 0)
                    bsDetail.Position = poz;
            }
        }
        /// <summary>
        /// Write-only; the value is only stored in _SK.
        /// </summary>
        public string SK
        {
            set { _SK = value; }
        }
        /// <summary>
        /// Read and write over _WskW, which reads -1 until a caller sets it.
        /// </summary>
        public int WskW
        {
            get { return _WskW; }
            set { _WskW = value; }
        }
    }
}
