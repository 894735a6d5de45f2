/*
 * A Windows Forms dialog whose shown part declares its working state and controls and runs its
 * constructor. Several fields get values from lanroVio.CommonInfo as field initializers, and the
 * constructor then overwrites them with its arguments. Field initializers run before the
 * constructor body, so any failure in those initializers stops the form from being built. The
 * constructor builds the controls, stores the identifiers it was given and finds the open main
 * form. It then gives the two detail grids the same column-header layout and sets one menu item's
 * check mark from a value read through a FormSettingStore.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using norneVia;
using lanroVio;

namespace P88_FK {
    public partial class F_RejestrVAT : System.Windows.Forms.Form {
        #region Deklaracja zmiennych
        /// <summary>
        /// Read from CommonInfo when the object is allocated, but the constructor always replaces
        /// it with its RokObr argument, so this value holds only until the constructor body runs.
        /// </summary>
        string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Stays empty unless the constructor gets an OkrSpr that differs from string.Empty. A null
        /// argument also differs from string.Empty, so it would be stored as null.
        /// </summary>
        string _OkrSpr = string.Empty;
        string _OkrSprP = string.Empty;
        string pathToGUSLib;
        /// <summary>
        /// Converted in a field initializer, before the constructor overwrites it with JK. If the
        /// context value can't be converted, or lies outside the short range of -32768 to 32767,
        /// Convert.ToInt16 throws and no form is created.
        /// </summary>
        short _JK = System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// Both Guids start as Guid.Empty and are overwritten by the constructor's UIDr and UIDd
        /// arguments.
        /// </summary>
        System.Guid _UIDr = System.Guid.Empty;
        System.Guid _UIDd = System.Guid.Empty;
        /// <summary>
        /// _NRej and _NRejP start at -1 and take the constructor arguments. _ID keeps -1 unless
        /// some later code assigns it.
        /// </summary>
        int _NRej = -1;
        int _NRejP = -1;
        int _ID = -1;
        string NIP = "";
        string Kraj = "";
        string UIDk = "";
        decimal _Kurs = decimal.One;
        decimal _Przelicznik = decimal.One;
        bool _Blokada;
        bool _RejPow;
        bool _Start = true;
        short _TypR = 0;
        bool _takIns = false;
        bool _Zakup;
        bool _ZakupJPK;
        bool _Sekretariat;
        bool _SprBankZ;
        bool _StartFaktK;
        lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// DataTable fields without an initializer stay null until assigned. Any member that
        /// reaches them before then throws NullReferenceException. dtTypJPK and dtDetail below are
        /// created up front and can be used at once.
        /// </summary>
        System.Data.DataTable dt;
        System.Data.DataTable dtRej;
        System.Data.DataTable dtRejP;
        System.Data.DataTable dtTypF;
        System.Data.DataTable dtTypJPK = new System.Data.DataTable();
        System.Data.DataTable dtRokObr;
        System.Data.DataTable dtOkrSpr;
        System.Data.DataTable dtSposobZaplaty;
        System.Data.DataTable dtFakt;
        System.Data.DataTable dtPP;
        F_Main frmMain;
        System.Data.SqlClient.SqlDataAdapter da;
        System.Data.DataRowView drv;
        System.Data.DataTable dtWaluta;
        System.Data.DataTable dtKurs;
        /// <summary>
        /// Created with the object, unlike bsDetail, which is null until assigned.
        /// </summary>
        System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        System.Windows.Forms.BindingSource bsDetail;
        System.Data.DataTable dtDetail = new System.Data.DataTable();
        System.Data.SqlClient.SqlDataAdapter daDetail;
        /// <summary>
        /// Both bytes start at 255, the top of the byte range, instead of the default 0.
        /// </summary>
        byte VATtypStatusu = 255;
        byte VATstan = 255;
        string VATRefID = string.Empty;
        /// <summary>
        /// Unboxes the "UID" column of the current row view. It throws NullReferenceException while
        /// drv is unset. It throws InvalidCastException when the cell holds DBNull or a value that
        /// is not a Guid.
        /// </summary>
        public System.Guid CurrUID {
            get {
                return (System.Guid) drv["UID"];
            }
        }
        System.Guid _UIDds = System.Guid.Empty;
        /// <summary>
        /// Write-only: callers can set _UIDds through this property, but nothing can read it back
        /// from outside.
        /// </summary>
        public System.Guid CurrUIDds {
            set { _UIDds = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue until assigned.
        /// </summary>
        System.DateTime VATValidationDate;
        System.Data.DataTable dtLogF;

        int wIdLogito = -1;
        string KontrLogito = "";
        int IDLogitoJest = -1;
        string connLogito = "";
        System.Data.DataTable dtLogitoF;
        System.Data.DataTable dtLogitoK;
        System.Data.SqlClient.SqlConnection _connLogito;          // Połączenie z bazą ...
        bool Logito = false;
        bool takHistoria = true;
        string _kwotaMarza = "Sprzedaż brutto";
        string _kwotaTekst = "Kwota zł";
        bool takVat_B = true;
        /// <summary>
        /// Null until assigned. Indexing or reading Length before then throws.
        /// </summary>
        string[] _defValues;
        #endregion

        #region Kontrolki
        /// <summary>
        /// Container that the designer code can fill with components to be disposed together with
        /// the form.
        /// </summary>
        System.ComponentModel.IContainer components;
        System.Windows.Forms.TabControl TC;
        System.Windows.Forms.TabPage tP1;
        System.Windows.Forms.TabPage tP2;
        System.Windows.Forms.Panel pan2;
        System.Windows.Forms.Panel panVat;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.Panel pan1;
        System.Windows.Forms.GroupBox groupBox1;
        norneVia.gnTextBoxCtrl tbOpisZw;
        System.Windows.Forms.Label label17;
        System.Windows.Forms.GroupBox groupBox2;
        System.Windows.Forms.CheckBox chC;
        System.Windows.Forms.CheckBox chB;
        System.Windows.Forms.CheckBox chA;
        System.Windows.Forms.CheckBox chBez;
        System.Windows.Forms.GroupBox grKor;
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.Label label16;
        System.Windows.Forms.Panel panOE;
        norneVia.gnDateTimePicker dtpDataSprzK;
        System.Windows.Forms.Label label9;
        norneVia.gnDateTimePicker dtpDataWystK;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.Panel panZlecenie;
        norneVia.gnTextBoxCtrl tbFakturaK;
        System.Windows.Forms.Button btnFaktuta;
        System.Windows.Forms.Panel panel4;
        norneVia.gnComboBoxCtrlEx cbRejP;
        System.Windows.Forms.Label lblRejPow;
        System.Windows.Forms.Panel panKwotaW;
        norneVia.gnTextBoxCtrl tbKwota;
        System.Windows.Forms.Label lblKwota;
        norneVia.gnTextBoxCtrl tbKwotaW;
        System.Windows.Forms.Label lblKwotaW;
        System.Windows.Forms.Panel panWaluta;
        norneVia.gnDateTimePicker dtpDataTabeli;
        System.Windows.Forms.Label lblKurs;
        System.Windows.Forms.Button btnAddKurs;
        norneVia.gnComboBoxCtrlEx tbKurs;
        norneVia.gnComboBoxCtrlEx tbWaluta;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Panel panel3;
        norneVia.gnComboBoxCtrlEx cbOkr;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Panel panTermin;
        norneVia.gnTextBoxCtrl tbDni;
        System.Windows.Forms.Label label15;
        norneVia.gnComboBoxCtrlEx cbSposobZaplaty;
        System.Windows.Forms.Label label14;
        norneVia.gnDateTimePicker dtpTerminZapl;
        System.Windows.Forms.Label label13;
        System.Windows.Forms.Panel panDatyW;
        norneVia.gnDateTimePicker dtpDataSprz;
        System.Windows.Forms.Label lblDost;
        norneVia.gnDateTimePicker dtpDataWyst;
        System.Windows.Forms.Label lblWyst;
        System.Windows.Forms.Panel panKontrahent;
        System.Windows.Forms.Label lblKontr;
        norneVia.gnTextBoxCtrl tbKontr;
        System.Windows.Forms.Button btnKontrahent;
        System.Windows.Forms.Panel panel2;
        norneVia.gnComboBoxCtrlEx cbTyp;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Panel panFaktura;
        System.Windows.Forms.CheckBox chMP;
        System.Windows.Forms.Label lblFaktura;
        System.Windows.Forms.Panel panRej;
        norneVia.gnComboBoxCtrlEx cbRej;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.Panel panTresc;
        System.Windows.Forms.CheckBox chW2;
        System.Windows.Forms.Button btnDel;
        System.Windows.Forms.Button btnExit;
        System.Windows.Forms.Button btnSave;
        norneVia.gnDateTimePicker dtpDataDo;
        norneVia.gnDateTimePicker dtpDataOd;
        System.Windows.Forms.Panel panel6;
        System.Windows.Forms.Label label18;
        norneVia.gnTextBoxCtrl tbAktualizacja;
        norneVia.gnTextBoxCtrl tbUzytkownik;
        System.Windows.Forms.BindingNavigator bindingNavi;
        System.Windows.Forms.ToolStripSeparator sep1;
        System.Windows.Forms.ToolStripButton btnAdd;
        System.Windows.Forms.ToolStripButton btnEdit;
        System.Windows.Forms.ToolStripButton btnDelete;
        System.Windows.Forms.ToolStripButton btnRefresh;
        System.Windows.Forms.Panel panImport;
        norneVia.gnTextBoxCtrl tbAkcyza;
        System.Windows.Forms.Label lbl4;
        norneVia.gnTextBoxCtrl tbPodatekI;
        System.Windows.Forms.Label lbl3;
        norneVia.gnTextBoxCtrl tbClo;
        System.Windows.Forms.Label lbl2;
        norneVia.gnTextBoxCtrl tbKosztyM;
        System.Windows.Forms.Label lbl1;
        System.Windows.Forms.Label lBlokada;
        System.Windows.Forms.ErrorProvider errorProv;
        System.Windows.Forms.Panel panSekr;
        System.Windows.Forms.Label lblRok;
        System.Windows.Forms.Button btnPodstaw;
        norneVia.gnComboBoxCtrlEx cbRok;
        norneVia.gnTextBoxCtrl tbPozDz;
        lanroVio.DropDownButton btnSekr;
        System.Windows.Forms.Button btnCheckKAS;
        System.Windows.Forms.CheckBox chbPodatnikUE;
        System.Windows.Forms.PictureBox imgVATUEStatus;
        System.Windows.Forms.Label lblStatusVATUE;
        System.Windows.Forms.PictureBox imgVATStatus;
        System.Windows.Forms.Label lblStatusVAT;
        System.Windows.Forms.ImageList imgList;
        System.Windows.Forms.Button btnCheckVIES;
        System.Windows.Forms.Panel panBank;
        System.Windows.Forms.Button btnBank;
        norneVia.gnTextBoxCtrl tbKontoK;
        norneVia.gnTextBoxCtrl tbNazwaK;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label lBrak;
        System.Windows.Forms.Button btnCopy;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_50;
        System.Windows.Forms.ToolStripMenuItem cmsOpcje_Wsk;
        System.Windows.Forms.ContextMenuStrip cmsOpcje;
        System.Windows.Forms.Button btnAddKlient;
        System.Windows.Forms.Label lblNIP;
        System.Windows.Forms.ToolStripDropDownButton tbtnRoksieguj;
        System.Windows.Forms.ToolStripMenuItem rozksięgujVAt50ToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem rozksiegujWgWskaźnikaToolStripMenuItem;
        norneVia.gnComboBoxCtrl cbLogF;
        norneVia.gnTextBoxCtrl tbFaktura;
        System.Windows.Forms.Label lBrutto;
        System.Windows.Forms.Label lVat;
        System.Windows.Forms.Label label20;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label lNetto;
        System.Windows.Forms.Label label21;
        norneVia.gnComboBoxCtrlEx cbPP;
        norneVia.gnComboBoxCtrl cbFaktKor;
        lanroVio.DropDownButton btnSzczDz;
        System.Windows.Forms.Panel panSprzJPK;
        System.Windows.Forms.Panel panTypJPK;
        System.Windows.Forms.CheckBox chGTU_01;
        System.Windows.Forms.CheckBox chGTU_13;
        System.Windows.Forms.CheckBox chGTU_12;
        System.Windows.Forms.CheckBox chGTU_11;
        System.Windows.Forms.CheckBox chGTU_10;
        System.Windows.Forms.CheckBox chGTU_09;
        System.Windows.Forms.CheckBox chGTU_08;
        System.Windows.Forms.CheckBox chGTU_07;
        System.Windows.Forms.CheckBox chGTU_06;
        System.Windows.Forms.CheckBox chGTU_05;
        System.Windows.Forms.CheckBox chGTU_04;
        System.Windows.Forms.CheckBox chGTU_03;
        System.Windows.Forms.CheckBox chGTU_02;
        System.Windows.Forms.Label label24;
        System.Windows.Forms.Label label23;
        System.Windows.Forms.CheckBox chSW;
        System.Windows.Forms.Label label25;
        System.Windows.Forms.CheckBox chMPP;
        System.Windows.Forms.CheckBox chB_MPV_PROWIZJA;
        System.Windows.Forms.CheckBox chB_SPV_DOSTAWA;
        System.Windows.Forms.CheckBox chB_SPV;
        System.Windows.Forms.CheckBox chI63;
        System.Windows.Forms.CheckBox chI42;
        System.Windows.Forms.CheckBox chMR_UZ;
        System.Windows.Forms.CheckBox chMR_T;
        System.Windows.Forms.CheckBox chTT_D;
        System.Windows.Forms.CheckBox chTT_WNT;
        System.Windows.Forms.CheckBox chTP;
        System.Windows.Forms.CheckBox chEE;
        System.Windows.Forms.Panel panZakJPK;
        System.Windows.Forms.CheckBox chIMP;
        System.Windows.Forms.CheckBox chMPPz;
        System.Windows.Forms.Label label27;
        System.Windows.Forms.Button btnSave1;
        System.Windows.Forms.CheckBox chKorP;
        System.Windows.Forms.GroupBox groupBox3;
        System.Windows.Forms.RadioButton T2;
        System.Windows.Forms.RadioButton T3;
        System.Windows.Forms.RadioButton T1;
        System.Windows.Forms.RadioButton T0;
        System.Windows.Forms.CheckBox chTmpp;
        System.Windows.Forms.ContextMenuStrip cmsSekr;
        System.Windows.Forms.ToolStripMenuItem cmsSekr_Wyszukaj;
        System.Windows.Forms.ToolStripMenuItem cmsSekr_Niepobrane;
        System.Windows.Forms.ContextMenuStrip cmsPokazPozSekr;
        System.Windows.Forms.ToolStripMenuItem cmsPokazPozSekr_Obrazy;
        System.Windows.Forms.ToolStripMenuItem cmsPokazPozSekr_Szcz;
        System.Windows.Forms.Panel panWGStawek;
        System.Windows.Forms.DataGridView dgDetail;
        System.Windows.Forms.Label lblDetailWWal;
        System.Windows.Forms.DataGridView dgDetailWVAT;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcWVAT;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcWGVat;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaW;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaWVAT;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcBruttoW;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcVAT;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcGVat;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaVAT;
        System.Windows.Forms.DataGridViewTextBoxColumn dgcBrutto;
        lanroVio.DropDownButton btnUstawienia;
        System.Windows.Forms.ContextMenuStrip cmsUstawienia;
        System.Windows.Forms.ToolStripMenuItem cmsUstawienia_ZapIDKontr;
        #endregion

        /// <summary>
        /// The order matters. InitializeComponent must run first because every later step touches
        /// grids, columns or menu items that it creates. The identifier arguments are stored before
        /// frmSettings is built, and the grid setup and settings lookup come last.
        /// </summary>
        public F_RejestrVAT(System.Guid UIDr, System.Guid UIDd, int NRej, int NRejP, short JK, string RokObr, string OkrSpr) {
            InitializeComponent();
            // This is an explicit cast. A null result leaves frmMain null. An open form of another
            // type throws InvalidCastException and aborts construction.
            frmMain = (F_Main)lanroVio.CommonInfo.FindFormOpen("F_Main");
            // These assignments replace the values set by the field initializers for _JK and
            // _RokObr, so the arguments, not the CommonInfo context, decide which values the form
            // works with.
            _JK = JK;
            _RokObr = RokObr;
            // Example: OkrSpr = "" keeps _OkrSpr empty. Any other string, for example "03",
            // replaces it.
            if (OkrSpr != string.Empty) { _OkrSpr = OkrSpr; }
            _UIDr = UIDr;
            _UIDd = UIDd;
            _NRej = NRej;
            _NRejP = NRejP;
            // Keyed by the form's Name as it stands after InitializeComponent, so a different Name
            // would read settings under a different key.
            frmSettings = new lanroVio.FormSettingStore(Name);

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            // With auto-generation off, setting a DataSource adds no column per data field, so
            // only the designer-declared dgc columns appear in dgDetail. The same holds for
            // dgDetailWVAT below.
            dgDetail.AutoGenerateColumns = false;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgDetailWVAT, true);
            dgDetailWVAT.AutoGenerateColumns = false;

            // The two grids get the same header layout: the dgcGVat and dgcWGVat headers are
            // centred, and the three amount headers of each grid are right-aligned. dgcVAT and
            // dgcWVAT keep their designer alignment.
            dgcGVat.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcKwota.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcKwotaVAT.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcBrutto.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcWGVat.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcKwotaW.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcKwotaWVAT.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcBruttoW.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;


            // Each header font takes the family of dgDetail's font with a fixed size: 8 pt for the
            // two narrow columns and 10 pt for the three amount columns. Columns after the first
            // in each group share one Font instance instead of creating their own. dgDetailWVAT's
            // headers also take dgDetail's font family, not their own grid's.
            dgcVAT.HeaderCell.Style.Font = new Font(dgDetail.Font.Name, 8f, FontStyle.Regular);
            dgcGVat.HeaderCell.Style.Font = dgcVAT.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = new Font(dgDetail.Font.Name, 10f, FontStyle.Regular);
            dgcKwotaVAT.HeaderCell.Style.Font = dgcKwota.HeaderCell.Style.Font;
            dgcBrutto.HeaderCell.Style.Font = dgcKwota.HeaderCell.Style.Font;

            // Builds separate Font objects for the second grid, with the same sizes as those used
            // for dgDetail above.
            dgcWVAT.HeaderCell.Style.Font = new Font(dgDetail.Font.Name, 8f, FontStyle.Regular);
            dgcWGVat.HeaderCell.Style.Font = dgcWVAT.HeaderCell.Style.Font;
            dgcKwotaW.HeaderCell.Style.Font = new Font(dgDetail.Font.Name, 10f, FontStyle.Regular);
            dgcKwotaWVAT.HeaderCell.Style.Font = dgcKwotaW.HeaderCell.Style.Font;
            dgcBruttoW.HeaderCell.Style.Font = dgcKwotaW.HeaderCell.Style.Font;

            // The check mark is set only when the stored value compares equal to 1. For example, a
            // stored 0 leaves cmsUstawienia_ZapIDKontr unchecked, as does any other value.
            cmsUstawienia_ZapIDKontr.Checked = (frmSettings.GetSettingValue("ZapIDKontr", 1) == 1);

        }

    }


}
