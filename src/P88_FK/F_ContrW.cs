/*
 * Shows one statement's rows for a chosen unit and fiscal year in a read-only grid, with plan,
 * correction, execution and percentage columns for up to 18 periods plus whole-year totals. The
 * constructor styles the column headers and creates the settings store. When the form is first
 * shown it fills the year and unit combos (Slowniki) and the statement combo (Zestawienia), clears
 * _Start, and forces a first load through Nalicz. Nalicz copies the combo selections into _JK,
 * _RokObr and _NrZest and calls LoadData when something changed. LoadData queries and binds the
 * rows, then shows or relabels one column group per period of the year. Toolbar buttons reuse
 * those three fields to refresh, print or open the calculation dialog, and closing the form saves
 * its settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using lanroVio;
using static P88_FK.Properties.Resources;

namespace P88_FK
{
    /// <summary>
    /// _JK, _RokObr and _NrZest hold the selection of the last load; LoadData, PrintIt and the
    /// calculation dialog read these fields rather than the combos. Each combo handler runs only
    /// while its combo has focus, so changing a selection from code does not trigger a load.
    /// </summary>
    public class F_ContrW : Form
    {
        /// <summary>
        /// Created in the constructor with the form's Name; FormClosed passes the form to
        /// SaveSettings.
        /// </summary>
        private FormSettingStore frmSettings;

        /// <summary>
        /// LoadData replaces this with a new BindingSource on every call, so the grid and navigator
        /// are rebound at the end of LoadData; a reference taken to the previous instance no longer
        /// follows the grid.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Replaced by LoadData on every call and filled from the fkrZest/fkrZest_p query; its UID
        /// column is used to find and restore the current row.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Years from tblOkresySpraw, bound to cbRok; the Symbol column is both shown and used as
        /// the value.
        /// </summary>
        private DataTable dtRok;
        /// <summary>
        /// Units (JK, Nazwa) bound to cbJedn; the list depends on the login type (see Slowniki).
        /// </summary>
        private DataTable dtJedn;
        /// <summary>
        /// Statements of the current unit bound to cbZest; rebuilt by Zestawienia whenever the unit
        /// changes.
        /// </summary>
        private DataTable dtZest;
        /// <summary>
        /// Built in LoadData around the data query; AddWithKey makes Fill also read key information
        /// from the result schema.
        /// </summary>
        private SqlDataAdapter da;
        private SqlDataAdapter daW;

        string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Converted to short during field initialization, before the constructor body runs; a
        /// context value outside -32768..32767 makes Convert.ToInt16 throw OverflowException, which
        /// aborts construction of the form.
        /// </summary>
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// -1 stands for "no statement selected"; LoadData still runs, and the query then filters
        /// on z.Zestawienie=-1.
        /// </summary>
        int _NrZest = -1;
        /// <summary>
        /// Stays true until the Shown handler has filled every combo. While it is true, the
        /// SelectedIndexChanged handlers return at once, so binding and preselecting in Slowniki
        /// and Zestawienia cannot start a load too early.
        /// </summary>
        bool _Start = true;
        private IContainer components;
        private Panel dgPar;
        private ErrorProvider errorProv;
        /// <summary>
        /// The three selector combos. Their values are unboxed with fixed casts: short for cbJedn,
        /// string for cbRok, int for cbZest, so the bound columns must arrive with those exact CLR
        /// types.
        /// </summary>
        private norneVia.gnComboBoxCtrlEx cbRok;
        private Label label1;
        private norneVia.gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private Label lKontr;
        private Label lKonto;
        private norneVia.gnComboBoxCtrlEx cbZest;
        /// <summary>
        /// Read-only grid in full-row selection mode. It shows only the designer columns below,
        /// because AutoGenerateColumns is turned off in the constructor.
        /// </summary>
        private DataGridView dgMain;
        /// <summary>
        /// Navigation toolbar; the application buttons (print, refresh, calculate, exit) live in
        /// its item list too. LoadData points it at each new BindingSource.
        /// </summary>
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnExit;
        private ToolStripButton btnNalicz;
        private ToolStripSeparator toolStripSeparator24;
        /// <summary>
        /// Each grid column is bound by DataPropertyName to a query column of the same name: Lp and
        /// Nazwa, the year totals PR/KR/WR/prR, then a P/K/W/pr group for each period 1 to 18.
        /// LoadData toggles and relabels a whole group at once.
        /// </summary>
        private DataGridViewTextBoxColumn dgcLp;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcPR;
        private DataGridViewTextBoxColumn dgcKR;
        private DataGridViewTextBoxColumn dgcWR;
        private DataGridViewTextBoxColumn dgcprR;
        private DataGridViewTextBoxColumn dgcP1;
        private DataGridViewTextBoxColumn dgcK1;
        private DataGridViewTextBoxColumn dgcW1;
        private DataGridViewTextBoxColumn dgcpr1;
        private DataGridViewTextBoxColumn dgcP2;
        private DataGridViewTextBoxColumn dgcK2;
        private DataGridViewTextBoxColumn dgcW2;
        private DataGridViewTextBoxColumn dgcpr2;
        private DataGridViewTextBoxColumn dgcP3;
        private DataGridViewTextBoxColumn dgcK3;
        private DataGridViewTextBoxColumn dgcW3;
        private DataGridViewTextBoxColumn dgcpr3;
        private DataGridViewTextBoxColumn dgcP4;
        private DataGridViewTextBoxColumn dgcK4;
        private DataGridViewTextBoxColumn dgcW4;
        private DataGridViewTextBoxColumn dgcpr4;
        private DataGridViewTextBoxColumn dgcP5;
        private DataGridViewTextBoxColumn dgcK5;
        private DataGridViewTextBoxColumn dgcW5;
        private DataGridViewTextBoxColumn dgcpr5;
        private DataGridViewTextBoxColumn dgcP6;
        private DataGridViewTextBoxColumn dgcK6;
        private DataGridViewTextBoxColumn dgcW6;
        private DataGridViewTextBoxColumn dgcpr6;
        private DataGridViewTextBoxColumn dgcP7;
        private DataGridViewTextBoxColumn dgcK7;
        private DataGridViewTextBoxColumn dgcW7;
        private DataGridViewTextBoxColumn dgcpr7;
        private DataGridViewTextBoxColumn dgcP8;
        private DataGridViewTextBoxColumn dgcK8;
        private DataGridViewTextBoxColumn dgcW8;
        private DataGridViewTextBoxColumn dgcpr8;
        private DataGridViewTextBoxColumn dgcP9;
        private DataGridViewTextBoxColumn dgcK9;
        private DataGridViewTextBoxColumn dgcW9;
        private DataGridViewTextBoxColumn dgcpr9;
        private DataGridViewTextBoxColumn dgcP10;
        private DataGridViewTextBoxColumn dgcK10;
        private DataGridViewTextBoxColumn dgcW10;
        private DataGridViewTextBoxColumn dgcpr10;
        private DataGridViewTextBoxColumn dgcP11;
        private DataGridViewTextBoxColumn dgcK11;
        private DataGridViewTextBoxColumn dgcW11;
        private DataGridViewTextBoxColumn dgcpr11;
        private DataGridViewTextBoxColumn dgcP12;
        private DataGridViewTextBoxColumn dgcK12;
        private DataGridViewTextBoxColumn dgcW12;
        private DataGridViewTextBoxColumn dgcpr12;
        private DataGridViewTextBoxColumn dgcP13;
        private DataGridViewTextBoxColumn dgcK13;
        private DataGridViewTextBoxColumn dgcW13;
        private DataGridViewTextBoxColumn dgcpr13;
        private DataGridViewTextBoxColumn dgcP14;
        private DataGridViewTextBoxColumn dgcK14;
        private DataGridViewTextBoxColumn dgcW14;
        private DataGridViewTextBoxColumn dgcpr14;
        private DataGridViewTextBoxColumn dgcP15;
        private DataGridViewTextBoxColumn dgcK15;
        private DataGridViewTextBoxColumn dgcW15;
        private DataGridViewTextBoxColumn dgcpr15;
        private DataGridViewTextBoxColumn dgcP16;
        private DataGridViewTextBoxColumn dgcK16;
        private DataGridViewTextBoxColumn dgcW16;
        private DataGridViewTextBoxColumn dgcpr16;
        private DataGridViewTextBoxColumn dgcP17;
        private DataGridViewTextBoxColumn dgcK17;
        private DataGridViewTextBoxColumn dgcW17;
        private DataGridViewTextBoxColumn dgcpr17;
        private DataGridViewTextBoxColumn dgcP18;
        private DataGridViewTextBoxColumn dgcK18;
        /// <summary>
        /// Algorytm and Uzytkownik are declared, and added to the grid, between K18 and W18, so on
        /// screen they sit between those two columns of group 18.
        /// </summary>
        private DataGridViewTextBoxColumn dgcAlgorytm;
        private DataGridViewTextBoxColumn dgcUzytkownik;
        private DataGridViewTextBoxColumn dgcW18;
        private DataGridViewTextBoxColumn dgcpr18;
        /// <summary>
        /// Drop-down with two entries: btnPrint1 calls PrintIt(1) and btnPrint2 calls PrintIt(2).
        /// </summary>
        private ToolStripDropDownButton btnPrint;
        private ToolStripMenuItem btnPrint1;
        private ToolStripMenuItem btnPrint2;

        public F_ContrW()
        {
            // Must run first: every control and column referenced below is created inside
            // InitializeComponent.
            InitializeComponent();

            // Binds the grid to the initial empty BindingSource. Because AutoGenerateColumns is
            // false, the extra columns that p.* returns (UID and others) get no grid columns.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Right-aligns the headers of every numeric column. Nazwa, Algorytm and Uzytkownik
            // keep the default header alignment.
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcPR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcprR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcW18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcpr18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;



            // Creates one 9-point regular Font from the grid font's family, and all the following
            // lines share this same Font instance on their header styles instead of creating one
            // per column.
            dgcLp.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 9.0f, FontStyle.Regular);
            dgcLp.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcNazwa.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcPR.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcKR.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP1.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK1.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP2.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK2.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP3.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK3.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP4.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK4.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP5.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK5.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP6.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK6.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP7.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK7.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP8.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK8.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP9.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK9.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP10.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK10.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP11.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK11.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP12.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK12.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP13.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK13.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP14.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK14.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP15.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK15.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP16.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK16.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP17.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK17.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcP18.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcK18.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;

            dgcAlgorytm.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;

            dgcWR.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcprR.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW1.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr1.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW2.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr2.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW3.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr3.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW4.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr4.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW5.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr5.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW6.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr6.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW7.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr7.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW8.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr8.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW9.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr9.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW10.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr10.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW11.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr11.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW12.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr12.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW13.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr13.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW14.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr14.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW15.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr15.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW16.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr16.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW17.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr17.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcW18.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcpr18.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;


            // Uses the form's Name, which InitializeComponent sets to "F_ContrW", so the stored
            // settings are tied to that name.
            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>
        /// Fills the year and unit combos and preselects the current _RokObr and _JK. Shown calls
        /// it before Zestawienia and before _Start is cleared, so the selection changes it causes
        /// do not trigger a load.
        /// </summary>
        public void Slowniki()
        {
            /* r o k */
            dtRok = new DataTable();
            // Ordered by DataDo descending, so the year that ends latest comes first in the list.
            CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC" , out dtRok);

            // Symbol is both the display and the value member, so cbRok.SelectedValue is the
            // string Nalicz compares with _RokObr.
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol"};
            cbRok.DataSource = dtRok;

            cbRok.SelectedValue = _RokObr;

            /* j e d nn o s t k k a */
            dtJedn = new DataTable();

            string s = "SELECT ";

            // A User login sees only the units it has been granted; every other login type gets
            // all units from fksJednKalk.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // Login and module names are embedded as SQL literals with single quotes doubled,
                // so a login such as ab'c becomes 'ab''c'. The LEFT JOIN yields NULL for units
                // that have no access row, and ISNULL(...,0)=1 then keeps only units whose Dostep
                // is 1.
                s = s + string.Format(
                    @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK",
                    (CommonInfo.LoginName ?? string.Empty).Replace("'", "''"),
                    (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''"));
            }
            else
            {
                // Non-user logins list every unit, sorted by name and then by JK.
                s = s + " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            CommonInfo.OpenSQLDataTable(s, out dtJedn);

            // JK is the value member. Nalicz and cbJedn_SelectedIndexChanged unbox it with
            // (short), which only works if the column comes back as a 16-bit integer; any other
            // type throws InvalidCastException.
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;

            // Preselects the unit held in _JK (a boxed short), which matches the boxed JK values
            // of the list.
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// Lists the statements of the unit in _JK, not of the unit shown in cbJedn, so the cbJedn
        /// handler updates _JK before calling this method. Only statements numbered 1000 or more
        /// are listed, in numeric order.
        /// </summary>
        public void Zestawienia()
        {
            dtZest = new DataTable();

            // _JK is formatted in as a plain number. Napis joins the trimmed number and the name,
            // so statement 1005 named X shows as "1005 - X"; the value member is Zestawienie,
            // which Nalicz unboxes as int.
            CommonInfo.OpenSQLDataTable(string.Format(
            @"SELECT Napis=Rtrim(CAST(Zestawienie as nvarchar(10)))+' - '+Nazwa, Nazwa, Zestawienie,UID
            FROM fkrZest_Nazwa WHERE (JK={0}) AND (Zestawienie>=1000) ORDER BY Zestawienie",
            _JK), out dtZest);

            cbZest.DisplayMember = "Napis";
            cbZest.ValueMember = "Zestawienie";
            cbZest.DisplayMemberColList = new string[] { "Napis" };
            cbZest.DataSource = dtZest;
        }

        //загружаем данные
        private void LoadData(Guid UIDp)
        {
            // Fresh binding objects on every call. If the query fails, the new BindingSource has
            // no data source, and the grid and navigator are still rebound below, so they show
            // nothing.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // For each period n, pr_n = ROUND(W_n*100/(P_n+K_n),2), with NULLs counted as 0
                // and 0 returned when the denominator is 0. For example, P1=1000, K1=200, W1=300
                // gives 300*100/1200 = 25.00. PR, KR and WR add up the 18 P, K and W values, and
                // prR applies the same formula to those totals. Unit and statement are formatted
                // in as numbers; the year goes in as a parameter.
                SqlCommand sc = new SqlCommand(
                    string.Format(
                    @"SELECT z.Lp, z.Nazwa, z.Algorytm, p.*,
                pr1=CASE WHEN ((Isnull(P1,0)+Isnull(K1,0))<>0) THEN ROUND(IsNull(W1,0)*100/(Isnull(P1,0)+Isnull(K1,0)),2) ELSE CAST(0 as money) END,
                pr2=CASE WHEN ((Isnull(P2,0)+Isnull(K2,0))<>0) THEN ROUND(IsNull(W2,0)*100/(Isnull(P2,0)+Isnull(K2,0)),2) ELSE CAST(0 as money) END,
                pr3=CASE WHEN ((Isnull(P3,0)+Isnull(K3,0))<>0) THEN ROUND(IsNull(W3,0)*100/(Isnull(P3,0)+Isnull(K3,0)),2) ELSE CAST(0 as money) END,
                pr4=CASE WHEN ((Isnull(P4,0)+Isnull(K4,0))<>0) THEN ROUND(IsNull(W4,0)*100/(Isnull(P4,0)+Isnull(K4,0)),2) ELSE CAST(0 as money) END,
                pr5=CASE WHEN ((Isnull(P5,0)+Isnull(K5,0))<>0) THEN ROUND(IsNull(W5,0)*100/(Isnull(P5,0)+Isnull(K5,0)),2) ELSE CAST(0 as money) END,
                pr6=CASE WHEN ((Isnull(P6,0)+Isnull(K6,0))<>0) THEN ROUND(IsNull(W6,0)*100/(Isnull(P6,0)+Isnull(K6,0)),2) ELSE CAST(0 as money) END,
                pr7=CASE WHEN ((Isnull(P7,0)+Isnull(K7,0))<>0) THEN ROUND(IsNull(W7,0)*100/(Isnull(P7,0)+Isnull(K7,0)),2) ELSE CAST(0 as money) END,
                pr8=CASE WHEN ((Isnull(P8,0)+Isnull(K8,0))<>0) THEN ROUND(IsNull(W8,0)*100/(Isnull(P8,0)+Isnull(K8,0)),2) ELSE CAST(0 as money) END,
                pr9=CASE WHEN ((Isnull(P9,0)+Isnull(K9,0))<>0) THEN ROUND(IsNull(W9,0)*100/(Isnull(P9,0)+Isnull(K9,0)),2) ELSE CAST(0 as money) END,
                pr10=CASE WHEN ((Isnull(P10,0)+Isnull(K10,0))<>0) THEN ROUND(IsNull(W10,0)*100/(Isnull(P10,0)+Isnull(K10,0)),2) ELSE CAST(0 as money) END,
                pr11=CASE WHEN ((Isnull(P11,0)+Isnull(K11,0))<>0) THEN ROUND(IsNull(W11,0)*100/(Isnull(P11,0)+Isnull(K11,0)),2) ELSE CAST(0 as money) END,
                pr12=CASE WHEN ((Isnull(P12,0)+Isnull(K12,0))<>0) THEN ROUND(IsNull(W12,0)*100/(Isnull(P12,0)+Isnull(K12,0)),2) ELSE CAST(0 as money) END,
                pr13=CASE WHEN ((Isnull(P13,0)+Isnull(K13,0))<>0) THEN ROUND(IsNull(W13,0)*100/(Isnull(P13,0)+Isnull(K13,0)),2) ELSE CAST(0 as money) END,
                pr14=CASE WHEN ((Isnull(P14,0)+Isnull(K14,0))<>0) THEN ROUND(IsNull(W14,0)*100/(Isnull(P14,0)+Isnull(K14,0)),2) ELSE CAST(0 as money) END,
                pr15=CASE WHEN ((Isnull(P15,0)+Isnull(K15,0))<>0) THEN ROUND(IsNull(W15,0)*100/(Isnull(P15,0)+Isnull(K15,0)),2) ELSE CAST(0 as money) END,
                pr16=CASE WHEN ((Isnull(P16,0)+Isnull(K16,0))<>0) THEN ROUND(IsNull(W16,0)*100/(Isnull(P16,0)+Isnull(K16,0)),2) ELSE CAST(0 as money) END,
                pr17=CASE WHEN ((Isnull(P17,0)+Isnull(K17,0))<>0) THEN ROUND(IsNull(W17,0)*100/(Isnull(P17,0)+Isnull(K17,0)),2) ELSE CAST(0 as money) END,
                pr18=CASE WHEN ((Isnull(P18,0)+Isnull(K18,0))<>0) THEN ROUND(IsNull(W18,0)*100/(Isnull(P18,0)+Isnull(K18,0)),2) ELSE CAST(0 as money) END,
                PR=Isnull(P1,0)+Isnull(P2,0)+Isnull(P3,0)+Isnull(P4,0)+Isnull(P5,0)+Isnull(P6,0)+Isnull(P7,0)+Isnull(P8,0)+Isnull(P9,0)+
	            Isnull(P10,0)+Isnull(P11,0)+Isnull(P12,0)+Isnull(P13,0)+Isnull(P14,0)+Isnull(P15,0)+Isnull(P16,0)+Isnull(P17,0)+Isnull(P18,0),
                KR=Isnull(K1,0)+Isnull(K2,0)+Isnull(K3,0)+Isnull(K4,0)+Isnull(K5,0)+Isnull(K6,0)+Isnull(K7,0)+Isnull(K8,0)+Isnull(K9,0)+
	                Isnull(K10,0)+Isnull(K11,0)+Isnull(K12,0)+Isnull(K13,0)+Isnull(K14,0)+Isnull(K15,0)+Isnull(K16,0)+Isnull(K17,0)+Isnull(K18,0),
                WR=Isnull(W1,0)+Isnull(W2,0)+Isnull(W3,0)+Isnull(W4,0)+Isnull(W5,0)+Isnull(W6,0)+Isnull(W7,0)+Isnull(W8,0)+Isnull(W9,0)+
	                Isnull(W10,0)+Isnull(W11,0)+Isnull(W12,0)+Isnull(W13,0)+Isnull(W14,0)+Isnull(W15,0)+Isnull(W16,0)+Isnull(W17,0)+Isnull(W18,0),
                prR=CASE WHEN ((Isnull(P1,0)+Isnull(P2,0)+Isnull(P3,0)+Isnull(P4,0)+Isnull(P5,0)+Isnull(P6,0)+Isnull(P7,0)+Isnull(P8,0)+Isnull(P9,0)+
	                Isnull(P10,0)+Isnull(P11,0)+Isnull(P12,0)+Isnull(P13,0)+Isnull(P14,0)+Isnull(P15,0)+Isnull(P16,0)+Isnull(P17,0)+Isnull(P18,0)+
	                Isnull(K1,0)+Isnull(K2,0)+Isnull(K3,0)+Isnull(K4,0)+Isnull(K5,0)+Isnull(K6,0)+Isnull(K7,0)+Isnull(K8,0)+Isnull(K9,0)+
	                Isnull(K10,0)+Isnull(K11,0)+Isnull(K12,0)+Isnull(K13,0)+Isnull(K14,0)+Isnull(K15,0)+Isnull(K16,0)+Isnull(K17,0)+Isnull(K18,0))<>0)
	                THEN ROUND(((Isnull(W1,0)+Isnull(W2,0)+Isnull(W3,0)+Isnull(W4,0)+Isnull(W5,0)+Isnull(W6,0)+Isnull(W7,0)+Isnull(W8,0)+Isnull(W9,0)+
	                Isnull(W10,0)+Isnull(W11,0)+Isnull(W12,0)+Isnull(W13,0)+Isnull(W14,0)+Isnull(W15,0)+Isnull(W16,0)+Isnull(W17,0)+Isnull(W18,0))*100)/
	                (Isnull(P1,0)+Isnull(P2,0)+Isnull(P3,0)+Isnull(P4,0)+Isnull(P5,0)+Isnull(P6,0)+Isnull(P7,0)+Isnull(P8,0)+Isnull(P9,0)+
	                Isnull(P10,0)+Isnull(P11,0)+Isnull(P12,0)+Isnull(P13,0)+Isnull(P14,0)+Isnull(P15,0)+Isnull(P16,0)+Isnull(P17,0)+Isnull(P18,0)+
	                Isnull(K1,0)+Isnull(K2,0)+Isnull(K3,0)+Isnull(K4,0)+Isnull(K5,0)+Isnull(K6,0)+Isnull(K7,0)+Isnull(K8,0)+Isnull(K9,0)+
	                Isnull(K10,0)+Isnull(K11,0)+Isnull(K12,0)+Isnull(K13,0)+Isnull(K14,0)+Isnull(K15,0)+Isnull(K16,0)+Isnull(K17,0)+Isnull(K18,0)),2)
	            ELSE CAST(0 as money) END
                FROM fkrZest z INNER JOIN fkrZest_p p ON z.UID=p.UID_fkrZest
                WHERE (z.JK={0}) AND (z.Zestawienie={1}) AND (z.RokObr=@RokObr)
                ORDER BY Lp",
                     _JK, _NrZest),
                    CommonInfo.Conn);
                // A null year is sent as an empty string; AddWithValue infers the SQL type from
                // the .NET string.
                sc.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                da = new SqlDataAdapter(sc);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // SqlDataAdapter.Fill opens the connection if it is closed and returns it to that
                // state afterwards.
                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                // Only SqlException is caught here. After the message, the method goes on to
                // rebind and to set the period columns from the year alone, so the headers are
                // updated even when the table is empty.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Needed because bs was replaced at the top of the method; without this the grid and
            // navigator would keep showing the previous data.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Guid.Empty means "keep the default position". Otherwise Find searches the UID
            // property, and if the row is no longer there (Find returns -1) the position stays on
            // the first row.
            if (UIDp != Guid.Empty)
            {
                var i = bs.Find("UID", UIDp);
                if (i >= 0) bs.Position = i;
            }

            /*zobaczyć czy ciągłe okresy*/
            DataTable dtOkr = new DataTable();

            // Periods whose dbo.FK_OkrRokObr(Symbol) equals the year, in DataOd order, so grid
            // group n shows the n-th period of the year. The year is quoted with its apostrophes
            // doubled.
            CommonInfo.OpenSQLDataTable(
                string.Format("SELECT Symbol FROM fksOkresySpraw WHERE dbo.FK_OkrRokObr(Symbol) = '{0}' ORDER BY DataOd ", (_RokObr ?? string.Empty).Replace("'", "''")), out dtOkr);

            // Counts the period rows mapped so far. Row i2 goes to group i1 = i2+1, which is made
            // visible and given headers such as "Plan- " plus the period Symbol. Rows beyond the
            // 18th match no case and are skipped.
            short i1 = 0;

            if (dtOkr.Rows.Count > 0)
            {
                for (short i2 = 0; i2 < dtOkr.Rows.Count; i2++)
                {
                    i1++;
                    switch (i1)
                    {
                        case 1:
                            dgcP1.Visible = true; dgcK1.Visible = true; dgcW1.Visible = true; dgcpr1.Visible = true;
                            dgcP1.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK1.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW1.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr1.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];

                            break;
                        case 2:
                            dgcP2.Visible = true; dgcK2.Visible = true; dgcW2.Visible = true; dgcpr2.Visible = true;
                            dgcP2.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK2.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW2.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr2.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 3:
                            dgcP3.Visible = true; dgcK3.Visible = true; dgcW3.Visible = true; dgcpr3.Visible = true;
                            dgcP3.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK3.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW3.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr3.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 4:
                            dgcP4.Visible = true; dgcK4.Visible = true; dgcW4.Visible = true; dgcpr4.Visible = true;
                            dgcP4.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK4.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW4.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr4.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 5:
                            dgcP5.Visible = true; dgcK5.Visible = true; dgcW5.Visible = true; dgcpr5.Visible = true;
                            dgcP5.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK5.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW5.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr5.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 6:
                            dgcP6.Visible = true; dgcK6.Visible = true; dgcW6.Visible = true; dgcpr6.Visible = true;
                            dgcP6.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK6.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW6.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr6.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 7:
                            dgcP7.Visible = true; dgcK7.Visible = true; dgcW7.Visible = true; dgcpr7.Visible = true;
                            dgcP7.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK7.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW7.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr7.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 8:
                            dgcP8.Visible = true; dgcK8.Visible = true; dgcW8.Visible = true; dgcpr8.Visible = true;
                            dgcP8.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK8.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW8.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr8.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 9:
                            dgcP9.Visible = true; dgcK9.Visible = true; dgcW9.Visible = true; dgcpr9.Visible = true;
                            dgcP9.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK9.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW9.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr9.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 10:
                            dgcP10.Visible = true; dgcK10.Visible = true; dgcW10.Visible = true; dgcpr10.Visible = true;
                            dgcP10.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK10.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW10.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr10.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 11:
                            dgcP11.Visible = true; dgcK11.Visible = true; dgcW11.Visible = true; dgcpr11.Visible = true;
                            dgcP11.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK11.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW11.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr11.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 12:
                            dgcP12.Visible = true; dgcK12.Visible = true; dgcW12.Visible = true; dgcpr12.Visible = true;
                            dgcP12.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK12.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW12.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr12.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 13:
                            dgcP13.Visible = true; dgcK13.Visible = true; dgcW13.Visible = true; dgcpr13.Visible = true;
                            dgcP13.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK13.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW13.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr13.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 14:
                            dgcP14.Visible = true; dgcK14.Visible = true; dgcW14.Visible = true; dgcpr14.Visible = true;
                            dgcP14.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK14.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW14.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr14.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 15:
                            dgcP15.Visible = true; dgcK15.Visible = true; dgcW15.Visible = true; dgcpr15.Visible = true;
                            dgcP15.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK15.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW15.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr15.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 16:
                            dgcP16.Visible = true; dgcK16.Visible = true; dgcW16.Visible = true; dgcpr16.Visible = true;
                            dgcP16.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK16.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW16.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr16.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 17:
                            dgcP17.Visible = true; dgcK17.Visible = true; dgcW17.Visible = true; dgcpr17.Visible = true;
                            dgcP17.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK17.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW17.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr17.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                        case 18:
                            dgcP18.Visible = true; dgcK18.Visible = true; dgcW18.Visible = true; dgcpr18.Visible = true;
                            dgcP18.HeaderText = @"Plan- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcK18.HeaderText = @"Korekta- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcW18.HeaderText = @"Wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            dgcpr18.HeaderText = @"%wyk- " + (string)dtOkr.Rows[i2]["Symbol"];
                            break;
                    }
                }
            }

            // Hides every group after the last mapped one. With 12 periods i1 becomes 13 and
            // groups 13 to 18 are hidden; with no periods all 18 are hidden; with 18 or more
            // nothing is hidden. A group hidden here is shown again by the loop above on a later
            // load for a year with more periods.
            if (i1 < 18)
            {
                i1++;
                for (short i2 = i1; i2 < 19; i2++)
                {
                    switch (i2)
                    {
                        case 1:
                            dgcP1.Visible = false; dgcK1.Visible = false; dgcW1.Visible = false; dgcpr1.Visible = false; break;
                        case 2:
                            dgcP2.Visible = false; dgcK2.Visible = false; dgcW2.Visible = false; dgcpr2.Visible = false; break;
                        case 3:
                            dgcP3.Visible = false; dgcK3.Visible = false; dgcW3.Visible = false; dgcpr3.Visible = false; break;
                        case 4:
                            dgcP4.Visible = false; dgcK4.Visible = false; dgcW4.Visible = false; dgcpr4.Visible = false; break;
                        case 5:
                            dgcP5.Visible = false; dgcK5.Visible = false; dgcW5.Visible = false; dgcpr5.Visible = false; break;
                        case 6:
                            dgcP6.Visible = false; dgcK6.Visible = false; dgcW6.Visible = false; dgcpr6.Visible = false; break;
                        case 7:
                            dgcP7.Visible = false; dgcK7.Visible = false; dgcW7.Visible = false; dgcpr7.Visible = false; break;
                        case 8:
                            dgcP8.Visible = false; dgcK8.Visible = false; dgcW8.Visible = false; dgcpr8.Visible = false; break;
                        case 9:
                            dgcP9.Visible = false; dgcK9.Visible = false; dgcW9.Visible = false; dgcpr9.Visible = false; break;
                        case 10:
                            dgcP10.Visible = false; dgcK10.Visible = false; dgcW10.Visible = false; dgcpr10.Visible = false; break;
                        case 11:
                            dgcP11.Visible = false; dgcK11.Visible = false; dgcW11.Visible = false; dgcpr11.Visible = false; break;
                        case 12:
                            dgcP12.Visible = false; dgcK12.Visible = false; dgcW12.Visible = false; dgcpr12.Visible = false; break;
                        case 13:
                            dgcP13.Visible = false; dgcK13.Visible = false; dgcW13.Visible = false; dgcpr13.Visible = false; break;
                        case 14:
                            dgcP14.Visible = false; dgcK14.Visible = false; dgcW14.Visible = false; dgcpr14.Visible = false; break;
                        case 15:
                            dgcP15.Visible = false; dgcK15.Visible = false; dgcW15.Visible = false; dgcpr15.Visible = false; break;
                        case 16:
                            dgcP16.Visible = false; dgcK16.Visible = false; dgcW16.Visible = false; dgcpr16.Visible = false; break;
                        case 17:
                            dgcP17.Visible = false; dgcK17.Visible = false; dgcW17.Visible = false; dgcpr17.Visible = false; break;
                        case 18:
                            dgcP18.Visible = false; dgcK18.Visible = false; dgcW18.Visible = false; dgcpr18.Visible = false; break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the three combos and calls LoadData only when Zawsze is true or the unit, year or
        /// statement differs from the last load. The fields are updated before LoadData runs,
        /// because the query reads them.
        /// </summary>
        void Nalicz(bool Zawsze)
        {
            short _TJK;
            string _TRokObr;
            int _TNrZest;

            // With no unit selected (none listed for the login) nothing is loaded. The statement
            // cast throws if that combo has text but no selection.
            if (cbJedn.SelectedValue == null) return;
            _TJK = (short)cbJedn.SelectedValue;
            // A null value cast to string stays null. LoadData then sends an empty string for it
            // and uses an empty string in the period query.
            _TRokObr = (string)cbRok.SelectedValue;
            _TNrZest = -1;
            // cbZest is a DropDownList, so its text is empty when the list is empty or nothing is
            // selected; _TNrZest then stays -1. Otherwise SelectedValue is unboxed as int.
            if (cbZest.Text.Length > 0)
            {
                _TNrZest = (int)cbZest.SelectedValue;
            }
            // For example, if only the year changes while Zawsze is false, _RokObr != _TRokObr
            // holds and the grid is reloaded; picking the same year again loads nothing.
            if (Zawsze == true || _JK != _TJK || _RokObr != _TRokObr || _NrZest != _TNrZest)
            {
                _JK = _TJK;
                _RokObr = _TRokObr;
                _NrZest = _TNrZest;
                Zawsze = false;

                LoadData(Guid.Empty);
            }
        }

        /// <summary>
        /// Does nothing when the grid has no current row. Co 1 opens the fk_ControllingWO report,
        /// and any other value opens fk_ControllingWC. The report gets the unit, year and statement
        /// of the last load plus the text shown in cbZest.
        /// </summary>
        void PrintIt(byte Co)
        {
            if (bs.Current == null) return;

            // An F_PrintFR window that is already open is closed first, so the new one is always
            // created with the current parameters rather than reusing the old instance.
            FRPrintingForm.F_PrintFR f = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (f != null) f.Close();

            if (Co == 1)
            {
                f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ControllingWO);
            }
            else
            {
                f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ControllingWC);
            }
            f.Text = f.Text + @"     " + cbZest.Text;
            f.CurrTextID = cbZest.Text;
            f.CurrID = _NrZest;
            f.CurrJK = _JK;
            f.CurrRokObr = _RokObr;
            f.ReportFriendlyName = @"ControllingW";
            // Opened in the same MDI parent as this form, without a modal wait.
            f.MdiParent = MdiParent;
            f.Show();
        }

        /// <summary>
        /// Reloads with the parameters of the last load, without re-reading the combos, and then
        /// returns to the row that was current, matched by UID.
        /// </summary>
        void btnRefresh_Click(object sender, EventArgs e)
        {
            Guid _TUID = Guid.Empty;
            DataRowView current = (DataRowView)bs.Current;
            if (current != null)
            {
                // The unboxing cast requires the UID column from p.* to hold a Guid; a DBNull
                // value would throw InvalidCastException.
                _TUID = ((Guid)(current["UID"]));
            }

            LoadData(_TUID);
        }

        private void btnPrint1_Click(object sender, EventArgs e)
        {
            PrintIt(1);
        }

        private void btnPrint2_Click(object sender, EventArgs e)
        {
            PrintIt(2);
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        void F_ContrW_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs once the form has closed, on both the exit button and the keyboard close paths.
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// The order matters: the lookups are filled while _Start still blocks the combo handlers,
        /// then _Start is cleared, and Nalicz(true) forces the first load even though the combos
        /// already match the initial fields.
        /// </summary>
        void F_ContrW_Shown(object sender, EventArgs e)
        {
            Slowniki();
            Zestawienia();

            _Start = false;

            this.Nalicz(true);
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this handler sees keys before the focused control
        /// does. A key found in Parametry.accelHash is marked handled whatever its action: Exit
        /// closes the form, Print runs PrintIt(1), and Refresh, Filter and Search have no action
        /// here.
        /// </summary>
        void F_ContrW_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            var _TKeyData = new AcceleratorKey(e.KeyData);
            Accelerators _TAccCod = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(_TKeyData))
            {

                _TAccCod = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (_TAccCod)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Print:
                        PrintIt(1);

                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
            else
            {
                // inne klawisze
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    e.Handled = true;
                }

            }



        }

        /// <summary>
        /// Runs only for a user change made while the combo has focus. It sets _JK first so that
        /// Zestawienia lists the new unit's statements, then forces a load; Nalicz(true) is needed
        /// because _JK already matches the combo by the time Nalicz compares them.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start == true) return;
            if (cbJedn.Focused == true)
            {
                _JK = (short)cbJedn.SelectedValue;
                Zestawienia();
                this.Nalicz(true);
            }
        }

        /// <summary>
        /// A user change of year reloads only when the value differs from the last load.
        /// </summary>
        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start == true) return;
            if (cbRok.Focused == true)
            {
                this.Nalicz(false);
            }
        }

        /// <summary>
        /// Same rule for the statement: a reload happens only if the selected number differs from
        /// _NrZest.
        /// </summary>
        private void cbZest_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start == true) return;
            if (cbZest.Focused == true)
            {
                this.Nalicz(false);
            }
        }

        /// <summary>
        /// Opens the calculation dialog for the current unit, year and statement, and reloads on
        /// OK, returning to the row that was current.
        /// </summary>
        private void btnNalicz_Click(object sender, EventArgs e)
        {

            // Leaves at once when CommonInfo.LoginHasAppsRights("F", true, false) returns true.
            if (CommonInfo.LoginHasAppsRights("F", true, false) == true) return;

            Guid _TUID = Guid.Empty;
            DataRowView current = (DataRowView)bs.Current;
            // Requires a current row, because its UID is needed to restore the position after the
            // reload.
            if (current == null) return;
            _TUID = ((Guid)(current["UID"]));

            // The using block disposes the modal dialog whatever its result. The grid is reloaded
            // only when the dialog returns OK.
            using (F_ContrW_Nalicz n = new F_ContrW_Nalicz(_NrZest, _RokObr, _JK))
            {
                if (n.ShowDialog() == DialogResult.OK)
                {
                    LoadData(_TUID);
                }
            }

            // Puts keyboard focus back on the grid after the dialog, whether or not a reload
            // happened.
            dgMain.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns errorProv and bindingNavi because both
            // were created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: parameter panel on top, navigation toolbar below it, grid filling the
        /// rest. The grid columns use N2 formatting and DataPropertyName values that match the
        /// query aliases. Event wiring is done here: the refresh, calculate, exit and both print
        /// items, the three combo SelectedIndexChanged events, and the form's FormClosed, Shown and
        /// KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ContrW));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgPar = new System.Windows.Forms.Panel();
            this.lKontr = new System.Windows.Forms.Label();
            this.lKonto = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNalicz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcprR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAlgorytm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcpr18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbZest = new norneVia.gnComboBoxCtrlEx();
            this.cbRok = new norneVia.gnComboBoxCtrlEx();
            this.cbJedn = new norneVia.gnComboBoxCtrlEx();
            this.btnPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dgPar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // dgPar
            // 
            this.dgPar.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgPar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgPar.Controls.Add(this.cbZest);
            this.dgPar.Controls.Add(this.lKontr);
            this.dgPar.Controls.Add(this.lKonto);
            this.dgPar.Controls.Add(this.cbRok);
            this.dgPar.Controls.Add(this.label1);
            this.dgPar.Controls.Add(this.cbJedn);
            this.dgPar.Controls.Add(this.lblMiesiac);
            this.dgPar.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgPar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgPar.Location = new System.Drawing.Point(0, 0);
            this.dgPar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgPar.Name = "dgPar";
            this.dgPar.Size = new System.Drawing.Size(845, 86);
            this.dgPar.TabIndex = 1;
            // 
            // lKontr
            // 
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new System.Drawing.Point(332, 131);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new System.Drawing.Size(0, 17);
            this.lKontr.TabIndex = 14;
            // 
            // lKonto
            // 
            this.lKonto.AutoSize = true;
            this.lKonto.Location = new System.Drawing.Point(332, 102);
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new System.Drawing.Size(0, 17);
            this.lKonto.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(490, 12);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok obrotowy";
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(18, 9);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // bindingNavi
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
            this.toolStripSeparator9,
            this.toolStripSeparator4,
            this.btnExportToCSV,
            this.btnPrint,
            this.sep6,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnNalicz,
            this.toolStripSeparator24,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 86);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(845, 26);
            this.bindingNavi.TabIndex = 4;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 23);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 23);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 23);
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
            this.sep2.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 23);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 26);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 23);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 26);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 23);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // btnNalicz
            // 
            this.btnNalicz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNalicz.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnNalicz.Image = global::P88_FK.Properties.Resources.warehouse;
            this.btnNalicz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNalicz.Name = "btnNalicz";
            this.btnNalicz.Size = new System.Drawing.Size(54, 23);
            this.btnNalicz.Text = "&Nalicz";
            this.btnNalicz.ToolTipText = "Nalicz wykonanie za okres sprawozdawczy";
            this.btnNalicz.Click += new System.EventHandler(this.btnNalicz_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 26);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 23);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp,
            this.dgcNazwa,
            this.dgcPR,
            this.dgcKR,
            this.dgcWR,
            this.dgcprR,
            this.dgcP1,
            this.dgcK1,
            this.dgcW1,
            this.dgcpr1,
            this.dgcP2,
            this.dgcK2,
            this.dgcW2,
            this.dgcpr2,
            this.dgcP3,
            this.dgcK3,
            this.dgcW3,
            this.dgcpr3,
            this.dgcP4,
            this.dgcK4,
            this.dgcW4,
            this.dgcpr4,
            this.dgcP5,
            this.dgcK5,
            this.dgcW5,
            this.dgcpr5,
            this.dgcP6,
            this.dgcK6,
            this.dgcW6,
            this.dgcpr6,
            this.dgcP7,
            this.dgcK7,
            this.dgcW7,
            this.dgcpr7,
            this.dgcP8,
            this.dgcK8,
            this.dgcW8,
            this.dgcpr8,
            this.dgcP9,
            this.dgcK9,
            this.dgcW9,
            this.dgcpr9,
            this.dgcP10,
            this.dgcK10,
            this.dgcW10,
            this.dgcpr10,
            this.dgcP11,
            this.dgcK11,
            this.dgcW11,
            this.dgcpr11,
            this.dgcP12,
            this.dgcK12,
            this.dgcW12,
            this.dgcpr12,
            this.dgcP13,
            this.dgcK13,
            this.dgcW13,
            this.dgcpr13,
            this.dgcP14,
            this.dgcK14,
            this.dgcW14,
            this.dgcpr14,
            this.dgcP15,
            this.dgcK15,
            this.dgcW15,
            this.dgcpr15,
            this.dgcP16,
            this.dgcK16,
            this.dgcW16,
            this.dgcpr16,
            this.dgcP17,
            this.dgcK17,
            this.dgcW17,
            this.dgcpr17,
            this.dgcP18,
            this.dgcK18,
            this.dgcAlgorytm,
            this.dgcUzytkownik,
            this.dgcW18,
            this.dgcpr18});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 112);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(845, 469);
            this.dgMain.TabIndex = 5;
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "Lp";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgcLp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcLp.HeaderText = "Lp";
            this.dgcLp.MinimumWidth = 50;
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcLp.Width = 50;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.NullValue = null;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 450;
            // 
            // dgcPR
            // 
            this.dgcPR.DataPropertyName = "PR";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcPR.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcPR.HeaderText = "Plan - rok";
            this.dgcPR.Name = "dgcPR";
            this.dgcPR.ReadOnly = true;
            this.dgcPR.Width = 120;
            // 
            // dgcKR
            // 
            this.dgcKR.DataPropertyName = "KR";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcKR.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcKR.HeaderText = "Korekta - rok";
            this.dgcKR.Name = "dgcKR";
            this.dgcKR.ReadOnly = true;
            this.dgcKR.Width = 120;
            // 
            // dgcWR
            // 
            this.dgcWR.DataPropertyName = "WR";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcWR.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcWR.HeaderText = "Wykonanie - rok";
            this.dgcWR.Name = "dgcWR";
            this.dgcWR.ReadOnly = true;
            this.dgcWR.Width = 120;
            // 
            // dgcprR
            // 
            this.dgcprR.DataPropertyName = "prR";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcprR.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcprR.HeaderText = "%wyk - rok";
            this.dgcprR.Name = "dgcprR";
            this.dgcprR.ReadOnly = true;
            this.dgcprR.Width = 80;
            // 
            // dgcP1
            // 
            this.dgcP1.DataPropertyName = "P1";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcP1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcP1.HeaderText = "Plan-01";
            this.dgcP1.Name = "dgcP1";
            this.dgcP1.ReadOnly = true;
            this.dgcP1.Width = 120;
            // 
            // dgcK1
            // 
            this.dgcK1.DataPropertyName = "K1";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcK1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcK1.HeaderText = "Korekta-01";
            this.dgcK1.Name = "dgcK1";
            this.dgcK1.ReadOnly = true;
            this.dgcK1.Width = 120;
            // 
            // dgcW1
            // 
            this.dgcW1.DataPropertyName = "W1";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcW1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcW1.HeaderText = "Wyk-01";
            this.dgcW1.Name = "dgcW1";
            this.dgcW1.ReadOnly = true;
            this.dgcW1.Width = 120;
            // 
            // dgcpr1
            // 
            this.dgcpr1.DataPropertyName = "pr1";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcpr1.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcpr1.HeaderText = "%wyk-01";
            this.dgcpr1.Name = "dgcpr1";
            this.dgcpr1.ReadOnly = true;
            this.dgcpr1.Width = 80;
            // 
            // dgcP2
            // 
            this.dgcP2.DataPropertyName = "P2";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcP2.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcP2.HeaderText = "Plan-02";
            this.dgcP2.Name = "dgcP2";
            this.dgcP2.ReadOnly = true;
            this.dgcP2.Width = 120;
            // 
            // dgcK2
            // 
            this.dgcK2.DataPropertyName = "K2";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.dgcK2.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcK2.HeaderText = "Korekta-02";
            this.dgcK2.Name = "dgcK2";
            this.dgcK2.ReadOnly = true;
            this.dgcK2.Width = 120;
            // 
            // dgcW2
            // 
            this.dgcW2.DataPropertyName = "W2";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.dgcW2.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcW2.HeaderText = "Wyk-02";
            this.dgcW2.Name = "dgcW2";
            this.dgcW2.ReadOnly = true;
            this.dgcW2.Width = 120;
            // 
            // dgcpr2
            // 
            this.dgcpr2.DataPropertyName = "pr2";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.dgcpr2.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcpr2.HeaderText = "%wyk-02";
            this.dgcpr2.Name = "dgcpr2";
            this.dgcpr2.ReadOnly = true;
            this.dgcpr2.Width = 80;
            // 
            // dgcP3
            // 
            this.dgcP3.DataPropertyName = "P3";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.dgcP3.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcP3.HeaderText = "Plan-03";
            this.dgcP3.Name = "dgcP3";
            this.dgcP3.ReadOnly = true;
            this.dgcP3.Width = 120;
            // 
            // dgcK3
            // 
            this.dgcK3.DataPropertyName = "K3";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.dgcK3.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcK3.HeaderText = "Korekta-03";
            this.dgcK3.Name = "dgcK3";
            this.dgcK3.ReadOnly = true;
            this.dgcK3.Width = 120;
            // 
            // dgcW3
            // 
            this.dgcW3.DataPropertyName = "W3";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.dgcW3.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcW3.HeaderText = "Wyk-03";
            this.dgcW3.Name = "dgcW3";
            this.dgcW3.ReadOnly = true;
            this.dgcW3.Width = 120;
            // 
            // dgcpr3
            // 
            this.dgcpr3.DataPropertyName = "pr3";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.dgcpr3.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcpr3.HeaderText = "%wyk-03";
            this.dgcpr3.Name = "dgcpr3";
            this.dgcpr3.ReadOnly = true;
            this.dgcpr3.Width = 80;
            // 
            // dgcP4
            // 
            this.dgcP4.DataPropertyName = "P4";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.dgcP4.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcP4.HeaderText = "Plan-04";
            this.dgcP4.Name = "dgcP4";
            this.dgcP4.ReadOnly = true;
            this.dgcP4.Width = 120;
            // 
            // dgcK4
            // 
            this.dgcK4.DataPropertyName = "K4";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.dgcK4.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcK4.HeaderText = "Korekta-04";
            this.dgcK4.Name = "dgcK4";
            this.dgcK4.ReadOnly = true;
            this.dgcK4.Width = 120;
            // 
            // dgcW4
            // 
            this.dgcW4.DataPropertyName = "W4";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.dgcW4.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcW4.HeaderText = "Wyk-04";
            this.dgcW4.Name = "dgcW4";
            this.dgcW4.ReadOnly = true;
            this.dgcW4.Width = 120;
            // 
            // dgcpr4
            // 
            this.dgcpr4.DataPropertyName = "pr4";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.dgcpr4.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcpr4.HeaderText = "%wyk-04";
            this.dgcpr4.Name = "dgcpr4";
            this.dgcpr4.ReadOnly = true;
            this.dgcpr4.Width = 80;
            // 
            // dgcP5
            // 
            this.dgcP5.DataPropertyName = "P5";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            dataGridViewCellStyle24.NullValue = null;
            this.dgcP5.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgcP5.HeaderText = "Plan-05";
            this.dgcP5.Name = "dgcP5";
            this.dgcP5.ReadOnly = true;
            this.dgcP5.Width = 120;
            // 
            // dgcK5
            // 
            this.dgcK5.DataPropertyName = "K5";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            this.dgcK5.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgcK5.HeaderText = "Korekta-05";
            this.dgcK5.Name = "dgcK5";
            this.dgcK5.ReadOnly = true;
            this.dgcK5.Width = 120;
            // 
            // dgcW5
            // 
            this.dgcW5.DataPropertyName = "W5";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.dgcW5.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgcW5.HeaderText = "Wyk-05";
            this.dgcW5.Name = "dgcW5";
            this.dgcW5.ReadOnly = true;
            this.dgcW5.Width = 120;
            // 
            // dgcpr5
            // 
            this.dgcpr5.DataPropertyName = "pr5";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.dgcpr5.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgcpr5.HeaderText = "%wyk-05";
            this.dgcpr5.Name = "dgcpr5";
            this.dgcpr5.ReadOnly = true;
            this.dgcpr5.Width = 80;
            // 
            // dgcP6
            // 
            this.dgcP6.DataPropertyName = "P6";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = null;
            this.dgcP6.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgcP6.HeaderText = "Plan-06";
            this.dgcP6.Name = "dgcP6";
            this.dgcP6.ReadOnly = true;
            this.dgcP6.Width = 120;
            // 
            // dgcK6
            // 
            this.dgcK6.DataPropertyName = "K6";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            dataGridViewCellStyle29.NullValue = null;
            this.dgcK6.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgcK6.HeaderText = "Korekta-06";
            this.dgcK6.Name = "dgcK6";
            this.dgcK6.ReadOnly = true;
            this.dgcK6.Width = 120;
            // 
            // dgcW6
            // 
            this.dgcW6.DataPropertyName = "W6";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            dataGridViewCellStyle30.NullValue = null;
            this.dgcW6.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgcW6.HeaderText = "Wyk-06";
            this.dgcW6.Name = "dgcW6";
            this.dgcW6.ReadOnly = true;
            this.dgcW6.Width = 120;
            // 
            // dgcpr6
            // 
            this.dgcpr6.DataPropertyName = "pr6";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            dataGridViewCellStyle31.NullValue = null;
            this.dgcpr6.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgcpr6.HeaderText = "%wyk-06";
            this.dgcpr6.Name = "dgcpr6";
            this.dgcpr6.ReadOnly = true;
            this.dgcpr6.Width = 80;
            // 
            // dgcP7
            // 
            this.dgcP7.DataPropertyName = "P7";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = null;
            this.dgcP7.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgcP7.HeaderText = "Plan-07";
            this.dgcP7.Name = "dgcP7";
            this.dgcP7.ReadOnly = true;
            this.dgcP7.Width = 120;
            // 
            // dgcK7
            // 
            this.dgcK7.DataPropertyName = "K7";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            dataGridViewCellStyle33.NullValue = null;
            this.dgcK7.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgcK7.HeaderText = "Korekta-07";
            this.dgcK7.Name = "dgcK7";
            this.dgcK7.ReadOnly = true;
            this.dgcK7.Width = 120;
            // 
            // dgcW7
            // 
            this.dgcW7.DataPropertyName = "W7";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N2";
            dataGridViewCellStyle34.NullValue = null;
            this.dgcW7.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgcW7.HeaderText = "Wyk-07";
            this.dgcW7.Name = "dgcW7";
            this.dgcW7.ReadOnly = true;
            this.dgcW7.Width = 120;
            // 
            // dgcpr7
            // 
            this.dgcpr7.DataPropertyName = "pr7";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N2";
            dataGridViewCellStyle35.NullValue = null;
            this.dgcpr7.DefaultCellStyle = dataGridViewCellStyle35;
            this.dgcpr7.HeaderText = "%wyk-07";
            this.dgcpr7.Name = "dgcpr7";
            this.dgcpr7.ReadOnly = true;
            this.dgcpr7.Width = 80;
            // 
            // dgcP8
            // 
            this.dgcP8.DataPropertyName = "P8";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N2";
            dataGridViewCellStyle36.NullValue = null;
            this.dgcP8.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgcP8.HeaderText = "Plan-08";
            this.dgcP8.Name = "dgcP8";
            this.dgcP8.ReadOnly = true;
            this.dgcP8.Width = 120;
            // 
            // dgcK8
            // 
            this.dgcK8.DataPropertyName = "K8";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "N2";
            dataGridViewCellStyle37.NullValue = null;
            this.dgcK8.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgcK8.HeaderText = "Korekta-08";
            this.dgcK8.Name = "dgcK8";
            this.dgcK8.ReadOnly = true;
            this.dgcK8.Width = 120;
            // 
            // dgcW8
            // 
            this.dgcW8.DataPropertyName = "W8";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            dataGridViewCellStyle38.NullValue = null;
            this.dgcW8.DefaultCellStyle = dataGridViewCellStyle38;
            this.dgcW8.HeaderText = "Wyk-08";
            this.dgcW8.Name = "dgcW8";
            this.dgcW8.ReadOnly = true;
            this.dgcW8.Width = 120;
            // 
            // dgcpr8
            // 
            this.dgcpr8.DataPropertyName = "pr8";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N2";
            dataGridViewCellStyle39.NullValue = null;
            this.dgcpr8.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgcpr8.HeaderText = "%wyk-08";
            this.dgcpr8.Name = "dgcpr8";
            this.dgcpr8.ReadOnly = true;
            this.dgcpr8.Width = 80;
            // 
            // dgcP9
            // 
            this.dgcP9.DataPropertyName = "P9";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N2";
            dataGridViewCellStyle40.NullValue = null;
            this.dgcP9.DefaultCellStyle = dataGridViewCellStyle40;
            this.dgcP9.HeaderText = "Plan-09";
            this.dgcP9.Name = "dgcP9";
            this.dgcP9.ReadOnly = true;
            this.dgcP9.Width = 120;
            // 
            // dgcK9
            // 
            this.dgcK9.DataPropertyName = "K9";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            dataGridViewCellStyle41.NullValue = null;
            this.dgcK9.DefaultCellStyle = dataGridViewCellStyle41;
            this.dgcK9.HeaderText = "Korekta-09";
            this.dgcK9.Name = "dgcK9";
            this.dgcK9.ReadOnly = true;
            this.dgcK9.Width = 120;
            // 
            // dgcW9
            // 
            this.dgcW9.DataPropertyName = "W9";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N2";
            dataGridViewCellStyle42.NullValue = null;
            this.dgcW9.DefaultCellStyle = dataGridViewCellStyle42;
            this.dgcW9.HeaderText = "Wyk-09";
            this.dgcW9.Name = "dgcW9";
            this.dgcW9.ReadOnly = true;
            this.dgcW9.Width = 120;
            // 
            // dgcpr9
            // 
            this.dgcpr9.DataPropertyName = "pr9";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "N2";
            dataGridViewCellStyle43.NullValue = null;
            this.dgcpr9.DefaultCellStyle = dataGridViewCellStyle43;
            this.dgcpr9.HeaderText = "%wyk-09";
            this.dgcpr9.Name = "dgcpr9";
            this.dgcpr9.ReadOnly = true;
            this.dgcpr9.Width = 80;
            // 
            // dgcP10
            // 
            this.dgcP10.DataPropertyName = "P10";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "N2";
            dataGridViewCellStyle44.NullValue = null;
            this.dgcP10.DefaultCellStyle = dataGridViewCellStyle44;
            this.dgcP10.HeaderText = "Plan-10";
            this.dgcP10.Name = "dgcP10";
            this.dgcP10.ReadOnly = true;
            this.dgcP10.Width = 120;
            // 
            // dgcK10
            // 
            this.dgcK10.DataPropertyName = "K10";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Format = "N2";
            dataGridViewCellStyle45.NullValue = null;
            this.dgcK10.DefaultCellStyle = dataGridViewCellStyle45;
            this.dgcK10.HeaderText = "Korekta-10";
            this.dgcK10.Name = "dgcK10";
            this.dgcK10.ReadOnly = true;
            this.dgcK10.Width = 120;
            // 
            // dgcW10
            // 
            this.dgcW10.DataPropertyName = "W10";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N2";
            dataGridViewCellStyle46.NullValue = null;
            this.dgcW10.DefaultCellStyle = dataGridViewCellStyle46;
            this.dgcW10.HeaderText = "Wyk-10";
            this.dgcW10.Name = "dgcW10";
            this.dgcW10.ReadOnly = true;
            this.dgcW10.Width = 120;
            // 
            // dgcpr10
            // 
            this.dgcpr10.DataPropertyName = "pr10";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N2";
            dataGridViewCellStyle47.NullValue = null;
            this.dgcpr10.DefaultCellStyle = dataGridViewCellStyle47;
            this.dgcpr10.HeaderText = "%wyk-10";
            this.dgcpr10.Name = "dgcpr10";
            this.dgcpr10.ReadOnly = true;
            this.dgcpr10.Width = 80;
            // 
            // dgcP11
            // 
            this.dgcP11.DataPropertyName = "P11";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle48.Format = "N2";
            dataGridViewCellStyle48.NullValue = null;
            this.dgcP11.DefaultCellStyle = dataGridViewCellStyle48;
            this.dgcP11.HeaderText = "Plan-11";
            this.dgcP11.Name = "dgcP11";
            this.dgcP11.ReadOnly = true;
            this.dgcP11.Width = 120;
            // 
            // dgcK11
            // 
            this.dgcK11.DataPropertyName = "K11";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.Format = "N2";
            dataGridViewCellStyle49.NullValue = null;
            this.dgcK11.DefaultCellStyle = dataGridViewCellStyle49;
            this.dgcK11.HeaderText = "Korekta-11";
            this.dgcK11.Name = "dgcK11";
            this.dgcK11.ReadOnly = true;
            this.dgcK11.Width = 120;
            // 
            // dgcW11
            // 
            this.dgcW11.DataPropertyName = "W11";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.Format = "N2";
            dataGridViewCellStyle50.NullValue = null;
            this.dgcW11.DefaultCellStyle = dataGridViewCellStyle50;
            this.dgcW11.HeaderText = "Wyk-11";
            this.dgcW11.Name = "dgcW11";
            this.dgcW11.ReadOnly = true;
            this.dgcW11.Width = 120;
            // 
            // dgcpr11
            // 
            this.dgcpr11.DataPropertyName = "pr11";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.Format = "N2";
            dataGridViewCellStyle51.NullValue = null;
            this.dgcpr11.DefaultCellStyle = dataGridViewCellStyle51;
            this.dgcpr11.HeaderText = "%wyk-11";
            this.dgcpr11.Name = "dgcpr11";
            this.dgcpr11.ReadOnly = true;
            this.dgcpr11.Width = 80;
            // 
            // dgcP12
            // 
            this.dgcP12.DataPropertyName = "P12";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.Format = "N2";
            dataGridViewCellStyle52.NullValue = null;
            this.dgcP12.DefaultCellStyle = dataGridViewCellStyle52;
            this.dgcP12.HeaderText = "Plan-12";
            this.dgcP12.Name = "dgcP12";
            this.dgcP12.ReadOnly = true;
            this.dgcP12.Width = 120;
            // 
            // dgcK12
            // 
            this.dgcK12.DataPropertyName = "K12";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle53.Format = "N2";
            dataGridViewCellStyle53.NullValue = null;
            this.dgcK12.DefaultCellStyle = dataGridViewCellStyle53;
            this.dgcK12.HeaderText = "Korekta-12";
            this.dgcK12.Name = "dgcK12";
            this.dgcK12.ReadOnly = true;
            this.dgcK12.Width = 120;
            // 
            // dgcW12
            // 
            this.dgcW12.DataPropertyName = "W12";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle54.Format = "N2";
            dataGridViewCellStyle54.NullValue = null;
            this.dgcW12.DefaultCellStyle = dataGridViewCellStyle54;
            this.dgcW12.HeaderText = "Wyk-12";
            this.dgcW12.Name = "dgcW12";
            this.dgcW12.ReadOnly = true;
            this.dgcW12.Width = 120;
            // 
            // dgcpr12
            // 
            this.dgcpr12.DataPropertyName = "pr12";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle55.Format = "N2";
            dataGridViewCellStyle55.NullValue = null;
            this.dgcpr12.DefaultCellStyle = dataGridViewCellStyle55;
            this.dgcpr12.HeaderText = "%wyk-12";
            this.dgcpr12.Name = "dgcpr12";
            this.dgcpr12.ReadOnly = true;
            this.dgcpr12.Width = 80;
            // 
            // dgcP13
            // 
            this.dgcP13.DataPropertyName = "P13";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle56.Format = "N2";
            dataGridViewCellStyle56.NullValue = null;
            this.dgcP13.DefaultCellStyle = dataGridViewCellStyle56;
            this.dgcP13.HeaderText = "Plan-13";
            this.dgcP13.Name = "dgcP13";
            this.dgcP13.ReadOnly = true;
            this.dgcP13.Width = 120;
            // 
            // dgcK13
            // 
            this.dgcK13.DataPropertyName = "K13";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Format = "N2";
            dataGridViewCellStyle57.NullValue = null;
            this.dgcK13.DefaultCellStyle = dataGridViewCellStyle57;
            this.dgcK13.HeaderText = "Korekta-13";
            this.dgcK13.Name = "dgcK13";
            this.dgcK13.ReadOnly = true;
            this.dgcK13.Width = 120;
            // 
            // dgcW13
            // 
            this.dgcW13.DataPropertyName = "W13";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle58.Format = "N2";
            dataGridViewCellStyle58.NullValue = null;
            this.dgcW13.DefaultCellStyle = dataGridViewCellStyle58;
            this.dgcW13.HeaderText = "Wyk-13";
            this.dgcW13.Name = "dgcW13";
            this.dgcW13.ReadOnly = true;
            this.dgcW13.Width = 120;
            // 
            // dgcpr13
            // 
            this.dgcpr13.DataPropertyName = "pr13";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle59.Format = "N2";
            dataGridViewCellStyle59.NullValue = null;
            this.dgcpr13.DefaultCellStyle = dataGridViewCellStyle59;
            this.dgcpr13.HeaderText = "%wyk-13";
            this.dgcpr13.Name = "dgcpr13";
            this.dgcpr13.ReadOnly = true;
            this.dgcpr13.Width = 80;
            // 
            // dgcP14
            // 
            this.dgcP14.DataPropertyName = "P14";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle60.Format = "N2";
            dataGridViewCellStyle60.NullValue = null;
            this.dgcP14.DefaultCellStyle = dataGridViewCellStyle60;
            this.dgcP14.HeaderText = "Plan-14";
            this.dgcP14.Name = "dgcP14";
            this.dgcP14.ReadOnly = true;
            this.dgcP14.Width = 120;
            // 
            // dgcK14
            // 
            this.dgcK14.DataPropertyName = "K14";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle61.Format = "N2";
            dataGridViewCellStyle61.NullValue = null;
            this.dgcK14.DefaultCellStyle = dataGridViewCellStyle61;
            this.dgcK14.HeaderText = "Korekta-14";
            this.dgcK14.Name = "dgcK14";
            this.dgcK14.ReadOnly = true;
            this.dgcK14.Width = 120;
            // 
            // dgcW14
            // 
            this.dgcW14.DataPropertyName = "W14";
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle62.Format = "N2";
            dataGridViewCellStyle62.NullValue = null;
            this.dgcW14.DefaultCellStyle = dataGridViewCellStyle62;
            this.dgcW14.HeaderText = "Wyk-14";
            this.dgcW14.Name = "dgcW14";
            this.dgcW14.ReadOnly = true;
            this.dgcW14.Width = 120;
            // 
            // dgcpr14
            // 
            this.dgcpr14.DataPropertyName = "pr14";
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle63.Format = "N2";
            dataGridViewCellStyle63.NullValue = null;
            this.dgcpr14.DefaultCellStyle = dataGridViewCellStyle63;
            this.dgcpr14.HeaderText = "%wyk-14";
            this.dgcpr14.Name = "dgcpr14";
            this.dgcpr14.ReadOnly = true;
            this.dgcpr14.Width = 80;
            // 
            // dgcP15
            // 
            this.dgcP15.DataPropertyName = "P15";
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle64.Format = "N2";
            dataGridViewCellStyle64.NullValue = null;
            this.dgcP15.DefaultCellStyle = dataGridViewCellStyle64;
            this.dgcP15.HeaderText = "Plan-15";
            this.dgcP15.Name = "dgcP15";
            this.dgcP15.ReadOnly = true;
            this.dgcP15.Width = 120;
            // 
            // dgcK15
            // 
            this.dgcK15.DataPropertyName = "K15";
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle65.Format = "N2";
            dataGridViewCellStyle65.NullValue = null;
            this.dgcK15.DefaultCellStyle = dataGridViewCellStyle65;
            this.dgcK15.HeaderText = "Korekta-15";
            this.dgcK15.Name = "dgcK15";
            this.dgcK15.ReadOnly = true;
            this.dgcK15.Width = 120;
            // 
            // dgcW15
            // 
            this.dgcW15.DataPropertyName = "W15";
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle66.Format = "N2";
            dataGridViewCellStyle66.NullValue = null;
            this.dgcW15.DefaultCellStyle = dataGridViewCellStyle66;
            this.dgcW15.HeaderText = "Wyk-15";
            this.dgcW15.Name = "dgcW15";
            this.dgcW15.ReadOnly = true;
            this.dgcW15.Width = 120;
            // 
            // dgcpr15
            // 
            this.dgcpr15.DataPropertyName = "pr15";
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle67.Format = "N2";
            dataGridViewCellStyle67.NullValue = null;
            this.dgcpr15.DefaultCellStyle = dataGridViewCellStyle67;
            this.dgcpr15.HeaderText = "%wyk-15";
            this.dgcpr15.Name = "dgcpr15";
            this.dgcpr15.ReadOnly = true;
            this.dgcpr15.Width = 80;
            // 
            // dgcP16
            // 
            this.dgcP16.DataPropertyName = "P16";
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle68.Format = "N2";
            dataGridViewCellStyle68.NullValue = null;
            this.dgcP16.DefaultCellStyle = dataGridViewCellStyle68;
            this.dgcP16.HeaderText = "Plan-16";
            this.dgcP16.Name = "dgcP16";
            this.dgcP16.ReadOnly = true;
            this.dgcP16.Width = 120;
            // 
            // dgcK16
            // 
            this.dgcK16.DataPropertyName = "K16";
            dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle69.Format = "N2";
            dataGridViewCellStyle69.NullValue = null;
            this.dgcK16.DefaultCellStyle = dataGridViewCellStyle69;
            this.dgcK16.HeaderText = "Korekta-16";
            this.dgcK16.Name = "dgcK16";
            this.dgcK16.ReadOnly = true;
            this.dgcK16.Width = 120;
            // 
            // dgcW16
            // 
            this.dgcW16.DataPropertyName = "W16";
            dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle70.Format = "N2";
            dataGridViewCellStyle70.NullValue = null;
            this.dgcW16.DefaultCellStyle = dataGridViewCellStyle70;
            this.dgcW16.HeaderText = "Wyk-16";
            this.dgcW16.Name = "dgcW16";
            this.dgcW16.ReadOnly = true;
            this.dgcW16.Width = 120;
            // 
            // dgcpr16
            // 
            this.dgcpr16.DataPropertyName = "pr16";
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle71.Format = "N2";
            dataGridViewCellStyle71.NullValue = null;
            this.dgcpr16.DefaultCellStyle = dataGridViewCellStyle71;
            this.dgcpr16.HeaderText = "%wyk-16";
            this.dgcpr16.Name = "dgcpr16";
            this.dgcpr16.ReadOnly = true;
            this.dgcpr16.Width = 80;
            // 
            // dgcP17
            // 
            this.dgcP17.DataPropertyName = "P17";
            dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle72.Format = "N2";
            dataGridViewCellStyle72.NullValue = null;
            this.dgcP17.DefaultCellStyle = dataGridViewCellStyle72;
            this.dgcP17.HeaderText = "Plan-17";
            this.dgcP17.Name = "dgcP17";
            this.dgcP17.ReadOnly = true;
            this.dgcP17.Width = 120;
            // 
            // dgcK17
            // 
            this.dgcK17.DataPropertyName = "K17";
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle73.Format = "N2";
            dataGridViewCellStyle73.NullValue = null;
            this.dgcK17.DefaultCellStyle = dataGridViewCellStyle73;
            this.dgcK17.HeaderText = "Korekta-17";
            this.dgcK17.Name = "dgcK17";
            this.dgcK17.ReadOnly = true;
            this.dgcK17.Width = 120;
            // 
            // dgcW17
            // 
            this.dgcW17.DataPropertyName = "W17";
            dataGridViewCellStyle74.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle74.Format = "N2";
            dataGridViewCellStyle74.NullValue = null;
            this.dgcW17.DefaultCellStyle = dataGridViewCellStyle74;
            this.dgcW17.HeaderText = "Wyk-17";
            this.dgcW17.Name = "dgcW17";
            this.dgcW17.ReadOnly = true;
            this.dgcW17.Width = 120;
            // 
            // dgcpr17
            // 
            this.dgcpr17.DataPropertyName = "pr17";
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle75.Format = "N2";
            dataGridViewCellStyle75.NullValue = null;
            this.dgcpr17.DefaultCellStyle = dataGridViewCellStyle75;
            this.dgcpr17.HeaderText = "%wyk-17";
            this.dgcpr17.Name = "dgcpr17";
            this.dgcpr17.ReadOnly = true;
            this.dgcpr17.Width = 80;
            // 
            // dgcP18
            // 
            this.dgcP18.DataPropertyName = "P18";
            dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle76.Format = "N2";
            dataGridViewCellStyle76.NullValue = null;
            this.dgcP18.DefaultCellStyle = dataGridViewCellStyle76;
            this.dgcP18.HeaderText = "Plan-18";
            this.dgcP18.Name = "dgcP18";
            this.dgcP18.ReadOnly = true;
            this.dgcP18.Width = 120;
            // 
            // dgcK18
            // 
            this.dgcK18.DataPropertyName = "K18";
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle77.Format = "N2";
            dataGridViewCellStyle77.NullValue = null;
            this.dgcK18.DefaultCellStyle = dataGridViewCellStyle77;
            this.dgcK18.HeaderText = "Korekta-18";
            this.dgcK18.Name = "dgcK18";
            this.dgcK18.ReadOnly = true;
            this.dgcK18.Width = 120;
            // 
            // dgcAlgorytm
            // 
            this.dgcAlgorytm.DataPropertyName = "Algorytm";
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAlgorytm.DefaultCellStyle = dataGridViewCellStyle78;
            this.dgcAlgorytm.HeaderText = "Algorytm";
            this.dgcAlgorytm.Name = "dgcAlgorytm";
            this.dgcAlgorytm.ReadOnly = true;
            this.dgcAlgorytm.Width = 300;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle79.Format = "N2";
            dataGridViewCellStyle79.NullValue = null;
            this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle79;
            this.dgcUzytkownik.HeaderText = "Kto dopisał";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 200;
            // 
            // dgcW18
            // 
            this.dgcW18.DataPropertyName = "W18";
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle80.Format = "N2";
            dataGridViewCellStyle80.NullValue = null;
            this.dgcW18.DefaultCellStyle = dataGridViewCellStyle80;
            this.dgcW18.HeaderText = "Wyk-18";
            this.dgcW18.Name = "dgcW18";
            this.dgcW18.ReadOnly = true;
            this.dgcW18.Width = 120;
            // 
            // dgcpr18
            // 
            this.dgcpr18.DataPropertyName = "pr18";
            dataGridViewCellStyle81.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle81.Format = "N2";
            dataGridViewCellStyle81.NullValue = null;
            this.dgcpr18.DefaultCellStyle = dataGridViewCellStyle81;
            this.dgcpr18.HeaderText = "%wyk-18";
            this.dgcpr18.Name = "dgcpr18";
            this.dgcpr18.ReadOnly = true;
            this.dgcpr18.Width = 80;
            // 
            // cbZest
            // 
            this.cbZest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbZest.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbZest.DisplayMemberColList = new string[0];
            this.cbZest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZest.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbZest.FocusedForeColor = System.Drawing.Color.Black;
            this.cbZest.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbZest.FormattingEnabled = true;
            this.cbZest.Location = new System.Drawing.Point(21, 36);
            this.cbZest.MaxDropDownItems = 20;
            this.cbZest.MaxLength = 3;
            this.cbZest.Name = "cbZest";
            this.cbZest.Size = new System.Drawing.Size(725, 24);
            this.cbZest.TabIndex = 15;
            this.cbZest.SelectedIndexChanged += new System.EventHandler(this.cbZest_SelectedIndexChanged);
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new System.Drawing.Point(591, 9);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(155, 24);
            this.cbRok.TabIndex = 3;
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(107, 6);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint1,
            this.btnPrint2});
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(29, 23);
            this.btnPrint.Text = "Wydruk";
            // 
            // btnPrint1
            // 
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(306, 22);
            this.btnPrint1.Text = "Wykonanie za podany okres sprawozdawczy";
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // btnPrint2
            // 
            this.btnPrint2.Name = "btnPrint2";
            this.btnPrint2.Size = new System.Drawing.Size(306, 22);
            this.btnPrint2.Text = "Wydruk całości";
            this.btnPrint2.Click += new System.EventHandler(this.btnPrint2_Click);
            // 
            // F_ContrW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 581);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.dgPar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_ContrW";
            this.Text = "Controlling - wykonanie";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ContrW_FormClosed);
            this.Shown += new System.EventHandler(this.F_ContrW_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ContrW_KeyDown);
            this.dgPar.ResumeLayout(false);
            this.dgPar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
