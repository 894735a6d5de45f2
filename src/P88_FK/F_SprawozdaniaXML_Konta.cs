/*
 * Lists the accounts (fkrZest_nsK rows) of one statement line _UID in a read-only grid. Toolbar
 * buttons and shortcut keys add, edit, delete, export to CSV and close. Adding and editing go
 * through the modal F_SprawozdaniaXML_Konta_Add, which gets the row ID (-1 for a new row), the
 * line key, Spr and the two period captions; after OK the list is reloaded and the edited row
 * selected again. Deleting happens here through the adapter's DELETE command. Any successful
 * change sets zmiana, which FormClosed turns into an OK result. Each OpenData replaces bs and dt
 * and rebinds the grid and navigator.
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
    /// The accounts that make up one line of a calculated financial statement (fkrZest_nsK rows of
    /// the fkrZest_ns line UIDPoz), with their amounts for the comparative period (Kwota1, caption
    /// Nazwa1) and the current one (Kwota2, caption Nazwa2). Rows are added and edited in
    /// F_SprawozdaniaXML_Konta_Add. With Blokada set the list is read-only. The form closes with OK
    /// once anything was changed, so the caller sums the accounts back into the line.
    /// </summary>
    public class F_SprawozdaniaXML_Konta : Form
    {
        /// <summary>
        /// Key of the fkrZest_ns line: it filters the list and is passed to the add/edit dialog.
        /// </summary>
        private readonly Guid _UID;
        private readonly byte _Spr;
        private readonly bool _Blokada;
        private readonly string _Nazwa1;
        private readonly string _Nazwa2;
        /// <summary>
        /// Set after any successful add, edit or delete; read when the form closes.
        /// </summary>
        private bool zmiana;
        /// <summary>
        /// Not readonly because OpenData replaces both on every reload.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private readonly DataGridView dgMain = new DataGridView();
        private readonly BindingNavigator bindingNavi = new BindingNavigator(true);
        private readonly FormSettingStore frmSettings;

        public F_SprawozdaniaXML_Konta(Guid UIDPoz, byte Spr, bool Blokada, string Nazwa1, string Nazwa2, string NazwaP)
        {
            _UID = UIDPoz;
            _Spr = Spr;
            _Blokada = Blokada;
            _Nazwa1 = Nazwa1;
            _Nazwa2 = Nazwa2;
            Name = "F_SprawozdaniaXML_Konta";
            Text = DialogPola.NazwaSpr(Spr) + " - konta pozycji";
            ClientSize = new Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            Font = new Font("Microsoft Sans Serif", 9F);

            Label lNazwa = new Label { Text = NazwaP, Dock = DockStyle.Top, Height = 28, Font = new Font(Font, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
            bindingNavi.Dock = DockStyle.Top;
            // Without the navigator's own add and delete items, rows cannot be added to or removed
            // from the binding source directly; every change goes through AddEdit or DeleteIt.
            bindingNavi.Items.Remove(bindingNavi.AddNewItem);
            bindingNavi.Items.Remove(bindingNavi.DeleteItem);
            bindingNavi.AddNewItem = null;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.Add(new ToolStripSeparator());
            // Buttons are disabled under Blokada, and the methods check _Blokada again, so
            // double-click and shortcut keys are blocked too.
            AddButton("Dodaj", (s, e) => AddEdit(true), !Blokada);
            AddButton("Popraw", (s, e) => AddEdit(false), !Blokada);
            AddButton("Usuń", (s, e) => DeleteIt(), !Blokada);
            AddButton("Eksport do CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain), true);
            AddButton("Zakończ", (s, e) => Close(), true);

            dgMain.Dock = DockStyle.Fill;
            dgMain.AutoGenerateColumns = false;
            // The grid never edits cells; all edits go through the dialog.
            dgMain.ReadOnly = true;
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.RowHeadersWidth = 25;
            dgMain.Columns.Add(Kolumna("Konto", "Konto", 150, null));
            dgMain.Columns.Add(Kolumna("Nazwa", "Nazwa", 350, null));
            // The amount columns take the caller's period captions as headers; the format makes
            // Kolumna right-align them.
            dgMain.Columns.Add(Kolumna("Kwota1", Nazwa1, 140, "N2"));
            dgMain.Columns.Add(Kolumna("Kwota2", Nazwa2, 140, "N2"));
            dgMain.DoubleClick += (s, e) => AddEdit(false);
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Controls.Add(lNazwa);
            frmSettings = new FormSettingStore(Name);
            KeyDown += F_SprawozdaniaXML_Konta_KeyDown;
            // Settings are applied before the first load; -1 means no row is chosen.
            Shown += (s, e) => { frmSettings.ApplySettings(this); OpenData(-1); };
            FormClosed += (s, e) =>
            {
                frmSettings.SaveSettings(this);
                // A change saved in this session, even one followed by a failed action, makes the
                // result OK.
                if (zmiana) DialogResult = DialogResult.OK;
            };
        }

        private void AddButton(string text, EventHandler click, bool enabled)
        {
            ToolStripButton b = new ToolStripButton(text) { DisplayStyle = ToolStripItemDisplayStyle.Text, Enabled = enabled };
            b.Click += click;
            bindingNavi.Items.Add(b);
        }

        private static DataGridViewTextBoxColumn Kolumna(string column, string header, int width, string format)
        {
            // Columns are named "dgc" plus the data column. Text columns get no format and keep
            // the default left alignment.
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn { DataPropertyName = column, HeaderText = header, Name = "dgc" + column, Width = width };
            if (format != null)
            {
                c.DefaultCellStyle.Format = format;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            return c;
        }

        private void OpenData(int ID)
        {
            // Fresh objects on each load, so no rows remain from the previous one. After an
            // SqlException the grid is bound to a source with no data.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand sel = new SqlCommand("SELECT * FROM fkrZest_nsK WHERE UID_fkrZest_ns=@UID ORDER BY Konto", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@UID", _UID);
                da = new SqlDataAdapter(sel);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a DELETE command is set, because additions and edits are saved by the
                // dialog, so da.Update here can only delete. DialogPola.Par declares its int
                // parameter ID.
                SqlCommand del = new SqlCommand("DELETE FROM fkrZest_nsK WHERE ID=@ID", CommonInfo.Conn);
                DialogPola.Par(del, "ID", SqlDbType.Int);
                da.DeleteCommand = del;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // -1 leaves the cursor on the first row. After editing ID 57, Find locates that row
            // and selects it. A new row (ID -1) or an ID no longer found is not selected.
            if (ID > -1)
            {
                int p = bs.Find("ID", ID);
                if (p >= 0) bs.Position = p;
            }
        }

        private void AddEdit(bool addNew)
        {
            if (_Blokada) return;
            int ID = -1;
            if (!addNew)
            {
                if (bs.Current == null) return;
                // Edit mode needs the current row's ID; the cast expects an int column.
                ID = (int)((DataRowView)bs.Current)["ID"];
            }
            using (F_SprawozdaniaXML_Konta_Add frm = new F_SprawozdaniaXML_Konta_Add(ID, _UID, _Spr, _Nazwa1, _Nazwa2))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    zmiana = true;
                    // Reloads only after the dialog reports OK.
                    OpenData(ID);
                }
            }
        }

        private void DeleteIt()
        {
            if (_Blokada || bs.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć konto " + Convert.ToString(((DataRowView)bs.Current)["Konto"]) + " ?", "Uwaga!!!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // The row came from Fill, so RemoveCurrent marks it Deleted in dt and Update then
                // runs the DELETE for its ID.
                bs.RemoveCurrent();
                bs.EndEdit();
                da.Update(dt);
                // Set only after the database delete succeeded.
                zmiana = true;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // Reloads even after a failure, so a row removed locally but not deleted appears
            // again.
            OpenData(-1);
        }

        private void F_SprawozdaniaXML_Konta_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            // Any key combination in the shared accelerator table is marked handled, even one with
            // no action here, such as Refresh.
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Delete: DeleteIt(); break;
                }
                e.Handled = true;
            }
        }
    }
}
