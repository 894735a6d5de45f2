/*
 * Manages controlling statements in two linked grids. The upper grid holds the unit's statements
 * numbered from 1000 (fkrZest_Nazwa), edited in place and written by SaveZest. The lower grid
 * holds the current statement's lines for the chosen year (fkrZest), edited through F_ContrA_AddA
 * and copied through F_ContrA_Kopia. LoadZest binds the upper grid and hooks its CurrentChanged to
 * LoadData, so moving between statements reloads the lines. NrZest gives the current statement
 * number, or -1 when there is none. The unit and year combos set _JK and _RokObr through Zmiana,
 * which stays inactive until Shown clears _Start.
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
    /// Controlling - konstrukcja i algorytmy wykonania: the controlling statements of a unit
    /// (fkrZest_Nazwa, numbers from 1000), entered in the upper grid, and below the lines of the
    /// chosen statement in the chosen fiscal year (fkrZest) with the algorithm their execution is
    /// worked out by. A line is added and edited in F_ContrA_AddA; F_ContrA_Kopia copies the lines
    /// of another year or unit.
    /// </summary>
    public class F_ContrA : Form
    {
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Starts from the context unit and year. Both are replaced when the user picks from the
        /// combos.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Stays true while Shown fills the combos, so the selection changes raised during filling
        /// do not trigger reloads.
        /// </summary>
        private bool _Start = true;
        private BindingSource bsZ = new BindingSource(), bs = new BindingSource();
        private DataTable dtZ = new DataTable(), dt = new DataTable();
        private SqlDataAdapter daZ, da;

        private ComboBox cbJedn, cbRok;
        private DataGridView dgZest, dgMain;
        private BindingNavigator bindingNaviZ, bindingNavi;
        private ToolStripButton btnAddZ, btnDeleteZ, btnSaveZ, btnAdd, btnEdit, btnDelete, btnKopiuj;

        public F_ContrA()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// When true, the user may only view. Shown disables the editing buttons and the upper
        /// grid, and each editing method returns early.
        /// </summary>
        private bool Tylko => CommonInfo.LoginHasAppsRights("F", true, false);

        /// <summary>The statements of the unit; Nr is selected after the load.</summary>
        public void LoadZest(int Nr)
        {
            bsZ = new BindingSource();
            dtZ = new DataTable();
            try
            {
                SqlCommand sel = new SqlCommand("SELECT * FROM fkrZest_Nazwa WHERE JK=@JK AND Zestawienie>=1000 ORDER BY Zestawienie", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@JK", _JK);
                daZ = new SqlDataAdapter(sel);
                daZ.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                DialogPola.Polecenia(daZ, "fkrZest_Nazwa", "UID", SqlDbType.UniqueIdentifier, true,
                    "JK", SqlDbType.SmallInt, "Zestawienie", SqlDbType.Int, "Nazwa", SqlDbType.NVarChar);
                daZ.Fill(dtZ);
                // The grid shows neither UID nor JK, so every statement row added in it gets a new
                // UID and the current unit here.
                dtZ.TableNewRow += (s, e) => { e.Row["UID"] = Guid.NewGuid(); e.Row["JK"] = _JK; };
                bsZ.DataSource = dtZ;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgZest.DataSource = bsZ;
            bindingNaviZ.BindingSource = bsZ;
            // With Nr -1 nothing is found, and the first statement stays current.
            int pos = bsZ.Find("Zestawienie", Nr);
            if (pos >= 0) bsZ.Position = pos;
            // The handler is attached to the newly created source on each load. The previous
            // source is no longer bound to the grid.
            bsZ.CurrentChanged += (s, e) => LoadData(Guid.Empty);
            // Called directly because the position was set before the handler was attached, so the
            // lines must be loaded once by hand.
            LoadData(Guid.Empty);
        }

        /// <summary>Writes the statements; a number from 1000 on, once in the unit.</summary>
        public bool SaveZest()
        {
            if (!Validate()) return false;
            SlownikiSql.EndEdits(bsZ, dgZest);
            foreach (DataRow r in dtZ.Rows)
            {
                if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
                // The first bad row stops the save before anything is written. A row is bad when
                // its number is empty, below 1000, or shared. For example, 999 fails, and two rows
                // with 1005 make Select return 2, which fails too.
                if (r["Zestawienie"] == DBNull.Value || (int)r["Zestawienie"] < 1000 || dtZ.Select("Zestawienie=" + r["Zestawienie"]).Length > 1)
                {
                    MessageBox.Show("Numer zestawienia controllingu od 1000, różny dla każdego zestawienia", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Only added or changed rows are stamped with time and user.
                r["Aktualizacja"] = DateTime.Now;
                r["Uzytkownik"] = CommonInfo.LoginName;
            }
            try
            {
                daZ.Update(dtZ);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
            // Reloading with the current number keeps the same statement selected after the save.
            LoadZest(NrZest);
            return true;
        }

        private int NrZest
        {
            // -1 stands for no current row or a new row without a number. LoadData then finds no
            // lines, and Kopiuj refuses to run.
            get { return bsZ.Current == null || ((DataRowView)bsZ.Current)["Zestawienie"] == DBNull.Value ? -1 : (int)((DataRowView)bsZ.Current)["Zestawienie"]; }
        }

        /// <summary>A statement goes with its lines in every year.</summary>
        private void DeleteZest()
        {
            if (Tylko || bsZ.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć zestawienie wraz z jego pozycjami?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // Deletes by unit and number, so the statement's lines in every year go with it.
                // Plan rows go first, then lines, then the statement. The list is reloaded even if
                // the delete fails.
                SlownikiSql.Execute(@"DELETE FROM fkrZest_p WHERE UID_fkrZest IN (SELECT UID FROM fkrZest WHERE JK=@JK AND Zestawienie=@Nr);
                    DELETE FROM fkrZest WHERE JK=@JK AND Zestawienie=@Nr; DELETE FROM fkrZest_Nazwa WHERE JK=@JK AND Zestawienie=@Nr", "@JK", _JK, "@Nr", NrZest);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            LoadZest(-1);
        }

        /// <summary>The lines of the chosen statement and year.</summary>
        public void LoadData(Guid UID)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // For NrZest -1 the query returns no lines, so the lower grid is empty.
                SqlCommand sel = new SqlCommand("SELECT * FROM fkrZest WHERE JK=@JK AND Zestawienie=@Nr AND RokObr=@RokObr ORDER BY Lp", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@JK", _JK);
                sel.Parameters.AddWithValue("@Nr", NrZest);
                sel.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                da = new SqlDataAdapter(sel);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // The line's plan rows in fkrZest_p are deleted before the line itself.
                da.DeleteCommand = new SqlCommand("DELETE FROM fkrZest_p WHERE UID_fkrZest=@UID; DELETE FROM fkrZest WHERE UID=@UID", CommonInfo.Conn);
                da.DeleteCommand.Parameters.Add("@UID", SqlDbType.UniqueIdentifier, 0, "UID").SourceVersion = DataRowVersion.Original;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            int pos = bs.Find("UID", UID);
            if (pos >= 0) bs.Position = pos;
        }

        private void AddEdit(bool addNew)
        {
            // Lines go only under a saved statement: one added (or refused) in the grid has no number yet.
            if (Tylko || bsZ.Current == null || ((DataRowView)bsZ.Current).IsNew || ((DataRowView)bsZ.Current).Row.RowState == DataRowState.Added) return;
            // Guid.Empty tells the dialog to create a new line. After OK the returned UIDins
            // selects the saved line. On cancel the edited line stays selected.
            Guid uid = Guid.Empty;
            if (!addNew)
            {
                if (bs.Current == null) return;
                uid = (Guid)((DataRowView)bs.Current)["UID"];
            }
            // The dialog gets the statement's UID, not its number.
            using (F_ContrA_AddA f = new F_ContrA_AddA(_JK, _RokObr, (Guid)((DataRowView)bsZ.Current)["UID"], uid))
            {
                if (f.ShowDialog() == DialogResult.OK) uid = f.UIDins;
            }
            LoadData(uid);
        }

        private void DeleteIt()
        {
            if (Tylko || bs.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć pozycje ? ", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            bs.RemoveCurrent();
            try
            {
                // Sends the DELETE set on the adapter, which also removes the line's plan rows.
                // After a failure, the reload restores the line in the grid.
                da.Update(dt);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            LoadData(Guid.Empty);
        }

        private void Kopiuj()
        {
            // Copying needs a statement with a number. A new, unnumbered row gives -1 here.
            if (Tylko || NrZest < 0) return;
            using (F_ContrA_Kopia f = new F_ContrA_Kopia(NrZest, _RokObr, _JK, "A"))
                if (f.ShowDialog() == DialogResult.OK) LoadData(Guid.Empty);
        }

        /// <summary>A unit or year picked by the user reloads the lists.</summary>
        private void Zmiana(object sender, EventArgs e)
        {
            // Only changes made in the focused combo count as user picks. Changes made by code
            // while another control has focus are ignored.
            if (_Start || !((Control)sender).Focused || cbJedn.SelectedValue == null || cbRok.SelectedValue == null) return;
            _JK = Convert.ToInt16(cbJedn.SelectedValue);
            _RokObr = (string)cbRok.SelectedValue;
            // A new unit or year starts again at the first statement.
            LoadZest(-1);
        }

        /// <summary>
        /// Builds the two grids, each with its own navigator and buttons, in a horizontal split.
        /// Shown sets read-only state from Tylko, fills the combos, clears _Start and only then
        /// calls LoadZest, in that order, so filling the combos does not reload. FormClosing asks
        /// to save pending statement edits and keeps the form open when SaveZest fails. The lower
        /// grid needs no such check, because its changes are written when made.
        /// </summary>
        private void InitializeComponent()
        {
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 150 };
            Controls.Add(split);
            dgZest = Ekran.Siatka(split.Panel1, "Zestawienie|Numer|80", "Nazwa|Zestawienie controllingu|450", "Uzytkownik|Użytkownik|110");
            dgZest.Name = "dgZest";
            dgZest.ReadOnly = false;
            dgZest.Columns["dgcUzytkownik"].ReadOnly = true;
            bindingNaviZ = Ekran.Nawigator(split.Panel1);
            bindingNaviZ.Name = "bindingNaviZ";
            bindingNaviZ.Items.Add(new ToolStripSeparator());
            btnAddZ = Ekran.Przycisk(bindingNaviZ, "Dodaj zestawienie", (s, e) => { DataRowView drv = (DataRowView)bsZ.AddNew(); bsZ.Position = bsZ.IndexOf(drv); });
            btnDeleteZ = Ekran.Przycisk(bindingNaviZ, "Usuń zestawienie", (s, e) => DeleteZest());
            btnSaveZ = Ekran.Przycisk(bindingNaviZ, "Zapisz", (s, e) => SaveZest());
            btnSaveZ.Name = "btnSaveZ";
            dgMain = Ekran.Siatka(split.Panel2, "Lp|Lp|50", "Nazwa|Nazwa|300", "Algorytm|Algorytm|450", "Uzytkownik|Użytkownik|110");
            dgMain.Name = "dgMain";
            dgMain.DoubleClick += (s, e) => AddEdit(false);
            bindingNavi = Ekran.Nawigator(split.Panel2);
            bindingNavi.Name = "bindingNavi";
            bindingNavi.Items.Add(new ToolStripSeparator());
            btnAdd = Ekran.Przycisk(bindingNavi, "Dodaj", (s, e) => AddEdit(true));
            btnEdit = Ekran.Przycisk(bindingNavi, "Popraw", (s, e) => AddEdit(false));
            btnDelete = Ekran.Przycisk(bindingNavi, "Usuń", (s, e) => DeleteIt());
            btnKopiuj = Ekran.Przycisk(bindingNavi, "Kopiuj z innego roku", (s, e) => Kopiuj());
            Ekran.Przycisk(bindingNavi, "CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator));
            Ekran.Przycisk(bindingNavi, "Odśwież", (s, e) => LoadData(bs.Current == null ? Guid.Empty : (Guid)((DataRowView)bs.Current)["UID"]));
            Ekran.Przycisk(bindingNavi, "Zamknij", (s, e) => Close());
            Panel panTop = Ekran.Panel(this, 34);
            cbJedn = Ekran.Pole(panTop, "Jednostka:", new ComboBox { Name = "cbJedn", DropDownStyle = ComboBoxStyle.DropDownList }, 8, 5, 300);
            cbRok = Ekran.Pole(panTop, "Rok obrotowy:", new ComboBox { Name = "cbRok", DropDownStyle = ComboBoxStyle.DropDownList }, 460, 5, 100);
            cbJedn.SelectedIndexChanged += Zmiana;
            cbRok.SelectedIndexChanged += Zmiana;
            ClientSize = new Size(1000, 600);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_ContrA";
            Text = "CONTROLLING - KONSTRUKCJA I ALGORYTMY WYKONANIA";
            Shown += (s, e) =>
            {
                bool tylko = Tylko;
                dgZest.ReadOnly = tylko;
                btnAddZ.Enabled = btnDeleteZ.Enabled = btnSaveZ.Enabled = btnAdd.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnKopiuj.Enabled = !tylko;
                frmSettings.ApplySettings(this);
                Ekran.Jednostki(cbJedn, _JK);
                Ekran.Okresy(cbRok, _RokObr, true);
                _Start = false;
                LoadZest(-1);
            };
            FormClosing += (s, e) =>
            {
                SlownikiSql.EndEdits(bsZ);
                if (dtZ.GetChanges() != null && MessageBox.Show("Zapisać zmiany?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = !SaveZest();
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a =>
            {
                switch (a)
                {
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Delete: DeleteIt(); break;
                    case Accelerators.Save: SaveZest(); break;
                    case Accelerators.Refresh: LoadZest(NrZest); break;
                }
            });
        }
    }
}
