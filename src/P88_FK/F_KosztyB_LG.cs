/*
 * Shows every ownership type with a Tak mark taken from fksRozksiegowanieB_PG, and only the mark
 * column can be edited. SaveData writes each changed mark, updating the existing row or inserting
 * one when none exists, then reloads so no changes remain pending. Closing with unsaved marks
 * offers to save first, and a failed save keeps the form open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Lokale gminne: the ownership types of the rent module (czsTypyWlasnosci) with a mark for
    /// those whose premises are the municipality's (fksRozksiegowanieB_PG). Their usable area is
    /// the measure "pow. użytkowa gminy" by which building costs are split.
    /// </summary>
    public class F_KosztyB_LG : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();

        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripButton btnSave;

        public F_KosztyB_LG()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
        }

        public void LoadData()
        {
            bs = new BindingSource();
            try
            {
                // The left join also lists ownership types that have no row in
                // fksRozksiegowanieB_PG yet, with Tak shown as 0.
                dt = SlownikiSql.Table(@"SELECT t.UID, t.Nazwa, Tak=IsNull(p.Tak,0), p.Aktualizacja, p.Uzytkownik
                    FROM czsTypyWlasnosci t LEFT OUTER JOIN fksRozksiegowanieB_PG p ON p.UID=t.UID ORDER BY t.Nazwa");
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        /// <summary>Writes the marks changed in the grid.</summary>
        public bool SaveData()
        {
            if (!Validate()) return false;
            SlownikiSql.EndEdits(bs, dgMain);
            try
            {
                foreach (DataRow r in dt.Rows)
                {
                    // Only changed rows are written; after the reload in LoadData none are left
                    // changed.
                    if (r.RowState != DataRowState.Modified) continue;
                    object[] p = { "@UID", r["UID"], "@Tak", Convert.ToBoolean(r["Tak"]), "@Teraz", DateTime.Now, "@Uzytkownik", CommonInfo.LoginName };
                    // When the update hits no row, the type has never been marked, so the row is
                    // inserted with the same parameters.
                    if (SlownikiSql.Execute("UPDATE fksRozksiegowanieB_PG SET Tak=@Tak, Aktualizacja=@Teraz, Uzytkownik=@Uzytkownik WHERE UID=@UID", p) == 0)
                        SlownikiSql.Execute("INSERT INTO fksRozksiegowanieB_PG (UID, Tak, Aktualizacja, Uzytkownik) VALUES (@UID, @Tak, @Teraz, @Uzytkownik)", p);
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
            LoadData();
            return true;
        }

        /// <summary>
        /// The grid is editable only in the Tak column. On Shown, when the rights check returns
        /// true, the grid becomes read-only and Zapisz is disabled.
        /// </summary>
        private void InitializeComponent()
        {
            dgMain = Ekran.Siatka(this, "Nazwa|Typ własności|350", "Tak|Lokal gminny|110|X", "Aktualizacja|Aktualizacja|130", "Uzytkownik|Użytkownik|110");
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = false;
            foreach (DataGridViewColumn c in dgMain.Columns) c.ReadOnly = c.Name != "dgcTak";
            bindingNavi = Ekran.Nawigator(this);
            bindingNavi.Name = "bindingNavi";
            bindingNavi.Items.Add(new ToolStripSeparator());
            btnSave = Ekran.Przycisk(bindingNavi, "Zapisz", (s, e) => SaveData());
            btnSave.Name = "btnSave";
            Ekran.Przycisk(bindingNavi, "CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator));
            Ekran.Przycisk(bindingNavi, "Odśwież", (s, e) => LoadData());
            Ekran.Przycisk(bindingNavi, "Zamknij", (s, e) => Close());
            ClientSize = new Size(760, 450);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_KosztyB_LG";
            Text = "EWIDENCJA KOSZTÓW NA BUDYNKACH - LOKALE GMINNE";
            Shown += (s, e) =>
            {
                bool readOnly = CommonInfo.LoginHasAppsRights("A", true, false);
                dgMain.ReadOnly = readOnly;
                btnSave.Enabled = !readOnly;
                frmSettings.ApplySettings(this);
                LoadData();
            };
            FormClosing += (s, e) =>
            {
                SlownikiSql.EndEdits(bs);
                if (dt.GetChanges() != null && MessageBox.Show("Zapisać zmiany?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = !SaveData();
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a =>
            {
                if (a == Accelerators.Save) SaveData();
                else if (a == Accelerators.Refresh) LoadData();
            });
        }
    }
}
