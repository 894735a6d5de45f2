/*
 * Lists employee rows from tblPracownicy for one unit, picked in cbJedn, and supports add, edit,
 * delete, filter, CSV export and refresh. When the form is shown, Slowniki fills the unit list
 * from fksJednKalk, then Nalicz loads the rows through LoadData. Each load builds a new
 * BindingSource, DataTable and SqlDataAdapter, and the adapter gets only a delete command besides
 * its select. So SaveData only pushes rows removed through bs back to the database. Add, edit,
 * delete and refresh all end in LoadData with a UID, so the cursor comes back to a known row after
 * the data is rebuilt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using lanroVio;
using norneVia;

namespace TorsaTec
{
    public partial class F_Pracownicy : Form
    {
        /// <summary>
        /// Keyed by the form's Name; applied in the Shown handler and saved in the FormClosed
        /// handler.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Unit rows bound to cbJedn; their NieZw and PracWJK flags decide how LoadData builds its
        /// query.
        /// </summary>
        private DataTable dtJedn;

        /// <summary>
        /// bs, dt and da are replaced on every LoadData; these first instances only give handlers a
        /// non-null object before the first load.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// Both start from CommonInfo context values; the constructor arguments override them only
        /// when given.
        /// </summary>
        string _RokObr = string.Empty;
        private short _JK = -1;

        /// <summary>
        /// Stays true until Slowniki has bound cbJedn, so Nalicz ignores any selection change while
        /// the list is being built.
        /// </summary>
        private bool _Start = true;

        /// <summary>
        /// An empty RokObr or a JK of -1 keeps the context value; for example, JK 5 replaces the
        /// context unit with 5.
        /// </summary>
        public F_Pracownicy(string RokObr, short JK)
        {
            InitializeComponent();
            _RokObr = CommonInfo.CurrentStringContext2;
            _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
            cbPokaz.Visible = false;
            lblPokaz.Visible = false;
            if (RokObr != string.Empty)
            {
                _RokObr = RokObr;
            }
            if (JK > -1)
            {
                _JK = JK;
            }
            dgMain.DataSource = bs;       // Bind the databable to the BindingSource.
            // Columns come only from the designer and map to data by DataPropertyName, so extra
            // query fields such as UID stay hidden.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcDataZatrudnienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZwolnienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgcJK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrEto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // One font object is shared by the header cells; dgcSymbProd is not set here and keeps
            // the grid's header font.
            dgcJK.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcNrEto.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcNazwisko.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcImie.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcImieDrugie.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcDataZatrudnienia.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcDataZwolnienia.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;

            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null value gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        public void Slowniki()
        {
            dtJedn = new DataTable();
            string SQLc = "SELECT ";
            // A User login sees only units whose access flag is 1 for its login and module; any
            // other login type sees every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                SQLc += string.Format(" MA.JK,MA.Nazwa, NieZw=IsNull(NieZw,0), PracWJK=ISNULL(PracWJK,0) FROM fksJednKalk MA\r\n" +
                    "                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n" +
                    "                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
                    "                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
                    "                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A \r\n" +
                    "                    ON A.SubModID = MA.JK\r\n" +
                    "                    WHERE ISNULL(A.Dostep, 0)=1\r\n" +
                    "                    ORDER BY MA.Nazwa,Ma.JK", SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
            }
            else
            {
                SQLc += " JK,Nazwa, NieZw=IsNull(NieZw,0), PracWJK=ISNULL(PracWJK,0) FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            CommonInfo.OpenSQLDataTable(SQLc, out dtJedn);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            // cbJedn gets its list from dtJedn, then _JK is selected as the starting unit.
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// Validates the form, commits any pending edit and sends deletions through da. SQL errors
        /// are shown, and the data is reloaded either way with the cursor placed on UIDpoz.
        /// </summary>
        void SaveData(Guid UIDpoz)
        {
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException SQLe)
                {
                    CommonInfo.SQLErrorHandlerMsg(SQLe);
                }
            }
            LoadData(UIDpoz);
        }

        /// <summary>
        /// The old filter string is kept so a user filter survives every reload, including the ones
        /// after add, edit and delete.
        /// </summary>
        void LoadData(Guid UIDp)
        {
            string filterValue = (bs != null) ? bs.Filter : string.Empty;

            bool bPrac = false;

            bs = new BindingSource();
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);

            dt = new DataTable();
            {
                try
                {
                    string dateCondition = "";
                    // Needs a selected unit row; the casts rely on NieZw and PracWJK coming back
                    // as bit values, which ISNULL(...,0) keeps non-null.
                    bool bAll = (bool)((DataRowView)cbJedn.SelectedItem)["NieZw"];
                    bPrac = (bool)((DataRowView)cbJedn.SelectedItem)["PracWJK"];
                    // When PracWJK is set, rows from every unit are listed, so the JK column is
                    // shown to tell them apart.
                    dgcJK.Visible = bPrac;

                    if (bAll)
                    {
                        // The lower date bound comes from the period whose Symbol equals _RokObr.
                        // If no such period exists, dateCondition stays empty and no date condition is
                        // applied.
                        string SQLOkresu = string.Format("SELECT DataOd FROM tblOkresySpraw WHERE Symbol='{0}'", SqlText(_RokObr));
                        DataTable dtOkresu = new DataTable();
                        CommonInfo.OpenSQLDataTable(SQLOkresu, out dtOkresu);
                        if (dtOkresu.Rows.Count != 0)
                        {
                            // A null release date is replaced by the period's DataOd and so
                            // passes; an employee released before DataOd is dropped.
                            dateCondition = string.Format(" AND (IsNull(DataZwolnienia,'{0:yyyyMMdd}')>='{0:yyyyMMdd}')", ((DateTime)dtOkresu.Rows[0]["DataOd"]));
                        }
                    }
                    // "1=1" keeps the WHERE clause valid when no unit condition is used, so
                    // dateCondition, which starts with AND, can always be appended.
                    SqlCommand SelectCommand = new SqlCommand("SELECT UID,JK,NrEto,Imie,ImieDrugie,Nazwisko,DataZatrudnienia,DataZwolnienia, SymbProd\r\n" +
                        "FROM tblPracownicy WHERE " + (bPrac ? "1=1" : "JK=" + _JK.ToString()) + " " + dateCondition +
                        "\r\nORDER BY Nazwisko, Imie, NrEto", CommonInfo.Conn);
                    da = new SqlDataAdapter(SelectCommand);
                    // AddWithKey also loads the table's key into dt's schema during Fill.
                    da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                    // The delete command takes @UID from each removed row's UID column.
                    SqlCommand delCMD = new SqlCommand("DELETE FROM tblPracownicy WHERE UID=@UID", CommonInfo.Conn);
                    string ParName = "UID";
                    delCMD.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.UniqueIdentifier));
                    delCMD.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                    delCMD.Parameters["@" + ParName].SourceColumn = ParName;
                    da.DeleteCommand = delCMD;

                    da.Fill(dt);
                    bs.DataSource = dt;
                }
                catch (SqlException SQLe)
                {
                    MessageBox.Show(SQLe.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            if((filterValue != null) && (filterValue != string.Empty))
            {
                bs.Filter = filterValue;
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Find returns -1 when the row is gone or hidden by the filter, and the position then
            // stays at the default.
            if (UIDp != Guid.Empty)
            {
                //Odnajduje poprzednio dodaną pozycję i przesuwa kursor 
                int nUID = bs.Find("UID", UIDp);
                if (nUID >= 0)
                {
                    bs.Position = nUID;
                }
            }
        }

        /// <summary>
        /// Zawsze forces a reload; otherwise data reloads only when the chosen unit differs from
        /// _JK.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            if (_Start || cbJedn.SelectedValue == null)
            {
                return;
            }
            // The unboxing cast needs JK to come back as smallint, i.e. short.
            short nJK = (short)cbJedn.SelectedValue;
            if (Zawsze || _JK != nJK)
            {
                _JK = nJK;
                F_ProgressForm pf = new F_ProgressForm();
                pf.HideProgressBar = true;
                pf.StepMsg = "Ładowanie danych";
                pf.InfoMsg = "Pracownicy";
                pf.Show();
                // DoEvents lets the progress window paint before the blocking load; finally closes
                // it even if loading throws.
                Application.DoEvents();
                try
                {
                    this.LoadData(Guid.Empty);
                }
                finally
                {
                    pf.Close();
                }
            }
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Export runs only when the list has rows.
            if (bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        /// <summary>
        /// A new record gets an empty GID, while edit needs a current row. After an OK on a new
        /// record, its UIDins becomes the cursor target. The list is reloaded even when the dialog
        /// is cancelled.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            DataRowView drv = (DataRowView)bs.Current;
            Guid GID = Guid.Empty;
            if (!addNew)
            {
                if (drv == null)
                {
                    return;
                }
                GID = (Guid)drv["UID"];
            }

            using (F_Pracownicy_Add frmPracownicyAdd = new F_Pracownicy_Add(_JK, GID))
            {
                if (frmPracownicyAdd.ShowDialog() == DialogResult.OK && GID == Guid.Empty)
                {
                    GID = frmPracownicyAdd.UIDins;
                }
                this.LoadData(GID);
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
            {
                return;
            }

            Guid UIDpoz = Guid.Empty;
            // Picks the row above as the landing point; for example, deleting position 3 lands on
            // position 2's row. Deleting the first row leaves UIDpoz empty.
            if (bs.Count > 1 && bs.Position>0)
            {
                UIDpoz = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
            }

            if (MessageBox.Show("Czy na pewno chcesz usunąć pracownika (nr ETO): " + Convert.ToString(((DataRowView)bs.Current)["NrEto"]) + "?",
                "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The row is removed from bs first, and SaveData then writes that removal to the
                // database.
                bs.RemoveCurrent();
                SaveData(UIDpoz);
            }
        }

        private void FilterIt()
        {
            F_FilterBuilderForm slct = new F_FilterBuilderForm();
            // The three arrays line up by index: shown label, column name and type code (N or S)
            // for each field.
            slct.Fields4Filter = new string[] { "Nr ETO", "Nazwisko", "Imie", "JK" };
            slct.FieldsNames = new string[] { "NrEto", "Nazwisko", "Imie", "JK" };
            slct.Fields4FilterType = new string[] { "N", "S", "S", "N" };
            slct.DefaultField = "Nazwisko";
            slct.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            slct.ShowDialog();
            // Replaces any earlier filter on bs; LoadData carries it over to later reloads.
            bs.Filter = slct.GetFiter();
        }

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            F_ProgressForm pf = new F_ProgressForm();
            pf.HideProgressBar = true;
            pf.StepMsg = "Ładowanie danych";
            pf.InfoMsg = "Pracownicy";
            pf.Show();
            Application.DoEvents();
            try
            {
                this.Slowniki();
                // Cleared only after Slowniki, so the selection set while binding cbJedn cannot
                // start a load; the forced Nalicz then does the first load.
                _Start = false;
                this.Nalicz(true);
            }
            finally
            {
                pf.Close();
            }
        }

        /// <summary>
        /// Works with KeyPreview set on the form, so these keys are caught before the grid gets
        /// them. Matched accelerators, Search included, are marked handled, while any other key
        /// passes on.
        /// </summary>
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators actAcc = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(key))
            {
                actAcc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (actAcc)
                {
                    // Exit
                    //
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    // wybrano insert
                    //
                    case Accelerators.Insert:
                        this.AddEdit(true);
                        break;
                    // wybrano edit
                    //
                    case Accelerators.Edit:
                        this.AddEdit(false);
                        break;
                    // wybrano filter
                    //
                    case Accelerators.Filter:
                        this.FilterIt();
                        break;

                    // wybrano search
                    //
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a change made by the user, with the combo focused, reloads; changes made in
            // code are ignored.
            if (cbJedn.Focused)
            {
                this.Nalicz(false);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads and keeps the cursor on the current row when one exists.
            Guid UIDpoz = Guid.Empty;
            if (bs.Current != null)
            {
                UIDpoz = (Guid)((DataRowView)bs.Current)["UID"];
            }
            LoadData(UIDpoz);

        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
        }


        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape pressed in the grid closes the form.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void cbPokaz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only on a user change, and then reloads the same way as Refresh, keeping the
            // current row.
            if (cbPokaz.Focused)
            {
                Guid UIDpoz = Guid.Empty;
                if (bs.Current != null)
                {
                    UIDpoz = (Guid)((DataRowView)bs.Current)["UID"];
                }
                LoadData(UIDpoz);
            }

        }

    }
}
