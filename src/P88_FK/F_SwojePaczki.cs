/*
 * Lists the logins limited to their own packages: toolSysUsersVars rows of module P88-FK, group
 * Paczki, name Swoje, with user names joined where they exist. Adding goes through the modal
 * F_SwojePaczki_Add; after OK the list reloads and selects the login returned as CurrName.
 * Deleting removes a row by its ID with a direct SQL statement after confirmation, then reloads.
 * Toolbar buttons and accelerator keys lead to the same methods.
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
    /// Ograniczenie dostępu do paczek: the logins that may work only on their own packages, kept
    /// as toolSysUsersVars rows of module P88-FK, group Paczki, name Swoje (the rows that
    /// F_SwojePaczki_Add writes). Logins are added in F_SwojePaczki_Add and removed here.
    /// </summary>
    public class F_SwojePaczki : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        private IContainer components;
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnExit;

        public F_SwojePaczki()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        public void LoadData(string Login)
        {
            // New source on each load. After an SqlException the grid is bound to a source with no
            // data, while dt keeps the previous table.
            bs = new BindingSource();
            try
            {
                // The LEFT join keeps logins with no user record, showing an empty name.
                dt = SlownikiSql.Table(@"SELECT v.ID, v.LoginUzytk, u.Nazwa, v.Aktualizacja FROM toolSysUsersVars v
                    LEFT OUTER JOIN toolSysUzytkownicy u ON u.Login = v.LoginUzytk
                    WHERE v.NazwaMod=@NazwaMod AND v.VAR_Group=@Grupa AND v.VAR_Name=@Nazwa ORDER BY v.LoginUzytk",
                    "@NazwaMod", "P88-FK", "@Grupa", "Paczki", "@Nazwa", "Swoje");
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // An empty login leaves the cursor on the first row.
            if (!string.IsNullOrEmpty(Login))
            {
                int pos = bs.Find("LoginUzytk", Login);
                if (pos >= 0) bs.Position = pos;
            }
        }

        private void AddIt()
        {
            using (F_SwojePaczki_Add f = new F_SwojePaczki_Add())
            {
                // Reloads only after OK and selects the login just added.
                if (f.ShowDialog() == DialogResult.OK) LoadData(f.CurrName);
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null) return;
            DataRowView current = (DataRowView)bs.Current;
            if (MessageBox.Show("Czy zdjąć ograniczenie dla " + current["LoginUzytk"] + "?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // Deletes directly in the database rather than through the bound table.
                SlownikiSql.Execute("DELETE FROM toolSysUsersVars WHERE ID=@ID", "@ID", current["ID"]);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // Reloads even after a failed delete, and selects no particular row.
            LoadData(string.Empty);
        }

        private void F_SwojePaczki_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: AddIt(); break;
                    case Accelerators.Delete: DeleteIt(); break;
                    case Accelerators.Refresh: LoadData(string.Empty); break;
                }
                // Any mapped key is marked handled, even one with no action here, such as Edit.
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            dgMain = new DataGridView
            {
                Name = "dgMain", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
            };
            bindingNavi = new BindingNavigator(true) { Name = "bindingNavi" };
            btnAdd = new ToolStripButton("Dodaj", null, (s, e) => AddIt()) { Name = "btnAdd", ToolTipText = "F2 - Dodaj" };
            btnDelete = new ToolStripButton("Usuń", null, (s, e) => DeleteIt()) { Name = "btnDelete", ToolTipText = "F8 - Usuń" };
            btnExportToCSV = new ToolStripButton("CSV", null, (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator)) { Name = "btnExportToCSV" };
            btnRefresh = new ToolStripButton("Odśwież", null, (s, e) => LoadData(string.Empty)) { Name = "btnRefresh", ToolTipText = "F6 - Odśwież", Alignment = ToolStripItemAlignment.Right };
            btnExit = new ToolStripButton("Zamknij", null, (s, e) => Close()) { Name = "btnExit" };
            ((ISupportInitialize)dgMain).BeginInit();
            SuspendLayout();
            bindingNavi.Items.Remove(bindingNavi.AddNewItem);
            bindingNavi.Items.Remove(bindingNavi.DeleteItem);
            bindingNavi.AddNewItem = null;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), btnAdd, btnDelete, new ToolStripSeparator(), btnExportToCSV, btnExit, btnRefresh });
            dgMain.Columns.AddRange(new DataGridViewColumn[] {
                new DataGridViewTextBoxColumn { DataPropertyName = "LoginUzytk", Name = "dgcLogin", HeaderText = "Login", Width = 150 },
                new DataGridViewTextBoxColumn { DataPropertyName = "Nazwa", Name = "dgcNazwa", HeaderText = "Użytkownik", Width = 250 },
                new DataGridViewTextBoxColumn { DataPropertyName = "Aktualizacja", Name = "dgcAktualizacja", HeaderText = "Dodane", Width = 140 } });
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(600, 400);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_SwojePaczki";
            Text = "OGRANICZENIE DOSTĘPU DO PACZEK - użytkownicy widzący tylko własne paczki";
            Shown += (s, e) => { frmSettings.ApplySettings(this); LoadData(string.Empty); };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += F_SwojePaczki_KeyDown;
            ((ISupportInitialize)dgMain).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
