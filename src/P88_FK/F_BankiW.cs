/*
 * Lists the current unit's own bank accounts and cash desks in an editable grid, with the unit's
 * statement formats in a read-only grid below. LoadData rebuilds the table, adapter and binding
 * sources on every call, and each save, delete or refresh goes back through it. An optional id
 * lets it keep the selected account. Account edits stay in the table until SaveData writes them in
 * one adapter update. Formats are changed only through the format dialog or DeletePar, and the
 * format grid is then reloaded. One rights check, made on Shown and again before each change,
 * decides whether the form is read-only.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Banki własne of the current unit: the unit's own bank accounts (RK 'R') and cash desks
    /// (RK 'K') in fksBankiWlasne, edited in the grid; the default one of each kind is offered
    /// first by the transfer and payment screens. Below them the statement formats of the unit
    /// (fktTransmisjaWyc_par), edited in F_ParBanki_Add, and Algorytmy opens the rules of
    /// F_AlgBanki by which imported statement lines find their accounts.
    /// </summary>
    public partial class F_BankiW : Form
    {
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Read once when the form is created, so the form keeps the unit it opened with.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// LoadData replaces this source, the table and the adapter each time, so the grid and
        /// navigator are rebound after every reload.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private BindingSource bsPar = new BindingSource();

        private IContainer components;
        private SplitContainer splitContainer;
        private DataGridView dgMain;
        private DataGridViewComboBoxColumn dgcRK;
        private DataGridView dgPar;
        private BindingNavigator bindingNavi;
        private ToolStrip tsPar;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSave;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnExit;
        private ToolStripButton btnAlgorytmy;
        private ToolStripButton btnAddPar;
        private ToolStripButton btnEditPar;
        private ToolStripButton btnDeletePar;

        public F_BankiW()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            dgMain.AutoGenerateColumns = false;
            dgPar.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            CommonInfo.DataGridDoubleBuffered(dgPar, true);
            DataTable rk = new DataTable();
            rk.Columns.Add("RK", typeof(string));
            rk.Columns.Add("Nazwa", typeof(string));
            rk.Rows.Add("R", "R - rachunek bankowy");
            rk.Rows.Add("K", "K - kasa");
            dgcRK.DataSource = rk;
            dgcRK.ValueMember = "RK";
            dgcRK.DisplayMember = "Nazwa";
            // When the partial method has no implementation, the call is removed and parBanki
            // stays false, which hides both format buttons.
            bool parBanki = false;
            ParBankiDostepne(ref parBanki);
            btnAddPar.Visible = btnEditPar.Visible = parBanki;
        }

        /// <summary>Sets dostepne when the statement-format dialog is in the build.</summary>
        partial void ParBankiDostepne(ref bool dostepne);

        /// <summary>Opens F_ParBanki_Add for the format ID (-1 adds one) and gives the saved ID back.</summary>
        partial void EdytujSposob(int ID, ref int zapisany);

        public void LoadData(int ID)
        {
            // Fresh objects throw away any unsaved account edits, so callers that want to keep
            // edits must save first.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand sel = new SqlCommand("SELECT * FROM fksBankiWlasne WHERE JK=@JK ORDER BY RK DESC, Nazwa", CommonInfo.Conn);
                sel.Parameters.Add("@JK", SqlDbType.SmallInt).Value = _JK;
                da = new SqlDataAdapter(sel);
                // Adds the table's primary key to the filled table, along with its columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.InsertCommand = new SqlCommand("INSERT INTO fksBankiWlasne (JK, RK, Nazwa, Konto, Domyslny, Aktualizacja, Uzytkownik) VALUES (@JK, @RK, @Nazwa, @Konto, @Domyslny, @Aktualizacja, @Uzytkownik);\r\n" +
                    "SELECT ID FROM fksBankiWlasne WHERE ID = SCOPE_IDENTITY()", CommonInfo.Conn);
                // The SELECT after the INSERT returns the new identity value, and the adapter
                // writes it back into the row's ID, so a saved row has its database ID.
                da.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                da.UpdateCommand = new SqlCommand("UPDATE fksBankiWlasne SET RK=@RK, Nazwa=@Nazwa, Konto=@Konto, Domyslny=@Domyslny, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", CommonInfo.Conn);
                da.DeleteCommand = new SqlCommand("DELETE FROM fksBankiWlasne WHERE ID=@ID", CommonInfo.Conn);
                // Insert and update share the same column-mapped parameters; size 0 lets the
                // provider take the size from the value.
                foreach (SqlCommand c in new[] { da.InsertCommand, da.UpdateCommand })
                {
                    c.Parameters.Add("@JK", SqlDbType.SmallInt, 0, "JK");
                    c.Parameters.Add("@RK", SqlDbType.NVarChar, 0, "RK");
                    c.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 0, "Nazwa");
                    c.Parameters.Add("@Konto", SqlDbType.NVarChar, 0, "Konto");
                    c.Parameters.Add("@Domyslny", SqlDbType.Bit, 0, "Domyslny");
                    c.Parameters.Add("@Aktualizacja", SqlDbType.DateTime, 0, "Aktualizacja");
                    c.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar, 0, "Uzytkownik");
                }
                da.UpdateCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
                // A deleted row has only its original version, so the delete parameter must read
                // the ID from it.
                da.DeleteCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "ID").SourceVersion = DataRowVersion.Original;
                da.Fill(dt);
                // These defaults fill rows made by AddIt: the current unit, kind R, and not
                // default.
                dt.Columns["JK"].DefaultValue = _JK;
                dt.Columns["RK"].DefaultValue = "R";
                dt.Columns["Domyslny"].DefaultValue = false;
                bs.DataSource = dt;
                // The formats are a plain read-only list here; they are changed only by the dialog
                // or DeletePar, followed by a reload.
                bsPar.DataSource = SlownikiSql.Table("SELECT * FROM fktTransmisjaWyc_par WHERE JK=@JK ORDER BY Nazwa", "@JK", _JK);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Binding happens even after an SQL error, so the grids show whatever was loaded, or
            // an empty table.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgPar.DataSource = bsPar;
            // bs.Find returns -1 when the id is missing, and the position is then left at the
            // first row.
            if (ID != -1)
            {
                int pos = bs.Find("ID", ID);
                if (pos >= 0) bs.Position = pos;
            }
        }

        /// <summary>
        /// Writes the added, changed and removed accounts. Each needs a kind and a number or name;
        /// an SQL error keeps the edits on screen.
        /// </summary>
        public bool SaveData()
        {
            // Runs validation of the focused control, so a value still being typed is committed
            // before the rows are checked.
            if (!Validate()) return false;
            SlownikiSql.EndEdits(bs, dgMain);
            foreach (DataRow r in dt.Rows)
            {
                // Only added and modified rows are checked; deleted and unchanged rows go to the
                // update as they are.
                if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
                string rk = Convert.ToString(r["RK"]);
                // A row passes with kind R or K and a non-blank account number or name. For
                // example, R with Konto " " and Nazwa "" is rejected, and nothing at all is
                // written.
                if ((rk != "R" && rk != "K") || (Convert.ToString(r["Konto"]).Trim().Length == 0 && Convert.ToString(r["Nazwa"]).Trim().Length == 0))
                {
                    MessageBox.Show("Każda pozycja musi mieć rodzaj (R/K) i numer rachunku albo nazwę", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                r["Aktualizacja"] = DateTime.Now;
                r["Uzytkownik"] = CommonInfo.LoginName;
            }
            // Taken before the update. A new row still has a null ID, so it gives -1 and the
            // reload does not restore its position.
            int current = bs.Current == null || ((DataRowView)bs.Current)["ID"] == DBNull.Value ? -1 : Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            try
            {
                da.Update(dt);
            }
            catch (SqlException ex)
            {
                // On failure the table keeps its changes and the caller gets false. FormClosing
                // relies on this to cancel the close.
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
            LoadData(current);
            return true;
        }

        private void AddIt()
        {
            // This is the same check that Shown uses to make the form read-only; when it returns
            // true, nothing is done.
            if (CommonInfo.LoginHasAppsRights("S", true, false)) return;
            DataRowView drv = (DataRowView)bs.AddNew();
            bs.Position = bs.IndexOf(drv);
            dgMain.Focus();
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false) || bs.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tę pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The removal is written at once through SaveData, together with any other pending
            // edits.
            bs.RemoveCurrent();
            SaveData();
        }

        private void AddEditPar(bool addNew)
        {
            // A hidden add button means the dialog is not in the build, so editing formats is
            // refused too.
            if (CommonInfo.LoginHasAppsRights("S", true, false) || !btnAddPar.Visible) return;
            int id = -1;
            if (!addNew)
            {
                if (bsPar.Current == null) return;
                id = (int)((DataRowView)bsPar.Current)["ID"];
            }
            int zapisany = -1;
            // Without the dialog, zapisany stays -1 and nothing is reloaded.
            EdytujSposob(id, ref zapisany);
            if (zapisany != -1)
            {
                // The reload keeps the current account selected, and then the format grid moves to
                // the saved format.
                LoadData(bs.Current == null ? -1 : Convert.ToInt32(((DataRowView)bs.Current)["ID"]));
                int pos = bsPar.Find("ID", zapisany);
                if (pos >= 0) bsPar.Position = pos;
            }
        }

        /// <summary>A format that rules still use is kept.</summary>
        private void DeletePar()
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false) || bsPar.Current == null) return;
            int id = (int)((DataRowView)bsPar.Current)["ID"];
            // Rules in fktTransmisjaWyc_alg refer to a format through Sposob, so any such rule
            // blocks the delete.
            if (Convert.ToInt32(SlownikiSql.Scalar("SELECT COUNT(*) FROM fktTransmisjaWyc_alg WHERE Sposob=@ID", "@ID", id)) > 0)
            {
                MessageBox.Show("Ten sposób jest użyty w algorytmach - nie można go usunąć", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Czy na pewno chcesz usunąć ten sposób importu?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                SlownikiSql.Execute("DELETE FROM fktTransmisjaWyc_par WHERE ID=@ID", "@ID", id);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // The lists are reloaded even after a failed delete.
            LoadData(bs.Current == null ? -1 : Convert.ToInt32(((DataRowView)bs.Current)["ID"]));
        }

        private void Algorytmy()
        {
            // An open instance is reused, so only one rules window exists; a new one joins the
            // same MDI parent as this form.
            Form frm = CommonInfo.FindFormOpen("F_AlgBanki");
            if (frm == null)
            {
                frm = new F_AlgBanki { MdiParent = this.MdiParent };
                frm.Show();
            }
            frm.BringToFront();
        }

        private void RefreshIt()
        {
            // Unsaved account edits are dropped without a question.
            LoadData(bs.Current == null || ((DataRowView)bs.Current)["ID"] == DBNull.Value ? -1 : Convert.ToInt32(((DataRowView)bs.Current)["ID"]));
        }

        private void F_BankiW_Shown(object sender, EventArgs e)
        {
            bool readOnly = CommonInfo.LoginHasAppsRights("S", true, false);
            dgMain.ReadOnly = readOnly;
            btnAdd.Enabled = btnDelete.Enabled = btnSave.Enabled = btnAddPar.Enabled = btnEditPar.Enabled = btnDeletePar.Enabled = !readOnly;
            Text += "   JK: " + _JK;
            // Saved settings are applied before the first load.
            frmSettings.ApplySettings(this);
            LoadData(-1);
        }

        private void F_BankiW_FormClosing(object sender, FormClosingEventArgs e)
        {
            SlownikiSql.EndEdits(bs);
            // Answering No closes without saving; answering Yes closes only if the save succeeds.
            if (dt.GetChanges() != null &&
                MessageBox.Show("Zapisać zmiany?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                e.Cancel = !SaveData();
        }

        private void F_BankiW_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                // The focused grid decides whether insert and delete act on formats or on
                // accounts. Edit works only for formats.
                bool par = dgPar.Focused;
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: if (par) AddEditPar(true); else AddIt(); break;
                    case Accelerators.Edit: if (par) AddEditPar(false); break;
                    case Accelerators.Delete: if (par) DeletePar(); else DeleteIt(); break;
                    case Accelerators.Save: SaveData(); break;
                    case Accelerators.Refresh: RefreshIt(); break;
                }
                // With KeyPreview on, any key found in the accelerator table is marked handled,
                // even one with no case here.
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Names the column "dgc" plus the property, so the RK column becomes "dgcRK".
        /// </summary>
        private static DataGridViewColumn Column(DataGridViewColumn c, string property, string header, int width)
        {
            c.DataPropertyName = property;
            c.Name = "dgc" + property;
            c.HeaderText = header;
            c.Width = width;
            return c;
        }

        /// <summary>
        /// The navigator's own add and delete items are removed, so rows are added and deleted only
        /// through AddIt and DeleteIt, with their rights check and confirmation. A double click on
        /// a format row edits it; the header row, index -1, is skipped.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            splitContainer = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, Name = "splitContainer" };
            dgMain = new DataGridView { Name = "dgMain", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            dgPar = new DataGridView { Name = "dgPar", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            dgcRK = (DataGridViewComboBoxColumn)Column(new DataGridViewComboBoxColumn { CellTemplate = new ListaKomorka() }, "RK", "Rodzaj", 170);
            bindingNavi = new BindingNavigator(true) { Name = "bindingNavi" };
            tsPar = new ToolStrip { Name = "tsPar", GripStyle = ToolStripGripStyle.Hidden };
            btnAdd = new ToolStripButton("Dodaj", null, (s, e) => AddIt()) { Name = "btnAdd", ToolTipText = "F2 - Dodaj" };
            btnDelete = new ToolStripButton("Usuń", null, (s, e) => DeleteIt()) { Name = "btnDelete", ToolTipText = "F8 - Usuń" };
            btnSave = new ToolStripButton("Zapisz", null, (s, e) => SaveData()) { Name = "btnSave", ToolTipText = "Alt+Z - Zapisz" };
            btnExportToCSV = new ToolStripButton("CSV", null, (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator)) { Name = "btnExportToCSV" };
            btnRefresh = new ToolStripButton("Odśwież", null, (s, e) => RefreshIt()) { Name = "btnRefresh", ToolTipText = "F6 - Odśwież", Alignment = ToolStripItemAlignment.Right };
            btnExit = new ToolStripButton("Zamknij", null, (s, e) => Close()) { Name = "btnExit" };
            btnAlgorytmy = new ToolStripButton("Algorytmy wyciągów", null, (s, e) => Algorytmy()) { Name = "btnAlgorytmy" };
            btnAddPar = new ToolStripButton("Dodaj sposób", null, (s, e) => AddEditPar(true)) { Name = "btnAddPar" };
            btnEditPar = new ToolStripButton("Edycja sposobu", null, (s, e) => AddEditPar(false)) { Name = "btnEditPar" };
            btnDeletePar = new ToolStripButton("Usuń sposób", null, (s, e) => DeletePar()) { Name = "btnDeletePar" };
            ((ISupportInitialize)splitContainer).BeginInit();
            ((ISupportInitialize)dgMain).BeginInit();
            ((ISupportInitialize)dgPar).BeginInit();
            splitContainer.SuspendLayout();
            SuspendLayout();
            bindingNavi.Items.Remove(bindingNavi.AddNewItem);
            bindingNavi.Items.Remove(bindingNavi.DeleteItem);
            bindingNavi.AddNewItem = null;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), btnAdd, btnDelete, btnSave, new ToolStripSeparator(), btnExportToCSV, btnAlgorytmy, new ToolStripSeparator(), btnExit, btnRefresh });
            tsPar.Items.AddRange(new ToolStripItem[] { new ToolStripLabel("Sposoby importu wyciągów bankowych") { Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold) }, new ToolStripSeparator(), btnAddPar, btnEditPar, btnDeletePar });
            dgMain.Columns.AddRange(new[] { dgcRK, Column(new DataGridViewTextBoxColumn(), "Nazwa", "Nazwa", 300), Column(new DataGridViewTextBoxColumn(), "Konto", "Numer rachunku", 260),
                Column(new DataGridViewCheckBoxColumn(), "Domyslny", "Domyślny", 70) });
            dgPar.Columns.AddRange(new[] { Column(new DataGridViewTextBoxColumn(), "Nazwa", "Sposób", 300), Column(new DataGridViewTextBoxColumn(), "Typ", "Typ", 150),
                Column(new DataGridViewTextBoxColumn(), "Waluta", "Waluta", 60), Column(new DataGridViewTextBoxColumn(), "Kodowanie", "Kodowanie", 90), Column(new DataGridViewTextBoxColumn(), "Roz", "Rozszerzenie", 80) });
            dgPar.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) AddEditPar(false); };
            splitContainer.Panel1.Controls.Add(dgMain);
            splitContainer.Panel1.Controls.Add(bindingNavi);
            splitContainer.Panel2.Controls.Add(dgPar);
            splitContainer.Panel2.Controls.Add(tsPar);
            splitContainer.SplitterDistance = 250;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 520);
            Controls.Add(splitContainer);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_BankiW";
            Text = "BANKI WŁASNE";
            Shown += F_BankiW_Shown;
            FormClosing += F_BankiW_FormClosing;
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += F_BankiW_KeyDown;
            ((ISupportInitialize)dgMain).EndInit();
            ((ISupportInitialize)dgPar).EndInit();
            splitContainer.ResumeLayout(false);
            ((ISupportInitialize)splitContainer).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
