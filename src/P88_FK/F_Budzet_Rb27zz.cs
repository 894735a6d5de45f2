/*
 * Shows and maintains one Rb-27zz report, meaning the rows of fktBudzet_27zz for one unit (_JK)
 * and reporting period (_OkrSpr), together with that unit's header record in fktBudzet_Par. On
 * Shown, Slowniki fills the unit and period combos, LoadPar loads or creates the header row and
 * the text boxes are bound to it, and LoadData fills the grid. Changing a combo, or pressing
 * "Nalicz", goes through Nalicz: it runs the fk_Budzet_27zz procedure for the chosen year, period
 * and unit, then reloads the grid. Grid rows are added or edited in a separate dialog and deleted
 * here through da. The header tab switches between read-only and edit mode through Edit1,
 * SaveData1 and LoadPar, which share drv. eXML turns the header row and the grid rows into a
 * Budzet.PaczkaSprawozdan object graph and serializes it to an XML file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using lanroVio;
using System.IO;
using System.Xml.Serialization;

namespace P88_FK
{
    public partial class F_Budzet_Rb27zz : Form
    {
        #region Zmienne

        /// <summary>
        /// Current row of the header table dtS. LoadPar sets it, Edit1 calls BeginEdit on it,
        /// SaveData1 writes TypJ and Podlega into it, and LoadPar cancels a pending edit on it.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Grid binding source. LoadData replaces it with a new instance on every reload and
        /// rebinds dgMain and bindingNavi, so code must not keep a reference to it across a reload.
        /// </summary>
        BindingSource bs = new BindingSource();

        FormSettingStore frmSettings;
        /// <summary>
        /// The next three fields start from the CommonInfo context values, and the constructor
        /// overrides them only when it gets non-empty strings or a JK of zero or more.
        /// </summary>
        string _OkrSpr = CommonInfo.CurrentStringContext;
        string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Convert.ToInt16 throws if the context ID cannot be converted to a 16-bit integer, so a
        /// bad context fails when the form is created.
        /// </summary>
        Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        DataTable dt = new DataTable();
        DataTable dtOkres;
        DataTable dtJedn;
        /// <summary>
        /// Grid adapter built in LoadData. Only a DeleteCommand is configured on it, so SaveData is
        /// used to send row deletions.
        /// </summary>
        System.Data.SqlClient.SqlDataAdapter da;

        /// <summary>
        /// Binding source, table and adapter for the single fktBudzet_Par row of the current unit.
        /// LoadPar rebuilds the table and adapter. The text boxes stay bound to bsS across reloads.
        /// </summary>
        BindingSource bsS = new BindingSource();
        DataTable dtS = new DataTable();
        System.Data.SqlClient.SqlDataAdapter daS;
        /// <summary>
        /// Stays true until Shown has filled the combos, so cbJedn_SelectedIndexChanged ignores the
        /// selection changes caused by Slowniki.
        /// </summary>
        bool _Start = true;
        /// <summary>
        /// Export file name without extension, built by eXML from the period end date.
        /// </summary>
        private string NazwaPliku = "";
        Budzet.PaczkaSprawozdan Paczka;

        #endregion

        #region Const

        /// <summary>
        /// Arguments override the context defaults only when they carry a value. For example,
        /// RokObr "" with OkrSpr "X" and JK -1 keeps the context year and unit and uses period "X".
        /// </summary>
        public F_Budzet_Rb27zz(string RokObr, string OkrSpr, Int16 JK)
        {
            InitializeComponent();

            if (RokObr != string.Empty)
            {
                _RokObr = RokObr;
            }
            if (OkrSpr != string.Empty)
            {
                _OkrSpr = OkrSpr;
            }
            if (JK > -1)
            {
                _JK = JK;
            }

            // AutoGenerateColumns is false, so only the designer columns appear, each bound
            // through its DataPropertyName.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;

            // Turns on double buffering for the grid to cut flicker when many rows are redrawn.
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Header alignment is set in code. Numeric headers are right-aligned to match their N2
            // right-aligned cells, and the check-box header is centred.
            dgcSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcMM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One 10-point font object in the grid's font family is created and shared by all
            // fifteen header cells, so header text stays smaller than the cell font.
            dgcDzial.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcRozdzial.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcParagraf.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP4.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP5.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP6.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP7.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP8.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP9.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP10.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP11.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcMM.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcSP.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcZadanie.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;

            // Settings are keyed by the form's Name and written back in
            // F_Budzet_Rb27zz_FormClosed.
            frmSettings = new FormSettingStore(this.Name);
        }

        #endregion

        /// <summary>
        /// Makes a value safe to embed inside a single-quoted SQL literal by doubling each
        /// apostrophe, so O'Neil becomes O''Neil. Null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region Slowniki

        /// <summary>
        /// Fills the period combo with the periods of fiscal year _RokObr and the unit combo with
        /// the units the login may use, then preselects _OkrSpr and _JK.
        /// </summary>
        public void Slowniki()
        {
            dtOkres = new DataTable();
            // The WHERE on RO.Symbol drops rows with no matching year, so only periods lying
            // inside the year's date range remain. They are listed newest first by DataDo.
            CommonInfo.OpenSQLDataTable(@"select OS.* from fksOkresySpraw OS
LEFT JOIN tblOkresySpraw RO ON OS.DataOd >=RO.DataOd AND OS.DataDo<=RO.DataDo
WHERE RO.Symbol='" + SqlText(_RokObr) + "' Order by OS.DataDo DESC", out dtOkres);
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };          
            // DataSource is assigned after DisplayMember and ValueMember so the combo binds with
            // the right columns from the start. SelectedValue can only match once the list exists.
            cbOkres.DataSource = dtOkres;
            cbOkres.SelectedValue = _OkrSpr;
            dtJedn = new DataTable();
            string comm = @"SELECT ";
            // For user logins, a unit is listed only when an access row for this login and module
            // has Dostep = 1. ISNULL turns a missing access row into 0, so that unit is hidden.
            // Other login types see every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                comm += String.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK",
                    SqlText(CommonInfo.LoginName), SqlText(lanroVio.CommonInfo.ModuleName));
            }
            else
            {
                comm += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            CommonInfo.OpenSQLDataTable(comm, out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };          
            cbJedn.DataSource = dtJedn;
            // _JK is Int16, matching the type expected for the JK column, so SelectedValue can
            // find the unit.
            cbJedn.SelectedValue = _JK;
        }

        #endregion

        #region Savedata
        /// <summary>
        /// Commits the grid's pending changes through da, which in practice means deletions, and
        /// then always reloads the grid with the filter kept and row IDp selected. An SQL error is
        /// reported, and the reload still shows the database state.
        /// </summary>
        private void SaveData(Int64 IDp)
        {
            if (this.Validate())
            {
                try
                {
                    // EndEdit must run before Update so that a row still being edited is part of
                    // what the adapter writes.
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                }

            }
            LoadData(IDp, true);
        }

        /// <summary>
        /// Saves the header row. The type and subordination check boxes are not data-bound, so
        /// their state is copied into TypJ and Podlega as 1 or 0 before UpdateCommand runs.
        /// </summary>
        private void SaveData1()
        {
            if (this.Validate())
            {
                try
                {
                    if (chT1.Checked)
                        drv["TypJ"] = 1;
                    else
                        drv["TypJ"] = 0;

                    if (chP1.Checked)
                        drv["Podlega"] = 1;
                    else
                        drv["Podlega"] = 0;

                    // On success the form goes back to read-only mode. On an SQL error btnSaveP
                    // stays visible, so the LoadPar call below cancels the pending edit and leaves
                    // edit mode.
                    bsS.EndEdit();
                    daS.Update(dtS);
                    btnSaveP.Visible = false;
                    btnEditP.Visible = true;
                    EditPar(true);
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                }

            }
            // Reloads the header row after every save attempt, so the tab shows what the database
            // holds.
            LoadPar();
        }

        /// <summary>
        /// Passing true makes every header field read-only and disables both check-box groups.
        /// Passing false opens them for editing.
        /// </summary>
        private void EditPar(bool tak)
        {
            tbNazwa1.ReadOnly = tak;
            tbNazwa2.ReadOnly = tak;
            tbNazwa3.ReadOnly = tak;
            tbRegon.ReadOnly = tak;
            tbSWoj.ReadOnly = tak;
            tbWoj.ReadOnly = tak;
            tbSPow.ReadOnly = tak;
            tbPow.ReadOnly = tak;
            tbSGm.ReadOnly = tak;
            tbGm.ReadOnly = tak;
            tbTgm.ReadOnly = tak;
            tbzJST.ReadOnly = tak;
            tbtJST.ReadOnly = tak;
            tbAdr1.ReadOnly = tak;
            tbAdr2.ReadOnly = tak;
            tbAdr3.ReadOnly = tak;
            gTT.Enabled=!tak;
            gPP.Enabled = !tak;
            
        }
        #endregion

        #region LoadData

        /// <summary>
        /// Rebuilds the grid's table and binding source for _JK and _OkrSpr. When withFilter is set
        /// it reapplies the previous filter. When the ID is found it moves to that row; -1 means no
        /// row is targeted.
        /// </summary>
        private void LoadData(Int64 ID, bool withFilter)
        {
            DataGridViewColumn dgvcS = dgMain.SortedColumn;
            SortOrder so = dgMain.SortOrder;
            string currFilter = string.Empty;
            // The filter must be read from the old bs before the next line replaces it.
            if (withFilter)
                currFilter = (this.bs != null) ? this.bs.Filter : string.Empty;

            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                System.Data.SqlClient.SqlCommand sc = new System.Data.SqlClient.SqlCommand(
                    @"SELECT * FROM fktBudzet_27zz
                WHERE (JK=@JK) AND (OkrSpr=@OkrSpr)
                ORDER BY Dzial,Rozdzial,Paragraf", CommonInfo.Conn);
                sc.Parameters.AddWithValue("@JK", _JK);
                // A null period is sent as an empty string so the parameter always carries a
                // value.
                sc.Parameters.AddWithValue("@OkrSpr", _OkrSpr ?? string.Empty);

                da = new System.Data.SqlClient.SqlDataAdapter(sc);
                // AddWithKey also loads key and column schema information, such as the primary key
                // and column lengths, into dt during Fill.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                System.Data.SqlClient.SqlCommand cmd;
                System.Data.SqlClient.SqlParameter parm;
                // Deletes by primary key. @ID is filled from the row's ID column when Update
                // processes a deleted row.
                cmd = new System.Data.SqlClient.SqlCommand("DELETE FROM fktBudzet_27zz WHERE ID=@ID", CommonInfo.Conn);
                string nazwaKol = "ID";
                parm = cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.Int));
                parm.SourceVersion = DataRowVersion.Current;
                parm.SourceColumn = nazwaKol;
                da.DeleteCommand = cmd;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (System.Data.SqlClient.SqlException mySqlException)
            {
                MessageBox.Show(mySqlException.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The filter is applied after Fill, so it works on the freshly loaded rows.
            if (currFilter != string.Empty)
                bs.Filter = currFilter;

            dgMain.DataSource = this.bs;
            bindingNavi.BindingSource = this.bs;
            // With zero or one row there is nothing to choose, so Find runs only for two or more
            // rows and a real ID. An ID that is no longer present leaves the position at the first
            // row.
            if (bs.Count > 1 && ID != -1)
            {
                int idx = bs.Find("ID", ID);
                if (idx >= 0)
                    bs.Position = idx;
            }
            // The filter button's checked state reflects whether a filter is now active.
            btnFilter.Checked = !String.IsNullOrEmpty(currFilter);
        }

        /// <summary>
        /// Loads the header row of _JK into dtS, creating it first if it is missing. It then
        /// rebuilds daS with an UPDATE keyed by JK, points drv at the row and sets the check boxes.
        /// Any edit still pending is cancelled first.
        /// </summary>
        private void LoadPar()
        {
            if (btnSaveP.Visible)
            {
                drv.CancelEdit();
                btnSaveP.Visible = false;
                btnEditP.Visible = true;
                EditPar(true);
            }
            dtS = new DataTable();
            // Inserts a default header row only when the unit has none, copying the name, Regon
            // and GminaDzielnica from fksJednKalk and setting Zatw=0, Typ=2, Puste=0, TypJ=0 and
            // Podlega=1. The later UPDATE depends on this row existing.
            CommonInfo.ExecuteNonQuerySQL(string.Format(@"if (SELECT count(*) FROM fktBudzet_Par where JK={0})=0
            begin
                INSERT INTO  fktBudzet_Par (JK,Nazwa1,Regon,Zatw,Typ,Puste,Gm,TypJ,Podlega)
                SELECT {0},Nazwa,Regon,0,2,0,GminaDzielnica,0,1
                FROM fksJednKalk WHERE JK={0}
            end", _JK));
            try
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(string.Format("SELECT * FROM fktBudzet_Par WHERE JK={0}", _JK), CommonInfo.Conn);

                daS = new System.Data.SqlClient.SqlDataAdapter(cmd);
                daS.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;


                // Each parameter below is tied to the same-named column's Current value, so Update
                // writes whatever the bound text boxes and SaveData1 put into the row.
                System.Data.SqlClient.SqlCommand sc = new System.Data.SqlClient.SqlCommand(
                    @"UPDATE fktBudzet_Par 
                SET Nazwa1=@Nazwa1,Nazwa2=@Nazwa2,Nazwa3=@Nazwa3,Regon=@Regon,
                Swoj=@Swoj,Woj=@Woj,Spow=@Spow,Pow=@Pow,
                Sgm=@Sgm,Gm=@Gm,Tgm=@Tgm,zJST=@zJST,tJST=@tJST,TypJ=@TypJ,Podlega=@Podlega,
                Adr1=@Adr1,Adr2=@Adr2,Adr3=@Adr3,
                Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                WHERE JK =@JK", CommonInfo.Conn);

                string nazwaKol = "JK";
                // The parameter types (SmallInt, NVarChar, VarChar, TinyInt, DateTime) must match
                // the table columns, for example TinyInt for TypJ and Podlega, which SaveData1
                // sets to 0 or 1.
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.SmallInt));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Nazwa1";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Nazwa2";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Nazwa3";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Regon";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Swoj";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.VarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Woj";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Spow";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.VarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Pow";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Sgm";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.VarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Gm";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Tgm";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.VarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "zJST";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.VarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "tJST";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.VarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "TypJ";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.TinyInt));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Podlega";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.TinyInt));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Adr1";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Adr2";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Adr3";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Aktualizacja";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.DateTime));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;

                nazwaKol = "Uzytkownik";
                sc.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + nazwaKol, System.Data.SqlDbType.NVarChar));
                sc.Parameters["@" + nazwaKol].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + nazwaKol].SourceColumn = nazwaKol;
                // No insert or delete command is set, so daS can only change the existing row.
                daS.UpdateCommand = sc;
                daS.Fill(dtS);
                bsS.DataSource = dtS;

            }
            catch (System.Data.SqlClient.SqlException Ex)
            {
                MessageBox.Show(Ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The casts to byte mean TypJ and Podlega are read as tinyint columns. A value of 1
            // checks the second box of a pair, and any other value checks the first.
            drv = (DataRowView)bsS.Current;
            if ((byte)drv["TypJ"] == 1)
                chT1.Checked = true;
            else
                chT0.Checked = true;
            if ((byte)drv["Podlega"] == 1)
                chP1.Checked = true;
            else
                chP0.Checked = true;
        }

        #endregion

        #region Nalicz
        /// <summary>
        /// Recomputes the report for the unit and period selected in the combos. When the period
        /// differs from _OkrSpr, it derives the fiscal year from that period's end date. It runs
        /// the procedure when forced by Zawsze or when unit, period or year changed.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            string RokObr = _RokObr;
            string OkrSpr = (string)cbOkres.SelectedValue;
            Int16 JK = (Int16)cbJedn.SelectedValue;
            if (_OkrSpr != OkrSpr)
            {
                // The year is cleared before the lookup. If either query finds nothing, the year
                // stays empty and counts as changed in the test below.
                RokObr = "";
                DataTable dt = new DataTable();
                CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DataDo FROM fksOkresySpraw WHERE Symbol='{0}'", SqlText(OkrSpr)), out dt);
                if (dt.Rows.Count > 0)
                {
                    // The period end date is written as a yyyyMMdd literal and matched against the
                    // fiscal years' DataOd and DataDo range to find the year symbol.
                    string comm = string.Format(@"SELECT Symbol  FROM  tblOkresySpraw
                                WHERE  '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", (DateTime)dt.Rows[0]["DataDo"]);
                    dt = new DataTable();
                    CommonInfo.OpenSQLDataTable(comm, out dt);
                    if (dt.Rows.Count > 0)
                        RokObr = (string)dt.Rows[0]["Symbol"];
                }
            }

            if (Zawsze || _JK!=JK || _OkrSpr!=OkrSpr || _RokObr!=RokObr)
            {
                // LoadPar runs only when the unit really changes, because it replaces drv and the
                // header table.
                if (_JK!=JK)
                {
                    _JK = JK;
                    LoadPar();
                }

                // The fields are updated before the procedure runs, so LoadData and later calls
                // use the new unit, year and period.
                _RokObr = RokObr;
                _OkrSpr = OkrSpr;

                lanroVio.F_ProgressForm fProgressForm = new lanroVio.F_ProgressForm();
                fProgressForm.HideProgressBar = true;
                fProgressForm.StepMsg = "Naliczanie...";
                fProgressForm.InfoMsg = "Sprawozdanie Rb-27zz";
                // The progress form is non-modal, and DoEvents lets it paint before the blocking
                // procedure call. The finally block closes it even when the call throws.
                fProgressForm.Show();
                Application.DoEvents();
                try
                {
                    // Arguments are the year symbol, period symbol and unit, plus 1 or 0 from
                    // chZatw, whose label limits the calculation to documents from approved
                    // packages.
                    CommonInfo.ExecuteNonQuerySQL(string.Format(@"EXEC fk_Budzet_27zz '{0}','{1}',{2},{3}", SqlText(_RokObr), SqlText(_OkrSpr), _JK, chZatw.Checked ? 1 : 0));
                }
                finally
                {
                    fProgressForm.Close();
                }

                // Reloads without a filter and without a target row, because the recomputed rows
                // replace the old ones.
                LoadData(-1, false);
            }
        }
        #endregion

        #region Do pracy - przyciski

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        /// <summary>
        /// Export is skipped for an empty grid. eXML checks this again.
        /// </summary>
        private void btnXML_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
                eXML();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
                lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        /// <summary>
        /// Builds the XML export for _JK and _OkrSpr from the period end date, the header row and
        /// the rows visible in the grid. It then asks for a file name and serializes. It returns
        /// without output when the period or header row is missing.
        /// </summary>
        private void eXML()
        {
            if (bs.Count == 0)
                return;

            DataTable dt = new DataTable();
            string buf = "";
            CommonInfo.OpenSQLDataTable(string.Format("select DataDo from fksOkresySpraw where Symbol='{0}'", SqlText(_OkrSpr)), out dt);
            if (dt.Rows.Count == 0)
                return;
            // The file name is "Rb_27ZZ_" plus the year plus a two-digit month, padded with a
            // leading 0 when the month is below 10. For example, month 6 gives "Rb_27ZZ_" + year +
            // "06".
            NazwaPliku = "Rb_27ZZ_" + ((DateTime)dt.Rows[0]["DataDo"]).Year.ToString().Trim();
            Paczka = new Budzet.PaczkaSprawozdan();
            Budzet.BudzetOkres bo = new Budzet.BudzetOkres();
            bo.Rok = Convert.ToInt16(((DateTime)dt.Rows[0]["DataDo"]).Year);
            int i = Convert.ToInt32(((DateTime)dt.Rows[0]["DataDo"]).Month);
            if (i < 10)
                NazwaPliku = NazwaPliku + "0";
            NazwaPliku = NazwaPliku + i.ToString().Trim();
            // Quarter-end months become quarters numbered month/3, so month 9 gives Kwartal 3.
            // Every other month is exported as Miesiac with its month number, so month 5 gives
            // Miesiac 5.
            switch (i)
            {
                case 3:
                case 6:
                case 9:
                case 12:
                    i = i / 3;
                    bo.TypOkresu = "Kwartal";
                    break;
                default:
                    bo.TypOkresu = "Miesiac";
                    break;
            }
            bo.Okres = Convert.ToByte(i);
            Paczka.Okres = bo;
            List<Budzet.BudzetJednostka> jednostki = new List<Budzet.BudzetJednostka>();
            Budzet.BudzetJednostka jednostka = new Budzet.BudzetJednostka();
            dt = new DataTable();
            CommonInfo.OpenSQLDataTable(string.Format("select * FROM  fktBudzet_Par WHERE JK={0}", _JK), out dt);
            if (dt.Rows.Count == 0)
                return;
            buf = "";
            // The three name parts are trimmed and joined with single spaces, and null parts are
            // skipped. Nazwa1 "A", Nazwa2 null and Nazwa3 "B" give "A B".
            if (dt.Rows[0]["Nazwa1"] != DBNull.Value)
                buf = ((string)dt.Rows[0]["Nazwa1"]).Trim();
            if (dt.Rows[0]["Nazwa2"] != DBNull.Value)
                buf = buf + " " + ((string)dt.Rows[0]["Nazwa2"]).Trim();
            if (dt.Rows[0]["Nazwa3"] != DBNull.Value)
                buf = buf + " " + ((string)dt.Rows[0]["Nazwa3"]).Trim();
            jednostka.Nazwa = buf.Trim();
            // TypJ 1 is exported as "JST", and any other value as "JB".
            if ((byte)dt.Rows[0]["TypJ"] == 1)
                jednostka.Typ = "JST";
            else
                jednostka.Typ = "JB";
            if (dt.Rows[0]["Regon"] != DBNull.Value)
                jednostka.Regon = (string)dt.Rows[0]["Regon"];
            if (dt.Rows[0]["Swoj"] != DBNull.Value)
                jednostka.WK = (string)dt.Rows[0]["Swoj"];
            if (dt.Rows[0]["Spow"] != DBNull.Value)
                jednostka.PK = (string)dt.Rows[0]["Spow"];
            if (dt.Rows[0]["Sgm"] != DBNull.Value)
                jednostka.GK = (string)dt.Rows[0]["Sgm"];
            // A null or empty Tgm is exported as "0".
            if (dt.Rows[0]["Tgm"] != DBNull.Value && ((string)dt.Rows[0]["Tgm"]).Length > 0)
                jednostka.GT = Convert.ToString(dt.Rows[0]["Tgm"]);
            else
                jednostka.GT = "0";
            if (dt.Rows[0]["Podlega"] != DBNull.Value)
                jednostka.PT = Convert.ToString(dt.Rows[0]["Podlega"]);

            Budzet.BudzetSprawozdania BS = new Budzet.BudzetSprawozdania();
            Budzet.SprBudzetRb_27zz SRB = new Budzet.SprBudzetRb_27zz();
            Budzet.BudzetNaglowek bn = new Budzet.BudzetNaglowek();
            bn.Wersja = "0";
            bn.DataSprawozdania = DateTime.Now;
            SRB.Naglowek = bn;
            List<Budzet.BudzetPozycjeRb_27zz> poz = new List<Budzet.BudzetPozycjeRb_27zz>();
            Budzet.BudzetPozycjeRb_27zz bpz = new Budzet.BudzetPozycjeRb_27zz();
            // Rows are read from dgMain, not from the table, so only rows that pass the current
            // filter are exported, in the grid's current order.
            int rc = dgMain.RowCount;
            if (rc > 0)
            {
                for (int r = 0;r < rc;r++)
                {
                    bpz = new Budzet.BudzetPozycjeRb_27zz();
                    // This local drv hides the drv field, so the header row is not touched here.
                    DataRowView drv = (DataRowView)dgMain.Rows[r].DataBoundItem;
                    bpz.Dzial = (string)drv["Dzial"];
                    bpz.Rozdzial = (string)drv["Rozdzial"];
                    buf = (string)drv["Paragraf"];
                    // A Paragraf longer than three characters is split. The first three characters
                    // go to Paragraf and the fourth to P4, so "1234" becomes "123" and "4".
                    // Shorter values are copied whole.
                    if (buf.Length > 3)
                    {
                        bpz.Paragraf = buf.Substring(0, 3);
                        bpz.P4 = buf.Substring(3, 1);
                    }
                    else
                        bpz.Paragraf = buf;

                    // Null amounts are left unset on the position object.
                    if (drv["P4"] != DBNull.Value)
                        bpz.PL = (decimal)drv["P4"];
                    if (drv["P5"] != DBNull.Value)
                        bpz.NA = (decimal)drv["P5"];
                    if (drv["P6"] != DBNull.Value)
                        bpz.DW = (decimal)drv["P6"];
                    if (drv["P7"] != DBNull.Value)
                        bpz.DJ = (decimal)drv["P7"];
                    if (drv["P8"] != DBNull.Value)
                        bpz.DP = (decimal)drv["P8"];
                    if (drv["P9"] != DBNull.Value)
                        bpz.NO = (decimal)drv["P9"];
                    if (drv["P10"] != DBNull.Value)
                        bpz.NZ = (decimal)drv["P10"];
                    if (drv["P11"] != DBNull.Value)
                        bpz.NP = (decimal)drv["P11"];
                    poz.Add(bpz);
                }
                // Pozycje is assigned only when the grid has rows. eXML has already returned for
                // an empty binding source.
                SRB.Pozycje = poz;
            }

            BS.Rb_27zz = SRB;
            jednostka.Sprawozdania = BS;
            jednostki.Add(jednostka);
            Paczka.Jednostki = jednostki;

            SaveFileDialog SD = new SaveFileDialog();
            SD.DefaultExt = "xml";
            SD.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string FName = lanroVio.CommonInfo.GetSafeFileName(NazwaPliku + ".xml");
            SD.FileName = FName;
            if (SD.ShowDialog() == DialogResult.OK)
            {
                FName = SD.FileName;

                // The second argument false makes the writer overwrite an existing file rather
                // than append to it.
                using (StreamWriter sw = new StreamWriter(FName, false))
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // Mapping the empty prefix to the empty namespace stops XmlSerializer from
                    // adding its default xsi and xsd declarations to the root element.
                    ns.Add("", "");
                    XmlSerializer xmlSerializer = new XmlSerializer((typeof(Budzet.PaczkaSprawozdan)));
                    xmlSerializer.Serialize(sw, Paczka, ns);
                    sw.Flush();
                }

            }

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnNal_Click(object sender, EventArgs e)
        {
            Nalicz(true);
        }

        private void btnSaveP_Click(object sender, EventArgs e)
        {
            SaveData1();
        }

        private void btnEditP_Click(object sender, EventArgs e)
        {
            Edit1();
        }

        #endregion

        #region Do pracy

        /// <summary>
        /// Opens the edit dialog for a new row (ID -1) or for the current row, then reloads with
        /// the filter kept. When the rights check returns true, the method does nothing.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("B", true, false))
                return;

            Int64 ID = -1;
            // SelID keeps the row that was current, so a cancelled add still reselects it. For
            // example, cancelling an add while row 42 is selected reloads with 42 selected.
            Int64 SelID = -1;
            DataRowView drv = (DataRowView)bs.Current;
            if (!addNew)
            {
                if (drv == null)
                    return;
                // The cast to Int64 means the ID column is read as bigint.
                ID = (Int64)drv["ID"];
            }
            if (drv != null)
                SelID = (Int64)drv["ID"];

            using (F_Budzet_Rb27zz_Add frmEdit = new F_Budzet_Rb27zz_Add(_JK, _RokObr, _OkrSpr, ID))
            {
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    // After a successful add, the dialog's CurrID becomes the row to select.
                    if (ID == -1)
                    {
                        ID = frmEdit.CurrID;
                    }
                }
                if (ID == -1 && SelID!=-1)
                    ID = SelID;
                LoadData(ID, true);
            }
        }

        /// <summary>
        /// Enters header edit mode. It shows Save, hides Edit, unlocks the fields and opens an edit
        /// on drv, which SaveData1 commits or LoadPar cancels.
        /// </summary>
        private void Edit1()
        {
            btnEditP.Visible = false;
            btnSaveP.Visible = true;
            EditPar(false);
            drv.BeginEdit();
        }

        /// <summary>
        /// Deletes the current grid row after confirmation. When the rights check returns true, the
        /// method does nothing.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("B", true, false))
                return;
            if (bs.Current == null)
                return;

            Int64 ID = -1;

            // The row above the current one is chosen as the row to select after deletion. At
            // position 3 that is the row at position 2. At position 0, or with a single row,
            // nothing is targeted.
            if (bs.Count > 1 && bs.Position > 0)
                ID = (Int64)((DataRowView)bs[bs.Position - 1])["ID"];
            DialogResult result = MessageBox.Show("Czy na pewno chcesz usunąć pozycje ? ", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // RemoveCurrent marks the row as deleted in dt, and SaveData sends the DELETE and
                // reloads.
                bs.RemoveCurrent();
                SaveData(ID);
            }
        }

        /// <summary>
        /// Reloads from the database and keeps the current row selected. The filter is dropped, so
        /// the filter button ends up unchecked.
        /// </summary>
        private void RefreshIt()
        {
            Int64 ID = -1;
            if (bs.Count > 0)
            {
                DataRowView drv = (DataRowView)bs.Current;
                if (drv["ID"] != DBNull.Value)
                    ID = (Int64)drv["ID"];
            }
            LoadData(ID, false);
        }
        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm FFB = new lanroVio.F_FilterBuilderForm();
            // The three arrays are parallel: each label, column name and type code is matched by
            // index, with SP as the preselected field.
            FFB.Fields4Filter = new string[]{"Środki specjalne","Zadanie","Dział","Rozdział","Paragraf"};
            FFB.FieldsNames = new string[] { "SP", "Zadanie", "Dzial", "Rozdzial", "Paragraf" };
            FFB.Fields4FilterType = new string[] { "B","S","S","S","S" };
            FFB.DefaultField = "SP";
            FFB.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            FFB.ShowDialog();

            // The filter is replaced with whatever the dialog returns.
            bs.Filter = FFB.GetFiter();
            btnFilter.Checked = bs.Filter != String.Empty;
        }

        private void PrintIt()
        {
            // Any open print form is closed first, so only one print window is open at a time.
            FRPrintingForm.F_PrintFR nfrmPrint = (FRPrintingForm.F_PrintFR)lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
            if (nfrmPrint != null)
            {
                nfrmPrint.Close();
            }

            nfrmPrint = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Rb_27zz);
            nfrmPrint.Text = nfrmPrint.Text + "     Budżet - sprawozdanie Rb-27zz  (JK: " + _JK +")";
            // The print form gets the current unit and period, so printing reflects the last
            // recomputed selection rather than unsaved combo changes.
            nfrmPrint.CurrJK = _JK;
            nfrmPrint.CurrOkrSpr = _OkrSpr;
            nfrmPrint.ReportFriendlyName = "fk_Rb_27zz";
            nfrmPrint.MdiParent = MdiParent;
            nfrmPrint.Show();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Events

        private void F_Budzet_Rb27zz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the form's layout settings under the key chosen in the constructor.
            frmSettings.SaveSettings(this);
        }

        private void F_Budzet_Rb27zz_Shown(object sender, EventArgs e)
        {
            // Order matters. Slowniki runs while _Start is true so the unit combo handler stays
            // quiet. LoadPar must fill dtS before the bindings below, because MaxLength is read
            // from dtS column schema. Each binding is added once, and later LoadPar calls only
            // swap bsS's data.
            this.Slowniki();
            _Start = false;
            LoadPar();
            // OnPropertyChanged pushes every keystroke into the row, so drv holds the edited
            // values when SaveData1 runs.
            tbNazwa1.DataBindings.Add("Text", bsS, "Nazwa1",true,DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa1.MaxLength = dtS.Columns["Nazwa1"].MaxLength;
            tbNazwa2.DataBindings.Add("Text", bsS, "Nazwa2", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa2.MaxLength = dtS.Columns["Nazwa2"].MaxLength;
            tbNazwa3.DataBindings.Add("Text", bsS, "Nazwa3", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa3.MaxLength = dtS.Columns["Nazwa3"].MaxLength;
            tbRegon.DataBindings.Add("Text", bsS, "Regon", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRegon.MaxLength = dtS.Columns["Regon"].MaxLength;
            tbSWoj.DataBindings.Add("Text", bsS, "Swoj", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSWoj.MaxLength = dtS.Columns["Swoj"].MaxLength;
            tbWoj.DataBindings.Add("Text", bsS, "Woj", true, DataSourceUpdateMode.OnPropertyChanged);
            tbWoj.MaxLength = dtS.Columns["Woj"].MaxLength;
            tbSPow.DataBindings.Add("Text", bsS, "Spow", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSPow.MaxLength = dtS.Columns["Spow"].MaxLength;
            tbPow.DataBindings.Add("Text", bsS, "Pow", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPow.MaxLength = dtS.Columns["Pow"].MaxLength;
            tbSGm.DataBindings.Add("Text", bsS, "Sgm", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSGm.MaxLength = dtS.Columns["Sgm"].MaxLength;
            tbGm.DataBindings.Add("Text", bsS, "Gm", true, DataSourceUpdateMode.OnPropertyChanged);
            tbGm.MaxLength = dtS.Columns["Gm"].MaxLength;
            tbTgm.DataBindings.Add("Text", bsS, "Tgm", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTgm.MaxLength = dtS.Columns["Tgm"].MaxLength;
            tbAdr1.DataBindings.Add("Text", bsS, "Adr1", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAdr1.MaxLength = dtS.Columns["Adr1"].MaxLength;
            tbAdr2.DataBindings.Add("Text", bsS, "Adr2", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAdr2.MaxLength = dtS.Columns["Adr2"].MaxLength;
            tbAdr3.DataBindings.Add("Text", bsS, "Adr3", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAdr3.MaxLength = dtS.Columns["Adr3"].MaxLength;
            tbUzytkownik.DataBindings.Add("Text", bsS, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bsS, "Aktualizacja");

            // The grid is loaded last, with no filter and no target row.
            LoadData(-1, false);
        }

        /// <summary>
        /// KeyPreview is set on the form, so it sees keys before the focused control. Mapped
        /// accelerators are marked handled. Most actions apply only on the report tab, while Edit
        /// on the parameters tab enters header edit mode unless it is already active.
        /// </summary>
        private void F_Budzet_Rb27zz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators acc = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case Accelerators.Exit:
                        {
                            this.Close();
                            break;
                        }
                    case Accelerators.Insert:
                        {
                            if (tC1.SelectedTab == tP1)
                                AddEdit(true);
                            break;
                        }
                    case Accelerators.Edit:
                        {
                            if (tC1.SelectedTab == tP1)
                                AddEdit(false);
                            else
                                if (!btnSaveP.Visible)
                                Edit1();
                            break;
                        }
                    case Accelerators.Filter:
                        {
                            if (tC1.SelectedTab == tP1)
                                FilterIt(); 
                            break;
                        }
                    case Accelerators.Delete:
                        {
                            if (tC1.SelectedTab == tP1)
                                DeleteIt();
                            break;
                        }
                    case Accelerators.Print:
                        {
                            if (tC1.SelectedTab == tP1)
                                PrintIt();
                            break;
                        }
                    case Accelerators.Search:
                        {
                            break;
                        }
                }

                // Every mapped accelerator is consumed, including those that did nothing on the
                // current tab.
                e.Handled = true;
            }
            else
            {
                // Nie ma akceleratora sprawdzamy czy wcisnieto  ESC
                if (e.KeyCode == Keys.Escape)
                {
                    // ESC
                    if (tC1.SelectedTab == tP2)
                        tC1.SelectTab(tP1);
                    else
                        Close();
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// Recomputes only when the user changed the selection in the focused combo. Programmatic
        /// changes, and those during startup, are ignored.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
                return;
            if (cbJedn.Focused)
            {
                Nalicz(false);
            }
        }

        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits recomputation to selections the user makes in the combo
            // itself.
            if (cbOkres.Focused)
            {
                Nalicz(false);
            }
        }

        private void tC1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Enables or disables the unit and period panel according to the tab that is selected
            // when the Selecting event fires.
            if (tC1.SelectedTab == tP2)
            {
                dgPar.Enabled = false;
            }
            else
                dgPar.Enabled = true;
        }

        #endregion


        private void gnTextBoxCtrl6_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The check boxes of each pair (chT0/chT1 and chP0/chP1) act as radio buttons. Click and
        /// Leave both run these handlers, and after them exactly one box of the pair is checked.
        /// Unchecking one box checks the other. SaveData1 reads only chT1 and chP1.
        /// </summary>
        private void chT0_Click(object sender, EventArgs e)
        {
            if (chT0.Checked)
                chT1.Checked = false;
            else
                chT1.Checked = true;
        }

        private void chT1_Click(object sender, EventArgs e)
        {
            if (chT1.Checked)
                chT0.Checked = false;
            else
                chT0.Checked = true;
        }

        private void chP0_Click(object sender, EventArgs e)
        {
            if (chP0.Checked)
                chP1.Checked = false;
            else
                chP1.Checked = true;
        }

        private void chP1_Click(object sender, EventArgs e)
        {
            if (chP1.Checked)
                chP0.Checked = false;
            else
                chP0.Checked = true;
        }
    }
}
