/*
 * Sets up a form that works on report periods and several data grids, starting from a JK value and
 * a period symbol. The constructor first settles _JK from the argument, then
 * CommonInfo.CurrentIDContext, then the lowest JK in fksJednKalk. Only after that does it resolve
 * _OkrSpr, because the stored setting it reads is keyed by _JK. It then gives each grid fixed
 * designer columns, right or centred header alignment and a shared 11-point header font. The
 * fields below pair a DataTable with a BindingSource per grid, and SaveSJ stamps the current row
 * of dtJ and writes dtJ back through daJ.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using ScintillaNET;
using System.Linq;

namespace P88_FK
{
    public partial class F_SprawozdaniaXML : Form
    {
        #region Form, wstepne przygotowania

        /// <summary>
        /// A JK of -1 means no value was passed, so the current context is used instead. OkrSpr is
        /// only a fallback, used when the period stored for this JK has no match in fksOkresySpraw.
        /// </summary>
        public F_SprawozdaniaXML(short JK, string OkrSpr)
        {
            // InitializeComponent must run first, since every later line reads or changes the
            // controls and columns it creates.
            InitializeComponent();

            //Spakowano
            panW.Visible = false;
            // The panel itself stays hidden while each direct child is made visible, so showing
            // panW later displays all of its content at once without touching each control.
            foreach (Control l in panW.Controls)
            {
                l.Visible = true;
            }

            // Settings are looked up under this form's Name, and the store has to exist before the
            // period lookup below reads from it.
            frmSettings = new FormSettingStore(this.Name);

            //zabezpieczenie przed jednostka=-1
            _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
            if (JK != -1)
            {
                _JK = JK;
            }

            // When both the argument and the context are -1, fall back to the smallest JK in
            // fksJednKalk, because the settings key and later queries need a real value.
            if (_JK == -1)
            {
                _JK = Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL("SELECT TOP 1 JK FROM fksJednKalk ORDER BY JK"));
            }

            // The setting key joins the prefix with the chosen JK, so JK 3 reads "OkrSpr3"; a
            // missing setting yields an empty string.
            _OkrSpr = frmSettings.GetGlobalAppSettingValue("OkrSpr" + _JK.ToString(), string.Empty);
            if (_OkrSpr != string.Empty)
            {
                // A stored symbol is counted against fksOkresySpraw, with single quotes doubled
                // inside the SQL literal. The argument replaces it only if no row matches and the
                // caller passed a non-empty symbol. If the argument is empty, the stored symbol is
                // kept as it is. If no setting was stored at all, the argument is not consulted
                // here.
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='{0}'", _OkrSpr.Replace("'", "''")))) == 0)
                {
                    if (OkrSpr != string.Empty)
                    {
                        _OkrSpr = OkrSpr;
                    }
                }
            }

            // Last resort: take the most recent period whose DataOd is not later than the current
            // date and time. Any result that is not a string, such as null, becomes an empty
            // string through the as cast and ??.
            if (_OkrSpr == string.Empty)
            {
                _OkrSpr = (CommonInfo.ReturnSingleValueFromSQL("select TOP 1 Symbol from fksOkresySpraw WHERE DataOd<=GETDATE() ORDER BY DataOd DESC") as string) ?? string.Empty;
            }

            // Each grid is passed to CommonInfo.DataGridDoubleBuffered with true and has
            // AutoGenerateColumns off, so binding a DataTable shows only the columns defined in
            // the designer, not one per table column.
            CommonInfo.DataGridDoubleBuffered(dgMain1, true);
            dgMain1.AutoGenerateColumns = false;
            // Only the listed headers get an explicit alignment (centred for the KK column, right
            // for number and amount columns); the name column keeps its default header alignment.
            dgcKK1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota21.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One 11-point Font object is created from the grid's font family, and the same
            // instance is assigned to the other header styles of that grid, so all its headers
            // share it.
            dgcLp1.HeaderCell.Style.Font = new System.Drawing.Font(dgMain1.Font.Name, 11, FontStyle.Regular);
            dgcNazwa1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcKwota11.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcKwota21.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;
            dgcKK1.HeaderCell.Style.Font = dgcLp1.HeaderCell.Style.Font;

            CommonInfo.DataGridDoubleBuffered(dgMain2, true);
            dgMain2.AutoGenerateColumns = false;
            dgcKK2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota23.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcLp2.HeaderCell.Style.Font = new System.Drawing.Font(dgMain2.Font.Name, 11, FontStyle.Regular);
            dgcNazwa2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcKwota12.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcKwota23.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcKK2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;

            CommonInfo.DataGridDoubleBuffered(dgMain3, true);
            dgMain3.AutoGenerateColumns = false;
            dgcKK3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota23.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcLp3.HeaderCell.Style.Font = new System.Drawing.Font(dgMain3.Font.Name, 11, FontStyle.Regular);
            dgcNazwa3.HeaderCell.Style.Font = dgcLp3.HeaderCell.Style.Font;
            dgcKwota13.HeaderCell.Style.Font = dgcLp3.HeaderCell.Style.Font;
            dgcKwota23.HeaderCell.Style.Font = dgcLp3.HeaderCell.Style.Font;
            dgcKK3.HeaderCell.Style.Font = dgcLp3.HeaderCell.Style.Font;

            CommonInfo.DataGridDoubleBuffered(dgMain4, true);
            dgMain4.AutoGenerateColumns = false;
            dgcKK4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota24.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcLp4.HeaderCell.Style.Font = new System.Drawing.Font(dgMain4.Font.Name, 11, FontStyle.Regular);
            dgcNazwa4.HeaderCell.Style.Font = dgcLp4.HeaderCell.Style.Font;
            dgcKwota14.HeaderCell.Style.Font = dgcLp4.HeaderCell.Style.Font;
            dgcKwota24.HeaderCell.Style.Font = dgcLp4.HeaderCell.Style.Font;
            dgcKK4.HeaderCell.Style.Font = dgcLp4.HeaderCell.Style.Font;

            CommonInfo.DataGridDoubleBuffered(dgMain5, true);
            dgMain5.AutoGenerateColumns = false;
            dgcKK5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota25.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcLp5.HeaderCell.Style.Font = new System.Drawing.Font(dgMain5.Font.Name, 11, FontStyle.Regular);
            dgcNazwa5.HeaderCell.Style.Font = dgcLp5.HeaderCell.Style.Font;
            dgcKwota15.HeaderCell.Style.Font = dgcLp5.HeaderCell.Style.Font;
            dgcKwota25.HeaderCell.Style.Font = dgcLp5.HeaderCell.Style.Font;
            dgcKK5.HeaderCell.Style.Font = dgcLp5.HeaderCell.Style.Font;

            CommonInfo.DataGridDoubleBuffered(dgMain6, true);
            dgMain6.AutoGenerateColumns = false;
            dgcKK6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // This grid has a second number column, dgcLp16, which is aligned and styled like
            // dgcLp6.
            dgcLp16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota26.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcLp6.HeaderCell.Style.Font = new System.Drawing.Font(dgMain6.Font.Name, 11, FontStyle.Regular);
            dgcLp16.HeaderCell.Style.Font = dgcLp6.HeaderCell.Style.Font;
            dgcNazwa6.HeaderCell.Style.Font = dgcLp6.HeaderCell.Style.Font;
            dgcKwota16.HeaderCell.Style.Font = dgcLp6.HeaderCell.Style.Font;
            dgcKwota26.HeaderCell.Style.Font = dgcLp6.HeaderCell.Style.Font;
            dgcKK6.HeaderCell.Style.Font = dgcLp6.HeaderCell.Style.Font;

            CommonInfo.DataGridDoubleBuffered(dgMain8, true);
            dgMain8.AutoGenerateColumns = false;
            dgcWyl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcAktualizacja.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcPolSp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcID.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The font created here for dgcTyp is reused later for the headers of dgMain0 and
            // dgMain7s, which create no font of their own. This assignment must therefore stay
            // before those blocks, or they would copy an unset font.
            dgcTyp.HeaderCell.Style.Font = new System.Drawing.Font(dgMain8.Font.Name, 11, FontStyle.Regular);
            dgcWyl.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcNazwaSiedziba.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcAktualizacja.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcID.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcPolSp.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;

            CommonInfo.DataGridDoubleBuffered(dgMain0, true);
            dgMain0.AutoGenerateColumns = false;
            dgcAktualizacjaUz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNazwaPozycjiUz.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcOpisUz.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcAktualizacjaUz.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcUzytkownikUz.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;

            // dgInfUzup gets only the fixed-column and double-buffering settings; its headers keep
            // their designer style.
            dgInfUzup.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgInfUzup, true);

            CommonInfo.DataGridDoubleBuffered(dgMain7s, true);
            dgMain7s.AutoGenerateColumns = false;
            // dgcID7 and every lettered column from dgcA0 to dgcK0 get a right-aligned header.
            // dgcNazwaSiedziba7 keeps the default alignment but still shares the font assigned
            // below.
            dgcID7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcA0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcB0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcB1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcB2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcC0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcC1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcC2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcD0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcD1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcD2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcE0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcE1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcE2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcF0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcF1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcF2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcG0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcG1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcG2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcH0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcH1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcH2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcI0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcI1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcI2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcJ0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcK0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcNazwaSiedziba7.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcID7.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcA0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcB0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcB1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcB2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcC0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcC1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcC2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcD0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcD1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcD2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcE0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcE1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcE2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcF0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcF1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcF2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcG0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcG1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcG2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcH0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcH1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcH2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcI0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcI1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcI2.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcJ0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcK0.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        }

        DataTable dt = new DataTable();
        DataTable dtPU = new DataTable();

        TypSpraw _TypSpr = TypSpraw.Inna;
        bool Start = true;

        /// <summary>
        /// Field initializers run before the constructor body, so the symbol the constructor
        /// resolves replaces this empty default.
        /// </summary>
        string _OkrSpr = string.Empty;
        string _OkrSprP = string.Empty;
        string _RokObr = string.Empty;

        /// <summary>
        /// dtJ and bsJ are the pair SaveSJ works on: it ends the edit on bsJ and then writes dtJ
        /// through daJ. dtW with bsW follows the same table-plus-source pairing.
        /// </summary>
        DataTable dtJ = new DataTable();
        BindingSource bsJ = new BindingSource();
        DataTable dtW = new DataTable();
        BindingSource bsW = new BindingSource();
        /// <summary>
        /// Sections 1 to 6 each keep a Guid starting at Guid.Empty, two strings starting empty, and
        /// a DataTable with its own BindingSource. Sections 7, 8 and 0 keep only the table and the
        /// source.
        /// </summary>
        Guid UID1 = Guid.Empty; string napBS1 = ""; string napKS1 = "";
        DataTable dtS1 = new DataTable();
        BindingSource bsS1 = new BindingSource();
        Guid UID2 = Guid.Empty; string napBS2 = ""; string napKS2 = "";
        DataTable dtS2 = new DataTable();
        BindingSource bsS2 = new BindingSource();
        Guid UID3 = Guid.Empty; string napBS3 = ""; string napKS3 = "";
        DataTable dtS3 = new DataTable();
        BindingSource bsS3 = new BindingSource();
        Guid UID4 = Guid.Empty; string napBS4 = ""; string napKS4 = "";
        DataTable dtS4 = new DataTable();
        BindingSource bsS4 = new BindingSource();
        Guid UID5 = Guid.Empty; string napBS5 = ""; string napKS5 = "";
        DataTable dtS5 = new DataTable();
        BindingSource bsS5 = new BindingSource();
        Guid UID6 = Guid.Empty; string napBS6 = ""; string napKS6 = "";
        DataTable dtS6 = new DataTable();
        BindingSource bsS6 = new BindingSource();
        DataTable dtS7 = new DataTable();
        BindingSource bsS7 = new BindingSource();
        DataTable dtS8 = new DataTable();
        BindingSource bsS8 = new BindingSource();
        DataTable dtS0 = new DataTable();
        BindingSource bsS0 = new BindingSource();
        DataTable dtListaDodInf = new DataTable();
        BindingSource bsListaDodInf = new BindingSource();

        #endregion

        /// <summary>
        /// Stamps the current row drvJ with the login name and today's date, then saves dtJ through
        /// daJ.
        /// </summary>
        private void SaveSJ()
        {
            try
            {
                // The stamp is written before EndEdit so it becomes part of the same committed
                // edit and is sent by the same Update call.
                drvJ["Uzytkownik"] = CommonInfo.LoginName;
                // .Date drops the time of day, so Aktualizacja holds midnight of the current day.
                drvJ["Aktualizacja"] = DateTime.Now.Date;
                // EndEdit commits any pending edit held by bsJ into dtJ. Without it, values still
                // being edited would not count as row changes, and Update would skip them.
                bsJ.EndEdit();
                // Update sends the added, changed and deleted rows of dtJ to the database using
                // the adapter's commands.
                daJ.Update(dtJ);
            }
            catch (SqlException ex)
            {
                // SQL errors are shown through CommonInfo's handler and not rethrown, so the
                // caller carries on as if the save had returned normally. Exceptions of other
                // types still propagate.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
