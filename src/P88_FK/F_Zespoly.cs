/*
 * Edits the account groups kept as rows of one settings group in a grid, and edits the category
 * length kept in that group's row whose name starts with S in a combo box above the grid. LoadData
 * fills the table through an adapter whose insert, update and delete commands map to the grid's
 * columns, reads the level into the combo box, and can reselect a group by its symbol. SaveData
 * checks the added and changed rows, writes them through the same adapter, writes the level, then
 * reloads and restores the current row. Deleting, the Save button and key, and closing with
 * unsaved changes all go through SaveData.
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
    /// Zespoły kont: the settings of group FK_ZESP in toolSysVars. Each account group (zespół,
    /// VAR_Name: the first character of the accounts) has its name in VAR_ValueT; the row whose
    /// name starts with S holds in VAR_ValueI how many leading characters of an account make its
    /// category (2 or 3), which F_JPK_KR_Add reads for the JPK_KR account list.
    /// </summary>
    public class F_Zespoly : Form
    {
        private const string Grupa = "FK_ZESP";
        /// <summary>
        /// Name given to the level row only when SaveData has to create it; the level queries find
        /// any row whose name starts with S.
        /// </summary>
        private const string Poziom = "SYNTETYKA";

        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Kept between calls because SaveData writes through the adapter built by the last
        /// LoadData.
        /// </summary>
        private SqlDataAdapter da;

        private IContainer components;
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSave;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnExit;
        private ComboBox cbPoziom;

        public F_Zespoly()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        public void LoadData(string Zespol)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // The level row is left out here, so the grid never shows it and the adapter never
                // changes it.
                SqlCommand sel = new SqlCommand("SELECT ID, VAR_Group, VAR_Name, VAR_ValueT FROM toolSysVars WHERE VAR_Group=@Grupa AND Substring(VAR_Name,1,1)<>'S' ORDER BY VAR_Name", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@Grupa", Grupa);
                da = new SqlDataAdapter(sel);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.InsertCommand = new SqlCommand("INSERT INTO toolSysVars (VAR_Group, VAR_Name, VAR_ValueT) VALUES (@VAR_Group, @VAR_Name, @VAR_ValueT)", CommonInfo.Conn);
                da.UpdateCommand = new SqlCommand("UPDATE toolSysVars SET VAR_Name=@VAR_Name, VAR_ValueT=@VAR_ValueT WHERE ID=@ID", CommonInfo.Conn);
                da.DeleteCommand = new SqlCommand("DELETE FROM toolSysVars WHERE ID=@ID", CommonInfo.Conn);
                foreach (SqlCommand c in new[] { da.InsertCommand, da.UpdateCommand })
                {
                    c.Parameters.Add("@VAR_Group", SqlDbType.NVarChar, 0, "VAR_Group");
                    c.Parameters.Add("@VAR_Name", SqlDbType.NVarChar, 0, "VAR_Name");
                    c.Parameters.Add("@VAR_ValueT", SqlDbType.NVarChar, 0, "VAR_ValueT");
                }
                da.UpdateCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
                // The delete command takes the ID from the row's original values, because a
                // deleted row no longer has current ones.
                da.DeleteCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "ID").SourceVersion = DataRowVersion.Original;
                da.Fill(dt);
                // Rows added by btnAdd get the group through this default, so the insert command
                // files them under FK_ZESP.
                dt.Columns["VAR_Group"].DefaultValue = Grupa;
                bs.DataSource = dt;
                object poziom = SlownikiSql.Scalar("SELECT VAR_ValueI FROM toolSysVars WHERE VAR_Group=@Grupa AND Substring(VAR_Name,1,1)='S'", "@Grupa", Grupa);
                // An unset or unknown level counts as 3, as F_JPK_KR_Add reads it.
                cbPoziom.SelectedIndex = poziom != null && Convert.ToInt32(poziom) == 2 ? 0 : 1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // After a reload, Zespol puts the cursor back on that symbol; an empty or unknown
            // symbol leaves the first row current.
            if (!string.IsNullOrEmpty(Zespol))
            {
                int pos = bs.Find("VAR_Name", Zespol);
                if (pos >= 0) bs.Position = pos;
            }
        }

        /// <summary>
        /// Writes the groups and the level. A group symbol is one character other than S and
        /// appears once; an SQL error keeps the edits on screen.
        /// </summary>
        public bool SaveData()
        {
            if (!Validate()) return false;
            SlownikiSql.EndEdits(bs, dgMain);
            // Only added and modified rows are checked, and each symbol is trimmed and written
            // back trimmed; " b " becomes "b", while "ab", "S", "s" or a symbol already on another
            // row stops the save before anything is written.
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
                string symbol = Convert.ToString(r["VAR_Name"]).Trim();
                if (symbol.Length != 1 || symbol.ToUpperInvariant() == "S" || dt.Select(string.Format("VAR_Name='{0}'", symbol.Replace("'", "''"))).Length > 1)
                {
                    MessageBox.Show("Symbol zespołu to jeden znak (inny niż S), różny dla każdego zespołu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                r["VAR_Name"] = symbol;
            }
            // The current symbol is read before writing so that LoadData(current) can reselect the
            // same group afterwards.
            string current = bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["VAR_Name"]);
            try
            {
                da.Update(dt);
                // Index 0 of the combo box means 2 and any other index means 3, mirroring
                // LoadData; when no level row exists the update reports zero rows and the row is
                // inserted instead.
                int poziom = cbPoziom.SelectedIndex == 0 ? 2 : 3;
                if (SlownikiSql.Execute("UPDATE toolSysVars SET VAR_ValueI=@Poziom WHERE VAR_Group=@Grupa AND Substring(VAR_Name,1,1)='S'", "@Poziom", poziom, "@Grupa", Grupa) == 0)
                    SlownikiSql.Execute("INSERT INTO toolSysVars (VAR_Group, VAR_Name, VAR_ValueI) VALUES (@Grupa, @Nazwa, @Poziom)", "@Grupa", Grupa, "@Nazwa", Poziom, "@Poziom", poziom);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
            LoadData(current);
            return true;
        }

        private void DeleteIt()
        {
            // Deletion is skipped in the same rights case that makes the form read-only in
            // F_Zespoly_Shown; once the user confirms, the row is removed and saved at once.
            if (CommonInfo.LoginHasAppsRights("S", true, false) || bs.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tę pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            bs.RemoveCurrent();
            SaveData();
        }

        private void F_Zespoly_Shown(object sender, EventArgs e)
        {
            // Rights are applied before the first LoadData, so a read-only user never gets an
            // editable grid or working add, delete and save buttons.
            bool readOnly = CommonInfo.LoginHasAppsRights("S", true, false);
            dgMain.ReadOnly = readOnly;
            cbPoziom.Enabled = btnAdd.Enabled = btnDelete.Enabled = btnSave.Enabled = !readOnly;
            frmSettings.ApplySettings(this);
            LoadData(string.Empty);
        }

        private void F_Zespoly_FormClosing(object sender, FormClosingEventArgs e)
        {
            SlownikiSql.EndEdits(bs);
            // With unsaved changes and the answer Yes, closing is cancelled if the save fails, so
            // the edits stay on screen; answering No closes and drops them.
            if (dt.GetChanges() != null &&
                MessageBox.Show("Zapisać zmiany?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                e.Cancel = !SaveData();
        }

        private void F_Zespoly_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Only keys found in Parametry.accelHash are marked handled; other keys pass on to the
            // focused control.
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: if (btnAdd.Enabled) btnAdd.PerformClick(); break;
                    case Accelerators.Delete: DeleteIt(); break;
                    case Accelerators.Save: SaveData(); break;
                    case Accelerators.Refresh: LoadData(string.Empty); break;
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
        /// The navigator's built-in add and delete items are removed, so rows are added only
        /// through btnAdd and deleted only through DeleteIt; the symbol column accepts a single
        /// typed character.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            dgMain = new DataGridView { Name = "dgMain", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            bindingNavi = new BindingNavigator(true) { Name = "bindingNavi" };
            btnAdd = new ToolStripButton("Dodaj", null, (s, e) => { DataRowView drv = (DataRowView)bs.AddNew(); bs.Position = bs.IndexOf(drv); }) { Name = "btnAdd", ToolTipText = "F2 - Dodaj" };
            btnDelete = new ToolStripButton("Usuń", null, (s, e) => DeleteIt()) { Name = "btnDelete", ToolTipText = "F8 - Usuń" };
            btnSave = new ToolStripButton("Zapisz", null, (s, e) => SaveData()) { Name = "btnSave", ToolTipText = "Alt+Z - Zapisz" };
            btnExportToCSV = new ToolStripButton("CSV", null, (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator)) { Name = "btnExportToCSV" };
            btnExit = new ToolStripButton("Zamknij", null, (s, e) => Close()) { Name = "btnExit" };
            cbPoziom = new ComboBox { Name = "cbPoziom", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(330, 8), Size = new Size(60, 23) };
            Panel panTop = new Panel { Dock = DockStyle.Top, Height = 38, BackColor = Color.Honeydew };
            ((ISupportInitialize)dgMain).BeginInit();
            SuspendLayout();
            cbPoziom.Items.AddRange(new object[] { "2", "3" });
            panTop.Controls.Add(new Label { Text = "Kategoria konta - liczba pierwszych znaków:", Location = new Point(8, 11), AutoSize = true });
            panTop.Controls.Add(cbPoziom);
            bindingNavi.Items.Remove(bindingNavi.AddNewItem);
            bindingNavi.Items.Remove(bindingNavi.DeleteItem);
            bindingNavi.AddNewItem = null;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), btnAdd, btnDelete, btnSave, new ToolStripSeparator(), btnExportToCSV, btnExit });
            dgMain.Columns.AddRange(new DataGridViewColumn[] {
                new DataGridViewTextBoxColumn { DataPropertyName = "VAR_Name", Name = "dgcZespol", HeaderText = "Zespół", Width = 70, MaxInputLength = 1 },
                new DataGridViewTextBoxColumn { DataPropertyName = "VAR_ValueT", Name = "dgcNazwa", HeaderText = "Nazwa zespołu kont", Width = 450 } });
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(600, 420);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Controls.Add(panTop);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_Zespoly";
            Text = "ZESPOŁY KONT";
            Shown += F_Zespoly_Shown;
            FormClosing += F_Zespoly_FormClosing;
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += F_Zespoly_KeyDown;
            ((ISupportInitialize)dgMain).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
