/*
 * Shows VAT register groups in the upper grid and, below, the registers of the group that is
 * current. LoadData replaces bs and dt with a fresh read that takes the type name from
 * Fn_fkTypyRej, can keep the old filter and reselect a group, and ends by loading the registers of
 * the current group. Each later change of the current group runs bs_CurrentChanged, which reads
 * that group's registers into a new bsDetail. Adding and editing open a single F_WykazRejSzcz
 * window; deleting goes through the adapter's delete command and is refused while the group shows
 * registers.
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
    /// Grupy rejestrów VAT (fksGrupyRej) with the registers of the selected group below
    /// (fksWykazRej). A group and its registers are added and edited in F_WykazRejSzcz, which
    /// reloads this list with LoadData when it closes.
    /// </summary>
    public class F_WykazRej : Form
    {
        /// <summary>
        /// Applied when the form is shown and saved when it closes.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Carries only the select and a delete command; this list changes groups only by deleting
        /// them.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Replaced on every group change, so its Count always belongs to the current group.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();

        private IContainer components;
        private SplitContainer splitContainer;
        private DataGridView dgMain;
        private DataGridView dgDetail;
        private BindingNavigator bindingNavi;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnExit;
        private Label lGrupa;

        public F_WykazRej()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            // Only the columns defined in InitializeComponent appear, not one per query column.
            dgMain.AutoGenerateColumns = false;
            dgDetail.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
        }

        public void LoadData(string GRej, bool withFilter)
        {
            // The filter is read before bs is replaced; with withFilter false it is dropped.
            string filter = withFilter && bs != null ? bs.Filter : string.Empty;
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                da = new SqlDataAdapter(new SqlCommand(@"SELECT g.*, TypN=t.Nazwa FROM fksGrupyRej g
                    LEFT JOIN dbo.Fn_fkTypyRej() t ON t.Typ = g.Typ ORDER BY g.GRej", CommonInfo.Conn));
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.DeleteCommand = new SqlCommand("DELETE FROM fksGrupyRej WHERE GRej=@GRej", CommonInfo.Conn);
                // The Original version is needed because the row is already deleted when Update
                // runs and has no current values.
                da.DeleteCommand.Parameters.Add("@GRej", SqlDbType.NVarChar, 0, "GRej").SourceVersion = DataRowVersion.Original;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After a failed read dt is empty, but the grid, navigator and label are still
                // bound to it.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!string.IsNullOrEmpty(filter)) bs.Filter = filter;
            btnFilter.Checked = !string.IsNullOrEmpty(filter);
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (!string.IsNullOrEmpty(GRej))
            {
                // If the group is not found, the selection stays on the first row.
                int pos = bs.Find("GRej", GRej);
                if (pos >= 0) bs.Position = pos;
            }
            // The handler goes on the new bs only, and is called once by hand because binding does
            // not raise it for the starting row.
            bs.CurrentChanged += bs_CurrentChanged;
            bs_CurrentChanged(null, EventArgs.Empty);
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            DataRowView current = (DataRowView)bs.Current;
            // For example group "A1" named "Sprzedaż" shows "A1 - Sprzedaż".
            lGrupa.Text = current == null ? string.Empty : current["GRej"] + " - " + Convert.ToString(current["Nazwa"]);
            bsDetail = new BindingSource();
            if (current != null)
            {
                try
                {
                    bsDetail.DataSource = SlownikiSql.Table("SELECT * FROM fksWykazRej WHERE GRej=@GRej ORDER BY NRej", "@GRej", current["GRej"]);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            dgDetail.DataSource = bsDetail;
        }

        /// <summary>One group window at a time; empty GRej opens it for a new group.</summary>
        private void AddEdit(bool addNew)
        {
            // A true result is the same one that disables Add, Edit and Delete on Shown, and here
            // it stops the action.
            if (CommonInfo.LoginHasAppsRights("S", true, false)) return;
            string gRej = string.Empty;
            if (!addNew)
            {
                if (bs.Current == null) return;
                gRej = (string)((DataRowView)bs.Current)["GRej"];
            }
            // Only one group window may be open; a second request brings the open one forward
            // instead.
            Form open = CommonInfo.FindFormOpen("F_WykazRejSzcz");
            if (open == null)
            {
                new F_WykazRejSzcz(gRej) { MdiParent = this.MdiParent }.Show();
            }
            else
            {
                open.BringToFront();
                MessageBox.Show("Już miałeś otwarte okno grupy rejestrów", "Info");
            }
        }

        /// <summary>A group that still holds registers is kept; its registers go first.</summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false) || bs.Current == null) return;
            // Registers must be removed first, so a group is only deleted when its lower grid is
            // empty.
            if (bsDetail.Count > 0)
            {
                MessageBox.Show("Grupa ma rejestry - najpierw usuń rejestry grupy", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Czy na pewno chcesz usunąć tę pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The row is only marked deleted in dt; da.Update then sends the delete command for
            // it.
            bs.RemoveCurrent();
            try
            {
                bs.EndEdit();
                da.Update(dt);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // The list is reloaded whether or not the delete succeeded, keeping the filter and
            // going back to the first group.
            LoadData(string.Empty, true);
        }

        private void FilterIt()
        {
            F_FilterBuilderForm f = new F_FilterBuilderForm
            {
                Fields4Filter = new[] { "Grupa", "Nazwa", "Typ rejestrów" },
                FieldsNames = new[] { "GRej", "Nazwa", "TypN" },
                Fields4FilterType = new[] { "S", "S", "S" },
                DefaultField = "Nazwa",
                Location = new Point(Location.X + 20, Location.Y + 20)
            };
            f.ShowDialog();
            // An empty result clears the filter and unchecks the button.
            bs.Filter = f.GetFiter();
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        private void RefreshIt()
        {
            // Keeps both the current group and the filter across the reload.
            LoadData(bs.Current == null ? string.Empty : (string)((DataRowView)bs.Current)["GRej"], true);
        }

        private void F_WykazRej_Shown(object sender, EventArgs e)
        {
            // Rights are checked before loading so the buttons are already off when the data
            // appears.
            if (CommonInfo.LoginHasAppsRights("S", true, false))
                btnAdd.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
            frmSettings.ApplySettings(this);
            LoadData(string.Empty, false);
            if (dgMain.Rows.Count > 0) dgMain.Focus();
        }

        private void F_WykazRej_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Keys in the shared accelerator table are handled here and not passed on, also those
            // with no case below.
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Delete: DeleteIt(); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Refresh: RefreshIt(); break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return && dgMain.Focused)
            {
                AddEdit(false);
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private static DataGridViewColumn Column(string property, string header, int width, bool check = false)
        {
            // check chooses a check box column for bit fields; the column name is "dgc" plus the
            // data property.
            DataGridViewColumn c = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            c.DataPropertyName = property;
            c.Name = "dgc" + property;
            c.HeaderText = header;
            c.Width = width;
            return c;
        }

        private static DataGridView Grid(string name)
        {
            // Read-only grids with whole-row single selection, so the current row is always one
            // group or one register.
            return new DataGridView
            {
                Name = name, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle { BackColor = Color.WhiteSmoke }
            };
        }

        /// <summary>
        /// The navigator's own add and delete items are removed so every add and delete goes
        /// through AddEdit and DeleteIt and their rights checks.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            splitContainer = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, Name = "splitContainer" };
            dgMain = Grid("dgMain");
            dgDetail = Grid("dgDetail");
            bindingNavi = new BindingNavigator(true) { Name = "bindingNavi" };
            btnAdd = new ToolStripButton("Dodaj", null, (s, e) => AddEdit(true)) { Name = "btnAdd", ToolTipText = "F2 - Dodaj" };
            btnEdit = new ToolStripButton("Edycja", null, (s, e) => AddEdit(false)) { Name = "btnEdit", ToolTipText = "F3 - Edycja" };
            btnDelete = new ToolStripButton("Usuń", null, (s, e) => DeleteIt()) { Name = "btnDelete", ToolTipText = "F8 - Usuń" };
            btnFilter = new ToolStripButton("Filtr", null, (s, e) => FilterIt()) { Name = "btnFilter" };
            btnExportToCSV = new ToolStripButton("CSV", null, (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator)) { Name = "btnExportToCSV" };
            btnRefresh = new ToolStripButton("Odśwież", null, (s, e) => RefreshIt()) { Name = "btnRefresh", ToolTipText = "F6 - Odśwież", Alignment = ToolStripItemAlignment.Right };
            btnExit = new ToolStripButton("Zamknij", null, (s, e) => Close()) { Name = "btnExit" };
            lGrupa = new Label { Name = "lGrupa", Dock = DockStyle.Top, Height = 28, BackColor = Color.Honeydew, TextAlign = ContentAlignment.MiddleLeft, Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold) };
            ((ISupportInitialize)splitContainer).BeginInit();
            ((ISupportInitialize)dgMain).BeginInit();
            ((ISupportInitialize)dgDetail).BeginInit();
            splitContainer.SuspendLayout();
            SuspendLayout();
            bindingNavi.Items.Remove(bindingNavi.AddNewItem);
            bindingNavi.Items.Remove(bindingNavi.DeleteItem);
            bindingNavi.AddNewItem = null;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), btnAdd, btnEdit, btnDelete, new ToolStripSeparator(), btnFilter, btnExportToCSV, new ToolStripSeparator(), btnExit, btnRefresh });
            dgMain.Columns.AddRange(new[] { Column("GRej", "Grupa", 80), Column("Nazwa", "Nazwa grupy", 300), Column("TypN", "Typ rejestrów", 220), Column("WskVAT", "Prowadzi rozliczenie VAT", 90, true) });
            dgDetail.Columns.AddRange(new[] { Column("NRej", "Rejestr", 70), Column("Nazwa", "Nazwa rejestru", 300), Column("VatZapl", "VAT wg daty zapłaty", 90, true),
                Column("SA", "SA", 50, true), Column("OO", "OO", 50, true), Column("Zal", "Zal", 50, true), Column("StawkaVAT", "Stawka VAT", 90), Column("GrupyVAT", "Grupy VAT", 120) });
            dgMain.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) AddEdit(false); };
            splitContainer.Panel1.Controls.Add(dgMain);
            splitContainer.Panel1.Controls.Add(bindingNavi);
            splitContainer.Panel2.Controls.Add(dgDetail);
            splitContainer.Panel2.Controls.Add(lGrupa);
            splitContainer.SplitterDistance = 230;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 520);
            Controls.Add(splitContainer);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_WykazRej";
            Text = "GRUPY REJESTRÓW VAT";
            Shown += F_WykazRej_Shown;
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += F_WykazRej_KeyDown;
            ((ISupportInitialize)dgMain).EndInit();
            ((ISupportInitialize)dgDetail).EndInit();
            splitContainer.ResumeLayout(false);
            ((ISupportInitialize)splitContainer).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
