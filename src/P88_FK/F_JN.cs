/*
 * Shows a three-level master–detail browser: types on the first tab, objects of the selected type
 * on the second, and features of the selected object on the third. Each level has its own
 * SqlDataAdapter, DataTable and BindingSource. LoadData1 fills the types, and bs1_CurrentChanged
 * stores the current type in _TypJN and calls LoadData2, which filters on it. bs2_CurrentChanged
 * then stores _Symbol and calls LoadData3, so moving in an upper grid reloads every grid below it.
 * Add and edit open a modal dialog and reload selecting the key it returns. Delete removes the
 * current row, lets the adapter send the delete, and reloads positioned on the row before it.
 */
using lanroVio;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace P88_FK
{
    public partial class F_JN:Form
    {
        public F_JN()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);

            // Grids are bound before any data exists; turning off auto-generation keeps only the
            // designer columns, which find their data through DataPropertyName.
            dgMain1.DataSource = bs1;
            dgMain1.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain1, true);
            // One Font instance is shared by all header cells of the grid, so changing it here
            // changes every header of that grid.
            dgcTypJN1.HeaderCell.Style.Font = new System.Drawing.Font(dgMain1.Font.Name, 10, System.Drawing.FontStyle.Regular);
            dgcNazwa1.HeaderCell.Style.Font = dgcTypJN1.HeaderCell.Style.Font;

            dgMain2.DataSource = bs2;
            dgMain2.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain2, true);
            dgcNieAktualne2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcSymbol2.HeaderCell.Style.Font = new System.Drawing.Font(dgMain2.Font.Name, 10, System.Drawing.FontStyle.Regular);
            dgcNazwa2.HeaderCell.Style.Font = dgcSymbol2.HeaderCell.Style.Font;
            dgcGrupa2.HeaderCell.Style.Font = dgcSymbol2.HeaderCell.Style.Font;
            dgcNieAktualne2.HeaderCell.Style.Font = dgcSymbol2.HeaderCell.Style.Font;

            dgMain3.DataSource = bs3;
            dgMain3.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain3, true);
            dgcCecha3.HeaderCell.Style.Font = new System.Drawing.Font(dgMain3.Font.Name, 10, System.Drawing.FontStyle.Regular);
            dgcJM3.HeaderCell.Style.Font = dgcCecha3.HeaderCell.Style.Font;
        }

        /// <summary>
        /// Typ is the TypJN to reselect after loading; an empty string leaves the BindingSource on
        /// its default row. Each call builds a new DataTable and a new adapter.
        /// </summary>
        public void LoadData1(string Typ)
        {
            dt1 = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("SELECT * FROM fksJNTyp ORDER BY TypJN", CommonInfo.Conn);
                da1 = new SqlDataAdapter(command);
                // AddWithKey copies the primary key from the database schema into dt1 along with
                // the columns.
                da1.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a delete command is attached, so da1.Update in SaveData1 can push row
                // deletions and nothing else.
                SqlCommand cdc = new SqlCommand("DELETE FROM fksJNTyp WHERE TypJN=@TypJN", CommonInfo.Conn);
                String pn = "TypJN";
                cdc.Parameters.Add(new SqlParameter("@" + pn, System.Data.SqlDbType.NVarChar));
                cdc.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                // The parameter value is read from the TypJN column of each deleted row when
                // Update runs.
                cdc.Parameters["@" + pn].SourceColumn = pn;
                da1.DeleteCommand = cdc;
                da1.Fill(dt1);
                bs1.DataSource = dt1;
            }
            catch (SqlException e)
            {
                // If the query fails, dt1 is already the new empty table but bs1 still points at
                // the table from the previous load.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain1.DataSource = bs1;
            this.bindingNavi1.BindingSource = this.bs1;
            // Removing the handler before adding it keeps exactly one subscription across repeated
            // loads; without it each reload would add another handler and run the detail cascade
            // several times.
            this.bs1.CurrentChanged -= new EventHandler(this.bs1_CurrentChanged);
            this.bs1.CurrentChanged += new EventHandler(this.bs1_CurrentChanged);
            // The direct call makes tabs two and three follow the freshly loaded current row at
            // least once.
            bs1_CurrentChanged(null, EventArgs.Empty);

            if (Typ != string.Empty)
            {
                // Find returns -1 when no row has that key, for example after the type was
                // deleted, and the position is then left unchanged. A successful move raises
                // CurrentChanged, which reloads the detail tabs again for the chosen row.
                int pos = bs1.Find("TypJN", Typ);
                if (pos >= 0)
                {
                    bs1.Position = pos;
                }
            }
        }

        /// <summary>
        /// With no current row (an empty table), _TypJN becomes "" and LoadData2 then queries
        /// objects with an empty type, which clears the second grid.
        /// </summary>
        private void bs1_CurrentChanged(object sender, EventArgs e)
        {
            _TypJN = "";
            lblTyp2.Text = "";
            if (bs1.Current != null)
            {
                _TypJN = (string)((DataRowView)bs1.Current)["TypJN"];
                // The label text has the form "TypJN - Nazwa". The same text is copied to the
                // third tab, so both detail tabs name the selected type.
                lblTyp2.Text = (string)((DataRowView)bs1.Current)["TypJN"] + " - " + (string)((DataRowView)bs1.Current)["Nazwa"];
            }
            lblTyp3.Text = lblTyp2.Text;
            LoadData2(string.Empty);
        }

        /// <summary>
        /// Validate commits pending control edits before EndEdit. Any exception from EndEdit or
        /// Update is caught and ignored, and the reload still runs. If the delete did not reach the
        /// database, the removed row therefore reappears.
        /// </summary>
        public void SaveData1(string Typ)
        {
            if (this.Validate())
            {
                try
                {
                    bs1.EndEdit();
                    da1.Update(dt1);
                }
                catch { }
            }
            LoadData1(Typ);
        }


        /// <summary>
        /// Depends on _TypJN already holding the selected type, so it must run after
        /// bs1_CurrentChanged has set it.
        /// </summary>
        public void LoadData2(string Symbol)
        {
            dt2 = new DataTable();
            try
            {
                // The left outer join keeps objects with no matching group and returns a null
                // Grupa for them. The group name comes back as an extra Grupa column.
                SqlCommand command = new SqlCommand("SELECT w.*, Grupa=g.Nazwa FROM fksJNWykaz w LEFT OUTER JOIN fksJNGrupy g ON w.GrJN=g.GrJN\r\n                WHERE w.TypJN=@TypJN ORDER BY Symbol", CommonInfo.Conn);
                command.Parameters.Add("@TypJN", System.Data.SqlDbType.NVarChar).Value = _TypJN;
                da2 = new SqlDataAdapter(command);
                da2.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Deletion is keyed on Symbol alone, without the type.
                SqlCommand cdc = new SqlCommand("DELETE FROM fksJNWykaz WHERE Symbol=@Symbol", CommonInfo.Conn);
                String pn = "Symbol";
                cdc.Parameters.Add(new SqlParameter("@" + pn, System.Data.SqlDbType.NVarChar));
                cdc.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                cdc.Parameters["@" + pn].SourceColumn = pn;
                da2.DeleteCommand = cdc;
                da2.Fill(dt2);
                bs2.DataSource = dt2;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain2.DataSource = bs2;
            this.bindingNavi2.BindingSource = this.bs2;
            this.bs2.CurrentChanged -= new EventHandler(this.bs2_CurrentChanged);
            this.bs2.CurrentChanged += new EventHandler(this.bs2_CurrentChanged);
            // Same single-subscription pattern as in LoadData1; this call pushes the current
            // object into _Symbol and reloads the features.
            bs2_CurrentChanged(null, EventArgs.Empty);

            if (Symbol != string.Empty)
            {
                int pos = bs2.Find("Symbol", Symbol);
                if (pos >= 0)
                {
                    bs2.Position = pos;
                }
            }
        }

        /// <summary>
        /// An empty object list leaves _Symbol as "", so LoadData3 returns no features.
        /// </summary>
        private void bs2_CurrentChanged(object sender, EventArgs e)
        {
            _Symbol = "";
            lblOpis3.Text = "";
            if (bs2.Current != null)
            {
                _Symbol = (string)((DataRowView)bs2.Current)["Symbol"];
                // Shown in the third tab under the type line as "Symbol - Nazwa".
                lblOpis3.Text = (string)((DataRowView)bs2.Current)["Symbol"] + " - " + (string)((DataRowView)bs2.Current)["Nazwa"];
            }
            LoadData3(Guid.Empty);
        }

        /// <summary>
        /// Same flow as SaveData1: commit edits, ignore failures, then reload selecting Symbol.
        /// </summary>
        public void SaveData2(string Symbol)
        {
            if (this.Validate())
            {
                try
                {
                    bs2.EndEdit();
                    da2.Update(dt2);
                }
                catch { }
            }
            LoadData2(Symbol);
        }

        /// <summary>
        /// The last level of the chain: it attaches no CurrentChanged handler, so moving in the
        /// feature grid reloads nothing. UID equal to Guid.Empty means nothing is reselected.
        /// </summary>
        public void LoadData3(Guid UID)
        {
            dt3 = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("SELECT * FROM fksJNCecha WHERE Symbol=@Symbol ORDER BY Cecha", CommonInfo.Conn);
                command.Parameters.Add("@Symbol", System.Data.SqlDbType.NVarChar).Value = _Symbol;
                da3 = new SqlDataAdapter(command);
                da3.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Features are deleted by their uniqueidentifier UID, not by name.
                SqlCommand cdc = new SqlCommand("DELETE FROM fksJNCecha WHERE UID=@UID", CommonInfo.Conn);
                String pn = "UID";
                cdc.Parameters.Add(new SqlParameter("@" + pn, System.Data.SqlDbType.UniqueIdentifier));
                cdc.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                cdc.Parameters["@" + pn].SourceColumn = pn;
                da3.DeleteCommand = cdc;
                da3.Fill(dt3);
                bs3.DataSource = dt3;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain3.DataSource = bs3;
            this.bindingNavi3.BindingSource = this.bs3;

            if (UID != Guid.Empty)
            {
                int pos = bs3.Find("UID", UID);
                if (pos >= 0)
                {
                    bs3.Position = pos;
                }
            }
        }

        /// <summary>
        /// Same flow as SaveData1, reselecting the feature by UID.
        /// </summary>
        public void SaveData3(Guid UID)
        {
            if (this.Validate())
            {
                try
                {
                    bs3.EndEdit();
                    da3.Update(dt3);
                }
                catch { }
            }
            LoadData3(UID);
        }

        /// <summary>
        /// Saved window settings are applied before the first query. Because loading starts in
        /// Shown, the window is already on screen when data access begins.
        /// </summary>
        private void F_JN_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            LoadData1(string.Empty);
        }

        private void F_JN_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            // Closes an open form registered under the name F_JN_Add1, if there is one, so it does
            // not outlive this window.
            Form frmO = CommonInfo.FindFormOpen("F_JN_Add1");
            if (frmO != null) { frmO.Close(); }
        }

        /// <summary>
        /// KeyPreview is on, so keys reach this handler before the focused grid. A mapped
        /// accelerator is sent to the handler of the selected tab, and it is marked handled even
        /// when it does nothing (Filter).
        /// </summary>
        private void F_JN_KeyDown(object sender, KeyEventArgs e)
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
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        if (Tc1.SelectedTab == Ts1) { AddEdit1(true); }
                        else if (Tc1.SelectedTab == Ts2) { AddEdit2(true); }
                        else if (Tc1.SelectedTab == Ts3) { AddEdit3(true); }
                        break;
                    case Accelerators.Edit:
                        if (Tc1.SelectedTab == Ts1) { AddEdit1(false); }
                        else if (Tc1.SelectedTab == Ts2) { AddEdit2(false); }
                        else if (Tc1.SelectedTab == Ts3) { AddEdit3(false); }
                        break;
                    case Accelerators.Delete:
                        if (Tc1.SelectedTab == Ts1) { DeleteIt1(); }
                        else if (Tc1.SelectedTab == Ts2) { DeleteIt2(); }
                        else if (Tc1.SelectedTab == Ts3) { DeleteIt3(); }
                        break;
                    case Accelerators.Refresh:
                        if (Tc1.SelectedTab == Ts1) { RefreshIt1(); }
                        else if (Tc1.SelectedTab == Ts2) { RefreshIt2(); }
                        else if (Tc1.SelectedTab == Ts3) { RefreshIt3(); }
                        break;
                    case Accelerators.Filter:
                        break;
                }
                e.Handled = true;
                return;
            }
            // Escape closes the window only when it is not already mapped as an accelerator above.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            // The export uses a semicolon as the column separator.
            CommonInfo.ExtractDatagridToCSV(dgMain1, ";");
        }

        /// <summary>
        /// Wired to the right-aligned refresh item on the first tab's toolbar, which is named
        /// toolStripButton14. The item named btnRefresh1 sits on the second tab and calls
        /// btnRefresh2_Click.
        /// </summary>
        private void btnRefresh1_Click(object sender, EventArgs e)
        {
            RefreshIt1();
        }

        private void AddEdit1(Boolean addNew)
        {
            // Returns without doing anything when the rights check returns true.
            if (CommonInfo.LoginHasAppsRights("S", true, false)) { return; }

            // An empty key tells the dialog to create a new record; edit mode passes the current
            // TypJN instead.
            string RecordKey = string.Empty;

            DataRowView rv = (DataRowView)bs1.Current;
            if (!addNew)
            {
                if (rv == null) return;
                RecordKey = (string)rv["TypJN"];
            }
            using (F_JN_Add1 okno = new F_JN_Add1(RecordKey))
            {
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    // Reloads and selects the key that the dialog reports as current.
                    LoadData1(okno.CurrTypJN);
                }
            }
        }

        private void DeleteIt1()
        {
            // Same rights check as AddEdit1; nothing is deleted when it returns true.
            if (CommonInfo.LoginHasAppsRights("S", true, false)) { return; }
            //Są jakieś rekordy?
            if (bs1.Current != null &&
                MessageBox.Show("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string position = string.Empty;
                // The key of the row above is read before RemoveCurrent, because removal shifts
                // positions. For example, with three rows and Position 2, the key at index 1 is
                // kept. Deleting the first row or the only row leaves the key empty, so no row is
                // reselected.
                if (bs1.Count > 1 && bs1.Position > 0) { position = (string)((DataRowView)bs1[bs1.Position - 1])["TypJN"]; }
                bs1.RemoveCurrent();
                SaveData1(position);
            }
        }

        private void RefreshIt1()
        {
            string position = string.Empty;
            // Keeps the current type selected across the reload; an empty grid reloads with
            // nothing to reselect.
            if (bs1.Current != null) { position = (string)((DataRowView)bs1.Current)["TypJN"]; }
            LoadData1(position);
        }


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

        private void btnExportToCSV2_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain2, ";");
        }

        private void btnRefresh2_Click(object sender, EventArgs e)
        {
            RefreshIt2();
        }

        private void AddEdit2(Boolean addNew)
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) { return; }
            // Objects can only be added or edited once a type is selected.
            if (_TypJN == string.Empty) { return; }
            string RecordKey = string.Empty;

            DataRowView rv = (DataRowView)bs2.Current;
            if (!addNew)
            {
                if (rv == null) return;
                RecordKey = (string)rv["Symbol"];
            }
            // The dialog gets the selected type together with the object key, which is empty for a
            // new object.
            using (F_JN_Add2 okno = new F_JN_Add2(_TypJN, RecordKey))
            {
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    LoadData2(okno.CurrSymbol);
                }
            }
        }

        private void DeleteIt2()
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) { return; }
            //Są jakieś rekordy?
            if (bs2.Current != null &&
                MessageBox.Show("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string position = string.Empty;
                // Same previous-row rule as DeleteIt1, using Symbol.
                if (bs2.Count > 1 && bs2.Position > 0) { position = (string)((DataRowView)bs2[bs2.Position - 1])["Symbol"]; }
                bs2.RemoveCurrent();
                SaveData2(position);
            }
        }

        private void RefreshIt2()
        {
            string position = string.Empty;
            // Keeps the current object selected across the reload.
            if (bs2.Current != null) { position = (string)((DataRowView)bs2.Current)["Symbol"]; }
            LoadData2(position);
        }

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

        private void btnExportToCSV3_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain3, ";");
        }

        private void btnRefresh3_Click(object sender, EventArgs e)
        {
            RefreshIt3();
        }

        private void AddEdit3(Boolean addNew)
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) { return; }
            // Features need both a selected type and a selected object.
            if (_TypJN == string.Empty) { return; }
            if (_Symbol == string.Empty) { return; }
            // Guid.Empty plays the role the empty string plays on the other tabs: it means a new
            // record.
            Guid recordKey = Guid.Empty;

            DataRowView rv = (DataRowView)bs3.Current;
            if (!addNew)
            {
                if (rv == null) return;
                recordKey = (Guid)rv["UID"];
            }
            using (F_JN_Add3 okno = new F_JN_Add3(_TypJN, _Symbol, recordKey))
            {
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    LoadData3(okno.CurrUID);
                }
            }
        }

        private void DeleteIt3()
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false)) { return; }
            //Są jakieś rekordy?
            if (bs3.Current != null &&
                MessageBox.Show("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Guid position = Guid.Empty;
                // Same previous-row rule as DeleteIt1, using the UID Guid. Guid.Empty means no row
                // is reselected.
                if (bs3.Count > 1 && bs3.Position > 0) { position = (Guid)((DataRowView)bs3[bs3.Position - 1])["UID"]; }
                bs3.RemoveCurrent();
                SaveData3(position);
            }
        }

        private void RefreshIt3()
        {
            Guid position = Guid.Empty;
            // Keeps the current feature selected across the reload.
            if (bs3.Current != null) { position = (Guid)((DataRowView)bs3.Current)["UID"]; }
            LoadData3(position);
        }

        private void Ts1_Click(object sender, EventArgs e)
        {

        }
    }
}
