/*
 * Defines part of a Windows Forms dialog that edits one record, and holds the shared data tables,
 * adapters, binding sources and controls that the rest of the partial class works with.
 * Construction runs InitializeComponent first and then clamps the incoming ID. It then detaches
 * one tab page, disables the editing and saving buttons when a rights check returns true, and
 * fills a three-option combobox from an in-memory table. A second constructor chains to the first
 * with -1 and then stores a bank account string. Two read-only properties expose the current ID
 * and a GUID read from the bound row, and the window's creation parameters gain one extra
 * extended-style bit.
 */
using FastReport;
using norneVia;
using lanroVio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TorsaTec {
    public partial class F_Klienci_Add : Form {
        private string pathToGUSLib;
        /// <summary>
        /// Bound row view read by CurrUIDOdbiorcy. That property dereferences it, so it must be
        /// assigned before the property is used, or a NullReferenceException follows.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Never negative after construction: the main constructor replaces any value below zero
        /// with 0. Both the -1 passed by the bank-account constructor and any other negative
        /// argument therefore end up as 0.
        /// </summary>
        private int _ID;
        private DataTable tblKlienci;
        private SqlDataAdapter tblKlienciDA;
        private DataTable fktKlienci_uwagi;
        private SqlDataAdapter daBanki;
        private SqlDataAdapter daKlienciZmiany;
        private DataTable tblKlienciDok;
        private SqlDataAdapter dabsKlienciDok;
        private DataTable tblKlienciLimityKredytowe;
        private SqlDataAdapter daKlienciLimityKredytowe;
        /// <summary>
        /// Fields with inline initializers, such as these BindingSource and DataTable instances,
        /// are created before any constructor body runs. They are therefore already non-null when
        /// InitializeComponent and the rest of the constructor execute.
        /// </summary>
        private BindingSource tblKlienciBS = new BindingSource();
        private DataTable tslStatusKlienta = new DataTable();
        private DataTable tslKraje = new DataTable();
        private DataTable tslKrajeJezyk = new DataTable();
        private DataTable tslTypyKlientow = new DataTable();
        private DataTable tslSposobyZaplat = new DataTable();
        private DataTable tslWaluta = new DataTable();
        private DataTable tslBankiWlasne = new DataTable();
        private DataTable tslSegmenty = new DataTable();
        private DataTable tslRegiony = new DataTable();
        private DataTable tslTrasy = new DataTable();
        private DataTable dtTypyDokToz = new DataTable();
        private BindingSource bsBanki = new BindingSource();
        private DataTable dtBanki = new DataTable();
        private BindingSource bsKlienciZmiany = new BindingSource();
        private DataTable dtKlienciZmiany = new DataTable();
        private BindingSource bsKlienciDok = new BindingSource();
        private BindingSource bsKlienciLimityKredytowe = new BindingSource();
        private short zapiszZmianeDanych;
        private DataTable dtGrupa = new DataTable();
        private DataTable dtObszar = new DataTable();
        private DataTable dtKanal = new DataTable();
        private DataTable dtZrzeszenie = new DataTable();
        private DataTable dtRodzaj = new DataTable();
        /// <summary>
        /// A DateTime field holds DateTime.MinValue until something assigns it.
        /// </summary>
        private DateTime VATValidationDate;
        /// <summary>
        /// Both status bytes start at byte.MaxValue, 255, instead of the default 0, so the starting
        /// value differs from a later 0.
        /// </summary>
        private byte VATtypStatusu = byte.MaxValue;
        private byte VATstan = byte.MaxValue;
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it before any
        /// assignment do not throw.
        /// </summary>
        private string VATRefID = string.Empty;
        private bool skipGlobalValidationMsg;
        private bool nipConfirmed;
        /// <summary>
        /// Stays empty unless the bank-account constructor stores its argument here. That
        /// assignment happens only after the chained constructor has finished, so nothing in the
        /// main constructor sees the value.
        /// </summary>
        private string bankAccount = string.Empty;
        private IContainer components;
        /// <summary>
        /// The controls declared from here on are created in InitializeComponent. The constructor
        /// dereferences several of them, which is why that call must come first.
        /// </summary>
        private ErrorProvider errorProv;
        private TabControl tabCtrl;
        private TabPage tabDanePodst;
        private GroupBox gbDanePodstawowe;
        private Button btnTypKlienta;
        private Button btnStatus;
        private gnTextBoxCtrl tbAkronim;
        private Label lblAutonumInfo;
        private gnTextBoxCtrl tbPESEL;
        private gnTextBoxCtrl tbREGON;
        private gnTextBoxCtrl tbNIP;
        private gnComboBoxCtrl cbIDKraju;
        private gnTextBoxCtrl tbMiasto;
        private gnTextBoxCtrl tbKodPocztowy;
        private gnTextBoxCtrl tbUlica;
        private gnTextBoxCtrl tbNazwaFirmy;
        private gnComboBoxCtrl cbTypKlienta;
        private gnComboBoxCtrl cbStatusKlienta;
        private gnTextBoxCtrl tbIDOdbiorcy;
        private Panel panButtons;
        private Button btnExit;
        private Button btnSave;
        private TabPage tabPlatnosc;
        private gnTextBoxCtrl tbIloscDniDoZaplaty;
        private Label lblTermin;
        private gnComboBoxCtrl cbSposobZaplaty;
        private Label lblFormaPlatnosci;
        private Label lblWaluta;
        private gnComboBoxCtrl cbWaluta;
        private Label label2;
        private gnTextBoxCtrl tbKontoWirtualne;
        private gnComboBoxCtrl cbDomyslnyBankWlasny;
        private Label lblPlatnoscDoBanku;
        private GroupBox gbBankiKlienta;
        private BindingNavigator bindingNaviBanki;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sep4;
        private DataGridView dgBanki;
        private TabPage tabHandlowe;
        private Label lblSegmentRynku;
        private gnComboBoxCtrl cbSymbolRynku;
        private GroupBox gbPrzynaleznosc;
        private Label lblGrupa;
        private gnComboBoxCtrl cbGrupa;
        private Label lblKanal;
        private gnComboBoxCtrl cbKanal;
        private Label lblZrzeszenie;
        private gnComboBoxCtrl cbZrzeszenie;
        private Label lblObszar;
        private gnComboBoxCtrl cbObszar;
        private GroupBox gbLogistyka;
        private Label lblILN;
        private gnTextBoxCtrl tbLimitDniSprzedTowaru;
        private Label lblLimitDniSprzedTowaru;
        private gnTextBoxCtrl tbActivityCode;
        private Label lblILNActivityCode;
        private gnTextBoxCtrl tbILN;
        private Button btnPobierzZGUS;
        private Button btnCheckVIES;
        private gnTextBoxCtrl tbIDPlatnika;
        private Button btnZnajdzPlatnika;
        private gnComboBoxCtrl cbRodzaj;
        private Label label4;
        private gnComboBoxCtrl cbRegion;
        private gnTextBoxCtrl tbIDUKlienta;
        private Label lblIDUKlienta;
        private gnTextBoxCtrl tbDataAktualizacji;
        private gnTextBoxCtrl tbAktualizowal;
        private TabPage tabKontakt;
        private GroupBox gbKontakt_Nal;
        private gnTextBoxCtrl tbNal_Email;
        private Label lblNal_Email;
        private gnTextBoxCtrl tbNal_Telefon;
        private Label lblNal_Telefon;
        private gnTextBoxCtrl tbNal_Osoba;
        private Label lblNal_Osoba;
        private GroupBox gbFakt_Kontakt;
        private gnTextBoxCtrl tbFakt_Email;
        private Label lblFakt_Email;
        private gnTextBoxCtrl tbFakt_Telefon;
        private Label lblFakt_Telefon;
        private gnTextBoxCtrl tbFakt_Osoba;
        private Label lblFakt_Osoba;
        private GroupBox gbDaneOpcjonalne;
        private gnTextBoxCtrl tbEMAIL;
        private gnTextBoxCtrl tbWWW;
        private gnTextBoxCtrl tbTelKom;
        private gnTextBoxCtrl tbFax;
        private gnTextBoxCtrl tbTelefon;
        private gnComboBoxCtrl cbJezykDok;
        private gnTextBoxCtrl tbPrzedstawiciel;
        private Label lblPrzedstawiciel;
        private Label label3;
        private gnTextBoxCtrl tbUstalonyDzienZapl;
        private TabPage tabPg_ZmianaDanych;
        private GroupBox gbDanePrzedZmiana;
        private gnTextBoxCtrl tbpzNIP;
        private gnTextBoxCtrl tbpzMiasto;
        private gnTextBoxCtrl tbpzKod_Pocztowy;
        private gnTextBoxCtrl tbpzUlica;
        private gnTextBoxCtrl tbpzNazwa_Firmy;
        private Label label5;
        private GroupBox gbDanePoZmianie;
        private gnTextBoxCtrl tbndNIP;
        private gnTextBoxCtrl tbndMiasto;
        private gnTextBoxCtrl tbndKod_Pocztowy;
        private gnTextBoxCtrl tbndUlica;
        private gnTextBoxCtrl tbndNazwa_Firmy;
        private Button btnZmianaNIE;
        private Button btnZmianaTak;
        private Label lblPytanieOZmiane;
        private TabPage tabPg_Historia;
        private GroupBox gbListaZmian;
        private DataGridView dgKlienciZmiany;
        private DataGridViewTextBoxColumn dgckzDataDo;
        private DataGridViewTextBoxColumn dgckzNazwa_Firmy;
        private DataGridViewTextBoxColumn dgckzUlica;
        private DataGridViewTextBoxColumn dgckzKod_Pocztowy;
        private DataGridViewTextBoxColumn dgckzMiasto;
        private DataGridViewTextBoxColumn dgcNIP;
        private GroupBox gbDaneDodatkowe;
        private gnTextBoxCtrl tbDokToz_nr;
        private gnComboBoxCtrl cbDokToz_Rodzaj;
        private gnTextBoxCtrl tbDokToz_WydanyPrzez;
        private gnDateTimePicker dtpDokToz_DataWyst;
        private gnDateTimePicker dtpDataZmianyDanych;
        private Label lblStatusVAT;
        private ImageList imgList;
        private PictureBox imgVATStatus;
        private BindingNavigator bindingNaviHistoria;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton6;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnDeleteHistoria;
        private ToolStripSeparator toolStripSeparator8;
        private PictureBox imgVATUEStatus;
        private Label lblStatusVATUE;
        private CheckBox chbPodatnikUE;
        private Button btnCheckVATWL;
        private ToolStripButton btnCheckAccount;
        private gnDataGridViewCheckBoxColumn dgcbDomyslny;
        private gnDataGridViewCheckBoxColumn dgcStan;
        private DataGridViewTextBoxColumn dgcbNazwa;
        private DataGridViewTextBoxColumn dgcbKonto;
        private DataGridViewTextBoxColumn dgcSWIFT;
        private DataGridViewTextBoxColumn dgcDataSpr;
        private DataGridViewTextBoxColumn dgcRefID;
        private gnTextBoxCtrl tbKRS;
        private Button btnSearchFormaPrawna;
        private gnTextBoxCtrl tbFormaPrawna;
        private Label lblFormaPrawnaInfo;
        private TabPage tabPg_Docs;
        private GroupBox gbKlienciDocs;
        private DataGridView dgDocs;
        private BindingNavigator bindingNaviDocs;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton toolStripButton9;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButton10;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton toolStripButton11;
        private ToolStripButton toolStripButton12;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton btnAddDocs;
        private ToolStripButton btnEditDocs;
        private ToolStripButton btnDeleteDocs;
        private ToolStripSeparator toolStripSeparator12;
        private BindingNavigator bindingNavigator2;
        private ToolStripLabel toolStripLabel4;
        private ToolStripButton toolStripButton14;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButton15;
        private ToolStripTextBox toolStripTextBox4;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton toolStripButton16;
        private ToolStripButton toolStripButton17;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton toolStripButton18;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton btnFilterDocs;
        private DataGridViewTextBoxColumn dgckd_Nazwa;
        private gnDataGridViewCheckBoxColumn dgckd_IleObrazow;
        private Label lblSkonto;
        private gnTextBoxCtrl tbSkonto;
        private Label lblSkontoDni;
        private gnTextBoxCtrl tbSkontoDni;
        private CheckBox chbPPow;
        private Label lblTrasa;
        private gnComboBoxCtrlEx cbTrasa;
        private TabPage tabPg_Notes;
        private GroupBox gbNotes;
        private gnTextBoxCtrl tbNotatki;
        private BindingNavigator bindingNavigator1;
        private ToolStripButton btnNotatki_Zapisz;
        private ToolStripButton btnNotatki_Usun;
        private ToolStripSeparator toolStripSeparator4;
        private CheckBox chbMK;
        private gnTextBoxCtrl tbHasloDostepu;
        private Label label1;
        private Button btnPobierzZKAS;
        private GroupBox gbLimityKredytowe;
        private DataGridView dgvLimityKredytowe;
        private BindingNavigator bindingNaviLimityKredytowe;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnAddLK;
        private ToolStripButton btnEditLK;
        private ToolStripButton btnDelLK;
        private ToolStripSeparator toolStripSeparator17;
        private DataGridViewTextBoxColumn dgclkLimitKredytowy;
        private DataGridViewTextBoxColumn dgclkWaluta;
        private DataGridViewTextBoxColumn dgclkDataOd;
        private DataGridViewTextBoxColumn dgclkWaznyDo;
        private ToolStripButton btnAktualneLK;
        private gnComboBoxCtrl cbLiczTerminOd;
        private ToolTip toolTip;
        private Label label6;

        /// <summary>
        /// Main constructor; any negative ID is treated as 0. Its steps must keep their order,
        /// because the rights check and the combobox setup touch controls that exist only after
        /// InitializeComponent.
        /// </summary>
        public F_Klienci_Add(int ID) {
            InitializeComponent();
            // Example: ID = -5 gives _ID = 0, while ID = 12 keeps 12.
            _ID = ID < 0 ? 0 : ID;
            // Detaching the page hides it from the tab strip when the form opens. The
            // tabPg_ZmianaDanych field still holds the page object with its child controls, so it
            // can be put back into TabPages without being rebuilt.
            tabCtrl.TabPages.Remove(tabPg_ZmianaDanych);
            // When this call returns true, thirteen buttons are disabled: save, the
            // add/edit/delete buttons without suffix, the Docs and LK variants of those buttons,
            // history deletion, and the two notes buttons. Navigation buttons and input controls
            // are not changed here.
            if (CommonInfo.LoginHasAppsRights("O", true, false)) {
                btnSave.Enabled = false;
                btnAddDocs.Enabled = false;
                btnEditDocs.Enabled = false;
                btnDeleteDocs.Enabled = false;
                btnDeleteHistoria.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnAddLK.Enabled = false;
                btnEditLK.Enabled = false;
                btnDelLK.Enabled = false;
                btnNotatki_Zapisz.Enabled = false;
                btnNotatki_Usun.Enabled = false;
            }

            // Builds the option list in memory instead of loading it through an adapter. The ID
            // column is typed byte, so the combobox's SelectedValue comes out as a boxed byte 0, 1
            // or 2, not an int.
            var dtOpcjeTerminu = new DataTable();
            var newCol = new DataColumn("ID", typeof(byte));
            dtOpcjeTerminu.Columns.Add(newCol);
            newCol = new DataColumn("Nazwa", typeof(string));
            dtOpcjeTerminu.Columns.Add(newCol);

            // Rows are added in ID order 0, 1, 2, which is also the order the combobox lists them,
            // since a bound list follows the table's row order.
            var dr = dtOpcjeTerminu.NewRow();
            dr[0] = (byte)0;
            dr[1] = "od daty wyst.";
            dtOpcjeTerminu.Rows.Add(dr);

            dr = dtOpcjeTerminu.NewRow();
            dr[0] = (byte)1;
            dr[1] = "od daty dost.";
            dtOpcjeTerminu.Rows.Add(dr);

            dr = dtOpcjeTerminu.NewRow();
            dr[0] = (byte)2;
            dr[1] = "wg umowy";
            dtOpcjeTerminu.Rows.Add(dr);

            // DisplayMember and ValueMember are set before DataSource, so the combobox binds to
            // the table once with the right columns. For example, picking the row showing "wg
            // umowy" gives SelectedValue 2.
            this.cbLiczTerminOd.DisplayMember = "Nazwa";
            this.cbLiczTerminOd.ValueMember = "ID";
            this.cbLiczTerminOd.DataSource = dtOpcjeTerminu;
            // The date uses the current culture's short date pattern and is fixed when the form is
            // created. The caption does not change if the form stays open past midnight.
            this.btnAktualneLK.Text = "Aktualne na " + System.DateTime.Now.Date.ToShortDateString();
        }

        /// <summary>
        /// Passes -1 to the main constructor, which turns it into 0, and then remembers the given
        /// bank account string.
        /// </summary>
        public F_Klienci_Add(string kontoBankowe)
            : this(-1) {
            // Runs only after the whole chained constructor, so InitializeComponent, the tab
            // removal and the rights check have already happened. A null argument is stored as
            // null, replacing the empty-string default.
            bankAccount = kontoBankowe;
        }

        /// <summary>
        /// Parses the UID column of the bound row on every read. It throws NullReferenceException
        /// if drv is unset. It throws FormatException if the column holds DBNull, whose ToString is
        /// an empty string, or holds text that is not a GUID.
        /// </summary>
        public Guid CurrUIDOdbiorcy => new Guid(drv["UID"].ToString());

        /// <summary>
        /// Returns the clamped ID, so callers see 0, never a negative number, for a form opened
        /// with a negative ID or through the bank-account constructor.
        /// </summary>
        public int CurrIDOdbiorcy => _ID;

        /// <summary>
        /// Adjusts the parameters used when this form's window handle is created. They are read at
        /// handle creation, so the change takes effect from that point.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                // ORs one fixed bit into the extended window style and keeps whatever bits the
                // base Form already set.
                cp.ExStyle |= 33554432;
                return cp;
            }
        }
    }
}
