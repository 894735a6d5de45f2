/*
 * A form for one unit's Rb-27s budget income report. Two combos pick the unit and the reporting
 * period; the list tab shows that unit's and period's rows from fktBudzet_WykDoch, and the
 * parameters tab edits the unit's single fktBudzet_Par row. On Shown, Slowniki fills the combos,
 * LoadPar loads the parameter row (creating it if needed) and the text boxes are bound to it, then
 * LoadData fills the grid. Nalicz runs the fk_Budzet_WykDochN procedure on request, or when the
 * user changes the unit or period, and then reloads the grid. eXML packs the visible grid rows and
 * the parameter row into a Budzet.PaczkaSprawozdan and serializes it to an XML file.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using lanroVio;
using Budzet;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace P88_FK
{
    public partial class F_Budzet_Rb27s : System.Windows.Forms.Form
    {

        /// <summary>
        /// Defaults for the period symbol, year symbol and unit come from the shared CommonInfo
        /// context; the constructor replaces each one it is given a usable value for.
        /// </summary>
        private string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

        /// <summary>
        /// The current row of bsS, set by LoadPar. SaveData1 writes the check box state into it,
        /// Edit1 starts an edit on it and LoadPar cancels that edit; eXML declares its own local of
        /// the same name.
        /// </summary>
        DataRowView drv;
        lanroVio.FormSettingStore frmSettings;

        /// <summary>
        /// Two independent data paths: dt/da/bs hold the report rows shown in dgMain, and
        /// dtS/daS/bsS hold the one parameter row bound to the parameters tab.
        /// </summary>
        DataTable dtOkres;
        DataTable dtJedn;
        DataTable dt = new DataTable();
        DataTable dtS = new DataTable();
        SqlDataAdapter da;
        SqlDataAdapter daS;
        BindingSource bs = new BindingSource();
        BindingSource bsS = new BindingSource();
        /// <summary>
        /// Stays true until Shown has filled the combos, so cbJedn_SelectedIndexChanged ignores the
        /// selection changes that filling causes.
        /// </summary>
        bool _Start = true;
        /// <summary>
        /// Both are filled by eXML: the package being built and the default file name offered in
        /// the save dialog.
        /// </summary>
        private Budzet.PaczkaSprawozdan Paczka;
        private string NazwaPliku = "";

        /// <summary>
        /// An empty RokObr or OkrSpr, or a negative JK, keeps the context default taken in the
        /// field initializers.
        /// </summary>
        public F_Budzet_Rb27s(string RokObr, string OkrSpr, short JK)
        {
            InitializeComponent();
            
            if (RokObr != string.Empty) _RokObr = RokObr;
            if (OkrSpr != string.Empty) _OkrSpr = OkrSpr;
            if (JK > -1) _JK = JK;

            // With AutoGenerateColumns off, only the designer's columns appear, matched to table
            // columns by DataPropertyName. LoadData later replaces bs and rebinds the grid to the
            // new instance.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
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
            dgcP12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One 10-point Font instance is built from the grid's font name and shared by every
            // header cell below.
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
            dgcP12.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP13.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP14.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP15.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcMM.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcSP.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcZadanie.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;

            // The store is keyed by the form's Name; the settings are saved in
            // F_Budzet_Rb27s_FormClosed.
            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }
        // Tekst bezpieczny do wklejenia w literal SQL
        private static string SqlText(string value)
        {
            // Each apostrophe is doubled, as SQL string literals require; for example a'b becomes
            // a''b. A null value comes back as null, which string concatenation then treats as
            // empty.
            return value?.Replace("'", "''");
        }
        /// <summary>
        /// Slowniki must run before either combo is used. Shown calls it while _Start is still
        /// true, and setting SelectedValue here does not start a calculation, because both combo
        /// handlers act only when their combo has focus.
        /// </summary>
        public void Slowniki()
        {
            // Tablica okres sprawozdawczy 
            dtOkres = new DataTable();
            // Lists the periods whose date range lies inside the year period with symbol _RokObr,
            // newest end date first. Because the WHERE filters on RO.Symbol, only periods that
            // matched the join remain.
            lanroVio.CommonInfo.OpenSQLDataTable("select OS.* from fksOkresySpraw OS\r\nLEFT JOIN tblOkresySpraw RO ON OS.DataOd >=RO.DataOd AND OS.DataDo<=RO.DataDo\r\nWHERE RO.Symbol='"+ SqlText(_RokObr)+"' Order by OS.DataDo DESC", out dtOkres);
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            // Preselects the period passed in or taken from the context; the combo's value and
            // display are both the Symbol column.
            cbOkres.SelectedValue = _OkrSpr;

            // Tablica jednostek
            dtJedn = new DataTable();
            string sql = "SELECT ";
            // A user-type login gets only the units whose access flag for this module is 1 in the
            // access tables; any other login type gets every unit, sorted by name and then JK.
            if (lanroVio.CommonInfo.LoginType == TypesOfLogin.User)
            {
                sql += string.Format(" MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A \r\n                    ON A.SubModID = MA.JK\r\n                    WHERE ISNULL(A.Dostep, 0)=1\r\n                    ORDER BY MA.Nazwa,Ma.JK", SqlText(lanroVio.CommonInfo.LoginName), lanroVio.CommonInfo.ModuleName);
            }
            else
                sql += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
           
            lanroVio.CommonInfo.OpenSQLDataTable(sql, out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Preselects the unit; Nalicz later casts this combo's SelectedValue straight to
            // short, so the JK column must come back as Int16.
            cbJedn.SelectedValue = _JK;
        }
        // Zapisanie zmian w bazie danych 
        void SaveData(long IDp)
        {
            // The report rows are saved only after form validation succeeds. In any case, the
            // reload below runs afterwards and positions the grid on IDp while keeping the current
            // filter.
            if (this.Validate())
            {
                try
                {
                    // tutaj jest koniec edycji ustawione na bindigu.. programisci wiedza o co chodzi :)
                    bs.EndEdit();
                    // da carries only a DeleteCommand, so the changes this sends are the rows
                    // removed by DeleteIt through bs.RemoveCurrent. A SqlException is reported by
                    // the shared handler, and any other exception propagates.
                    da.Update(dt);

                }
                catch (SqlException ex) { lanroVio.CommonInfo.SQLErrorHandlerMsg(ex); }
            }

            //niezaleznie od tego czy poprawenie czy nie ponowne zaladowanie lub nie
            LoadData(IDp, true); ;
        }
        /// <summary>
        /// Saves the parameter row. The two check box pairs are copied into TypJ and Podlega as 1
        /// or 0, the binding edit is committed and daS's UpdateCommand writes the row back.
        /// </summary>
        void SaveData1()
        {
            if (this.Validate())
            {
                try
                {
                    // TypJ is 1 when chT1 is checked and 0 otherwise; Podlega follows chP1 the
                    // same way. LoadPar reads them back as bytes, so only 0 and 1 are written
                    // here.
                    if (chT1.Checked)
                        drv["TypJ"] = 1;
                    else
                        drv["TypJ"] = 0;
                    if (chP1.Checked)
                        drv["Podlega"] = 1;
                    else
                        drv["Podlega"] = 0;
                    
                    // tutaj jest koniec edycji ustawione na bindigu.. programisci wiedza o co chodzi :)
                    bsS.EndEdit();
                    daS.Update(dtS);
                    // The buttons return to view mode and the fields are locked only after a
                    // successful update. If the update throws, LoadPar sees btnSaveP still visible
                    // and cancels the edit itself. The same happens when validation fails.
                    btnSaveP.Visible = false;
                    btnEditP.Visible = true;
                    EditPar(true);


                }
                catch (SqlException ex) { lanroVio.CommonInfo.SQLErrorHandlerMsg(ex); }
            }

            //niezaleznie od tego czy poprawenie czy nie ponowne zaladowanie lub nie
            LoadPar();
        }
        /// <summary>
        /// The parameter is true to lock the fields and false to unlock them. The text boxes take
        /// it as ReadOnly, while the two check box groups take the opposite as Enabled.
        /// </summary>
        private void EditPar(bool tak)
        {
            tbNazwa1.ReadOnly=tak;
            tbNazwa2.ReadOnly=tak;
            tbNazwa3.ReadOnly =tak;
            tbRegon.ReadOnly=tak;
            tbSWoj.ReadOnly=tak;
            tbWoj.ReadOnly=tak;
            tbSPow.ReadOnly=tak;
            tbPow.ReadOnly=tak;
            tbSGm.ReadOnly=tak;
            tbGm.ReadOnly=tak;
            tbTgm.ReadOnly=tak;
            tbzJST.ReadOnly=tak;
            tbtJST.ReadOnly=tak;
            tbAdr1.ReadOnly =tak;
            tbAdr2.ReadOnly =tak;
            tbAdr3.ReadOnly =tak;
            gTT.Enabled = !tak;
            gPP.Enabled = !tak;
        }
        void LoadData(long ID, bool withFilter)
        {
            // The filter must be read before bs is replaced on the next lines, because the old
            // instance is the only place it is kept.
            string Filter = string.Empty;
            if (withFilter)
                Filter = (bs != null) ? bs.Filter : string.Empty;

            //Reset tables
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // Loads every row for the current unit and period, sorted by Dzial, Rozdzial and
                // Paragraf. AddWithKey also brings the table's key and column schema into dt.
                SqlCommand command = new SqlCommand(string.Format(@"SELECT * FROM fktBudzet_WykDoch
                WHERE (JK={0}) AND (OkrSpr='{1}')
                ORDER BY Dzial,Rozdzial,Paragraf", _JK, SqlText(_OkrSpr)),
                     CommonInfo.Conn);
                da = new SqlDataAdapter(command);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                
                string Param;

                // Delete Command
                SqlCommand delete = new SqlCommand("DELETE FROM fktBudzet_WykDoch WHERE ID=@ID", CommonInfo.Conn);
                Param = "ID";
                delete.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.Int));
                delete.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                delete.Parameters["@" + Param].SourceColumn = Param;
                da.DeleteCommand = delete;

                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {               
                // On a SqlException the new bs has no data source, so the grid ends up empty
                // rather than showing the previous table.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // zamiast autofilter
            if (Filter != string.Empty)
                bs.Filter = Filter;

            dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;
            // Positioning happens only for more than one row and a real ID, because a single row
            // is already current. An ID that is no longer present gives Find a result of -1, and
            // the position is left at the first row.
            if (bs.Count > 1 && ID != -1)
            {
                int I = bs.Find("ID", ID);
                if (I >= 0)
                    bs.Position = I;
            }

            // The filter button shows as pressed exactly when a filter was carried over, so
            // LoadData(…, false) also clears the pressed state.
            btnFilter.Checked = !string.IsNullOrEmpty(Filter);

        }
        void LoadPar()
        {
            // An edit still open on the parameters tab is cancelled first, so reloading discards
            // unsaved changes and returns the tab to view mode.
            if (btnSaveP.Visible)
            {
                drv.CancelEdit();
                btnSaveP.Visible = false;
                btnEditP.Visible = true;
                EditPar(true);
            }
            // bsS is kept across reloads, because the text box bindings added in Shown point at
            // this instance; only its DataSource is swapped to the new dtS.
            if (bsS == null) bsS = new BindingSource();
            dtS = new DataTable();
            // Creates the parameter row on first use. It copies the unit's name, Regon and
            // municipality from fksJednKalk, with TypJ 0 and Podlega 1 as starting values, and
            // inserts nothing if fksJednKalk has no row for the unit.
            CommonInfo.ExecuteNonQuerySQL($@"if (SELECT count(*) FROM fktBudzet_Par where JK={_JK})=0
            begin
                INSERT INTO  fktBudzet_Par (JK,Nazwa1,Regon,Zatw,Typ,Puste,Gm,TypJ,Podlega)
                SELECT JK ,Nazwa,Regon,0,2,0,GminaDzielnica,0,1
                FROM fksJednKalk WHERE JK={_JK}
            end");


            try
            {
                SqlCommand command = new SqlCommand($"SELECT * FROM fktBudzet_Par WHERE JK={_JK}",
                     CommonInfo.Conn);
                daS = new SqlDataAdapter(command);
                daS.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                string sql;
                string Param;
                // Update Command
                sql = $@"UPDATE fktBudzet_Par 
                SET Nazwa1=@Nazwa1,Nazwa2=@Nazwa2,Nazwa3=@Nazwa3,Regon=@Regon,
                Swoj=@Swoj,Woj=@Woj,Spow=@Spow,Pow=@Pow,
                Sgm=@Sgm,Gm=@Gm,Tgm=@Tgm,zJST=@zJST,tJST=@tJST,TypJ=@TypJ,Podlega=@Podlega,
                Adr1=@Adr1,Adr2=@Adr2,Adr3=@Adr3,
                Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                WHERE JK ={_JK}";
                SqlCommand update = new SqlCommand(sql, CommonInfo.Conn);

                Param = "JK";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.SmallInt));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Nazwa1";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.NVarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Nazwa2";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.NVarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Nazwa3";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.NVarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Regon";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.NVarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Swoj"; 
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.VarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Woj";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.NVarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Spow";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.VarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Pow";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.NVarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Sgm";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.VarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Gm";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.NVarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Tgm";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.VarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "zJST";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.VarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "tJST";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.VarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "TypJ";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.TinyInt));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Podlega";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.TinyInt));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Adr1";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.NVarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Adr2";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.NVarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Adr3";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.NVarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                Param = "Aktualizacja";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.DateTime));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;


                Param = "Uzytkownik";
                update.Parameters.Add(new SqlParameter("@" + Param, SqlDbType.NVarChar));
                update.Parameters["@" + Param].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + Param].SourceColumn = Param;

                daS.UpdateCommand = update;

                // Fill with AddWithKey also sets each string column's MaxLength, which Shown
                // copies into the text boxes.
                daS.Fill(dtS);

                bsS.DataSource = dtS;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Relies on one parameter row existing for _JK. TypJ and Podlega are unboxed as byte,
            // so the columns must be tinyint. Only the box for the stored value is checked here;
            // the Click handlers are not raised by these assignments.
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
        /// <summary>
        /// Recalculates the report for the unit and period chosen in the combos. It does so when
        /// Zawsze is true, or when the unit, the period or the derived year differs from the last
        /// calculation, and then reloads the grid.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            string RokObr = _RokObr;
            string OkrSpr = (string)cbOkres.SelectedValue;
            short JK = (short)cbJedn.SelectedValue;

            // A new period may belong to another year, so the year symbol is derived from the
            // period's end date. For example, an end date of 2023-03-31 runs '20230331' BETWEEN
            // DataOd AND DataDo against tblOkresySpraw. If either lookup finds nothing, RokObr
            // stays empty.
            if (_OkrSpr != OkrSpr)
            {
                RokObr = "";
                var tbDataBiezaca = new DataTable();
                CommonInfo.OpenSQLDataTable($"SELECT DataDo FROM fksOkresySpraw WHERE Symbol='{SqlText(OkrSpr)}'", out tbDataBiezaca);
                if (tbDataBiezaca.Rows.Count != 0)
                {
                    string zapytanie2 = $@"SELECT Symbol  FROM  tblOkresySpraw
                                WHERE  '{(DateTime)tbDataBiezaca.Rows[0]["DataDo"]:yyyyMMdd}' BETWEEN DataOd AND DataDo";
                    tbDataBiezaca = new DataTable();

                    CommonInfo.OpenSQLDataTable(zapytanie2, out tbDataBiezaca);
                    if (tbDataBiezaca.Rows.Count > 0)
                        RokObr = (string)tbDataBiezaca.Rows[0]["Symbol"];
                }

            }

            if (Zawsze || _JK != JK || _OkrSpr != OkrSpr || _RokObr != RokObr)
            {
                // A new unit means another parameter row, so LoadPar reloads it before the
                // calculation.
                if (_JK != JK)
                {
                    _JK = JK;
                    LoadPar();
                }
                // The fields are updated before the procedure runs, so they hold the new selection
                // even if the call below throws.
                _RokObr = RokObr;
                _OkrSpr = OkrSpr;
                lanroVio.F_ProgressForm frmP = new lanroVio.F_ProgressForm();
                frmP.HideProgressBar = true;
                frmP.StepMsg = "Naliczanie...";
                frmP.InfoMsg = "Sprawozdanie Rb-27s";
                frmP.Show();
                // Lets the progress window paint before the blocking procedure call takes over the
                // UI thread.
                Application.DoEvents();
                try
                {
                    // The last argument is 1 when chZatw is checked, otherwise 0. The finally
                    // block closes the progress window even when the call throws, but then the
                    // reload below is skipped.
                    lanroVio.CommonInfo.ExecuteNonQuerySQL($@"EXEC fk_Budzet_WykDochN '{SqlText(_RokObr)}','{SqlText(_OkrSpr)}',{_JK},{((chZatw.Checked) ? 1 : 0)}");

                }
                finally
                {
                    frmP.Close();
                }
                // Reloads without the old filter or position, because the row set was rebuilt by
                // the procedure.
                LoadData(-1, false);
            }
        }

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

        private void btnXML_Click(object sender, EventArgs e)
        {
            // bs.Count counts only the rows that pass the current filter, so a filter that hides
            // every row also blocks the export.
            if (bs.Count > 0)
                eXML();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
                lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain);
        }
        /// <summary>
        /// Builds the XML package from the period's end date, the unit's parameter row and the rows
        /// currently shown in dgMain, then asks where to save it. It returns without a file if the
        /// period or the parameter row is not found.
        /// </summary>
        private void eXML()
        {
            if (bs.Count == 0)
                return;
            DataTable dtIn = new DataTable();
            string sql = "";

            lanroVio.CommonInfo.OpenSQLDataTable($@"select DataDo from fksOkresySpraw where Symbol='{SqlText(_OkrSpr)}'", out dtIn);

            if (dtIn.Rows.Count == 0)
                return;
            // The default name is Rb_27S_ followed by the year and a two-digit month; for example,
            // an end date of 2023-05-31 gives Rb_27S_202305.
            NazwaPliku = "Rb_27S_" + ((DateTime)dtIn.Rows[0]["DataDo"]).Year.ToString().Trim();
            Paczka = new Budzet.PaczkaSprawozdan();

            Budzet.BudzetOkres BOkres = new Budzet.BudzetOkres();
            BOkres.Rok = Convert.ToInt16(((DateTime)dtIn.Rows[0]["DataDo"]).Year);
            int month = Convert.ToInt32(((DateTime)dtIn.Rows[0]["DataDo"]).Month);
            if (month < 10)
                NazwaPliku += "0";
            NazwaPliku += month.ToString().Trim();
            // A period ending in March, June, September or December is written as a quarter,
            // numbered by dividing the month by 3. For example, June becomes Kwartal with Okres 2,
            // while May stays Miesiac with Okres 5.
            switch (month)
            {
                case 3:
                case 6:
                case 9:
                case 12:
                    month /= 3;
                    BOkres.TypOkresu = "Kwartal";
                    break;
                default:
                    BOkres.TypOkresu = "Miesiac";
                    break;
            }
            BOkres.Okres = Convert.ToByte(month);

            Paczka.Okres = BOkres;
            List<BudzetJednostka> liJednostki = new List<BudzetJednostka>();
            BudzetJednostka jed = new BudzetJednostka();

            dtIn = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable($@"select * FROM  fktBudzet_Par WHERE JK={_JK}", out dtIn);

            if (dtIn.Rows.Count == 0)
                return;
            sql = "";
            // The three name columns are trimmed and joined with single spaces, skipping nulls.
            // The final Trim removes the leading space left when Nazwa1 is null.
            if (dtIn.Rows[0]["Nazwa1"] != DBNull.Value)
                sql = ((string)dtIn.Rows[0]["Nazwa1"]).Trim();
            if (dtIn.Rows[0]["Nazwa2"] != DBNull.Value)
                sql += " " + ((string)dtIn.Rows[0]["Nazwa2"]).Trim();
            if (dtIn.Rows[0]["Nazwa3"] != DBNull.Value)
                sql += " " + ((string)dtIn.Rows[0]["Nazwa3"]).Trim();

            jed.Nazwa = sql.Trim();
            // TypJ 1 is written as JST and any other value as JB, matching the check box mapping
            // used in SaveData1.
            if ((byte)dtIn.Rows[0]["TypJ"] == 1)
                jed.Typ = "JST";
            else
                jed.Typ = "JB";

            if (dtIn.Rows[0]["Regon"] != DBNull.Value)
                jed.Regon = (string)dtIn.Rows[0]["Regon"];

            if (dtIn.Rows[0]["Swoj"] != DBNull.Value)
                jed.WK = (string)dtIn.Rows[0]["Swoj"];

            if (dtIn.Rows[0]["Spow"] != DBNull.Value)
                jed.PK = (string)dtIn.Rows[0]["Spow"];

            if (dtIn.Rows[0]["Sgm"] != DBNull.Value)
                jed.GK = (string)dtIn.Rows[0]["Sgm"];

            // A null or empty Tgm is written as "0". A null Podlega leaves PT unassigned.
            if (dtIn.Rows[0]["Tgm"] != DBNull.Value && ((string)dtIn.Rows[0]["Tgm"]).Length > 0)
                jed.GT = Convert.ToString(dtIn.Rows[0]["Tgm"]);
            else
                jed.GT = "0";

            if (dtIn.Rows[0]["Podlega"] != DBNull.Value)
                jed.PT = Convert.ToString(dtIn.Rows[0]["Podlega"]);

            Budzet.BudzetSprawozdania BudzetSpr = new BudzetSprawozdania();

            Budzet.SprBudzetRb_27s BudzetSpr_27s = new SprBudzetRb_27s();
            Budzet.BudzetNaglowek BudzetNaglowek = new BudzetNaglowek();
            BudzetNaglowek.Wersja = "0";
            BudzetNaglowek.DataSprawozdania = DateTime.Now;
            BudzetSpr_27s.Naglowek = BudzetNaglowek;
            List<Budzet.BudzetPozycjeRb_27s> WylisPoz = new List<BudzetPozycjeRb_27s>();
            BudzetPozycjeRb_27s wiersz = new BudzetPozycjeRb_27s();

            // Rows are read from the grid rather than from dt, so the export holds only the
            // filtered rows, in the grid's current order.
            int liczba_wierszy = dgMain.RowCount;
            if (liczba_wierszy > 0)
            {
                string cos;
                DataRowView drv;

                for (int i = 0; i < liczba_wierszy; i++)
                {
                    wiersz = new BudzetPozycjeRb_27s();
                    drv = (DataRowView)dgMain.Rows[i].DataBoundItem;

                    wiersz.Dzial = (string)drv["Dzial"];
                    wiersz.Rozdzial = (string)drv["Rozdzial"];                    
                    
                    // A paragraph code longer than three characters is split: the first three go
                    // to Paragraf and the fourth to P4. For example, "1234" becomes "123" and "4",
                    // and any characters after the fourth are dropped.
                    cos = (string)drv["Paragraf"];
                    if (cos.Length > 3)
                    {
                        wiersz.Paragraf = cos.Substring(0, 3);
                        wiersz.P4 = cos.Substring(3, 1);
                    }
                    else
                    {
                        wiersz.Paragraf = cos;                        
                    }

                    // The grid columns P4 to P15 map in order onto PL, NA, PO, DW, DO, NO, NZ, NP,
                    // SO, SU, UZ and OT. A DBNull leaves the property unassigned.
                    if (drv["P4"] != DBNull.Value)
                        wiersz.PL = (decimal)drv["P4"];
                    if (drv["P5"] != DBNull.Value)
                        wiersz.NA = (decimal)drv["P5"];
                    if (drv["P6"] != DBNull.Value)
                        wiersz.PO = (decimal)drv["P6"];
                    if (drv["P7"] != DBNull.Value)
                        wiersz.DW = (decimal)drv["P7"];
                    if (drv["P8"] != DBNull.Value)
                        wiersz.DO = (decimal)drv["P8"];
                    if (drv["P9"] != DBNull.Value)
                        wiersz.NO = (decimal)drv["P9"];
                    if (drv["P10"] != DBNull.Value)
                        wiersz.NZ = (decimal)drv["P10"];
                    if (drv["P11"] != DBNull.Value)
                        wiersz.NP = (decimal)drv["P11"];
                    if (drv["P12"] != DBNull.Value)
                        wiersz.SO = (decimal)drv["P12"];
                    if (drv["P13"] != DBNull.Value)
                        wiersz.SU = (decimal)drv["P13"];
                    if (drv["P14"] != DBNull.Value)
                        wiersz.UZ = (decimal)drv["P14"];
                    if (drv["P15"] != DBNull.Value)
                        wiersz.OT = (decimal)drv["P15"];

                    WylisPoz.Add(wiersz);
                }
                BudzetSpr_27s.Pozycje = WylisPoz;
            }
            BudzetSpr.Rb_27s = BudzetSpr_27s;
            jed.Sprawozdania = BudzetSpr;
            liJednostki.Add(jed);
            Paczka.Jednostki = liJednostki;

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = "xml";
            dialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            string FileName = CommonInfo.GetSafeFileName($"{NazwaPliku}.xml");
            dialog.FileName = FileName;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                FileName = dialog.FileName;

                using (StreamWriter sw = new StreamWriter(FileName))
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // Registering an empty prefix with an empty namespace stops XmlSerializer from
                    // adding its default xsi and xsd declarations to the root element.
                    ns.Add("", "");
                    XmlSerializer xs = new XmlSerializer(typeof(Budzet.PaczkaSprawozdan));
                    xs.Serialize(sw, Paczka, ns);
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData1();
        }

        private void btnSaveP_Click(object sender, EventArgs e)
        {
            SaveData1();
        }

        private void btnEditP_Click(object sender, EventArgs e)
        {
            Edit1();
        }

        /// <summary>
        /// Zmiana lub nowy dokument/zdarzenie/wpis w zaleznosci od flagi
        /// </summary>
        /// <param name="addNew"></param>
        void AddEdit(bool addNew)
        {
            // The method returns without opening anything when the rights check returns true.
            if (CommonInfo.LoginHasAppsRights("B", true, false)) return;

            long ID = -1; // nie znany przypadek 
            long IDback = -1;
            // The dialog gets the selected period's start date, or today if no period is selected.
            DateTime dOD = DateTime.Now.Date;
            if (cbOkres.SelectedItem != null)
                dOD = (DateTime)((DataRowView)cbOkres.SelectedItem)["DataOd"];
           
            DataRowView drv = (DataRowView)bs.Current;

            if (!addNew)
            { //nie dodawanie to chyba edycja?
                if (drv == null) //zadnej pozycji
                    return;
                ID = (long)drv["ID"];
            }
            // IDback remembers the row the user was on. If an add is cancelled, the reload returns
            // to it; for example, cancelling an add while row 42 is current reloads at 42.
            if (drv != null)
                IDback = (long)drv["ID"];

            using (F_Budzet_Rb27s_Add frmE = new F_Budzet_Rb27s_Add(_JK, _RokObr, _OkrSpr, dOD , ID))
            {
                //form modalny
                if (frmE.ShowDialog() == DialogResult.OK)
                {
                    // Only a confirmed add takes the new row's ID from the dialog. An edit keeps
                    // the edited row's ID whatever the dialog result.
                    if (ID == -1) ID = frmE.CurrID;
                }
                //odswiezenie po zamknieciu formy
                if (ID == -1 && IDback != -1) ID = IDback;
                LoadData(ID, true);
            }
            

        }
        /// <summary>
        /// Switches the parameters tab into edit mode and opens an edit on drv, so it needs LoadPar
        /// to have run first. The edit ends in SaveData1, or is cancelled by LoadPar.
        /// </summary>
        private void Edit1()
            {
            btnEditP.Visible = false;
                btnSaveP.Visible = true;
                EditPar(false);
                drv.BeginEdit();
            }
        void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("B", true, false)) return;
            if (bs.Current == null)
                return;

            //pozycji poprzedzającej location pozostałych pozycji po usunieciu 
            long IDPOZ = -1;
            // Remembers the row above the current one, so the grid lands there after deleting. For
            // example, deleting at position 3 keeps the ID at position 2. Deleting the first row
            // leaves IDPOZ at -1, and the reload stays at the start.
            if (bs.Count > 1 && bs.Position > 0)
                IDPOZ = (long)((DataRowView)bs[bs.Position - 1])["ID"];

            if (MessageBox.Show("Czy na pewno chcesz usunąć pozycje ? ", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // RemoveCurrent marks the row as deleted in dt; SaveData then sends it through
                // da's DeleteCommand and reloads.
                bs.RemoveCurrent();
                SaveData(IDPOZ);
            }
        }

        /// <summary>
        /// Wszystkie rodzaje odzwiezenia w tym z filtrowaniem i zachowaniem wskaznika id bs.current to BindingSurce
        /// </summary>
        void RefreshIt()
        {
            // Keeps the current row's ID, but the reload is done without the filter, so a refresh
            // also clears any active filter.
            long ID = -1;
            if (bs.Count > 0)
            {
                DataRowView rowView = (DataRowView)bs.Current;
                if (rowView["ID"] != DBNull.Value)
                    ID = (long)rowView["ID"];
            }

            LoadData(ID, false);

        }
        /// <summary>
        /// Różnica w wyświetlaniu pól danych dla okresu sprawozdawczego
        /// </summary>
        void UstawWyswietlanie()
        {
            // Uses the year of the selected period's start date, or the current year if none is
            // selected. From 2022 the column shown as (8) is hidden, and every later column number
            // is lowered by one.
            int rok = DateTime.Now.Year;
            if (cbOkres.SelectedItem != null)
                rok = ((DateTime)((DataRowView)cbOkres.SelectedItem)["DataOd"]).Year;
            dgcP8.Visible= (rok < 2022);
            if (rok >= 2022)
            {
                // P12 to P15 have no tooltip text, so Trim removes the leading space. For example,
                // in 2022 dgcP12 reads "(11)" and dgcP9 reads "Saldo końcowe - należności (8)".
                dgcP9.HeaderText = dgcP9.ToolTipText +" (8)";
                dgcP10.HeaderText = dgcP10.ToolTipText+ " (9)";
                dgcP11.HeaderText = dgcP11.ToolTipText + " (10)";
                dgcP12.HeaderText = (dgcP12.ToolTipText + " (11)").Trim();
                dgcP13.HeaderText = (dgcP13.ToolTipText + " (12)").Trim();
                dgcP14.HeaderText = (dgcP14.ToolTipText + " (13)").Trim();
                dgcP15.HeaderText = (dgcP15.ToolTipText + " (14)").Trim();
            }
            else
            {
                dgcP9.HeaderText = dgcP9.ToolTipText + " (9)";
                dgcP10.HeaderText = dgcP10.ToolTipText + " (10)";
                dgcP11.HeaderText = dgcP11.ToolTipText + " (11)";
                dgcP12.HeaderText = (dgcP12.ToolTipText + " (12)").Trim();
                dgcP13.HeaderText = (dgcP13.ToolTipText + " (13)").Trim();
                dgcP14.HeaderText = (dgcP14.ToolTipText + " (14)").Trim();
                dgcP15.HeaderText = (dgcP15.ToolTipText + " (15)").Trim();
            }
            
        }
        /// <summary>
        /// Wywolanie okienka z wygodonym budowniczym filtrow
        /// </summary>
        void FilterIt()
        {
            // The display names and data names match by index, and the type codes mark SP as the
            // one "B" field, the others being "S". The dialog's result replaces any existing
            // filter outright.
            lanroVio.F_FilterBuilderForm frmF = new lanroVio.F_FilterBuilderForm();
            frmF.Fields4Filter = new string[] { "Środki specjalne", "Zadanie", "Dział", "Rozdział", "Paragraf" };
            frmF.FieldsNames = new string[] {"SP", "Zadanie", "Dzial", "Rozdzial", "Paragraf" };
            frmF.Fields4FilterType = new string[] { "B", "S", "S", "S", "S" };
            frmF.DefaultField = "SP";
            //lokalizacja
            frmF.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            frmF.ShowDialog();
            bs.Filter = frmF.GetFiter();
            btnFilter.Checked = bs.Filter != string.Empty;

        }
        /// <summary>
        /// wywolanie FR
        /// </summary>
        private void PrintIt()
        {
            //Sprawdzany czy nie jest juz otwarte okno
            //UWAGA NA NAS JAK SIE ZMIENI NAZWA KLASY I PLIKU.
            FRPrintingForm.F_PrintFR f = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            // Any open report window found by form name is closed first, so only one stays open.
            if (f != null) { f.Close(); }


            f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Rb_27s);
            f.Text = f.Text + "     Budżet - sprawozdanie Rb-27s  (JK: "+ _JK.ToString()+")";
            f.CurrJK = _JK;
            f.CurrOkrSpr = _OkrSpr;

            int rok = DateTime.Now.Year;
            if (cbOkres.SelectedItem != null)
                rok = ((DateTime)((DataRowView)cbOkres.SelectedItem)["DataOd"]).Year;
            
            // The template is chosen by the same start-date year rule as UstawWyswietlanie: the
            // _v01 layout from 2022 on, the _v00 layout before.
            if (rok >= 2022)
                f.ReportFileName = FRPrintingForm.F_PrintFR.zest.fk_Rb_27s.ToString() + "_v01";
            else
                f.ReportFileName = FRPrintingForm.F_PrintFR.zest.fk_Rb_27s.ToString() + "_v00";
            f.ReportFriendlyName = "fk_Rb_27s";


            // The report opens non-modally in the same MDI parent as this form.
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_Budzet_Rb27s_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Budzet_Rb27s_Shown(object sender, EventArgs e)
        {
            // The order matters: the combos are filled while _Start is true, the headers are set
            // for the preselected period, and only then are user-driven unit changes allowed.
            Slowniki();
            UstawWyswietlanie();
            _Start = false;

            // LoadPar must run before the bindings are added, because MaxLength is read from the
            // dtS schema it fills. The bindings point to this bsS instance, which a later LoadPar
            // keeps and points at the reloaded table.
            LoadPar();
            tbNazwa1.DataBindings.Add("Text", bsS, "Nazwa1", true, DataSourceUpdateMode.OnPropertyChanged);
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

            // These two are bound with the default update mode and stay read-only, because EditPar
            // never unlocks them.
            tbUzytkownik.DataBindings.Add("Text", bsS, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bsS, "Aktualizacja");


            // Shows the rows already stored for the unit and period; a calculation only runs
            // through Nalicz.
            LoadData(-1, false);
        }

        /// <summary>
        /// The designer sets KeyPreview, so this handler sees keys before the focused control. Each
        /// accelerator applies to the list tab only, except Exit, and Edit, which on the parameters
        /// tab starts parameter editing unless it is already open.
        /// </summary>
        private void F_Budzet_Rb27s_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey k = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators accel = Accelerators.Unspecified;
            if (lanroVio.Parametry.accelHash.ContainsKey(k))
            {
                accel = (Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case lanroVio.Accelerators.Exit: Close(); break;
                    case lanroVio.Accelerators.Insert:
                        if (tC1.SelectedTab == tP1)
                            AddEdit(true);
                        break;
                    case lanroVio.Accelerators.Edit:
                        if (tC1.SelectedTab == tP1)
                            AddEdit(false);
                        else
                            if (!btnSaveP.Visible)
                                Edit1();
                        break;
                    case lanroVio.Accelerators.Filter:
                        if (tC1.SelectedTab == tP1)
                            FilterIt();
                        break;
                    case lanroVio.Accelerators.Delete:
                        if (tC1.SelectedTab == tP1)
                            DeleteIt();
                        break;
                    case lanroVio.Accelerators.Print:
                        if (tC1.SelectedTab == tP1)
                            PrintIt();
                        break;
                    case lanroVio.Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
            else
                if (e.KeyCode == Keys.Escape)
                {
                    if (tC1.SelectedTab == tP2)
                        tC1.SelectTab(tP1);
                    else
                        this.Close();
                    e.Handled = true;
                }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check lets only user-made selections start a calculation, not changes
            // made in code. Nalicz(false) recalculates only if the unit differs.
            if (_Start) return;
            if (cbJedn.Focused)
                Nalicz(false);
        }

        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // Period changes by the user refresh the column headers for the period's year before
            // recalculating.
            if (cbOkres.Focused)
            {
                UstawWyswietlanie();
                Nalicz(false);
            }
        }

        private void tC1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The unit and period panel is disabled when SelectedTab reports the parameters tab,
            // and enabled when it reports the list tab.
            if (tC1.SelectedTab == tP2)
                dgPar.Enabled = false;
            else
                dgPar.Enabled = true;
        }

        private void gnTextBoxCtrl6_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each pair of check boxes acts as two options where exactly one is checked: clicking one
        /// sets its partner to the opposite state. The designer also wires these handlers to Leave,
        /// so the pairing is applied again when focus moves away. For example, unchecking chT0
        /// checks chT1.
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

        /// <summary>
        /// The chP0/chP1 pair follows the same rule; chP1's state is what SaveData1 stores as
        /// Podlega.
        /// </summary>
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
