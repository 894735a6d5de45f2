/*
 * Edits, per calculation unit picked in the top combo box, the structure of a cost statement
 * across three tabs: the statement list, the rows of the statement current on tab 1, and the
 * summing groups. Each tab pairs a BindingSource, a SqlDataAdapter and a DataTable. A LoadDataN
 * method refills its table from fktKosztyWykaz or fktKoszty and repositions on a given UID, while
 * SaveDataN writes removals back and reloads. Add and edit open a modal dialog and reload on OK.
 * Groups live under one hidden header row per unit with Nr = -1; fktKoszty rows with Lp = -1 are
 * groups, all others are statement lines.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using FastReport;

namespace P88_FK
{
    public partial class F_KosztyR : Form
    {
        /// <summary>
        /// Persists and restores the form's layout under its Name; applied when the form is shown
        /// and saved when it closes.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// _UID is the row being added or edited by the AddEdit methods and is shared by all three
        /// tabs. _UIDz is the statement from tab 1 whose lines tab 2 shows. _UIDg is the unit's
        /// hidden group header row, set by LoadData3.
        /// </summary>
        private Guid _UID = Guid.Empty, _UIDz = Guid.Empty, _UIDg = Guid.Empty;
        /// <summary>
        /// One binding chain per tab: bs1/da1/dt1 for statements, bs2/da2/dt2 for lines,
        /// bs3/da3/dt3 for groups. Each LoadDataN replaces dt and da; the BindingSource instances
        /// live as long as the form.
        /// </summary>
        private BindingSource bs1 = new BindingSource(), bs2 = new BindingSource(), bs3 = new BindingSource();
        private SqlDataAdapter da1, da2, da3;
        private DataTable dt1 = new DataTable(), dt2 = new DataTable(), dt3 = new DataTable(), dtJedn;
        /// <summary>
        /// Defaults to the unit from the shared context; the constructor and Nalicz can replace it,
        /// and every query and dialog is keyed on it.
        /// </summary>
        private Int16 _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        public F_KosztyR(Int16 JK)
        {
            InitializeComponent();
            // A negative argument keeps the context default, so -1 means "use the current unit".
            if (JK > (-1))
            {
                _JK = JK;
            }
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            //Konstrukcja 
            dgMain1.DataSource = bs1;
            // Columns come only from the designer, each mapped through DataPropertyName, so query
            // columns without a matching grid column stay hidden.
            dgMain1.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain1, true);
            dgcNr1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNr1.HeaderCell.Style.Font = new Font(dgMain1.Font.Name, 10, FontStyle.Regular);
            dgcNazwa1.HeaderCell.Style.Font = dgcNr1.HeaderCell.Style.Font;
            //Wiersze
            dgMain2.DataSource = bs2;
            dgMain2.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain2, true);
            dgcGrupa2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp2.HeaderCell.Style.Font = new Font(dgMain2.Font.Name, 10, FontStyle.Regular);
            dgcGrupa2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcNazwa2.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcAlgorytm.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            dgcAlgorytm1.HeaderCell.Style.Font = dgcLp2.HeaderCell.Style.Font;
            //Grupy
            dgMain3.DataSource = bs1;
            dgMain3.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain3, true);
            dgcGrupa3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcGrupa3.HeaderCell.Style.Font = new Font(dgMain3.Font.Name, 10, FontStyle.Regular);
            dgcNazwa3.HeaderCell.Style.Font = dgcGrupa3.HeaderCell.Style.Font;
        }
        //--Konstrukcja
        public void LoadData1(Guid UID)
        {
            // A fresh table on each load means rows deleted in memory but never written are
            // dropped and read again from the database.
            dt1 = new DataTable();
            try
            {
                // Nr > 0 leaves out the hidden group header row, which LoadData3 creates with Nr =
                // -1.
                string sSQL = string.Format("SELECT *  FROM fktKosztyWykaz   WHERE (JK = {0}) AND (Nr>0)  ORDER BY Nr", _JK);

                SqlCommand cmd = new SqlCommand(sSQL, lanroVio.CommonInfo.Conn);
                da1 = new SqlDataAdapter(cmd);
                // AddWithKey also loads the primary key into dt1 when it fills.
                da1.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a DeleteCommand is set, so da1.Update writes back row removals; it takes
                // the UID from the deleted row's data.
                string sqlCmd = "DELETE FROM fktKosztyWykaz WHERE UID=@UID";
                SqlCommand UpdCmd;
                string ParamName;
                UpdCmd = new SqlCommand(sqlCmd, lanroVio.CommonInfo.Conn);
                ParamName = "UID";
                UpdCmd.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.UniqueIdentifier));
                UpdCmd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdCmd.Parameters["@" + ParamName].SourceColumn = ParamName;

                da1.DeleteCommand = UpdCmd;

                da1.Fill(dt1); bs1.DataSource = dt1;
            }
            catch (SqlException ex)
            { MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            // Rebinding after the try block keeps the grid and navigator attached even when the
            // query threw and dt1 stayed empty.
            dgMain1.DataSource = bs1;
            bindingNavi1.BindingSource = bs1;
            if (UID != Guid.Empty)
            {
                // Find returns -1 when the UID is no longer present, for example after deleting
                // the last row; the position then stays where the reload left it, normally the
                // first row.
                int iPos = bs1.Find("UID", UID);
                if (iPos >= 0) { bs1.Position = iPos; }
            }
        }
        public void SaveData1(Guid UIDp)
        {
            // Validate commits any pending edit in the focused control first; if it fails, nothing
            // is written and the reload below brings back the database state.
            if (this.Validate())
            {
                try
                {
                    bs1.EndEdit();
                    // Any exception here is caught and discarded, and the reload still runs, so
                    // the grid always ends up showing what the database holds.
                    da1.Update(dt1);
                }
                catch
                {
                }
            }
            LoadData1(UIDp);
        }
        //---Wiersze
        public void LoadData2(Guid UID)
        {
            dt2 = new DataTable();
            try
            {
                // Lines of the statement in _UIDz, ordered by group and then by Lp; Lp = -1 is
                // left out because those rows are group names belonging to tab 3.
                string sSQL = string.Format(@"SELECT UID,Grupa,Lp,Nazwa,Algorytm,Algorytm1,UID_fktKosztyWykaz,Aktualizacja,Uzytkownik
                    FROM fktKoszty WHERE (UID_fktKosztyWykaz='{0}') AND (Lp<>-1) ORDER BY Grupa, Lp",_UIDz);

                SqlCommand cmd = new SqlCommand(sSQL, lanroVio.CommonInfo.Conn);
                da2 = new SqlDataAdapter(cmd);
                da2.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                string sqlCmd = "DELETE FROM fktKoszty WHERE UID=@UID";
                SqlCommand UpdCmd;
                string ParamName;
                UpdCmd = new SqlCommand(sqlCmd, lanroVio.CommonInfo.Conn);
                ParamName = "UID";
                UpdCmd.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.UniqueIdentifier));
                UpdCmd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdCmd.Parameters["@" + ParamName].SourceColumn = ParamName;

                da2.DeleteCommand = UpdCmd;

                da2.Fill(dt2); bs2.DataSource = dt2;
            }
            catch (SqlException ex)
            { MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            dgMain2.DataSource = bs2;
            bindingNavi2.BindingSource = bs2;
            if (UID != Guid.Empty)
            {
                int iPos = bs2.Find("UID", UID);
                if (iPos >= 0) { bs2.Position = iPos; }
            }
        }
        /// <summary>
        /// Same flow as SaveData1: commit edits, push the removal through da2, then reload tab 2
        /// and reposition on UIDp.
        /// </summary>
        public void SaveData2(Guid UIDp)
        {
            if (this.Validate())
            {
                try
                {
                    bs2.EndEdit();
                    da2.Update(dt2);
                }
                catch
                {
                }
            }
            LoadData2(UIDp);
        }
        //--Grupy
        public void LoadData3(Guid UID)
        {
            dt3 = new DataTable();
            try
            {
                //utworzenie wiersza z grupami
                string sSQL = string.Format("select UID FROM fktKosztyWykaz WHERE (JK={0}) AND (Nr=-1)",_JK);
                dt3 = new DataTable();
                lanroVio.CommonInfo.OpenSQLDataTable(sSQL, out dt3);
                // When no header row exists, one is inserted with a new UID, so each later call
                // for the same unit finds it and reuses it instead of inserting another.
                if (dt3.Rows.Count == 0)
                {
                    _UIDg = Guid.NewGuid();
                    sSQL = string.Format(@"INSERT INTO fktKosztyWykaz (UID,JK,Nr,Nazwa)
	                        Values ('{0}',{1},-1,'Nazwy grup')", _UIDg, _JK);
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(sSQL); 
                }
                else
                {
                    // If several Nr = -1 rows exist for the unit, the first one returned is used.
                    _UIDg =(Guid) dt3.Rows[0]["UID"];
                }
                //tablica grupy
                dt3 = new DataTable();
                // Groups are the fktKoszty rows under the header with Lp = -1, ordered by group
                // number.
                sSQL = string.Format(@"SELECT UID,Grupa,Nazwa,Aktualizacja,Uzytkownik
                    FROM fktKoszty WHERE (UID_fktKosztyWykaz='{0}') AND (Lp=-1) ORDER BY Grupa", _UIDg);

                SqlCommand cmd = new SqlCommand(sSQL, lanroVio.CommonInfo.Conn);
                da3 = new SqlDataAdapter(cmd);
                da3.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                string sqlCmd = "DELETE FROM fktKoszty WHERE UID=@UID";
                SqlCommand UpdCmd;
                string ParamName;
                UpdCmd = new SqlCommand(sqlCmd, lanroVio.CommonInfo.Conn);
                ParamName = "UID";
                UpdCmd.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.UniqueIdentifier));
                UpdCmd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                UpdCmd.Parameters["@" + ParamName].SourceColumn = ParamName;

                da3.DeleteCommand = UpdCmd;

                da3.Fill(dt3); bs3.DataSource = dt3;
            }
            catch (SqlException ex)
            { MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            dgMain3.DataSource = bs3;
            bindingNavi3.BindingSource = bs3;
            if (UID != Guid.Empty)
            {
                int iPos = bs3.Find("UID", UID);
                if (iPos >= 0) { bs3.Position = iPos; }
            }
        }
        /// <summary>
        /// Same flow as SaveData1 for tab 3: commit, push removals through da3, reload and
        /// reposition on UIDp.
        /// </summary>
        public void SaveData3(Guid UIDp)
        {
            if (this.Validate())
            {
                try
                {
                    bs3.EndEdit();
                    da3.Update(dt3);
                }
                catch
                {
                }
            }
            LoadData3(UIDp);
        }
        //----
        private void F_KosztyR_Shown(object sender, EventArgs e)
        {
            // Layout is restored before the data loads. Tab 2 is not loaded here because it
            // depends on the statement selected on tab 1 and is loaded in Tc1_Selecting.
            frmSettings.ApplySettings(this);
            // Must run before the loads below, and it sets the combo to _JK while the combo has no
            // focus, so cbJedn_SelectedIndexChanged does not call Nalicz.
            Slowniki();
            LoadData1(Guid.Empty);
            LoadData3(Guid.Empty);
        }
        //Zamyka okno
        private void F_KosztyR_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }
        //skróty klawiszowe
        private void F_KosztyR_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control; each
            // action goes to the handler of the tab that is selected.
            e.Handled = false;
            lanroVio.AcceleratorKey acckey = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators accID = lanroVio.Accelerators.Unspecified;
            // Keys found in the shared accelerator map are always marked handled, even Filter,
            // which does nothing here.
            if (lanroVio.Parametry.accelHash.ContainsKey(acckey))
            {
                accID = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (accID)
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        if (Tc1.SelectedTab == Ts1)
                        { AddEdit1(true); }
                        else if (Tc1.SelectedTab == Ts2)
                        { AddEdit2(true); }
                        else if (Tc1.SelectedTab == Ts3)
                        { AddEdit3(true); }
                        break;
                    case lanroVio.Accelerators.Edit:
                        if (Tc1.SelectedTab == Ts1)
                        { AddEdit1(false); }
                        else if (Tc1.SelectedTab == Ts2)
                        { AddEdit2(false); }
                        else if (Tc1.SelectedTab == Ts3)
                        { AddEdit3(false); }
                        break;
                    case lanroVio.Accelerators.Delete:
                        if (Tc1.SelectedTab == Ts1)
                        { DeleteIt1(); }
                        else if (Tc1.SelectedTab == Ts2)
                        { DeleteIt2();}
                        else if (Tc1.SelectedTab == Ts3)
                        { DeleteIt3(); }
                        break;
                    case lanroVio.Accelerators.Refresh:
                        if (Tc1.SelectedTab == Ts1)
                        { RefreshIt1(); }
                        else if (Tc1.SelectedTab == Ts2) 
                        { RefreshIt2(); }
                        else if (Tc1.SelectedTab == Ts3)
                        { RefreshIt3(); }
                        break;
                    case lanroVio.Accelerators.Filter:
                        break;
                }//end switch
                e.Handled = true;
                return;
            }
            // Escape closes the form only when it is not mapped as an accelerator.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close(); e.Handled = true;
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //--jednostki-------------------------
        private void Slowniki()
        {
            dtJedn = new DataTable();
            string sSQL = "SELECT ";
            // Users of type User see only units for which the access tables grant Dostep = 1 to
            // their login and this module; other login types see every unit. Single quotes in the
            // login and module names are doubled before being placed in the SQL text.
            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
            {
                sSQL += string.Format(" MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A \r\n                    ON A.SubModID = MA.JK\r\n                    WHERE ISNULL(A.Dostep, 0)=1\r\n                    ORDER BY MA.Nazwa,Ma.JK", (lanroVio.CommonInfo.LoginName ?? string.Empty).Replace("'", "''"),
                    (lanroVio.CommonInfo.ModuleName ?? string.Empty).Replace("'", "''"));
            }
            else
            {
                sSQL += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            lanroVio.CommonInfo.OpenSQLDataTable(sSQL, out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            // Both name and unit code are given to the extended combo box for its display columns.
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Selects the current unit if it is in the list.
            cbJedn.SelectedValue = _JK;

        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a change made by the user, with the combo focused, reloads data; changes made
            // in code leave _JK unchanged.
            if (cbJedn.Focused)
            {
                Nalicz();
            }
        }
        private void Nalicz()
        {
            // The cast expects JK values that arrive as Int16 from fksJednKalk.
            Int16 JK = ((Int16)cbJedn.SelectedValue);
            // Choosing the unit already loaded does nothing.
            if (_JK!= JK)
            {
                
                _JK = JK;
                LoadData1(Guid.Empty);
                LoadData3(Guid.Empty);
                // Tab 2 would still list lines of a statement from the previous unit, so the form
                // moves back to tab 1.
                if (Tc1.SelectedTab == Ts2)
                {
                    Tc1.SelectedTab = Ts1;
                }
                
            }
        }
        #region Konstrukcja
        private void btnAdd1_Click(object sender, EventArgs e)
        {
            AddEdit1(true);
        }
        private void btnEdit1_Click(object sender, EventArgs e)
        {
            AddEdit1(false);
        }
        private void btnDelete1_Click(object sender, EventArgs e)
        {
            DeleteIt1();
        }
        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain1, ";");
        }
        private void btnRefresh1_Click(object sender, EventArgs e)
        {
            RefreshIt1();
        }
        private void btnExit1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void AddEdit1(bool addNew)
        {
            // When this rights check returns true, the method leaves without opening the dialog.
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", true, false))
            {
                return;
            }
            // Reset so that, for an add, the dialog receives Guid.Empty and the new row's UID is
            // read from CurrUID afterwards.
            _UID = Guid.Empty;
            DataRowView drv = (DataRowView)bs1.Current;
            // Edit needs a current row; with an empty list it silently does nothing.
            if (!addNew)
            {
                if (drv == null)
                {
                    return;
                }
                else
                { _UID = (Guid)drv["UID"]; }
            }

            using (F_KosztyR_Add1 frm = new F_KosztyR_Add1(_JK, _UID))
            {
                // Cancelling the dialog skips the reload, so the grid keeps its position.
                if (frm.ShowDialog() == DialogResult.OK) 
                {
                    if (_UID == Guid.Empty)
                    {
                        _UID = frm.CurrUID;
                    }
                    // Reload and move to the added or edited row, e.g. a new statement whose UID
                    // the dialog reports through CurrUID.
                    LoadData1(_UID);
                }

            }

        }
        private void DeleteIt1()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", true, false))
            {
                return;
            }
            // Nothing happens when the list is empty or the user answers No.
            if (bs1.Current != null)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Guid gUID = Guid.Empty;
                    // Picks the row above the current one as the new position; e.g. with 3 rows
                    // and position 2, the row at index 1. At position 0 or with a single row it
                    // stays empty, and the reload leaves the first row current.
                    if (bs1.Count > 1 && bs1.Position > 0)
                    { gUID = (Guid)((DataRowView)bs1[bs1.Position - 1])["UID"]; }
                    // RemoveCurrent only marks the row deleted in dt1; SaveData1 sends the DELETE.
                    bs1.RemoveCurrent();
                    SaveData1(gUID);
                }
            }
        }
        private void RefreshIt1()
        {
            Guid gUID = Guid.Empty;
            if (bs1.Current != null)
            {
                // Remembered so the refresh returns to the same row if it still exists.
                gUID = (Guid)((DataRowView)bs1.Current)["UID"];
            }
            LoadData1(gUID);
        }
        #endregion
        #region Wiersze
        private void btnAdd2_Click(object sender, EventArgs e)
        {
            AddEdit2(true);
        }
        private void btnEdit2_Click(object sender, EventArgs e)
        {
            AddEdit2(false);
        }
        private void btnDelete2_Click(object sender, EventArgs e)
        {
            DeleteIt2();
        }
        private void btnRefresh2_Click(object sender, EventArgs e)
        {
            RefreshIt2();
        }
        private void AddEdit2(bool addNew)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", true, false))
            {
                return;
            }
            _UID = Guid.Empty;
            DataRowView drv = (DataRowView)bs2.Current;
            if (!addNew)
            {
                if (drv == null)
                {
                    return;
                }
                else
                { _UID = (Guid)drv["UID"]; }
            }

            // The line dialog also gets the statement the lines belong to (_UIDz) and the group
            // header (_UIDg).
            using (F_KosztyR_Add2 frm = new F_KosztyR_Add2(_JK,_UID,_UIDz,_UIDg))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (_UID == Guid.Empty)
                    {
                        _UID = frm.CurrUID;
                    }
                    LoadData2(_UID);
                }
            }
        }
        private void DeleteIt2()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", true, false))
            {
                return;
            }
            if (bs2.Current != null)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Guid gUID = Guid.Empty;
                    // Same choice of next position as DeleteIt1, applied to tab 2.
                    if (bs2.Count > 1 && bs2.Position > 0)
                    { gUID = (Guid)((DataRowView)bs2[bs2.Position - 1])["UID"]; }
                    bs2.RemoveCurrent();
                    SaveData2(gUID);
                }
            }
        }
        private void RefreshIt2()
        {
            Guid gUID = Guid.Empty;
            if (bs2.Current != null)
            {
                gUID = (Guid)((DataRowView)bs2.Current)["UID"];
            }
            LoadData2(gUID);
        }


        #endregion

        private void btnExportToCSV2_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain2, ";");
        }
        #region Grupy
        private void btnAdd3_Click(object sender, EventArgs e)
        {
            AddEdit3(true);
        }
        private void btnEdit3_Click(object sender, EventArgs e)
        {
            AddEdit3(false);
        }
        private void btnDelete3_Click(object sender, EventArgs e)
        {
            DeleteIt3();
        }
        private void btnRefresh3_Click(object sender, EventArgs e)
        {
            RefreshIt3();
        }
        private void AddEdit3(bool addNew)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", true, false))
            {
                return;
            }
            _UID = Guid.Empty;
            DataRowView drv = (DataRowView)bs3.Current;
            if (!addNew)
            {
                if (drv == null)
                {
                    return;
                }
                else
                { _UID = (Guid)drv["UID"]; }
            }

            // The group dialog gets _UIDg, the header row under which groups are stored.
            using (F_KosztyR_Add3 frm = new F_KosztyR_Add3(_JK, _UID,_UIDg))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (_UID == Guid.Empty)
                    {
                        _UID = frm.CurrUID;
                    }
                    LoadData3(_UID);
                }
            }
        }
        private void DeleteIt3()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", true, false))
            {
                return;
            }
            if (bs3.Current != null)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Guid gUID = Guid.Empty;
                    // Same choice of next position as DeleteIt1, applied to tab 3.
                    if (bs3.Count > 1 && bs3.Position > 0)
                    { gUID = (Guid)((DataRowView)bs3[bs3.Position - 1])["UID"]; }
                    bs3.RemoveCurrent();
                    SaveData3(gUID);
                }
            }
        }
        private void RefreshIt3()
        {
            Guid gUID = Guid.Empty;
            if (bs3.Current != null)
            {
                gUID = (Guid)((DataRowView)bs3.Current)["UID"];
            }
            LoadData3(gUID);
        }


        #endregion

        private void btnExportToCSV3_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain3, ";");
        }

        private void Tc1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Only the move to tab 2 needs work: its lines depend on the statement that is current
            // on tab 1.
            if (Tc1.SelectedTab == Ts2)
            {
                // With no statements there is nothing to show, so the tab change is cancelled.
                if (bs1.Count == 0)
                {
                    e.Cancel = true;
                    return;
                }
                Guid gg = (Guid)((DataRowView)bs1.Current)["UID"];
                // Lines are reloaded only when the statement changed since the last load; going
                // back to tab 2 with the same statement keeps its position.
                if (_UIDz == Guid.Empty || _UIDz != gg)
                {
                    _UIDz = gg;
                    Guid gUID = Guid.Empty;
                    if (bs2.Count > 0)
                    {
                        // The UID of the current line of the previous statement is passed on; if
                        // the new statement has no such line, Find returns -1 and the first line
                        // stays current.
                        gUID = (Guid)((DataRowView)bs2.Current)["UID"];
                    }
                    
                    LoadData2(gUID);
                }
            }
        }
    }
}
