/*
 * Edits the kinds directly in the grid, bound to a table filled by an adapter whose commands are
 * written here so that a symbol can be renamed. Zapisz stamps added and changed rows, writes all
 * changes including deletions, and reloads with the same kind selected. Usuń removes the current
 * row and saves at once. Without the rights, the grid is read-only and the edit buttons are
 * disabled.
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
    /// Typy kosztów rozliczanych w czasie: the kinds of the costs spread over months (fksKosztyCzas,
    /// the Typ of F_KosztyOkr's costs), entered in the grid and written with Zapisz.
    /// </summary>
    public class F_KosztyMO : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;

        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripButton btnAdd, btnDelete, btnSave;

        public F_KosztyMO()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        /// <summary>
        /// Typ, when not empty, is the symbol to select after loading. A symbol that is not found
        /// leaves the first row current.
        /// </summary>
        public void LoadData(string Typ)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                da = new SqlDataAdapter(new SqlCommand("SELECT * FROM fksKosztyCzas ORDER BY Typ", CommonInfo.Conn));
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // A symbol changed in the grid is written too: the row is found by its old one.
                da.InsertCommand = new SqlCommand("INSERT INTO fksKosztyCzas (Typ, Nazwa, Aktualizacja, Uzytkownik) VALUES (@Typ, @Nazwa, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
                da.UpdateCommand = new SqlCommand("UPDATE fksKosztyCzas SET Typ=@Typ, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Typ=@TypP", CommonInfo.Conn);
                da.DeleteCommand = new SqlCommand("DELETE FROM fksKosztyCzas WHERE Typ=@TypP", CommonInfo.Conn);
                foreach (SqlCommand c in new[] { da.InsertCommand, da.UpdateCommand })
                {
                    DialogPola.Par(c, "Typ", SqlDbType.NVarChar);
                    DialogPola.Par(c, "Nazwa", SqlDbType.NVarChar);
                    DialogPola.Par(c, "Aktualizacja", SqlDbType.DateTime);
                    DialogPola.Par(c, "Uzytkownik", SqlDbType.NVarChar);
                }
                foreach (SqlCommand c in new[] { da.UpdateCommand, da.DeleteCommand })
                    c.Parameters.Add("@TypP", SqlDbType.NVarChar, 0, "Typ").SourceVersion = DataRowVersion.Original;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (!string.IsNullOrEmpty(Typ))
            {
                int pos = bs.Find("Typ", Typ);
                if (pos >= 0) bs.Position = pos;
            }
        }

        /// <summary>Writes the kinds; each needs its symbol. An SQL error keeps the edits on screen.</summary>
        public bool SaveData()
        {
            if (!Validate()) return false;
            SlownikiSql.EndEdits(bs, dgMain);
            foreach (DataRow r in dt.Rows)
            {
                // Deleted and unchanged rows need no check; deletions still reach the database
                // through Update.
                if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
                // One blank symbol stops the whole save before anything is written.
                if (Convert.ToString(r["Typ"]).Trim().Length == 0)
                {
                    MessageBox.Show("Każdy typ musi mieć symbol", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                r["Aktualizacja"] = DateTime.Now;
                r["Uzytkownik"] = CommonInfo.LoginName;
            }
            // The current symbol is read before Update so that LoadData can select the same kind
            // again. A renamed kind is found by its new symbol.
            string current = bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["Typ"]);
            try
            {
                da.Update(dt);
            }
            catch (SqlException ex)
            {
                // On failure the table keeps its pending changes, so the user can correct them and
                // save again.
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
            LoadData(current);
            return true;
        }

        private void DeleteIt()
        {
            // When the rights check returns true the user may not delete, matching the read-only
            // state set in Shown.
            if (CommonInfo.LoginHasAppsRights("S", true, false) || bs.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tę pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            bs.RemoveCurrent();
            // If this save fails, the removal stays pending in the table. A later save writes it,
            // or it is offered when closing.
            SaveData();
        }

        private void InitializeComponent()
        {
            dgMain = Ekran.Siatka(this, "Typ|Symbol|90", "Nazwa|Nazwa|400", "Aktualizacja|Aktualizacja|130", "Uzytkownik|Użytkownik|110");
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = false;
            dgMain.Columns["dgcAktualizacja"].ReadOnly = dgMain.Columns["dgcUzytkownik"].ReadOnly = true;
            bindingNavi = Ekran.Nawigator(this);
            bindingNavi.Name = "bindingNavi";
            bindingNavi.Items.Add(new ToolStripSeparator());
            btnAdd = Ekran.Przycisk(bindingNavi, "Dodaj", (s, e) => bs.AddNew());
            btnDelete = Ekran.Przycisk(bindingNavi, "Usuń", (s, e) => DeleteIt());
            btnSave = Ekran.Przycisk(bindingNavi, "Zapisz", (s, e) => SaveData());
            btnSave.Name = "btnSave";
            Ekran.Przycisk(bindingNavi, "CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator));
            Ekran.Przycisk(bindingNavi, "Zamknij", (s, e) => Close());
            ClientSize = new Size(760, 450);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_KosztyMO";
            Text = "TYPY KOSZTÓW ROZLICZANYCH W CZASIE";
            Shown += (s, e) =>
            {
                bool readOnly = CommonInfo.LoginHasAppsRights("S", true, false);
                dgMain.ReadOnly = readOnly;
                btnAdd.Enabled = btnDelete.Enabled = btnSave.Enabled = !readOnly;
                frmSettings.ApplySettings(this);
                LoadData(string.Empty);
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
                switch (a)
                {
                    case Accelerators.Insert: if (btnAdd.Enabled) bs.AddNew(); break;
                    case Accelerators.Delete: DeleteIt(); break;
                    case Accelerators.Save: SaveData(); break;
                    case Accelerators.Refresh: LoadData(string.Empty); break;
                }
            });
        }
    }
}
