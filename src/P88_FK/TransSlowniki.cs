/*
 * Builds generic editing screens for simple tables from an array of TransPole column descriptions.
 * TransEdycja edits one row keyed by UID in a dialog, and TransLista edits many rows keyed by ID
 * in a grid. Both build their controls or grid columns from that array and read rows with SELECT *
 * on the given table. Both write back with INSERT or UPDATE, listing the TransPole columns first,
 * then the fixed-value dictionary's keys, then Aktualizacja and Uzytkownik. Each value is sent as
 * a parameter named "@" plus its column name, so every column name must also work as a parameter
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>A column of a transfer rule as its screens show it: T text, N whole number, S side (1 Wn, 0 Ma).</summary>
    public class TransPole
    {
        /// <summary>
        /// Kolumna names the table column and also builds the control name, the grid column name
        /// and the parameter name; Opis is the label or header text.
        /// </summary>
        public string Kolumna, Opis;
        public char Rodzaj;
        /// <summary>
        /// Width of the text box in the dialog; the grid caps it at 250, and the dialog gives side
        /// columns a fixed 70 instead.
        /// </summary>
        public int Szerokosc;
        public TransPole(string kolumna, string opis, char rodzaj = 'T', int szerokosc = 250)
        {
            Kolumna = kolumna; Opis = opis; Rodzaj = rodzaj; Szerokosc = szerokosc;
        }

        /// <summary>
        /// Turns a control's content into a parameter value. Empty or blank text becomes DBNull,
        /// and N text goes through Convert.ToInt32, which throws FormatException on input such as
        /// "12a"; the 9-character limit on N boxes keeps digit strings within Int32.
        /// </summary>
        public static object Wartosc(Control c, char rodzaj)
        {
            // The list holds Wn at index 0 and Ma at index 1, so index 0 gives byte 1, index 1
            // gives byte 0, and no choice (-1) gives DBNull.
            if (rodzaj == 'S') return ((ComboBox)c).SelectedIndex < 0 ? DBNull.Value : (object)(byte)(((ComboBox)c).SelectedIndex == 0 ? 1 : 0);
            string s = c.Text.Trim();
            if (s.Length == 0) return DBNull.Value;
            return rodzaj == 'N' ? (object)Convert.ToInt32(s) : s;
        }
    }

    /// <summary>
    /// The add/edit dialog of one transfer rule (the _Add dialogs beside the rule lists): one row
    /// of Tabela with the key UID, Guid.Empty for a new row. Fixed columns (the unit, the rule
    /// kind) are written as given; Aktualizacja and Uzytkownik are kept. CurrUID gives back the
    /// saved row.
    /// </summary>
    public class TransEdycja : Form
    {
        readonly string _Tabela;
        readonly TransPole[] _Pola;
        /// <summary>
        /// Column values written unchanged on every save, after the edited columns; a null value is
        /// sent as DBNull.
        /// </summary>
        readonly Dictionary<string, object> _Stale;
        /// <summary>
        /// Stays Guid.Empty until the row exists; SaveData sets a new Guid before inserting and
        /// puts Empty back if the insert fails.
        /// </summary>
        Guid _UID;
        /// <summary>
        /// Controls keyed by TransPole.Kolumna; OpenData fills them and SaveData reads them.
        /// </summary>
        readonly Dictionary<string, Control> _Kontrolki = new Dictionary<string, Control>();
        protected Button btnSave, btnExit;
        FormSettingStore frmSettings;

        /// <summary>
        /// Lays out one label and control per field, 30 pixels apart from y=12. With three fields
        /// the controls sit at 12, 42 and 72, the buttons at 112, and the client height is 157.
        /// </summary>
        public TransEdycja(string nazwa, string tytul, string tabela, Guid UID, Dictionary<string, object> stale, params TransPole[] pola)
        {
            Name = nazwa;
            _Tabela = tabela; _UID = UID; _Stale = stale; _Pola = pola;
            int y = 12;
            foreach (TransPole p in pola)
            {
                Controls.Add(new Label { Text = p.Opis, Location = new Point(15, y + 3), AutoSize = true });
                Control c = p.Rodzaj == 'S'
                    ? new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Items = { "Wn", "Ma" } }
                    : (Control)new TextBox { MaxLength = p.Rodzaj == 'N' ? 9 : 32767 };
                c.Name = "tb" + p.Kolumna;
                c.Location = new Point(200, y);
                c.Width = p.Rodzaj == 'S' ? 70 : p.Szerokosc;
                Controls.Add(c);
                _Kontrolki[p.Kolumna] = c;
                y += 30;
            }
            btnSave = new Button { Name = "btnSave", Text = "Zapisz", Location = new Point(200, y + 10), Width = 100 };
            btnExit = new Button { Name = "btnExit", Text = "Zakończ", Location = new Point(310, y + 10), Width = 100, DialogResult = DialogResult.Cancel };
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            btnSave.Click += (s, e) => SaveData();
            CancelButton = btnExit;
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            // Width is at least 480, or 220 plus the widest field (300 gives 520); Max throws on
            // an empty field list, so at least one TransPole is required.
            ClientSize = new Size(Math.Max(480, 220 + pola.Max(p => p.Szerokosc)), y + 55);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = tytul;
            frmSettings = new FormSettingStore(Name);
            // Settings are applied first and the row is loaded afterwards, once the dialog is
            // visible.
            Shown += (s, e) => { frmSettings.ApplySettings(this); OpenData(); };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) =>
            {
                // Keys missing from Parametry.accelHash pass on unhandled; any key found there is
                // marked handled below, even when it maps to neither Exit nor Save.
                if (!Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData))) return;
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: SaveData(); break;
                }
                e.Handled = true;
            };
        }

        /// <summary>
        /// Read by the caller after an OK result to find the saved row, including the Guid made for
        /// a new one.
        /// </summary>
        public Guid CurrUID { get { return _UID; } }

        /// <summary>
        /// A new row and a UID with no matching row both leave every control blank. Text fields get
        /// Convert.ToString of the value, so DBNull shows as empty. A side value of 1 selects Wn,
        /// any other non-null value selects Ma.
        /// </summary>
        void OpenData()
        {
            if (_UID == Guid.Empty) return;
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("SELECT * FROM " + _Tabela + " WHERE UID=@UID", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@UID", _UID);
            new SqlDataAdapter(cmd).Fill(dt);
            if (dt.Rows.Count == 0) return;
            foreach (TransPole p in _Pola)
            {
                object v = dt.Rows[0][p.Kolumna];
                if (p.Rodzaj == 'S') ((ComboBox)_Kontrolki[p.Kolumna]).SelectedIndex = v == DBNull.Value ? -1 : Convert.ToInt32(v) == 1 ? 0 : 1;
                else _Kontrolki[p.Kolumna].Text = Convert.ToString(v).Trim();
            }
        }

        void SaveData()
        {
            List<string> kolumny = new List<string>();
            SqlCommand cmd = new SqlCommand { Connection = CommonInfo.Conn };
            try
            {
                foreach (TransPole p in _Pola)
                {
                    kolumny.Add(p.Kolumna);
                    cmd.Parameters.AddWithValue("@" + p.Kolumna, TransPole.Wartosc(_Kontrolki[p.Kolumna], p.Rodzaj));
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (var s in _Stale)
            {
                kolumny.Add(s.Key);
                cmd.Parameters.AddWithValue("@" + s.Key, s.Value ?? DBNull.Value);
            }
            kolumny.Add("Aktualizacja"); cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
            kolumny.Add("Uzytkownik"); cmd.Parameters.AddWithValue("@Uzytkownik", (object)CommonInfo.LoginName ?? DBNull.Value);
            bool nowy = _UID == Guid.Empty;
            if (nowy) _UID = Guid.NewGuid();
            cmd.Parameters.AddWithValue("@UID", _UID);
            cmd.CommandText = nowy
                ? "INSERT INTO " + _Tabela + " (UID, " + string.Join(", ", kolumny) + ") VALUES (@UID, " + string.Join(", ", kolumny.Select(k => "@" + k)) + ")"
                : "UPDATE " + _Tabela + " SET " + string.Join(", ", kolumny.Select(k => k + "=@" + k)) + " WHERE UID=@UID";
            try
            {
                cmd.ExecuteNonQuery();
                // The OK result closes the dialog and tells the caller to read CurrUID.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // Resetting the key lets a later Zapisz try an INSERT again instead of an UPDATE
                // of a row that was never written.
                if (nowy) _UID = Guid.Empty;
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }

    /// <summary>
    /// A list of transfer rules or transfers edited in its grid: the rows of Tabela chosen by
    /// Warunek (parameters given), with the key ID; new rows get the fixed columns, changes are
    /// written on Zapisz with parameters. A read-only list shows SQL of its own.
    /// </summary>
    public class TransLista : Form
    {
        /// <summary>
        /// _Warunek is SQL text placed after WHERE; its only parameters come from _Stale through
        /// Polecenie, so it can refer only to "@" names of fixed columns.
        /// </summary>
        readonly string _Tabela, _Warunek;
        readonly TransPole[] _Pola;
        /// <summary>
        /// Used both as parameter values for the condition and as default values for new rows, and
        /// written back on every save.
        /// </summary>
        readonly Dictionary<string, object> _Stale;
        protected DataTable dt = new DataTable();
        protected BindingSource bs = new BindingSource();
        protected DataGridView dgMain;
        protected ToolStrip tsMain;
        protected FormSettingStore frmSettings;

        public TransLista(string nazwa, string tytul, string tabela, string warunek, Dictionary<string, object> stale, params TransPole[] pola)
        {
            Name = nazwa;
            _Tabela = tabela; _Warunek = warunek; _Stale = stale; _Pola = pola;
            // New rows come only from the Dodaj button, so each one gets the defaults set in
            // LoadData.
            dgMain = new DataGridView { Name = "dgMain", Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false };
            foreach (TransPole p in pola)
            {
                DataGridViewColumn c = p.Rodzaj == 'S'
                    ? new DataGridViewComboBoxColumn { CellTemplate = new ListaKomorka(), ValueMember = "V", DisplayMember = "N" }
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                c.Name = "dgc" + p.Kolumna; c.DataPropertyName = p.Kolumna; c.HeaderText = p.Opis; c.Width = Math.Min(p.Szerokosc, 250);
                dgMain.Columns.Add(c);
            }
            // Shows the conversion error and cancels it, so the grid keeps the cell in edit
            // instead of raising an exception.
            dgMain.DataError += (s, e) => { MessageBox.Show(e.Exception.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning); e.Cancel = true; };
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            tsMain = new ToolStrip { Name = "tsMain", Dock = DockStyle.Top };
            // AddNew creates the row with the fixed column defaults, and the position move makes
            // it the current row for typing.
            tsMain.Items.Add(new ToolStripButton("Dodaj", null, (s, e) => { DataRowView drv = (DataRowView)bs.AddNew(); bs.Position = bs.IndexOf(drv); }) { Name = "btnAdd" });
            // An existing row is only marked Deleted in dt until SaveData; a row added since the
            // last load simply disappears.
            tsMain.Items.Add(new ToolStripButton("Usuń", null, (s, e) => { if (bs.Current != null) bs.RemoveCurrent(); }) { Name = "btnDelete" });
            tsMain.Items.Add(new ToolStripButton("Zapisz", null, (s, e) => SaveData()) { Name = "btnSave" });
            tsMain.Items.Add(new ToolStripButton("Eksport do CSV", null, (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain)) { Name = "btnExportToCSV" });
            tsMain.Items.Add(new ToolStripButton("Zakończ", null, (s, e) => Close()) { Name = "btnExit", Alignment = ToolStripItemAlignment.Right });
            Controls.Add(dgMain);
            Controls.Add(tsMain);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            ClientSize = new Size(900, 500);
            KeyPreview = true;
            Text = tytul;
            frmSettings = new FormSettingStore(Name);
            Shown += (s, e) => { frmSettings.ApplySettings(this); LoadData(); };
            FormClosing += (s, e) =>
            {
                // Committing the edit in progress first lets GetChanges see it; answering No
                // closes without writing.
                bs.EndEdit();
                if (dt.GetChanges() != null && MessageBox.Show("Zapisać zmiany ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    SaveData();
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) =>
            {
                if (!Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData))) return;
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: SaveData(); break;
                    // Accelerators other than Exit and Save are left unhandled for the grid or the
                    // form.
                    default: return;
                }
                e.Handled = true;
            };
        }

        /// <summary>
        /// Adds one parameter per fixed column, so both the SELECT condition and any other SQL
        /// built here can use them.
        /// </summary>
        SqlCommand Polecenie(string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
            foreach (var s in _Stale) cmd.Parameters.AddWithValue("@" + s.Key, s.Value ?? DBNull.Value);
            return cmd;
        }

        public void LoadData()
        {
            // Each load replaces the table, which drops unsaved changes; after an SqlException the
            // grid is bound to an empty table.
            dt = new DataTable();
            try
            {
                new SqlDataAdapter(Polecenie("SELECT * FROM " + _Tabela + " WHERE " + _Warunek + " ORDER BY " + _Pola[0].Kolumna)).Fill(dt);
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
            // Default values make rows added from the toolbar carry the fixed column values
            // without any typing.
            foreach (var s in _Stale)
                if (dt.Columns.Contains(s.Key)) dt.Columns[s.Key].DefaultValue = s.Value;
            // The side's list holds 1 Wn and 0 Ma in the column's own type.
            foreach (TransPole p in _Pola.Where(x => x.Rodzaj == 'S' && dt.Columns.Contains(x.Kolumna)))
            {
                DataTable strony = new DataTable();
                // The list's value column takes the table column's own type, so its values match
                // the cell values.
                strony.Columns.Add("V", dt.Columns[p.Kolumna].DataType);
                strony.Columns.Add("N", typeof(string));
                strony.Rows.Add(1, "Wn");
                strony.Rows.Add(0, "Ma");
                ((DataGridViewComboBoxColumn)dgMain.Columns["dgc" + p.Kolumna]).DataSource = strony;
            }
            bs.DataSource = dt;
            dgMain.DataSource = bs;
        }

        /// <summary>
        /// Validate and both EndEdit calls commit the cell and the row being edited, so the row
        /// states below include them.
        /// </summary>
        protected void SaveData()
        {
            Validate();
            dgMain.EndEdit();
            bs.EndEdit();
            // The written column order is the fields, then the fixed columns, then the two stamp
            // columns; ID is never written.
            string[] kolumny = _Pola.Select(p => p.Kolumna).Concat(_Stale.Keys).Concat(new[] { "Aktualizacja", "Uzytkownik" }).ToArray();
            try
            {
                // Each changed row is sent as its own statement, and unchanged rows are skipped.
                // If one statement fails, the rows before it stay written and the reload below is
                // skipped, so the table keeps its row states.
                foreach (DataRow r in dt.Rows.Cast<DataRow>().ToList())
                {
                    SqlCommand cmd;
                    if (r.RowState == DataRowState.Deleted)
                    {
                        cmd = new SqlCommand("DELETE FROM " + _Tabela + " WHERE ID=@ID", CommonInfo.Conn);
                        // A Deleted row has no current values, so its key is read from the
                        // Original version.
                        cmd.Parameters.AddWithValue("@ID", r["ID", DataRowVersion.Original]);
                    }
                    else if (r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified)
                    {
                        // The stamps go into the row itself so the parameter loop below picks them
                        // up like any other column.
                        r["Aktualizacja"] = DateTime.Now;
                        r["Uzytkownik"] = (object)CommonInfo.LoginName ?? DBNull.Value;
                        cmd = new SqlCommand(r.RowState == DataRowState.Added
                            ? "INSERT INTO " + _Tabela + " (" + string.Join(", ", kolumny) + ") VALUES (" + string.Join(", ", kolumny.Select(k => "@" + k)) + ")"
                            : "UPDATE " + _Tabela + " SET " + string.Join(", ", kolumny.Select(k => k + "=@" + k)) + " WHERE ID=@ID", CommonInfo.Conn);
                        // r[k] needs every listed column, fixed and stamp columns included, to be
                        // present in the loaded table.
                        foreach (string k in kolumny) cmd.Parameters.AddWithValue("@" + k, r[k]);
                        if (r.RowState == DataRowState.Modified) cmd.Parameters.AddWithValue("@ID", r["ID"]);
                    }
                    else continue;
                    cmd.ExecuteNonQuery();
                }
                // Reloading replaces the table, so the new IDs appear and every row state returns
                // to Unchanged.
                LoadData();
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
        }
    }
}
