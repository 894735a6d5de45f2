/*
 * Edits the fksJNGrupy table in a grid. LoadData builds a SqlDataAdapter with its own insert,
 * update and delete commands, fills a new DataTable and binds it through a BindingSource to both
 * the grid and the navigator. Edits stay in that table until SaveData checks and stamps the added
 * or changed rows, sends them with da.Update and reloads, keeping the same group selected by its
 * symbol. Toolbar buttons and the accelerator keys in Parametry.accelHash both lead to the same
 * AddIt, DeleteIt, SaveData, FilterIt and RefreshIt methods.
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
    /// Grupy obiektów jednostek naturalnych (fksJNGrupy): the groups that F_JN_Add2 offers for an
    /// object. A group has only a symbol and a name, so the rows are edited in the grid itself and
    /// written with Zapisz.
    /// </summary>
    public class F_JNg : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Stays null until LoadData runs, and SaveData writes through it, so a load must come
        /// before any save.
        /// </summary>
        private SqlDataAdapter da;

        private IContainer components;
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn dgcGrJN;
        private DataGridViewTextBoxColumn dgcNazwa;
        private BindingNavigator bindingNavi;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSave;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnExit;

        public F_JNg()
        {
            InitializeComponent();
            // Name is set inside InitializeComponent, so the store has to be created after that
            // call to be keyed by "F_JNg".
            frmSettings = new FormSettingStore(this.Name);
            // Only the two declared columns appear; the Aktualizacja and Uzytkownik columns
            // brought in by SELECT * stay hidden but are still written on save.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        public void LoadData(string GrJN)
        {
            // Each load makes a new BindingSource and DataTable, so any filter or unsaved edit
            // from before is dropped and the bindings at the end must be set again.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                da = new SqlDataAdapter(new SqlCommand("SELECT * FROM fksJNGrupy ORDER BY GrJN", CommonInfo.Conn));
                // AddWithKey copies the table's key from the schema into dt, so key constraints
                // are checked in memory as rows change.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.InsertCommand = new SqlCommand("INSERT INTO fksJNGrupy (GrJN, Nazwa, Aktualizacja, Uzytkownik) VALUES (@GrJN, @Nazwa, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
                da.UpdateCommand = new SqlCommand("UPDATE fksJNGrupy SET GrJN=@GrJN, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE GrJN=@OldGrJN", CommonInfo.Conn);
                da.DeleteCommand = new SqlCommand("DELETE FROM fksJNGrupy WHERE GrJN=@OldGrJN", CommonInfo.Conn);
                foreach (SqlCommand cmd in new[] { da.InsertCommand, da.UpdateCommand })
                {
                    // Size 0 with a source column makes each parameter take the row's current
                    // value from the column of the same name.
                    cmd.Parameters.Add("@GrJN", SqlDbType.NVarChar, 0, "GrJN");
                    cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 0, "Nazwa");
                    cmd.Parameters.Add("@Aktualizacja", SqlDbType.DateTime, 0, "Aktualizacja");
                    cmd.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar, 0, "Uzytkownik");
                }
                // A renamed group is found by the symbol it was loaded with.
                foreach (SqlCommand cmd in new[] { da.UpdateCommand, da.DeleteCommand })
                    cmd.Parameters.Add("@OldGrJN", SqlDbType.NVarChar, 0, "GrJN").SourceVersion = DataRowVersion.Original;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Binding is done outside the try, so after a failed Fill the grid still shows the
            // new, empty table.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (GrJN != string.Empty)
            {
                // Find returns -1 for an unknown symbol, and in that case the position stays on
                // the first row.
                int pos = bs.Find("GrJN", GrJN);
                if (pos >= 0) bs.Position = pos;
            }
        }

        /// <summary>
        /// Writes the added, changed and removed rows. A row without a symbol or name is refused
        /// before anything is sent; an SQL error keeps the edits on screen for correcting.
        /// </summary>
        public bool SaveData()
        {
            if (!Validate()) return false;
            SlownikiSql.EndEdits(bs, dgMain);
            foreach (DataRow r in dt.Rows)
            {
                // Deleted rows are skipped because reading their current values would throw, and
                // unchanged rows need no stamp.
                if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
                // Convert.ToString turns DBNull into an empty string, so a null symbol and one of
                // only spaces, such as "  ", are both refused.
                if (Convert.ToString(r["GrJN"]).Trim().Length == 0 || Convert.ToString(r["Nazwa"]).Trim().Length == 0)
                {
                    MessageBox.Show("Symbol i nazwa grupy muszą być wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                r["Aktualizacja"] = DateTime.Now;
                r["Uzytkownik"] = CommonInfo.LoginName;
            }
            // Taken before Update because LoadData replaces bs and would lose the current row.
            string current = bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["GrJN"]);
            try
            {
                // Rows are sent one by one, and each row is accepted once it has been written; if
                // one fails, the rows sent before it are already stored while the rest keep their
                // changes.
                da.Update(dt);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
            LoadData(current);
            return true;
        }

        private void AddIt()
        {
            // A true result means editing is not allowed, the same reading F_JNg_Shown uses for
            // readOnly.
            if (CommonInfo.LoginHasAppsRights("S", true, false)) return;
            bs.AddNew();
            dgMain.Focus();
            if (dgMain.CurrentRow != null) dgMain.CurrentCell = dgMain.CurrentRow.Cells[dgcGrJN.Index];
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false) || bs.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tę pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The removal is saved at once, and that save also writes every other pending edit in
            // the table.
            bs.RemoveCurrent();
            SaveData();
        }

        private void FilterIt()
        {
            F_FilterBuilderForm f = new F_FilterBuilderForm
            {
                Fields4Filter = new[] { "Grupa", "Nazwa" },
                FieldsNames = new[] { "GrJN", "Nazwa" },
                Fields4FilterType = new[] { "S", "S" },
                DefaultField = "Nazwa",
                Location = new Point(Location.X + 20, Location.Y + 20)
            };
            f.ShowDialog();
            // Because LoadData creates a new BindingSource, this filter lasts only until the next
            // refresh or save.
            bs.Filter = f.GetFiter();
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        private void RefreshIt()
        {
            LoadData(bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["GrJN"]));
        }

        private void F_JNg_Shown(object sender, EventArgs e)
        {
            bool readOnly = CommonInfo.LoginHasAppsRights("S", true, false);
            dgMain.ReadOnly = readOnly;
            btnAdd.Enabled = btnDelete.Enabled = btnSave.Enabled = !readOnly;
            frmSettings.ApplySettings(this);
            LoadData(string.Empty);
        }

        private void F_JNg_FormClosing(object sender, FormClosingEventArgs e)
        {
            SlownikiSql.EndEdits(bs);
            // Answering No lets the form close and discards the edits; a failed save cancels the
            // close.
            if (dt.GetChanges() != null &&
                MessageBox.Show("Zapisać zmiany?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                e.Cancel = !SaveData();
        }

        private void F_JNg_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_JNg_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview lets the form see these keys before the grid does, and any listed key is
            // marked handled even when no case matches it.
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: AddIt(); break;
                    case Accelerators.Delete: DeleteIt(); break;
                    case Accelerators.Save: SaveData(); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Refresh: RefreshIt(); break;
                }
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The navigator's own delete item and the grid's built-in add and delete are turned off as
        /// well, so deleting always asks for confirmation and saves through DeleteIt.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            dgMain = new DataGridView();
            dgcGrJN = new DataGridViewTextBoxColumn { DataPropertyName = "GrJN", HeaderText = "Grupa", Name = "dgcGrJN", Width = 100 };
            dgcNazwa = new DataGridViewTextBoxColumn { DataPropertyName = "Nazwa", HeaderText = "Nazwa", Name = "dgcNazwa", Width = 400 };
            bindingNavi = new BindingNavigator(true) { Name = "bindingNavi" };
            btnAdd = new ToolStripButton("Dodaj", null, (s, e) => AddIt()) { Name = "btnAdd", ToolTipText = "F2 - Dodaj" };
            btnDelete = new ToolStripButton("Usuń", null, (s, e) => DeleteIt()) { Name = "btnDelete", ToolTipText = "F8 - Usuń" };
            btnSave = new ToolStripButton("Zapisz", null, (s, e) => SaveData()) { Name = "btnSave", ToolTipText = "Alt+Z - Zapisz" };
            btnFilter = new ToolStripButton("Filtr", null, (s, e) => FilterIt()) { Name = "btnFilter" };
            btnExportToCSV = new ToolStripButton("CSV", null, (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator)) { Name = "btnExportToCSV" };
            btnRefresh = new ToolStripButton("Odśwież", null, (s, e) => RefreshIt()) { Name = "btnRefresh", ToolTipText = "F6 - Odśwież", Alignment = ToolStripItemAlignment.Right };
            btnExit = new ToolStripButton("Zamknij", null, (s, e) => Close()) { Name = "btnExit" };
            ((ISupportInitialize)dgMain).BeginInit();
            SuspendLayout();
            // Adding goes through btnAdd, so that a new row is stamped and checked like an edited one.
            bindingNavi.Items.Remove(bindingNavi.AddNewItem);
            bindingNavi.Items.Remove(bindingNavi.DeleteItem);
            bindingNavi.AddNewItem = null;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), btnAdd, btnDelete, btnSave, new ToolStripSeparator(), btnFilter, btnExportToCSV, new ToolStripSeparator(), btnExit, btnRefresh });
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle { BackColor = Color.WhiteSmoke };
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcGrJN, dgcNazwa });
            dgMain.Dock = DockStyle.Fill;
            dgMain.Name = "dgMain";
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(600, 450);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_JNg";
            Text = "GRUPY OBIEKTÓW JEDNOSTEK NATURALNYCH";
            Shown += F_JNg_Shown;
            FormClosing += F_JNg_FormClosing;
            FormClosed += F_JNg_FormClosed;
            KeyDown += F_JNg_KeyDown;
            ((ISupportInitialize)dgMain).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
