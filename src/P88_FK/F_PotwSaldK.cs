/*
 * Lists balance confirmation rows from fktPotwSald for one customer ID and one unit JK, and lets
 * the user add or edit them in a separate dialog, delete them in place, export the grid to CSV and
 * switch the unit or the customer. The constructor stores both keys, Load fills the unit combo,
 * and Shown applies saved window settings, resolves the customer's name and loads the grid. Unit
 * and customer changes both go through Nalicz, which reloads only when the unit differs or the
 * zmKontr flag is set. Deletions are removed from the binding source and pushed to the database
 * through the adapter built by the last LoadData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;

namespace P88_FK
{
    public partial class F_PotwSaldK : Form
    {
        /// <summary>
        /// Keyed by the form name; settings are applied in Shown and saved in FormClosed.
        /// </summary>
        FormSettingStore frmSettings;
        /// <summary>
        /// Rebuilt by every Slowniki call and bound to cbJedn as its data source.
        /// </summary>
        System.Data.DataTable dtJedn;
        /// <summary>
        /// Replaced on every LoadData together with dt; SaveData updates dt through whichever
        /// adapter the last load created.
        /// </summary>
        SqlDataAdapter da ;
        /// <summary>
        /// Set when the customer ID changes, so Nalicz reloads even when the unit stays the same;
        /// Nalicz clears it after reloading.
        /// </summary>
        bool zmKontr = false;
        /// <summary>
        /// Last filter values of the customer search, shared with the main form's _ParKontr; they
        /// are reused only when there are exactly nine, one per filter field.
        /// </summary>
        string[] _defValues;
      
        /// <summary>
        /// Both arguments replace the field initialisers; no data is read here, because loading
        /// waits for Load and Shown.
        /// </summary>
        public F_PotwSaldK(Int16 JK, int IDKontrahenta)
        {
            InitializeComponent();
            _JK = JK;
            _IDKontr = IDKontrahenta;
            dgMain.DataSource = bs;
            // Only the designer columns are shown, each bound to its data column through
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcDataP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcAktualizacja.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKwotaP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;


            // One 10-point font object is created and shared by every header cell.
            dgcRokObr.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10);
            dgcDataP.HeaderCell.Style.Font = dgcRokObr.HeaderCell.Style.Font;
            dgcKwotaP.HeaderCell.Style.Font = dgcRokObr.HeaderCell.Style.Font;
            dgcKwotaR.HeaderCell.Style.Font = dgcRokObr.HeaderCell.Style.Font;
            dgcUwagi.HeaderCell.Style.Font = dgcRokObr.HeaderCell.Style.Font;
            dgcAktualizacja.HeaderCell.Style.Font = dgcRokObr.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcRokObr.HeaderCell.Style.Font;
            
            
            
            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }
        #region "FUNKCJE GLOWNE"
        
        /// <summary>
        /// Opens the add/edit dialog with ID -1 for a new record or the current row's ID for an
        /// edit, and reloads only when the dialog returns OK. When the rights check returns true,
        /// nothing happens.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;

            // Reset first so that a new record passes -1 and the reload after it does not try to
            // reselect a stale row.
            _ID = -1;
            
            System.Data.DataRowView r = (System.Data.DataRowView)bs.Current;

       
            if (!addNew)
            {
                // With an empty grid there is no current row, so editing does nothing.
                if (r == null)
                    return;
                _ID = (int)r["ID"];
            }

            using (F_PotwSaldK_Add fEH = new F_PotwSaldK_Add(_ID, _JK,_IDKontr))
            {
                if (fEH.ShowDialog() == DialogResult.OK)
                {
                    LoadData(_ID);
                }
            }
        }
 
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;

            if (bs.Current != null )
            {
                
                if (MessageBox.Show("Czy na pewno chcesz usunąć tę pozycje ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The row above the deleted one is reselected after the reload. Example:
                    // deleting at position 3 selects the row at position 2; deleting the first or
                    // the only row leaves -1, so the reload stays on the first row.
                    int newID = -1;
                    if (bs.Count > 1 && bs.Position > 0)
                    {
                        newID = (int)((System.Data.DataRowView)bs[bs.Position - 1])["ID"];
                    }
                    // This only changes the local table; SaveData then sends the change to the
                    // database through the adapter's DeleteCommand.
                    bs.RemoveCurrent();
                    SaveData(newID);

                }
            }
        }
        
        /// <summary>
        /// Reloads the grid and keeps the current row by its ID, or the first row when the grid was
        /// empty.
        /// </summary>
        private void RefreshIt()
        {
            int _id = -1;
            if (bs.Current != null)
            {
                _id = (int)((System.Data.DataRowView)bs.Current)["ID"];
            }

            LoadData(_id);
        }

        /// <summary>
        /// Builds the unit list. For a User login it keeps only units where the access join for
        /// this login and module gives Dostep=1; other login types see every unit. Apostrophes in
        /// the login and module names are doubled so they stay inside their SQL literals.
        /// </summary>
        private void Slowniki()
        {
            dtJedn = new System.Data.DataTable();
            string sqlDict = "SELECT ";

            if (CommonInfo.LoginType == TypesOfLogin.User)
            {

                sqlDict += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", (CommonInfo.LoginName ?? string.Empty).Replace("'", "''"), (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''"));
            }
            else
            {
                sqlDict += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            CommonInfo.OpenSQLDataTable(sqlDict, out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;

            // Preselects the form's unit. cbJedn is not focused at this point, so its change
            // handler does not reload.
            cbJedn.SelectedValue = _JK;
        }

        public void LoadData(int IDp)
        {

            // A new BindingSource drops the grid's sort, so the sorted column and direction are
            // saved here and reapplied after rebinding.
            DataGridViewColumn sortedAfterColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortedAfterOrder = dgMain.SortOrder;
            this.dgMain.Visible = false;
            // Lets the window repaint with the grid hidden before the query runs.
            Application.DoEvents();

                bs = new BindingSource();
                dt = new System.Data.DataTable();
            try
            {
                // Rows for the current customer and unit, newest confirmation date first; both
                // values are integers formatted into the SQL text.
                SqlCommand cmd = new SqlCommand(String.Format("SELECT * FROM fktPotwSald WHERE (IDKontrahenta={0}) AND (JK={1}) ORDER BY DataP DESC",_IDKontr,_JK), CommonInfo.Conn);
                   
                da = new SqlDataAdapter(cmd);

                // Loads key information from the schema together with the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is configured; its @ID parameter takes the ID column of
                // each row being deleted.
                SqlCommand cb = new SqlCommand("DELETE FROM fktPotwSald WHERE ID=@ID", CommonInfo.Conn);

                string pid = "ID";
                cb.Parameters.Add(new SqlParameter("@" + pid, System.Data.SqlDbType.Int));
                cb.Parameters["@" + pid].SourceVersion = System.Data.DataRowVersion.Current;
                cb.Parameters["@" + pid].SourceColumn = pid;
                da.DeleteCommand = cb;

                da.Fill(dt);

                bs.DataSource = dt;
               
            }
            catch (SqlException ex)
            {
                // On a database error the message is shown and the grid is bound to the new, still
                // empty table.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Enabled = true;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
            if (sortedAfterColumn != null)
                dgMain.Sort(sortedAfterColumn, sortedAfterOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);

            // With -1, or with an ID that is no longer present, the position stays on the first
            // row.
            if (IDp != -1)
            {
                int iNewRow = bs.Find("ID", IDp);
                if (iNewRow >= 0)
                {
                    bs.Position = iNewRow;
                }
            }
        }
        public void SaveData(int IDp)
        {
            // Validate commits pending control edits first; if it fails, the update is skipped but
            // the reload below still runs.
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();

                    // Any exception from the update is discarded, and the reload then shows what
                    // the database actually holds.
                    da.Update(dt);
                }
                catch
                {
                }
            }
            LoadData(IDp);
        }
        #endregion
        #region "ZDARZENIA"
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

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// Double-clicking the grid edits the current row, just like the edit button.
        /// </summary>
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            this.AddEdit(false);
        }

        /// <summary>
        /// Fills the unit combo before Shown loads data for the selected unit.
        /// </summary>
        private void F_PotwSaldK_Load(object sender, EventArgs e)
        {
           
            Slowniki();
        }

        private void F_PotwSaldK_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// The order matters: settings are applied first, then the buttons are disabled when the
        /// rights check returns true, then the customer is resolved. The zmKontr flag is then
        /// cleared, because the LoadData that follows already covers any change NazwaKontr
        /// reported.
        /// </summary>
        private void F_PotwSaldK_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            NazwaKontr(_IDKontr, string.Empty);


            zmKontr = false;
          
            LoadData(-1);

        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls. Any key mapped in
        /// Parametry.accelHash is marked handled, including Filter, which does nothing. Escape
        /// closes the window only when it is not itself mapped.
        /// </summary>
        private void F_PotwSaldK_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey k = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(k))
            {
                accel = (Accelerators)(Parametry.accelHash[e.KeyData]);

                switch (accel)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        this.AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        this.AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        this.DeleteIt();
                        break;
                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;

                }
                e.Handled = true;
                return;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                 
                    this.Close();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Only changes made by the user, with the combo focused, lead to a reload; changes made by
        /// binding or by code are ignored.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused)
                Nalicz();
        }

        private void Nalicz()
        {
            // The unbox to Int16 expects the JK column to hold Int16 values.
            Int16 _newJK = (Int16)cbJedn.SelectedValue;

            // Example: with _JK=1, choosing unit 2 reloads; choosing unit 1 again reloads only if
            // zmKontr is set.
            if (_JK != _newJK || zmKontr)
            {
                _JK = _newJK;
                zmKontr = false;
                
                LoadData(-1);
            }
        }
        #region ZARZ KONTRAHENTEM
        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta("");
        }

        /// <summary>
        /// Opens the customer search over tblKlienci rows with Rodzaj='F'. The three nine-element
        /// filter arrays line up by index. Start values come from the typed name start, which also
        /// turns on AutoSearch; otherwise from the remembered values; otherwise from defaults with
        /// only "Tak" filled in.
        /// </summary>
        private void WyszukajKontrahenta(string PoczKontr)
        {
            F_SearchForm fs = new F_SearchForm();
            // If the found form is not F_Main, the cast throws, the exception is caught, and
            // _defValues keeps its previous value.
            Form fMain = CommonInfo.FindFormOpen("F_Main");
            try
            {
                _defValues = ((F_Main)fMain)._ParKontr;
            }
            catch
            { }
            zmKontr = false;

            // tblKlienci
            fs.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            fs.KeyField = "IDOdbiorcy";
            fs.KeyFieldVisble = true;

            fs.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            fs.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            fs.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };

            fs.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            fs.DefaultField = "Nazwa firmy";
            if (PoczKontr.Length > 0)
            {
                fs.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, PoczKontr, string.Empty, string.Empty, string.Empty };
                fs.AutoSearch = true;
            }
            else if (_defValues != null && _defValues.Length == 9)
            {
                fs.DefaultValues = _defValues;
            }

            fs.ConnectionString = CommonInfo.ConnectionString;

            if (fs.ShowDialog() == DialogResult.OK)
            {
                if (fs.KeyValue != null)
                {
                    if (_IDKontr != (int)fs.KeyValue)
                    {
                        _IDKontr = (int)fs.KeyValue;
                        zmKontr = true;
                    }
                    NazwaKontr(_IDKontr, string.Empty);
                }
                // The grid is reloaded only when the chosen ID differs from the current one.
                if (zmKontr)
                    Nalicz();
                
                tbKontr.Focus();
                // The dialog's final filter values are remembered here and in the main form for
                // the next search.
                _defValues = fs.DefaultValues;
              
                if (fMain is F_Main)
                    ((F_Main)fMain)._ParKontr = _defValues;
            }
        }

        private void NazwaKontr(int E1, string S1)
        {
            System.Data.DataTable dtKontr = new System.Data.DataTable();
            // A positive ID looks the customer up by IDOdbiorcy. Otherwise a given S1 is matched as
            // the start of the company name; with neither (ID 0 or -1) no customer is found.
            if (E1 > 0)
                CommonInfo.OpenSQLDataTable(String.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={0})", E1), out dtKontr);
            else if (S1.Length > 0)
                CommonInfo.OpenSQLDataTable(String.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE
                            (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")), out dtKontr);
            // Only the first matching row is used. A name-prefix match can yield a different ID,
            // which then marks the customer as changed.
            if (dtKontr.Rows.Count > 0)
            {
                tbKontr.Text = Convert.ToString(dtKontr.Rows[0]["IDOdbiorcy"]);
                lblKontr.Text = ((string)dtKontr.Rows[0]["Nazwa"]).Trim() + ", " + ((string)dtKontr.Rows[0]["KodP"]).Trim() + " " + ((string)dtKontr.Rows[0]["Miasto"]).Trim() + ", " + ((string)dtKontr.Rows[0]["Ulica"]).Trim();
                lblNIP.Text = " NIP: " + ((string)dtKontr.Rows[0]["Nip"]).Trim();
                int IDAKtual = (int)dtKontr.Rows[0]["IDOdbiorcy"];
                if (_IDKontr != IDAKtual)
                {
                    _IDKontr = IDAKtual;
                    zmKontr = true;
                }
            }
            else
            {
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "???";
            }
            // Refreshes the controls bound to the current item.
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Empty text clears the labels and forces a reload, while _IDKontr keeps its value.
        /// Numeric text, for example "123", is looked up as ID 123; zero or a negative number shows
        /// "???". Other text, for example "ABC", makes Convert throw and opens the search dialog
        /// with it as the name start.
        /// </summary>
        private void tbKontr_Leave(object sender, EventArgs e)
        {
            if (tbKontr.TextLength == 0)
            {
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "???";
                zmKontr = true;
                Nalicz();
                return;
            }
            int IDKontr = -1;
            string startNameKontr = "";

            try
            {
                IDKontr = Convert.ToInt32(tbKontr.Text);
            }
            catch
            {
                startNameKontr = tbKontr.Text;
            }
            if (startNameKontr.Length == 0)
            {
                NazwaKontr(IDKontr, startNameKontr);
                Nalicz();
                return;
            }
            WyszukajKontrahenta(startNameKontr);
        }
#endregion

    }
}
