/*
 * Declares the shared state of the partial Windows Forms class F_SprawozdaniaXML as fields only,
 * with no logic. The fields are tab pages, grids with their binding-navigator toolbars, text
 * boxes, date pickers, check boxes and buttons. Alongside them sit objects typed from the
 * XMLSprFin, XMLSprFinSk, XMLSprFinMikro, XMLSprFinMala and XMLSprFinEmitent models, five
 * DataTables, eleven SqlDataAdapters and a few flags. Several groups repeat one naming shape with
 * a number or letter suffix. Knowing these patterns tells a maintainer which fields move together
 * when one of them is renamed, retyped or removed.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using FastReport;
using norneVia;
using lanroVio;
using System.Data.SqlTypes;
using ScintillaNET;
using EASendMail;

namespace P88_FK
{
  // **************************************************************************************************
  public partial class F_SprawozdaniaXML : Form
  {
    #region zmienne
    /// <summary>
    /// Declared only as the IContainer interface; nothing here creates it or adds to it, so any
    /// non-null value and its contents come from another part of the partial class.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Thirteen TabPage fields are declared in this class, spread through the list rather than
    /// grouped: SX, SJ, tabWprowadzenie, tabBilans, tabRZISKalk, tabRZISPor, tabRPPosr, tabRPBezp,
    /// tabZWK, tabPodatek, tabJednSkons, tabPodDochSk and tabPozUszczeg.
    /// </summary>
    private TabControl SF;
    private TabPage SX;
    private TabPage SJ;
    private TabPage tabWprowadzenie;
    private Panel Spr;
    /// <summary>
    /// Save and exit buttons come in suffixed pairs: btnSave/btnExit, btnSaveJ/btnExitJ, and
    /// btnSaveW paired by position with button3; button1 and button2 form a further unsuffixed
    /// pair.
    /// </summary>
    private Button btnExit;
    private Button btnSave;
    private CheckBox chZatw;
    private CheckBox chBZ;
    private Panel panRight;
    private Button btnExitJ;
    private Button btnSaveJ;
    /// <summary>
    /// One of four FlowLayoutPanel fields (panJ, panW, panD, flpPanW); a FlowLayoutPanel positions
    /// its children by order and wrapping, so the order in which controls are added decides their
    /// layout.
    /// </summary>
    private FlowLayoutPanel panJ;
    private GroupBox gbDaneFirmy;
    private Label label1;
    /// <summary>
    /// Three date pickers share the gnDateTimePicker type: dtpDataSp, dtpDataDo and dtpDataOd, with
    /// a second pair dtpOkrDod/dtpOkrDdo declared further down.
    /// </summary>
    private gnDateTimePicker dtpDataSp;
    private gnComboBoxCtrlEx cbOkr;
    private Label label7;
    private gnDateTimePicker dtpDataDo;
    private Label label3;
    private Label label2;
    private gnDateTimePicker dtpDataOd;
    private Label label14;
    private gnComboBoxCtrlEx cbJedn;
    private Label lblMiesiac;
    private GroupBox gbKontDzial;
    private GroupBox groupBox2;
    private gnTextBoxCtrl tbZasadyRach;
    /// <summary>
    /// Two parallel address sets exist: the plain one (tbMiasto, cbWoj, tbGmina, tbPowiat, plus
    /// street and number boxes) and an S-suffixed one (tbMiastoS, cbWojS, tbGminaS, tbPowiatS); a
    /// field added to one set usually needs a counterpart in the other.
    /// </summary>
    private gnTextBoxCtrl tbMiasto;
    private ComboBox cbWoj;
    private gnTextBoxCtrl tbUlica;
    private ComboBox cbKraj;
    private gnTextBoxCtrl tbGmina;
    private gnTextBoxCtrl tbPowiat;
    private GroupBox groupBox1;
    private gnTextBoxCtrl tbMiastoS;
    private ComboBox cbWojS;
    private gnTextBoxCtrl tbGminaS;
    private gnTextBoxCtrl tbPowiatS;
    private gnTextBoxCtrl tbNazwaFirmy;
    private gnTextBoxCtrl tbPoczta;
    private gnTextBoxCtrl tbKodPocztowy;
    private gnTextBoxCtrl tbNrLokalu;
    private gnTextBoxCtrl tbNrDomu;
    /// <summary>
    /// Six check boxes whose names echo the six statement tab pages (Bilans, RZISKalk, RZISPor,
    /// RPPos/RPPosr, RPBezp, ZWK).
    /// </summary>
    private CheckBox chbZWK;
    private CheckBox chbRPBezp;
    private CheckBox chbRPPos;
    private CheckBox chbRZISPor;
    private CheckBox chbRZISKalk;
    private CheckBox chbBilans;
    private Label label25;
    private gnTextBoxCtrl A0;
    private Label label28;
    private gnTextBoxCtrl B0;
    private gnTextBoxCtrl B2;
    private gnTextBoxCtrl B1;
    private Label label29;
    private gnTextBoxCtrl C0;
    private gnTextBoxCtrl C2;
    private gnTextBoxCtrl C1;
    private Label label30;
    private gnTextBoxCtrl D0;
    private gnTextBoxCtrl D2;
    private gnTextBoxCtrl D1;
    private Label label31;
    private gnTextBoxCtrl E0;
    private gnTextBoxCtrl E2;
    private gnTextBoxCtrl E1;
    private Label label32;
    private gnTextBoxCtrl F0;
    private gnTextBoxCtrl F2;
    private gnTextBoxCtrl F1;
    private Label label33;
    private gnTextBoxCtrl G0;
    private gnTextBoxCtrl G2;
    private gnTextBoxCtrl G1;
    private Label label34;
    private gnTextBoxCtrl H0;
    private gnTextBoxCtrl H2;
    private gnTextBoxCtrl H1;
    private Label label35;
    private gnTextBoxCtrl I0;
    private gnTextBoxCtrl I2;
    private gnTextBoxCtrl I1;
    private Label label36;
    private gnTextBoxCtrl J0;
    private Label label37;
    private gnTextBoxCtrl K0;
    private GroupBox grPKD;
    private gnTextBoxCtrl tbPKD;
    private GroupBox groupBox4;
    /// <summary>
    /// tbKRS and tbNIP are paired by name with the radio buttons xKRS and xNIP; if those radio
    /// buttons share one container, Windows Forms lets only one of them be checked at a time.
    /// </summary>
    private gnTextBoxCtrl tbKRS;
    private gnTextBoxCtrl tbNIP;
    private Panel panel2;
    private Button button3;
    private Button btnSaveW;
    private FlowLayoutPanel panW;
    private GroupBox gbOkres;
    private gnDateTimePicker dtpOkrDdo;
    private Label label47;
    private gnDateTimePicker dtpOkrDod;
    private Label label48;
    private Label lTypSpr;
    private GroupBox grDaneL;
    private CheckBox chDaneL;
    private CheckBox chZagrKontynuacji;
    private CheckBox chKontynuacjaD;
    private GroupBox grPolSp;
    private CheckBox chPolSp;
    private GroupBox grR1;
    /// <summary>
    /// Text boxes for Sposob, WynFin, MetodyWyc and ZasadyRach each have a same-named button, and
    /// the four pairs recur with suffix 5 and suffix 7. A change to one of the three sets usually
    /// has to be repeated in the other two.
    /// </summary>
    private gnTextBoxCtrl tbSposob;
    private gnTextBoxCtrl tbWynFin;
    private gnTextBoxCtrl tbMetodyWyc;
    private TabPage tabBilans;
    private Panel panel4;
    /// <summary>
    /// Update-time and user text boxes come in J and W suffixes, matching the J and W suffixes of
    /// drvJ/daJ and drvW/daW.
    /// </summary>
    private gnTextBoxCtrl tbAktualizacjaJ;
    private gnTextBoxCtrl tbUzytkownikJ;
    private Panel panel3;
    private gnTextBoxCtrl tbAktualizacjaW;
    private gnTextBoxCtrl tbUzytkownikW;
    /// <summary>
    /// Standard BindingNavigator layout: a count label, first and previous buttons, a position text
    /// box, next and last buttons, and separators between them. Each numbered grid further down
    /// repeats this set of toolbar items.
    /// </summary>
    private BindingNavigator bindingNavi1;
    private ToolStripLabel bindingNavigatorCount;
    private ToolStripButton bindingNaviMoveFirst;
    private ToolStripSeparator sep1;
    private ToolStripButton bindingNaviMovePrevious;
    private ToolStripTextBox bindingNaviPosition;
    private ToolStripSeparator sep2;
    private ToolStripButton bindingNaviMoveNext;
    private ToolStripButton bindingNavigatorMoveLastItem;
    private ToolStripSeparator sep3;
    private ToolStripButton btnEdit1;
    private ToolStripButton btnExportToCSV1;
    private ToolStripSeparator toolStripSeparator1;
    private Panel panTop1;
    private Label lblOpis1;
    /// <summary>
    /// Grids dgMain1 to dgMain6 each come with the same toolbar members: Edit, ExportToCSV,
    /// Refresh, a Print drop-down, Nalicz, Zeruj, Konstrukcja and AktK buttons, plus a chBlokada
    /// check box and lblOpis/lblOpis…a labels. None of these six sets has Add or Delete buttons.
    /// </summary>
    private DataGridView dgMain1;
    private Label lblOpis1a;
    private CheckBox chBlokada1;
    private ToolStripButton toolStripButton1;
    private ToolStripButton btnRefresh1;
    /// <summary>
    /// Each Print drop-down has three items suffixed _1 to _3; only set 1 has a fourth item,
    /// btnPrint1_4, declared near the end of the list.
    /// </summary>
    private ToolStripDropDownButton btnPrint1;
    private ToolStripMenuItem btnPrint1_1;
    private ToolStripMenuItem btnPrint1_2;
    private ToolStripMenuItem btnPrint1_3;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton Nalicz1;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripButton Zeruj1;
    private GroupBox xPozycje;
    private RadioButton xKRS;
    private RadioButton xNIP;
    private Button btnOpisZagr;
    private gnTextBoxCtrl tbOpisZagr;
    private Button btnOpisMetPol;
    private gnTextBoxCtrl tbOpisMetPol;
    private Button btnSposob;
    private Button btnWynFin;
    private Button btnMetodyWyc;
    private Button btnZasadyRach;
    private TabPage tabRZISKalk;
    private TabPage tabRZISPor;
    /// <summary>
    /// Second instance of the per-grid pattern; its export button is named tbtnExportTpCSV2 rather
    /// than btnExportToCSV2, so searches by the usual name will miss it.
    /// </summary>
    private DataGridView dgMain2;
    private BindingNavigator bindingNavi2;
    private ToolStripLabel toolStripLabel1;
    private ToolStripButton toolStripButton2;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripButton toolStripButton3;
    private ToolStripTextBox toolStripTextBox1;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripButton toolStripButton4;
    private ToolStripButton toolStripButton5;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripButton btnEdit2;
    private ToolStripButton tbtnExportTpCSV2;
    private ToolStripButton btnRefresh2;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripDropDownButton btnPrint2;
    private ToolStripMenuItem btnPrint2_1;
    private ToolStripMenuItem btnPrint2_2;
    private ToolStripMenuItem btnPrint2_3;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripButton toolStripButton9;
    private ToolStripButton Nalicz2;
    private ToolStripSeparator toolStripSeparator9;
    private ToolStripButton Zeruj2;
    private Panel panTop2;
    private CheckBox chBlokada2;
    private Label lblOpis2a;
    private Label lblOpis2;
    private DataGridView dgMain3;
    /// <summary>
    /// Unlike AktK1, AktK2, AktK4, AktK5 and AktK6, which are ToolStripButtons, AktK3 is declared
    /// as the BindingNavigator of grid 3, so code treating all AktK fields alike must handle this
    /// type difference.
    /// </summary>
    private BindingNavigator AktK3;
    private ToolStripLabel toolStripLabel2;
    private ToolStripButton toolStripButton12;
    private ToolStripSeparator toolStripSeparator10;
    private ToolStripButton toolStripButton13;
    private ToolStripTextBox toolStripTextBox2;
    private ToolStripSeparator toolStripSeparator11;
    private ToolStripButton toolStripButton14;
    private ToolStripButton toolStripButton15;
    private ToolStripSeparator toolStripSeparator12;
    private ToolStripButton btnEdit3;
    private ToolStripButton btnExportToCSV3;
    private ToolStripButton btnRefresh3;
    private ToolStripSeparator toolStripSeparator13;
    private ToolStripDropDownButton btnPrint3;
    private ToolStripMenuItem btnPrint3_1;
    private ToolStripMenuItem btnPrint3_2;
    private ToolStripMenuItem btnPrint3_3;
    private ToolStripSeparator toolStripSeparator14;
    private ToolStripButton toolStripButton19;
    private ToolStripButton Nalicz3;
    private ToolStripSeparator toolStripSeparator15;
    private ToolStripButton Zeruj3;
    private Panel panTop3;
    private CheckBox chBlokada3;
    private Label lblOpis3a;
    private Label lblOpis3;
    private TabPage tabRPPosr;
    /// <summary>
    /// In set 4 the refresh button is toolStripButton18 and the top panel is panOpisBilansu instead
    /// of the btnRefreshN/panTopN names used by the other sets.
    /// </summary>
    private DataGridView dgMain4;
    private BindingNavigator bindingNavi4;
    private ToolStripLabel toolStripLabel3;
    private ToolStripButton toolStripButton7;
    private ToolStripSeparator toolStripSeparator16;
    private ToolStripButton toolStripButton8;
    private ToolStripTextBox toolStripTextBox3;
    private ToolStripSeparator toolStripSeparator17;
    private ToolStripButton toolStripButton10;
    private ToolStripButton toolStripButton11;
    private ToolStripSeparator toolStripSeparator18;
    private ToolStripButton btnEdit4;
    private ToolStripButton btnExportToCSV4;
    private ToolStripButton toolStripButton18;
    private ToolStripSeparator toolStripSeparator19;
    private ToolStripDropDownButton btnPrint4;
    private ToolStripMenuItem btnPrint4_1;
    private ToolStripMenuItem btnPrint4_2;
    private ToolStripMenuItem btnPrint4_3;
    private ToolStripSeparator toolStripSeparator20;
    private ToolStripButton toolStripButton20;
    private ToolStripButton Nalicz4;
    private ToolStripSeparator toolStripSeparator21;
    private ToolStripButton Zeruj4;
    private Panel panOpisBilansu;
    private CheckBox chBlokada4;
    private Label lblOpis4a;
    private Label lblOpis4;
    private TabPage tabRPBezp;
    private DataGridView dgMain5;
    private BindingNavigator bindingNavi5;
    private ToolStripLabel toolStripLabel4;
    private ToolStripButton toolStripButton23;
    private ToolStripSeparator toolStripSeparator22;
    private ToolStripButton toolStripButton24;
    private ToolStripTextBox toolStripTextBox4;
    private ToolStripSeparator toolStripSeparator23;
    private ToolStripButton toolStripButton25;
    private ToolStripButton toolStripButton26;
    private ToolStripSeparator toolStripSeparator24;
    private ToolStripButton btnEdit5;
    private ToolStripButton btnExportToCSV5;
    private ToolStripButton btnRefresh5;
    private ToolStripSeparator toolStripSeparator25;
    private ToolStripDropDownButton btnPrint5;
    private ToolStripMenuItem btnPrint5_1;
    private ToolStripMenuItem btnPrint5_2;
    private ToolStripMenuItem btnPrint5_3;
    private ToolStripSeparator toolStripSeparator26;
    private ToolStripButton toolStripButton30;
    private ToolStripButton Nalicz5;
    private ToolStripSeparator toolStripSeparator27;
    private ToolStripButton Zeruj5;
    private Panel panel5;
    private CheckBox chBlokada5;
    private Label lblOpis5a;
    private Label lblOpis5;
    private TabPage tabZWK;
    private DataGridView dgMain6;
    private BindingNavigator bindingNavi6;
    private ToolStripLabel toolStripLabel5;
    private ToolStripButton toolStripButton33;
    private ToolStripSeparator toolStripSeparator28;
    private ToolStripButton toolStripButton34;
    private ToolStripTextBox toolStripTextBox5;
    private ToolStripSeparator toolStripSeparator29;
    private ToolStripButton toolStripButton35;
    private ToolStripButton toolStripButton36;
    private ToolStripSeparator toolStripSeparator30;
    private ToolStripButton btnEdit6;
    private ToolStripButton btnExportToCSV6;
    private ToolStripButton btnRefresh6;
    private ToolStripSeparator toolStripSeparator31;
    private ToolStripDropDownButton btnPrint6;
    private ToolStripMenuItem btnPrint6_1;
    private ToolStripMenuItem btnPrint6_2;
    private ToolStripMenuItem btnPrint6_3;
    private ToolStripSeparator toolStripSeparator32;
    private ToolStripButton toolStripButton40;
    private ToolStripButton Nalicz6;
    private ToolStripSeparator toolStripSeparator33;
    private ToolStripButton Zeruj6;
    private Panel panel6;
    private CheckBox chBlokada6;
    private Label lblOpis6a;
    private Label lblOpis6;
    /// <summary>
    /// Konstrukcja1 to Konstrukcja6 and the AktK buttons number the same way as dgMain1 to dgMain6.
    /// </summary>
    private ToolStripButton AktK1;
    private ToolStripSeparator toolStripSeparator34;
    private ToolStripButton Konstrukcja1;
    private ToolStripButton Konstrukcja2;
    private ToolStripButton Konstrukcja3;
    private ToolStripButton Konstrukcja4;
    private ToolStripButton Konstrukcja5;
    private ToolStripButton Konstrukcja6;
    private GroupBox grPozUz;
    private Button btnOpis1;
    private gnTextBoxCtrl tbOpis1;
    private Button btnNazwaPozycji1;
    private gnTextBoxCtrl tbNazwaPozycji1;
    /// <summary>
    /// A separate grid with its own navigator and Add, Edit and Delete buttons; its columns are the
    /// Uz-suffixed ones (NazwaPozycji, Opis, Aktualizacja, Uzytkownik) together with
    /// dataGridViewTextBoxColumn4 and 5.
    /// </summary>
    private DataGridView dgInfUzup;
    private Label lblInfDod;
    private BindingNavigator bindingNaviInfUzup;
    private ToolStripLabel toolStripLabel6;
    private ToolStripButton toolStripButton6;
    private ToolStripSeparator toolStripSeparator35;
    private ToolStripButton toolStripButton16;
    private ToolStripTextBox toolStripTextBox6;
    private ToolStripSeparator toolStripSeparator36;
    private ToolStripButton toolStripButton17;
    private ToolStripButton toolStripButton21;
    private ToolStripSeparator toolStripSeparator37;
    private ToolStripButton btnEditInfUzup;
    private ToolStripSeparator toolStripSeparator39;
    private ToolStripButton btnAddInfUzup;
    private ToolStripButton btnDeleteInfUzup;
    private Label lblPlikInfo;
    private TabPage tabPodatek;
    private Panel panel7;
    private Button button1;
    private Button button2;
    private FlowLayoutPanel panD;
    /// <summary>
    /// Twelve panels: eleven suffixed with the letters A to K, the same letters as the A0…K0 text
    /// box grid, plus panPodDoch_Info.
    /// </summary>
    private Panel panPodDoch_A;
    private Panel panPodDoch_B;
    private Panel panPodDoch_C;
    private Panel panPodDoch_D;
    private Panel panPodDoch_E;
    private Panel panPodDoch_F;
    private Panel panPodDoch_G;
    private Panel panPodDoch_H;
    private Panel panPodDoch_I;
    private Panel panPodDoch_J;
    private Panel panPodDoch_K;
    private Panel panPodDoch_Info;
    private Label label26;
    private Label label27;
    private Label label38;
    private Label label39;
    private TabPage tabJednSkons;
    /// <summary>
    /// Grids 0 and 8 use a different toolbar shape from grids 1 to 6: they have Add and Delete
    /// buttons (tbtnAdd0/btnDelete0, btnAdd8/btnDelete8), and grid 8 also has btnKopia8. They have
    /// no Nalicz or Zeruj buttons.
    /// </summary>
    private DataGridView dgMain8;
    private BindingNavigator bindingNavi8;
    private ToolStripLabel toolStripLabel7;
    private ToolStripButton toolStripButton22;
    private ToolStripSeparator toolStripSeparator38;
    private ToolStripButton toolStripButton27;
    private ToolStripTextBox toolStripTextBox7;
    private ToolStripSeparator toolStripSeparator40;
    private ToolStripButton toolStripButton28;
    private ToolStripButton toolStripButton29;
    private ToolStripSeparator toolStripSeparator41;
    private ToolStripButton btnEdit8;
    private ToolStripButton btnExportToCSV8;
    private ToolStripButton toolStripButton37;
    private ToolStripSeparator toolStripSeparator43;
    private ToolStripButton toolStripButton38;
    private ToolStripButton btnAdd8;
    private ToolStripButton btnDelete8;
    private ToolStripSeparator toolStripSeparator42;
    /// <summary>
    /// Besides the suffix-5 Sposob/WynFin/MetodyWyc/ZasadyRach set, this group's names add
    /// Amortyzacja and Grupowanie text box/button pairs.
    /// </summary>
    private GroupBox grR2;
    private Button btnAmortyzacja;
    private gnTextBoxCtrl tbAmortyzacja;
    private Button btnGrupowanie;
    private gnTextBoxCtrl tbGrupowanie;
    private Button btnSposob5;
    private Button btnWynFin5;
    private Button btnMetodyWyc5;
    private Button btnZasadyRach5;
    private gnTextBoxCtrl tbSposob5;
    private gnTextBoxCtrl tbWynFin5;
    private gnTextBoxCtrl tbMetodyWyc5;
    private gnTextBoxCtrl tbZasadyRach5;
    /// <summary>
    /// Paired by name with tbPrzedmiotDziG, declared further down.
    /// </summary>
    private Button btnPrzedmiotDziG;
    private DataGridView dgMain0;
    private BindingNavigator bindingNavi0;
    private ToolStripLabel toolStripLabel8;
    private ToolStripButton toolStripButton31;
    private ToolStripSeparator toolStripSeparator44;
    private ToolStripButton toolStripButton32;
    private ToolStripTextBox toolStripTextBox8;
    private ToolStripSeparator toolStripSeparator45;
    private ToolStripButton toolStripButton39;
    private ToolStripButton toolStripButton41;
    private ToolStripSeparator toolStripSeparator46;
    private ToolStripButton tbtnAdd0;
    private ToolStripButton btnEdit0;
    private ToolStripButton btnDelete0;
    private ToolStripSeparator toolStripSeparator47;
    private ToolStripButton btnExportToCSV0;
    private ToolStripButton toolStripButton46;
    private ToolStripSeparator toolStripSeparator48;
    private ToolStripButton toolStripButton47;
    private gnTextBoxCtrl tbPrzedmiotDziG;
    private TabPage tabPodDochSk;
    /// <summary>
    /// Grid 7 carries an s suffix (dgMain7s, bindingNavi7s). Its toolbar has Edit, ExportToCSV,
    /// Refresh and btnPrintPodDochSk, but no Nalicz or Zeruj.
    /// </summary>
    private DataGridView dgMain7s;
    private BindingNavigator bindingNavi7s;
    private ToolStripLabel toolStripLabel9;
    private ToolStripButton toolStripButton42;
    private ToolStripSeparator toolStripSeparator49;
    private ToolStripButton toolStripButton43;
    private ToolStripTextBox toolStripTextBox9;
    private ToolStripSeparator toolStripSeparator50;
    private ToolStripButton toolStripButton44;
    private ToolStripButton toolStripButton45;
    private ToolStripSeparator toolStripSeparator51;
    private ToolStripButton btnEdit7;
    private ToolStripSeparator toolStripSeparator52;
    private ToolStripButton btnExportToCSV7;
    private ToolStripButton btnRefresh7;
    private ToolStripSeparator toolStripSeparator53;
    private ToolStripButton toolStripButton53;
    private GroupBox grInfKr;
    private Button btnInfKryteria;
    private gnTextBoxCtrl tbInfKryteria;
    private ToolStripButton btnKopia8;
    /// <summary>
    /// Besides ID and name columns, this column set repeats the 27-name letter-digit pattern of the
    /// A0…K0 text boxes: dgcA0, dgcB0 to dgcI2, dgcJ0 and dgcK0.
    /// </summary>
    private DataGridViewTextBoxColumn dgcID7;
    private DataGridViewTextBoxColumn dgcNazwaSiedziba7;
    private DataGridViewTextBoxColumn dgcA0;
    private DataGridViewTextBoxColumn dgcB0;
    private DataGridViewTextBoxColumn dgcB1;
    private DataGridViewTextBoxColumn dgcB2;
    private DataGridViewTextBoxColumn dgcC0;
    private DataGridViewTextBoxColumn dgcC1;
    private DataGridViewTextBoxColumn dgcC2;
    private DataGridViewTextBoxColumn dgcD0;
    private DataGridViewTextBoxColumn dgcD1;
    private DataGridViewTextBoxColumn dgcD2;
    private DataGridViewTextBoxColumn dgcE0;
    private DataGridViewTextBoxColumn dgcE1;
    private DataGridViewTextBoxColumn dgcE2;
    private DataGridViewTextBoxColumn dgcF0;
    private DataGridViewTextBoxColumn dgcF1;
    private DataGridViewTextBoxColumn dgcF2;
    private DataGridViewTextBoxColumn dgcG0;
    private DataGridViewTextBoxColumn dgcG1;
    private DataGridViewTextBoxColumn dgcG2;
    private DataGridViewTextBoxColumn dgcH0;
    private DataGridViewTextBoxColumn dgcH1;
    private DataGridViewTextBoxColumn dgcH2;
    private DataGridViewTextBoxColumn dgcI0;
    private DataGridViewTextBoxColumn dgcI1;
    private DataGridViewTextBoxColumn dgcI2;
    private DataGridViewTextBoxColumn dgcJ0;
    private DataGridViewTextBoxColumn dgcK0;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    private DataGridViewTextBoxColumn dgcNazwaPozycjiUz;
    private DataGridViewTextBoxColumn dgcOpisUz;
    private DataGridViewTextBoxColumn dgcAktualizacjaUz;
    private DataGridViewTextBoxColumn dgcUzytkownikUz;
    /// <summary>
    /// Three more text columns: dgcJKNazwa, dgcFileName and dgcOpis.
    /// </summary>
    private DataGridViewTextBoxColumn dgcJKNazwa;
    private DataGridViewTextBoxColumn dgcFileName;
    private DataGridViewTextBoxColumn dgcOpis;
    /// <summary>
    /// Eleven labels, label64 to label74, as many as there are letters A to K.
    /// </summary>
    private Label label64;
    private Label label65;
    private Label label66;
    private Label label67;
    private Label label68;
    private Label label69;
    private Label label70;
    private Label label71;
    private Label label72;
    private Label label73;
    private Label label74;
    /// <summary>
    /// Second copy of the 27-box letter-digit grid, with every name suffixed p.
    /// </summary>
    private gnTextBoxCtrl A0p;
    private gnTextBoxCtrl B1p;
    private gnTextBoxCtrl B2p;
    private gnTextBoxCtrl B0p;
    private gnTextBoxCtrl C1p;
    private gnTextBoxCtrl C2p;
    private gnTextBoxCtrl C0p;
    private gnTextBoxCtrl D1p;
    private gnTextBoxCtrl D2p;
    private gnTextBoxCtrl D0p;
    private gnTextBoxCtrl E1p;
    private gnTextBoxCtrl E2p;
    private gnTextBoxCtrl E0p;
    private gnTextBoxCtrl F1p;
    private gnTextBoxCtrl F2p;
    private gnTextBoxCtrl F0p;
    private gnTextBoxCtrl G1p;
    private gnTextBoxCtrl G2p;
    private gnTextBoxCtrl G0p;
    private gnTextBoxCtrl H1p;
    private gnTextBoxCtrl H2p;
    private gnTextBoxCtrl H0p;
    private gnTextBoxCtrl I1p;
    private gnTextBoxCtrl I2p;
    private gnTextBoxCtrl I0p;
    private gnTextBoxCtrl J0p;
    private gnTextBoxCtrl K0p;
    private Button btnPrintW;
    /// <summary>
    /// Eight buttons btnB to btnI, one for each letter that has 1- and 2-suffixed boxes; A, J and K
    /// have no matching button.
    /// </summary>
    private Button btnB;
    private Button btnC;
    private Button btnD;
    private Button btnE;
    private Button btnF;
    private Button btnG;
    private Button btnH;
    private Button btnI;
    private Button btnPrintPodDoch;
    /// <summary>
    /// Two more text box/button pairs, KryteriaWyl and ZmianyPolityki.
    /// </summary>
    private gnTextBoxCtrl tbKryteriaWyl;
    private gnTextBoxCtrl tbZmianyPolityki;
    private Button btnKryteriaWyl;
    private Button btnZmianyPolityki;
    /// <summary>
    /// Column sets 2 to 6 each have Lp, Nazwa, Kwota2, Kwota1 and KK columns with the set digit
    /// appended. Set 6 adds dgcLp16, and set 1, declared at the end, adds dgcKwota31.
    /// </summary>
    private DataGridViewTextBoxColumn dgcLp2;
    private DataGridViewTextBoxColumn dgcNazwa2;
    private DataGridViewTextBoxColumn dgcKwota22;
    private DataGridViewTextBoxColumn dgcKwota12;
    private DataGridViewTextBoxColumn dgcKK2;
    private DataGridViewTextBoxColumn dgcLp3;
    private DataGridViewTextBoxColumn dgcNazwa3;
    private DataGridViewTextBoxColumn dgcKwota23;
    private DataGridViewTextBoxColumn dgcKwota13;
    private DataGridViewTextBoxColumn dgcKK3;
    private DataGridViewTextBoxColumn dgcLp4;
    private DataGridViewTextBoxColumn dgcNazwa4;
    private DataGridViewTextBoxColumn dgcKwota24;
    private DataGridViewTextBoxColumn dgcKwota14;
    private DataGridViewTextBoxColumn dgcKK4;
    private DataGridViewTextBoxColumn dgcLp5;
    private DataGridViewTextBoxColumn dgcNazwa5;
    private DataGridViewTextBoxColumn dgcKwota25;
    private DataGridViewTextBoxColumn dgcKwota15;
    private DataGridViewTextBoxColumn dgcKK5;
    private DataGridViewTextBoxColumn dgcLp6;
    private DataGridViewTextBoxColumn dgcLp16;
    private DataGridViewTextBoxColumn dgcNazwa6;
    private DataGridViewTextBoxColumn dgcKwota26;
    private DataGridViewTextBoxColumn dgcKwota16;
    private DataGridViewTextBoxColumn dgcKK6;
    private ToolStripSeparator toolStripSeparator54;
    private ToolStripSeparator toolStripSeparator55;
    private ToolStripButton AktK2;
    private ToolStripSeparator toolStripSeparator56;
    private ToolStripButton toolStripButton49;
    private ToolStripSeparator toolStripSeparator57;
    private ToolStripButton AktK4;
    private ToolStripSeparator toolStripSeparator58;
    private ToolStripButton AktK5;
    private ToolStripSeparator toolStripSeparator59;
    private ToolStripButton AktK6;
    private TabPage tabPozUszczeg;
    /// <summary>
    /// Seven columns without a digit suffix; dgcWyl and dgcPolSp are check box columns and the rest
    /// are text columns.
    /// </summary>
    private DataGridViewTextBoxColumn dgcID;
    private DataGridViewTextBoxColumn dgcTyp;
    private DataGridViewCheckBoxColumn dgcWyl;
    private DataGridViewTextBoxColumn dgcNazwaSiedziba;
    private DataGridViewCheckBoxColumn dgcPolSp;
    private DataGridViewTextBoxColumn dgcAktualizacja;
    private DataGridViewTextBoxColumn dgcUzytkownik;
    private Button btnPozostale;
    private GroupBox grR7;
    private Button btnWynFin7;
    private Button btnMetodyWyc7;
    private Button btnZasadyRach7;
    private Button btnSposob7;
    private gnTextBoxCtrl tbWynFin7;
    private gnTextBoxCtrl tbMetodyWyc7;
    private gnTextBoxCtrl tbZasadyRach7;
    private gnTextBoxCtrl tbSposob7;
    /// <summary>
    /// A Windows Forms ErrorProvider shows an icon beside a control once SetError is called with
    /// non-empty text; calling it again with an empty string clears the icon.
    /// </summary>
    private ErrorProvider errorProv;
    private ToolStripButton btnPrintPodDochSk;
    private gnTextBoxCtrl tbPozostale5;
    private Button btnKopiaWpr;
    private GroupBox gbInfUproszczenia;
    private Button btnInfUproszczenia;
    private gnTextBoxCtrl tbInfUproszczenia;
    private ToolStripMenuItem btnPrint1_4;
    private FlowLayoutPanel flpPanW;
    /// <summary>
    /// Column set 1 has one amount column more than sets 2 to 6 (dgcKwota31), so code that indexes
    /// these columns by position must not assume the five-column layout of the other sets.
    /// </summary>
    private DataGridViewTextBoxColumn dgcLp1;
    private DataGridViewTextBoxColumn dgcNazwa1;
    private DataGridViewTextBoxColumn dgcKwota21;
    private DataGridViewTextBoxColumn dgcKwota11;
    private DataGridViewTextBoxColumn dgcKwota31;
    private DataGridViewTextBoxColumn dgcKK1;
    #endregion

    private FormSettingStore frmSettings;

    /// <summary>
    /// Message text: "Report calculated with other parameters. Calculate with the current ones
    /// according to the algorithms (sets to zero when there are no algorithms)?". The embedded \n
    /// splits it into two lines, and the wording is a yes/no question.
    /// </summary>
    private const string infSprawozdanieNalInnePar = "Sprawozdanie naliczone z innymi parametrami.\nCzy naliczyć z aktualnymi wg algorytmów (zeruje gdy nie ma algorytmów)?";
    /// <summary>
    /// Same first line as the constant above, followed by the statement that a calculation lock is
    /// set. It asks nothing, so it reads as a notice rather than a question.
    /// </summary>
    private const string infSprawozdanieNalInneParBlok = "Sprawozdanie naliczone z innymi parametrami.\nUstawiona blokada naliczania!";

    /// <summary>
    /// Not initialized here, so it starts as false.
    /// </summary>
    private bool tylkoOdczyt;
    /// <summary>
    /// Objects typed from the XMLSprFin model: a root, a header, an introduction, a balance sheet
    /// with separate assets and liabilities, an RZiS with comparative and calculation variants, a
    /// cash flow statement with direct and indirect variants, and a statement of changes in equity.
    /// All start as null.
    /// </summary>
    private XMLSprFin.JednostkaInna jednostkaInna;
    private XMLSprFin.JednostkaInnaNaglowek jednostkaInnaNaglowek;
    private XMLSprFin.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego jednostkaInnaWprowadzenieDoSprawozdaniaFinansowego;
    private XMLSprFin.JednostkaInnaBilans jednostkaInnaBilans;
    private XMLSprFin.Aktywa aktywa;
    private XMLSprFin.Pasywa pasywa;
    private XMLSprFin.JednostkaInnaRZiS jednostkaInnaRZiS;
    private XMLSprFin.RZiSKalk rZiSKalk;
    private XMLSprFin.RZiSPor rZiSPor;
    private XMLSprFin.RachPrzeplywowJednostkaInna rPP;
    private XMLSprFin.PrzeplywyBezp przeplywyBezp;
    private XMLSprFin.PrzeplywyPosr przeplywyPosr;
    private XMLSprFin.ZestZmianWKapitaleJednostkaInna zWK;
    /// <summary>
    /// Root objects from four further model namespaces (Sk, Mikro, Mala, Emitent), each starting as
    /// null.
    /// </summary>
    private XMLSprFinSk.SkonsolidowanaJednostkaInna skonsolidowanaJednostkaInna;
    private XMLSprFinMikro.JednostkaMikro jednostkaMikro;
    private XMLSprFinMala.JednostkaMala jednostkaMala;
    private XMLSprFinEmitent.JednostkaEmitent jednostkaEmitent;

    /// <summary>
    /// Five DataTables whose names echo the combo boxes cbJedn, cbOkr, cbKraj, cbWoj and cbWojS;
    /// all start as null.
    /// </summary>
    private DataTable dtJedn;
    private DataTable dtOkrSpr;
    private DataTable dtKraj;
    private DataTable dtWoj;
    private DataTable dtWojS;

    /// <summary>
    /// The only bool field given an explicit initial value; it starts as true, while tylkoOdczyt,
    /// closeAfterOpen and _InnyOkres start as false.
    /// </summary>
    private bool BlOkr = true;

    /// <summary>
    /// Initialized to 1 as a short.
    /// </summary>
    private short _JK = 1;

    /// <summary>
    /// drvJ/daJ and drvW/daW each pair a DataRowView with a SqlDataAdapter; the J and W suffixes
    /// match those on the save buttons and the update/user text boxes.
    /// </summary>
    private DataRowView drvJ;
    private SqlDataAdapter daJ;
    private DataRowView drvW;
    private SqlDataAdapter daW;
    /// <summary>
    /// Nine adapters, daS0 to daS8. Their digits match the grids dgMain0 to dgMain8, with daS7
    /// lining up with dgMain7s.
    /// </summary>
    private SqlDataAdapter daS1;
    private SqlDataAdapter daS2;
    private SqlDataAdapter daS3;
    private SqlDataAdapter daS4;
    private SqlDataAdapter daS5;
    private SqlDataAdapter daS6;
    private SqlDataAdapter daS7;
    private SqlDataAdapter daS8;
    private SqlDataAdapter daS0;
    /// <summary>
    /// Starts as false.
    /// </summary>
    private bool closeAfterOpen;

    /// <summary>
    /// Starts as null.
    /// </summary>
    private ListaDodInf listaDodInf;

    /// <summary>
    /// Starts as false.
    /// </summary>
    private bool _InnyOkres;

  }
}
