/*
 * Shows the budget-expense report rows of table fktBudzet_WykWyd for one unit (_JK) and one
 * reporting period (_OkrSpr). It can recompute those rows through a stored procedure, add, edit,
 * delete, filter, print and export them, and edit the unit's parameter row in fktBudzet_Par on a
 * second tab. When the form is shown, Slowniki fills the unit and period combos, LoadPar makes
 * sure a parameter row exists and loads it into dtS/bsS, the text boxes are bound to bsS, and
 * LoadData fills dt/bs for the grid. Nalicz runs on the Nalicz button or on a user change in
 * either combo. It works out the fiscal year from the chosen period, runs the procedure and
 * reloads the grid. The XML exports join the parameter row with the grid's visible rows into a
 * Budzet.PaczkaSprawozdan and serialize it. The methods share the fields _JK, _OkrSpr, _RokObr, bs
 * and drv.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using lanroVio;
using FRPrintingForm;

namespace P88_FK {
    public partial class F_Budzet_Rb28s : Form {
        /// <summary>
        /// Current row of bsS, the unit's parameter record. LoadPar sets it, Edit1 calls BeginEdit
        /// on it, SaveData1 writes TypJ and Podlega into it, and LoadPar cancels any edit left
        /// pending.
        /// </summary>
        private DataRowView drv;
        private FormSettingStore frmSettings;
        private DataTable dtOkres;
        private DataTable dtJedn;
        /// <summary>
        /// Grid adapter, rebuilt by every LoadData call. Apart from the select, the only command it
        /// gets is the delete command, so SaveData's Update sends the rows removed from dt to the
        /// database.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Parameter-row adapter, rebuilt by every LoadPar call. Its update command binds every
        /// parameter to the dtS column of the same name.
        /// </summary>
        private SqlDataAdapter daS;
        /// <summary>
        /// Root object serialized by eXML28 and eXML50; each export builds a new one.
        /// </summary>
        private Budzet.PaczkaSprawozdan Paczka;

        /// <summary>
        /// LoadData replaces this instance on every reload, so it rebinds dgMain and bindingNavi to
        /// the new one each time.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private BindingSource bsS = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dtS = new DataTable();
        /// <summary>
        /// Defaults come from CommonInfo's current context; the constructor overrides them only
        /// when it is given non-empty or non-negative arguments.
        /// </summary>
        private string _OkrSpr = CommonInfo.CurrentStringContext;
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Stays true until Slowniki has filled the combos in the Shown handler, so
        /// cbJedn_SelectedIndexChanged ignores the selection changes raised while DataSource and
        /// SelectedValue are being set.
        /// </summary>
        private Boolean _Start = true;
        /// <summary>
        /// Suggested file name for the XML export: prefix, four-digit year and two-digit month of
        /// the period's end date.
        /// </summary>
        private String NazwaPliku = "";

        /// <summary>
        /// An empty RokObr or OkrSpr keeps the context default; so does a JK of -1 or below. For
        /// example, JK = -1 leaves _JK at CommonInfo.CurrentIDContext.
        /// </summary>
        public F_Budzet_Rb28s(string RokObr, string OkrSpr, short JK) {
            InitializeComponent();

            if (RokObr != string.Empty) {
                _RokObr = RokObr;
            }
            if (OkrSpr != string.Empty) {
                _OkrSpr = OkrSpr;
            }
            if (JK > -1) {
                _JK = JK;
            }

            dgMain.DataSource = bs;
            // With auto-generation off, only the designer's columns appear, each bound through its
            // DataPropertyName, whatever else SELECT * returns.
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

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

            // One 10-point font object, built from the grid's font family, is shared by all header
            // cells below.
            dgcDzial.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, System.Drawing.FontStyle.Regular);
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

            // Settings for this form name are saved in the FormClosed handler.
            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>
        /// Doubles every apostrophe so the value can sit inside a quoted SQL literal; null becomes
        /// an empty string. Example: a'b becomes a''b.
        /// </summary>
        private static string SqlText(string s) {
            return (s ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Fills the period and unit combos and preselects _OkrSpr and _JK. Must run before LoadPar
        /// and the bindings in the Shown handler.
        /// </summary>
        public void Slowniki() {
            dtOkres = new DataTable();
            // The join keeps only the periods whose DataOd..DataDo lies inside the range of the
            // fiscal year whose symbol is _RokObr, newest end date first.
            CommonInfo.OpenSQLDataTable(@"select OS.* from fksOkresySpraw OS
LEFT JOIN tblOkresySpraw RO ON OS.DataOd >=RO.DataOd AND OS.DataDo<=RO.DataDo
WHERE RO.Symbol='" + SqlText(_RokObr) + "' Order by OS.DataDo DESC", out dtOkres);

            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            // If _OkrSpr is not among the loaded periods, the combo is left without a matching
            // selection.
            cbOkres.SelectedValue = _OkrSpr;

            dtJedn = new DataTable();

            string sql = "SELECT ";

            // A user login sees only the units whose access row for this login and module has
            // Dostep = 1. ISNULL turns a missing access row into 0, which hides that unit. Any
            // other login type gets every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User) {
                sql += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK"
                    , SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
            } else {
                sql += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            CommonInfo.OpenSQLDataTable(sql, out dtJedn);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }

        // AKTUALIZACJE
        private void SaveData(long IDp) {
            // Validate runs the form's control validation. Only when it passes are pending grid
            // edits committed and the removed rows sent through da.
            if (Validate()) {
                try {
                    bs.EndEdit();
                    da.Update(dt);
                } catch (SqlException ex) {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            // Reloads in every case, keeping the current filter and moving to IDp when that ID is
            // still present.
            LoadData(IDp, true);
        }

        /// <summary>
        /// Saves the parameter row. The checkbox state is turned into 1 or 0 in TypJ and Podlega
        /// before EndEdit, so both go out in the same UPDATE as the bound text fields.
        /// </summary>
        private void SaveData1() {
            if (Validate()) {
                try {
                    if (chT1.Checked) {
                        drv["TypJ"] = 1;
                    } else {
                        drv["TypJ"] = 0;
                    }
                    if (chP1.Checked) {
                        drv["Podlega"] = 1;
                    } else {
                        drv["Podlega"] = 0;
                    }
                    bsS.EndEdit();
                    daS.Update(dtS);
                    // Goes back to read-only mode only after a successful update. After an
                    // SqlException btnSaveP is still visible, so the LoadPar call below cancels
                    // the pending edit and restores read-only mode.
                    btnSaveP.Visible = false;
                    btnEditP.Visible = true;
                    EditPar(true);
                } catch (SqlException ex) {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            // Reloads the row from the database, which also refreshes Aktualizacja and Uzytkownik
            // if the database changed them.
            LoadPar();
        }
        /// <summary>
        /// tak = true makes every parameter field read-only and disables both checkbox groups;
        /// false opens them for editing.
        /// </summary>
        private void EditPar(bool tak) {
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
            gTT.Enabled = !tak;
            gPP.Enabled = !tak;
        }

        /// <summary>
        /// Reloads the grid for _JK and _OkrSpr into a new DataTable and BindingSource. withFilter
        /// carries the old bs filter string over; ID, when found, becomes the current row.
        /// </summary>
        private void LoadData(long ID, bool withFilter) {
            var bsFilter = string.Empty;

            if (withFilter) {
                // The filter has to be read before bs is replaced on the next line, because the
                // new instance has none.
                bsFilter = bs != null ? bs.Filter : string.Empty;
            }

            bs = new BindingSource();
            dt = new DataTable();

            try {
                // _JK is formatted into the text as a number. _OkrSpr goes in as the @OkrSpr
                // parameter, with null sent as an empty string.
                var sql = string.Format(@"SELECT * FROM fktBudzet_WykWyd
                WHERE (JK={0}) AND (OkrSpr=@OkrSpr)
                ORDER BY Dzial,Rozdzial,Paragraf", _JK);

                var cmd = new SqlCommand(sql, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@OkrSpr", _OkrSpr ?? string.Empty);
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the table's primary key and column constraints into dt
                // together with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                string svn = "DELETE FROM fktBudzet_WykWyd WHERE ID=@ID";
                var cmd1 = new SqlCommand(svn, CommonInfo.Conn);
                string par1 = "ID";
                // The delete command takes @ID from the ID column of each deleted row.
                cmd1.Parameters.Add(new SqlParameter("@" + par1, SqlDbType.Int));
                cmd1.Parameters["@" + par1].SourceVersion = DataRowVersion.Current;
                cmd1.Parameters["@" + par1].SourceColumn = par1;
                da.DeleteCommand = cmd1;

                da.Fill(dt);
                bs.DataSource = dt;
            } catch (SqlException ex) {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The filter is applied only after DataSource is set, because it filters the rows of
            // the new table.
            if (bsFilter != string.Empty) {
                bs.Filter = bsFilter;
            }

            dgMain.DataSource = bs;

            bindingNavi.BindingSource = bs;

            // Positioning is skipped with one row or less, where the position is already the first
            // row, and when ID is -1. An ID not found also leaves the first row current.
            if (bs.Count > 1 && ID != -1) {
                int i = bs.Find("ID", ID);
                if (i >= 0) {
                    bs.Position = i;
                }
            }

            // The filter button shows as pressed only when a non-empty filter was carried over.
            btnFilter.Checked = !string.IsNullOrEmpty(bsFilter);
        }

        /// <summary>
        /// Loads the parameter row for _JK into dtS/bsS, inserting a default row first if the unit
        /// has none. An edit left pending is cancelled first, so unsaved parameter changes are
        /// dropped.
        /// </summary>
        private void LoadPar() {
            if (btnSaveP.Visible) {
                drv.CancelEdit();
                btnSaveP.Visible = false;
                btnEditP.Visible = true;
                EditPar(true);
            }
            // Clear keeps dtS's columns and the bsS bindings built on them; only the rows go
            // before Fill adds them again.
            dtS.Clear();

            // The default row copies Nazwa, Regon and GminaDzielnica from fksJednKalk and sets
            // TypJ = 0 and Podlega = 1. Read back below, that checks chT0 and chP1. Nothing is
            // inserted when fksJednKalk has no row for JK.
            CommonInfo.ExecuteNonQuerySQL(string.Format(@"if (SELECT count(*) FROM fktBudzet_Par where JK={0})=0
            begin
                INSERT INTO  fktBudzet_Par (JK,Nazwa1,Regon,Zatw,Typ,Puste,Gm,TypJ,Podlega)
                SELECT {0},Nazwa,Regon,0,2,0,GminaDzielnica,0,1
                FROM fksJednKalk WHERE JK={0}
            end", _JK));

            try {
                var sql = string.Format(@"SELECT * FROM fktBudzet_Par WHERE JK={0}", _JK);

                var cmd = new SqlCommand(sql, CommonInfo.Conn);
                daS = new SqlDataAdapter(cmd);
                daS.MissingSchemaAction = MissingSchemaAction.AddWithKey;


                // The UPDATE matches on JK alone, so each unit is meant to have a single parameter
                // row.
                string suv = "UPDATE fktBudzet_Par \r\n                SET Nazwa1=@Nazwa1,Nazwa2=@Nazwa2,Nazwa3=@Nazwa3,Regon=@Regon,\r\n                Swoj=@Swoj,Woj=@Woj,Spow=@Spow,Pow=@Pow,\r\n                Sgm=@Sgm,Gm=@Gm,Tgm=@Tgm,zJST=@zJST,tJST=@tJST,TypJ=@TypJ,Podlega=@Podlega,\r\n                Adr1=@Adr1,Adr2=@Adr2,Adr3=@Adr3,\r\n                Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                WHERE JK =@JK";
                var cmdu = new SqlCommand(suv, CommonInfo.Conn);

                string par2 = "JK";
                // Every parameter below reads the Current version of the column named by
                // SourceColumn, so the values typed into the bound text boxes are the ones
                // written.
                cmdu.Parameters.Add(new SqlParameter("@" + par2, SqlDbType.SmallInt));
                cmdu.Parameters["@" + par2].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par2].SourceColumn = par2;


                string par5 = "Nazwa1";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.NVarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Nazwa2";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.NVarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Nazwa3";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.NVarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Regon";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.NVarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Swoj";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.VarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Woj";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.NVarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Spow";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.VarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Pow";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.NVarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Sgm";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.VarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Gm";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.NVarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Tgm";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.VarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "zJST";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.VarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "tJST";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.VarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "TypJ";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.TinyInt));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Podlega";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.TinyInt));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Adr1";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.NVarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Adr2";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.NVarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Adr3";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.NVarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Aktualizacja";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.DateTime));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                par5 = "Uzytkownik";
                cmdu.Parameters.Add(new SqlParameter("@" + par5, SqlDbType.NVarChar));
                cmdu.Parameters["@" + par5].SourceVersion = DataRowVersion.Current;
                cmdu.Parameters["@" + par5].SourceColumn = par5;

                daS.UpdateCommand = cmdu;

                daS.Fill(dtS);
                bsS.DataSource = dtS;
            } catch (SqlException ex) {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            // TypJ and Podlega are unboxed as byte, so those columns must come back as tinyint
            // values.
            drv = (DataRowView)bsS.Current;

            // A value of 1 checks the second box of the pair; any other value checks the first.
            if ((byte)drv["TypJ"] == 1) {
                chT1.Checked = true;
            } else {
                chT0.Checked = true;
            }
            if ((byte)drv["Podlega"] == 1) {
                chP1.Checked = true;
            } else {
                chP0.Checked = true;
            }
        }

        /// <summary>
        /// Recomputes the report rows with the stored procedure when Zawsze is true or when the
        /// unit, period or derived fiscal year differs from the stored one, then reloads the grid.
        /// </summary>
        private void Nalicz(bool Zawsze) {
            string newRokObr = _RokObr;

            string RokSpr = (string)cbOkres.SelectedValue;
            short JK = (short)cbJedn.SelectedValue;

            // For a new period, the fiscal year is found from the period's DataDo: its yyyyMMdd
            // form is tested against each tblOkresySpraw range. If no period or year matches,
            // newRokObr stays empty.
            if (_OkrSpr != RokSpr) {
                newRokObr = "";
                DataTable dtri = new DataTable();
                CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DataDo FROM fksOkresySpraw WHERE Symbol='{0}'", SqlText(RokSpr)), out dtri);
                if (dtri.Rows.Count > 0) {
                    string sql1 = string.Format(@"SELECT Symbol  FROM  tblOkresySpraw
                                WHERE  '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", (DateTime)dtri.Rows[0]["DataDo"]);

                    dtri = new DataTable();
                    CommonInfo.OpenSQLDataTable(sql1, out dtri);
                    if (dtri.Rows.Count > 0) {
                        newRokObr = (string)dtri.Rows[0]["Symbol"];
                    }
                }
            }

            if (Zawsze
             || _JK != JK
             || _OkrSpr != RokSpr
             || _RokObr != newRokObr
                ) {

                // A unit change reloads the parameter tab first, so it shows the new unit's row.
                if (_JK != JK) {
                    _JK = JK;
                    LoadPar();
                }

                // The fields are updated before the procedure runs, so later loads and exports use
                // the new unit, period and year.
                _RokObr = newRokObr;
                _OkrSpr = RokSpr;

                F_ProgressForm F = new F_ProgressForm();
                F.HideProgressBar = true;
                F.StepMsg = "Naliczanie...";
                F.InfoMsg = "Sprawozdanie Rb-28s Rb-50)";
                F.Show();
                // DoEvents lets the progress window paint before the blocking SQL call.
                Application.DoEvents();
                try {
                    // The arguments are year, period, unit and 1 or 0 from chZatw. The progress
                    // form is closed in the finally block even if the call throws.
                    CommonInfo.ExecuteNonQuerySQL("EXEC fk_Budzet_WykWydN '" + SqlText(_RokObr) + "','" + SqlText(_OkrSpr) + "'," + _JK + "," + ((chZatw.Checked) ? "1" : "0"));
                } finally {
                    F.Close();
                }
                // ID -1 and withFilter false: the reload drops any filter and shows the first row.
                LoadData(-1, false);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            DeleteIt();
        }

        private void btnEdit_Click(object sender, EventArgs e) {
            AddEdit(false);
        }

        private void btnAdd_Click(object sender, EventArgs e) {
            AddEdit(true);
        }

        private void btnFilter_Click(object sender, EventArgs e) {
            FilterIt();
        }

        private void btnXML_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// The export runs only when the grid source has at least one row.
        /// </summary>
        private void btnXML28_Click(object sender, EventArgs e) {
            if (bs.Count > 0) {
                eXML28();
            }
        }

        private void btnXML50_Click(object sender, EventArgs e) {
            if (bs.Count > 0) {
                eXML50();
            }
        }
        private void btnExportToCSV_Click(object sender, EventArgs e) {
            if (bs.Count > 0) {
                CommonInfo.ExtractDatagridToCSV(dgMain);
            }
        }

        /// <summary>
        /// Builds and saves the Rb-28s XML for the current period and unit. The header comes from
        /// the fktBudzet_Par row; the positions are the grid's displayed rows, so filter and sort
        /// order decide what is exported. It returns silently if the period or the parameter row is
        /// missing.
        /// </summary>
        private void eXML28() {
            if (bs.Count == 0) { return; };

            DataTable dti = new DataTable();
            string Nazwa = "";

            CommonInfo.OpenSQLDataTable(string.Format("select DataDo from fksOkresySpraw where Symbol='{0}'", SqlText(_OkrSpr)), out dti);
            if (dti.Rows.Count == 0) {
                return;
            }
            NazwaPliku = "Rb_28S_" + ((DateTime)dti.Rows[0]["DataDo"]).Year.ToString().Trim();
            Paczka = new Budzet.PaczkaSprawozdan();

            Budzet.BudzetOkres Okres = new Budzet.BudzetOkres();
            Okres.Rok = Convert.ToInt16(((DateTime)dti.Rows[0]["DataDo"]).Year);
            int i = Convert.ToInt32(((DateTime)dti.Rows[0]["DataDo"]).Month);
            // Pads the month to two digits; for month 3 the name ends in the year followed by
            // "03".
            if (i < 10) {
                NazwaPliku += "0";
            }
            NazwaPliku += i.ToString().Trim();
            // Months 3, 6, 9 and 12 are exported as a quarter numbered month / 3, so 9 becomes
            // quarter 3. Any other month is exported as a month with its own number.
            switch (i) {
                case 3:
                case 6:
                case 9:
                case 12://Okres sprawozdawczy = kwartał
                    i = i / 3;
                    Okres.TypOkresu = "Kwartal";
                    break;
                default: {
                        Okres.TypOkresu = "Miesiac";
                    }
                    break;
            }
            Okres.Okres = Convert.ToByte(i);
            Paczka.Okres = Okres;


            List<Budzet.BudzetJednostka> Jednostki = new List<Budzet.BudzetJednostka>();
            Budzet.BudzetJednostka Jednostka = new Budzet.BudzetJednostka();

            dti = new DataTable();
            CommonInfo.OpenSQLDataTable(string.Format("select * FROM  fktBudzet_Par WHERE JK={0}", _JK), out dti);
            if (dti.Rows.Count == 0) {
                return;
            }

            // The name joins Nazwa1, Nazwa2 and Nazwa3, each trimmed, with single spaces, skipping
            // nulls; the outer Trim removes a leading space when Nazwa1 is null.
            Nazwa = "";
            if (dti.Rows[0]["Nazwa1"] != System.DBNull.Value) {
                Nazwa = ((string)dti.Rows[0]["Nazwa1"]).Trim();
            }
            if (dti.Rows[0]["Nazwa2"] != System.DBNull.Value) {
                Nazwa = Nazwa + " " + ((string)dti.Rows[0]["Nazwa2"]).Trim();
            }
            if (dti.Rows[0]["Nazwa3"] != System.DBNull.Value) {
                Nazwa = Nazwa + " " + ((string)dti.Rows[0]["Nazwa3"]).Trim();
            }
            Jednostka.Nazwa = Nazwa.Trim();

            if ((byte)dti.Rows[0]["TypJ"] == 1) {
                Jednostka.Typ = "JST";
            } else {
                Jednostka.Typ = "JB";
            }

            if (dti.Rows[0]["Regon"] != System.DBNull.Value) {
                Jednostka.Regon = (string)dti.Rows[0]["Regon"];
            }
            if (dti.Rows[0]["Swoj"] != System.DBNull.Value) {
                Jednostka.WK = (string)dti.Rows[0]["Swoj"];
            }
            if (dti.Rows[0]["Spow"] != System.DBNull.Value) {
                Jednostka.PK = (string)dti.Rows[0]["Spow"];
            }
            if (dti.Rows[0]["Sgm"] != System.DBNull.Value) {
                Jednostka.GK = (string)dti.Rows[0]["Sgm"];
            }
            // A null or empty Tgm is exported as "0".
            if ((dti.Rows[0]["Tgm"] != System.DBNull.Value) && ((string)dti.Rows[0]["Tgm"]).Length > 0) {
                Jednostka.GT = Convert.ToString(dti.Rows[0]["Tgm"]);
            } else {
                Jednostka.GT = "0";

            }
            if (dti.Rows[0]["Podlega"] != System.DBNull.Value) {
                Jednostka.PT = Convert.ToString(dti.Rows[0]["Podlega"]);
            }


            Budzet.BudzetSprawozdania Sprawozdania = new Budzet.BudzetSprawozdania();
            Budzet.SprBudzetRb_28s Rb_28s = new Budzet.SprBudzetRb_28s();

            Budzet.BudzetNaglowek Naglowek = new Budzet.BudzetNaglowek();
            Naglowek.Wersja = "0";
            Naglowek.DataSprawozdania = System.DateTime.Now;
            Rb_28s.Naglowek = Naglowek;

            List<Budzet.BudzetPozycjeRb_28s> Pozycje = new List<Budzet.BudzetPozycjeRb_28s>();
            Budzet.BudzetPozycjeRb_28s Poz = new Budzet.BudzetPozycjeRb_28s();

            // The grid does not allow a new-row placeholder, so RowCount counts only rows bound to
            // data, and each DataBoundItem is a DataRowView.
            int ile = dgMain.RowCount;
            if (ile > 0) {
                DataRowView dRV;
                for (int n = 0; n < ile; n++) {
                    Poz = new Budzet.BudzetPozycjeRb_28s();
                    dRV = (DataRowView)dgMain.Rows[n].DataBoundItem;
                    Poz.Dzial = (string)dRV["Dzial"];
                    Poz.Rozdzial = (string)dRV["Rozdzial"];
                    Nazwa = (string)dRV["Paragraf"];
                    // A paragraph code longer than three characters is split: the first three go
                    // to Paragraf and the fourth to P4, so "4210" gives "421" and "0". Characters
                    // after the fourth are not exported.
                    if (Nazwa.Length > 3) {
                        Poz.Paragraf = Nazwa.Substring(0, 3);
                        Poz.P4 = Nazwa.Substring(3, 1);
                    } else {
                        Poz.Paragraf = Nazwa;
                    }

                    // Each amount column is copied only when not null, from grid column P4..P11 to
                    // the XML field PL, ZA, WW, ZO, WN, LU, RB and WFS in that order.
                    if (dRV["P4"] != System.DBNull.Value) {
                        Poz.PL = (decimal)dRV["P4"];
                    }

                    if (dRV["P5"] != System.DBNull.Value) {
                        Poz.ZA = (decimal)dRV["P5"];
                    }

                    if (dRV["P6"] != System.DBNull.Value) {
                        Poz.WW = (decimal)dRV["P6"];
                    }

                    if (dRV["P7"] != System.DBNull.Value) {
                        Poz.ZO = (decimal)dRV["P7"];
                    }

                    if (dRV["P8"] != System.DBNull.Value) {
                        Poz.WN = (decimal)dRV["P8"];
                    }

                    if (dRV["P9"] != System.DBNull.Value) {
                        Poz.LU = (decimal)dRV["P9"];
                    }

                    if (dRV["P10"] != System.DBNull.Value) {
                        Poz.RB = (decimal)dRV["P10"];
                    }

                    if (dRV["P11"] != System.DBNull.Value) {
                        Poz.WFS = (decimal)dRV["P11"];
                    }

                    Pozycje.Add(Poz);
                }
                Rb_28s.Pozycje = Pozycje;
            }

            Sprawozdania.Rb_28s = Rb_28s;
            Jednostka.Sprawozdania = Sprawozdania;
            Jednostki.Add(Jednostka);
            Paczka.Jednostki = Jednostki;

            // The dialog opens in the user's documents folder with the suggested name passed
            // through GetSafeFileName; on cancel nothing is written.
            SaveFileDialog SF = new SaveFileDialog();
            SF.DefaultExt = "xml";
            SF.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Nazwa = CommonInfo.GetSafeFileName(NazwaPliku + ".xml");
            SF.FileName = Nazwa;
            if (SF.ShowDialog() == DialogResult.OK) {
                Nazwa = SF.FileName;
                using (StreamWriter sw = new StreamWriter(Nazwa)) {
                    // An empty prefix-and-namespace pair stops XmlSerializer from writing its
                    // default xsi and xsd namespace declarations on the root element.
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    ns.Add("", "");

                    XmlSerializer x = new XmlSerializer(typeof(Budzet.PaczkaSprawozdan));
                    x.Serialize(sw, Paczka, ns);
                    sw.Flush();
                }
            }
        }

        /// <summary>
        /// Builds and saves the Rb-50w XML. Period, file name and unit header are built as in
        /// eXML28, with the Rb_50W_ prefix; each position carries only the grid's P4 as P and P6 as
        /// W.
        /// </summary>
        private void eXML50() {
            if (bs.Count == 0) { return; };

            DataTable dti = new DataTable();
            string Nazwa = "";

            CommonInfo.OpenSQLDataTable(string.Format("select DataDo from fksOkresySpraw where Symbol='{0}'", SqlText(_OkrSpr)), out dti);
            if (dti.Rows.Count == 0) {
                return;
            }
            NazwaPliku = "Rb_50W_" + ((DateTime)dti.Rows[0]["DataDo"]).Year.ToString().Trim();
            Paczka = new Budzet.PaczkaSprawozdan();

            Budzet.BudzetOkres Okres = new Budzet.BudzetOkres();
            Okres.Rok = Convert.ToInt16(((DateTime)dti.Rows[0]["DataDo"]).Year);
            int i = Convert.ToInt32(((DateTime)dti.Rows[0]["DataDo"]).Month);
            if (i < 10) {
                NazwaPliku += "0";
            }
            NazwaPliku += i.ToString().Trim();
            switch (i) {
                case 3:
                case 6:
                case 9:
                case 12://Okres sprawozdawczy = kwartał
                    i = i / 3;
                    Okres.TypOkresu = "Kwartal";
                    break;
                default: {
                        Okres.TypOkresu = "Miesiac";
                    }
                    break;
            }
            Okres.Okres = Convert.ToByte(i);
            Paczka.Okres = Okres;


            List<Budzet.BudzetJednostka> Jednostki = new List<Budzet.BudzetJednostka>();
            Budzet.BudzetJednostka Jednostka = new Budzet.BudzetJednostka();

            dti = new DataTable();
            CommonInfo.OpenSQLDataTable(string.Format("select * FROM  fktBudzet_Par WHERE JK={0}", _JK), out dti);
            if (dti.Rows.Count == 0) {
                return;
            }

            Nazwa = "";
            if (dti.Rows[0]["Nazwa1"] != System.DBNull.Value) {
                Nazwa = ((string)dti.Rows[0]["Nazwa1"]).Trim();
            }
            if (dti.Rows[0]["Nazwa2"] != System.DBNull.Value) {
                Nazwa = Nazwa + " " + ((string)dti.Rows[0]["Nazwa2"]).Trim();
            }
            if (dti.Rows[0]["Nazwa3"] != System.DBNull.Value) {
                Nazwa = Nazwa + " " + ((string)dti.Rows[0]["Nazwa3"]).Trim();
            }
            Jednostka.Nazwa = Nazwa.Trim();

            if ((byte)dti.Rows[0]["TypJ"] == 1) {
                Jednostka.Typ = "JST";
            } else {
                Jednostka.Typ = "JB";
            }

            if (dti.Rows[0]["Regon"] != System.DBNull.Value) {
                Jednostka.Regon = (string)dti.Rows[0]["Regon"];
            }
            if (dti.Rows[0]["Swoj"] != System.DBNull.Value) {
                Jednostka.WK = (string)dti.Rows[0]["Swoj"];
            }
            if (dti.Rows[0]["Spow"] != System.DBNull.Value) {
                Jednostka.PK = (string)dti.Rows[0]["Spow"];
            }
            if (dti.Rows[0]["Sgm"] != System.DBNull.Value) {
                Jednostka.GK = (string)dti.Rows[0]["Sgm"];
            }
            if ((dti.Rows[0]["Tgm"] != System.DBNull.Value) && ((string)dti.Rows[0]["Tgm"]).Length > 0) {
                Jednostka.GT = Convert.ToString(dti.Rows[0]["Tgm"]);
            } else {
                Jednostka.GT = "0";

            }
            if (dti.Rows[0]["Podlega"] != System.DBNull.Value) {
                Jednostka.PT = Convert.ToString(dti.Rows[0]["Podlega"]);
            }


            Budzet.BudzetSprawozdania Sprawozdania = new Budzet.BudzetSprawozdania();
            Budzet.SprBudzetRb_50w Rb_50w = new Budzet.SprBudzetRb_50w();

            Budzet.BudzetNaglowek Naglowek = new Budzet.BudzetNaglowek();
            Naglowek.Wersja = "0";
            Naglowek.DataSprawozdania = System.DateTime.Now;
            Rb_50w.Naglowek = Naglowek;

            List<Budzet.BudzetPozycjeRb_50w> Pozycje = new List<Budzet.BudzetPozycjeRb_50w>();
            Budzet.BudzetPozycjeRb_50w Poz = new Budzet.BudzetPozycjeRb_50w();

            int ile = dgMain.RowCount;
            if (ile > 0) {
                DataRowView dRV;
                for (int n = 0; n < ile; n++) {
                    Poz = new Budzet.BudzetPozycjeRb_50w();
                    dRV = (DataRowView)dgMain.Rows[n].DataBoundItem;
                    Poz.Dzial = (string)dRV["Dzial"];
                    Poz.Rozdzial = (string)dRV["Rozdzial"];
                    Nazwa = (string)dRV["Paragraf"];
                    if (Nazwa.Length > 3) {
                        Poz.Paragraf = Nazwa.Substring(0, 3);
                        Poz.P4 = Nazwa.Substring(3, 1);
                    } else {
                        Poz.Paragraf = Nazwa;
                    }

                    if (dRV["P4"] != System.DBNull.Value) {
                        Poz.P = (decimal)dRV["P4"];
                    }

                    if (dRV["P6"] != System.DBNull.Value) {
                        Poz.W = (decimal)dRV["P6"];
                    }

                    Pozycje.Add(Poz);
                }
                Rb_50w.Pozycje = Pozycje;
            }

            Sprawozdania.Rb_50w = Rb_50w;
            Jednostka.Sprawozdania = Sprawozdania;
            Jednostki.Add(Jednostka);
            Paczka.Jednostki = Jednostki;

            SaveFileDialog SF = new SaveFileDialog();
            SF.DefaultExt = "xml";
            SF.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Nazwa = CommonInfo.GetSafeFileName(NazwaPliku + ".xml");
            SF.FileName = Nazwa;
            if (SF.ShowDialog() == DialogResult.OK) {
                Nazwa = SF.FileName;
                using (StreamWriter sw = new StreamWriter(Nazwa)) {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    ns.Add("", "");

                    XmlSerializer x = new XmlSerializer(typeof(Budzet.PaczkaSprawozdan));
                    x.Serialize(sw, Paczka, ns);
                    sw.Flush();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            RefreshIt();
        }

        private void btnPrint28_Click(object sender, EventArgs e) {
            PrintIt("28s");
        }
        private void btnPrint50_Click(object sender, EventArgs e) {
            PrintIt("50w");
        }
        /// <summary>
        /// Nalicz(true) recomputes even when unit and period are unchanged.
        /// </summary>
        private void btnNal_Click(object sender, EventArgs e) {
            Nalicz(true);
        }
        private void btnSave_Click(object sender, EventArgs e) {
            SaveData1();
        }
        private void btnSaveP_Click(object sender, EventArgs e) {
            SaveData1();
        }
        private void btnEditP_Click(object sender, EventArgs e) {
            Edit1();
        }

        /// <summary>
        /// Opens the add/edit dialog and then reloads the grid, keeping the filter. It returns at
        /// once when CommonInfo.LoginHasAppsRights returns true for "B".
        /// </summary>
        private void AddEdit(bool addNew) {
            if (CommonInfo.LoginHasAppsRights("B", true, false)) { return; };
            long ID = -1;
            long LastID = -1;
            // This local drv hides the field of the same name, so the parameter row is not touched
            // here.
            DataRowView drv = (DataRowView)bs.Current; ;

            if (!addNew) {
                if (drv == null) { return; }
                ID = (long)drv["ID"];
            }
            if (drv != null) {
                LastID = (long)drv["ID"];
            }

            using (F_Budzet_Rb28s_Add form = new F_Budzet_Rb28s_Add(_JK, _RokObr, _OkrSpr, ID)) {
                // A new row's ID comes from the dialog's CurrID only when adding and the dialog
                // returns OK. Otherwise, when an ID is still -1, the row that was current before
                // is selected again.
                if ((form.ShowDialog() == DialogResult.OK) && ID == -1) {
                    ID = form.CurrID;
                }
                if (ID == -1 && LastID != -1) {
                    ID = LastID;
                }
                LoadData(ID, true);
            }
        }
        /// <summary>
        /// Switches the parameter tab into edit mode. BeginEdit on drv lets LoadPar's CancelEdit
        /// roll the row back if the edit is not saved.
        /// </summary>
        private void Edit1() {
            btnEditP.Visible = false;
            btnSaveP.Visible = true;
            EditPar(false);
            drv.BeginEdit();
        }

        /// <summary>
        /// Deletes the current grid row after confirmation and reselects the row just before it.
        /// Example: deleting at position 3 reselects the row that was at position 2; deleting the
        /// first row selects the first row of the reloaded data.
        /// </summary>
        private void DeleteIt() {
            if (CommonInfo.LoginHasAppsRights("B", true, false)) { return; };

            if (bs.Current == null) { return; }
            long ID = -1;
            if (bs.Count > 1 && bs.Position > 0) {
                ID = (long)((DataRowView)bs[bs.Position - 1])["ID"];
            }
            if (MessageBox.Show("Czy na pewno chcesz usunąć pozycje ? ", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // RemoveCurrent only marks the row deleted in dt; SaveData's Update sends the
                // DELETE.
                bs.RemoveCurrent();
                SaveData(ID);
            }
        }

        /// <summary>
        /// Reloads without the filter but keeps the current row when its ID is not null.
        /// </summary>
        private void RefreshIt() {
            long ID = -1;
            if (bs.Count > 0) {
                DataRowView drv = (DataRowView)bs.Current;
                if (drv["ID"] != DBNull.Value) {
                    ID = (long)drv["ID"];
                }
            }
            LoadData(ID, false);
        }

        private void FilterIt() {
            F_FilterBuilderForm form = new F_FilterBuilderForm();
            // The four arrays are parallel: display name, column name and type code per filter
            // field, with SP as the default field.
            form.Fields4Filter = new string[] { "Środki specjalne", "Zadanie", "Dział", "Rozdział", "Paragraf" };
            form.FieldsNames = new string[] { "SP", "Zadanie", "Dzial", "Rozdzial", "Paragraf" };
            form.Fields4FilterType = new string[] { "B", "S", "S", "S", "S" };
            form.DefaultField = "SP";
            form.Location = new Point(Location.X + 20, Location.Y + 20);
            form.ShowDialog();

            // Whatever the builder returns replaces bs's filter, including after a cancelled
            // dialog.
            bs.Filter = form.GetFiter();
            btnFilter.Checked = (bs.Filter != string.Empty);
        }
        /// <summary>
        /// Opens the print form for the Rb-28s or Rb-50w report with the current unit and period.
        /// Any open F_PrintFR is closed first, so only one exists at a time.
        /// </summary>
        private void PrintIt(string Spr) {
            F_PrintFR Fp = (F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (Fp != null) {
                Fp.Close();
            }
            if (Spr == "28s") {
                Fp = new F_PrintFR(F_PrintFR.zest.fk_Rb_28s);
            } else {
                Fp = new F_PrintFR(F_PrintFR.zest.fk_Rb_50w);
            }
            Fp.Text += "     Budżet - sprawozdanie Rb-" + Spr + "  (JK: " + _JK.ToString() + ")";
            Fp.CurrJK = _JK;
            Fp.CurrOkrSpr = _OkrSpr;
            Fp.ReportFriendlyName = "fk_Rb_" + Spr;
            // The print form becomes a child of the same MDI parent as this form.
            Fp.MdiParent = MdiParent;
            Fp.Show();
        }
        private void btnExit_Click(object sender, EventArgs e) {
            Close();
        }

        private void F_Budzet_Rb28s_FormClosed(object sender, FormClosedEventArgs e) {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Order matters: Slowniki fills the combos first, then LoadPar fills dtS and bsS. Only
        /// after that can the bindings and MaxLength values, which read dtS columns, be set.
        /// </summary>
        private void F_Budzet_Rb28s_Shown(object sender, EventArgs e) {
            Slowniki();
            // Cleared only after Slowniki, so combo changes made from here on can trigger Nalicz.
            _Start = false;
            LoadPar();

            // OnPropertyChanged writes each keystroke into the current row of bsS, so SaveData1's
            // EndEdit has all edits even if the box still has focus.
            tbNazwa1.DataBindings.Add("Text", bsS, "Nazwa1", true, DataSourceUpdateMode.OnPropertyChanged);
            // The lengths come from the column schema that AddWithKey loaded into dtS.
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

            // These two are bound with default settings and stay read-only, since EditPar does not
            // unlock them.
            tbUzytkownik.DataBindings.Add("Text", bsS, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bsS, "Aktualizacja");

            // The grid is loaded last, after the parameter tab is ready.
            LoadData(-1, false);
        }


        /// <summary>
        /// Form-level keys, received first because KeyPreview is on. Mapped accelerators act on the
        /// grid tab; Edit on the parameter tab enters edit mode unless it is already active. Any
        /// mapped key is marked handled even when no action runs.
        /// </summary>
        private void F_Budzet_Rb28s_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = false;
            AcceleratorKey acckey = new AcceleratorKey(e.KeyData);
            Accelerators Accuired = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(acckey)) {
                // The hash is checked with an AcceleratorKey but indexed with the raw KeyData.
                Accuired = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (Accuired) {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        if (tC1.SelectedTab == tP1) {
                            AddEdit(true);
                        }
                        break;
                    case Accelerators.Edit:
                        if (tC1.SelectedTab == tP1) {
                            AddEdit(false);
                        } else if (!btnSaveP.Visible) {
                            Edit1();
                        }
                        break;
                    case Accelerators.Filter:
                        if (tC1.SelectedTab == tP1) {
                            FilterIt();
                        }
                        break;
                    case Accelerators.Delete:
                        if (tC1.SelectedTab == tP1) {
                            DeleteIt();
                        }
                        break;
                    case Accelerators.Print:
                        if (tC1.SelectedTab == tP1) {
                            PrintIt("28s");
                        }
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            } else if (e.KeyCode == Keys.Escape) {
                if (tC1.SelectedTab == tP2) {
                    tC1.SelectTab(tP1);
                } else {
                    Close();
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Both guards limit recomputing to user choices: _Start skips the changes raised while
        /// Slowniki fills the combo, and Focused skips changes made by code.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e) {
            if (_Start) { return; }
            if (cbJedn.Focused) {
                Nalicz(false);
            }
        }

        /// <summary>
        /// Only the Focused check guards this combo, so changes made by code while it has no focus
        /// do not recompute.
        /// </summary>
        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e) {
            if (cbOkres.Focused) {
                Nalicz(false);
            }
        }

        /// <summary>
        /// Only the top panel's Enabled state changes here; the tab change itself is never
        /// cancelled.
        /// </summary>
        private void tC1_Selecting(object sender, TabControlCancelEventArgs e) {
            if (tC1.SelectedTab == tP2) {
                dgPar.Enabled = false;
            } else {
                dgPar.Enabled = true;
            }

        }

        private void gnTextBoxCtrl6_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Each pair behaves like a radio pair: after a click, or when focus leaves a box, the
        /// other box is set to the opposite state, so exactly one of the two is checked.
        /// </summary>
        private void chT0_Click(object sender, EventArgs e) {
            if (chT0.Checked) {
                chT1.Checked = false;
            } else {
                chT1.Checked = true;
            }
        }

        private void chT1_Click(object sender, EventArgs e) {
            if (chT1.Checked) {
                chT0.Checked = false;
            } else {
                chT0.Checked = true;
            }
        }

        /// <summary>
        /// Same pairing for chP0 and chP1; SaveData1 stores chP1's state as Podlega 1 or 0.
        /// </summary>
        private void chP0_Click(object sender, EventArgs e) {
            if (chP0.Checked) {
                chP1.Checked = false;
            } else {
                chP1.Checked = true;
            }
        }

        private void chP1_Click(object sender, EventArgs e) {
            if (chP1.Checked) {
                chP0.Checked = false;
            } else {
                chP0.Checked = true;
            }
        }
    }
}
