/*
 * Edits one CSV import template stored in fksTransTxt as a header row plus one row per file
 * column, all tied together by the template's Nr. The constructor builds the field list, with a
 * leading skip entry, that serves as the data source of the grid's combo column. On Shown, the
 * saved layout is applied and OpenData fills the controls. SaveData, run from the button or the
 * Save accelerator, checks the input, inserts or updates the header, and then replaces every
 * column row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using SYRORIX;

namespace P88_FK
{
    /// <summary>
    /// Adds (IDTemplate -1) or edits a template of the CSV import of kind TT ("D" postings,
    /// F_ImportDekret): the header row of fksTransTxt (Lp 0: name, date format, quote, first and
    /// last lines skipped, separator, encoding 0-4) and one row per column (Lp 1..n) naming the
    /// field it fills; a name outside the field list marks a column that is read and left out.
    /// </summary>
    public class F_SzablonyCSV : Form
    {
        readonly int _ID;
        readonly string _TT;
        /// <summary>
        /// Template number shared by the header and its column rows. It stays -1 until OpenData
        /// finds the header or SaveData inserts one, and SaveData uses that -1 to choose INSERT
        /// over UPDATE.
        /// </summary>
        int _Nr = -1;
        /// <summary>
        /// Data source of the combo column, matched by Nazwa since Nazwa is both display and value
        /// member. OpenData may append stored names missing from the list so they remain valid cell
        /// values.
        /// </summary>
        readonly List<PolaCSV> polaCSV;
        TextBox tbNazwa, tbFormat, tbSep, tbOgr;
        NumericUpDown nudLinieP, nudLinieK;
        ComboBox cbKodowanie;
        DataGridView dgPola;
        DataGridViewComboBoxColumn dgcPole;
        Button btnSave, btnExit;
        readonly FormSettingStore frmSettings;

        /// <summary>The encodings F_ImportDekret knows, by their code.</summary>
        static readonly string[] Kodowania = { "domyślne systemu", "ISO-8859-2", "UTF-8", "852 (DOS)", "Windows-1250" };

        public F_SzablonyCSV(int IDTemplate, string TT)
        {
            _ID = IDTemplate;
            _TT = TT;
            polaCSV = ListaPolDekrClass.ListaPolDekr().Select(p => new PolaCSV { Nazwa = p.nazwa, Pole = p.nazwaDB }).ToList();
            // The skip entry goes first, so it heads the drop-down; its empty Pole means the
            // column fills no field.
            polaCSV.Insert(0, new PolaCSV { Nazwa = "~pomiń", Pole = string.Empty });
            InitializeComponent();
            // Created after InitializeComponent, because the store is keyed by Name, which
            // InitializeComponent sets.
            frmSettings = new FormSettingStore(Name);
        }

        /// <summary>
        /// Defaults are set before the early returns, so a new template, or an ID whose row is
        /// gone, opens with the configured separator, DD-MM-RRRR and the first encoding.
        /// </summary>
        void OpenData()
        {
            tbSep.Text = CommonInfo.CSVSeparator;
            tbFormat.Text = "DD-MM-RRRR";
            cbKodowanie.SelectedIndex = 0;
            if (_ID == -1) return;
            DataTable dt = new DataTable();
            new SqlDataAdapter(SlownikiSql.Command("SELECT * FROM fksTransTxt WHERE ID=@ID", "@ID", _ID)).Fill(dt);
            if (dt.Rows.Count == 0) return;
            DataRow h = dt.Rows[0];
            _Nr = Convert.ToInt32(h["Nr"]);
            tbNazwa.Text = Convert.ToString(h["Typ"]);
            tbFormat.Text = Convert.ToString(h["Format"]);
            tbSep.Text = Convert.ToString(h["Sep"]);
            tbOgr.Text = Convert.ToString(h["Ogr"]);
            nudLinieP.Value = h["LinieP"] == DBNull.Value ? 0 : Convert.ToInt32(h["LinieP"]);
            nudLinieK.Value = h["LinieK"] == DBNull.Value ? 0 : Convert.ToInt32(h["LinieK"]);
            int k = h["Kodowanie"] == DBNull.Value ? 0 : Convert.ToInt32(h["Kodowanie"]);
            // A stored code outside 0..4 falls back to 0, since a SelectedIndex past the item list
            // would throw.
            cbKodowanie.SelectedIndex = k >= 0 && k < Kodowania.Length ? k : 0;
            dt = new DataTable();
            // Columns come back ordered by Lp, so grid row order equals the file's column order.
            new SqlDataAdapter(SlownikiSql.Command("SELECT Lp, Typ FROM fksTransTxt WHERE TT=@TT AND Nr=@Nr AND Lp>0 ORDER BY Lp", "@TT", _TT, "@Nr", _Nr)).Fill(dt);
            foreach (DataRow r in dt.Rows)
            {
                string nazwa = Convert.ToString(r["Typ"]);
                // A column named outside the list keeps its name, so the template reads as before.
                PolaCSV p = polaCSV.FirstOrDefault(x => x.Nazwa.Equals(nazwa, StringComparison.CurrentCultureIgnoreCase));
                if (p == null) polaCSV.Add(p = new PolaCSV { Nazwa = nazwa, Pole = string.Empty });
                // The cell gets the list's spelling of the name, e.g. a stored "kwota" shows as
                // the list's "Kwota".
                dgPola.Rows.Add(p.Nazwa);
            }
        }

        void SaveData()
        {
            // Commits the cell still being edited; without it, the last choice would be missing
            // from kolumny.
            dgPola.EndEdit();
            // Skips the grid's new-row placeholder; an unset cell converts to "" and fails the
            // check below.
            List<string> kolumny = dgPola.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[0].Value)).ToList();
            if (tbNazwa.Text.Trim().Length == 0 || tbSep.Text.Length == 0 || kolumny.Count == 0 || kolumny.Any(k => k.Length == 0))
            {
                MessageBox.Show("Podaj nazwę szablonu, separator i pole każdej kolumny", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Parameters shared by the header INSERT and UPDATE; an empty text qualifier is
                // passed as null, and the encoding is stored as the combo index.
                object[] naglowek = { "@TT", _TT, "@Typ", tbNazwa.Text.Trim(), "@Format", tbFormat.Text.Trim(), "@Ogr", tbOgr.Text.Length == 0 ? null : tbOgr.Text,
                    "@LinieP", (int)nudLinieP.Value, "@LinieK", (int)nudLinieK.Value, "@Sep", tbSep.Text, "@Kodowanie", (byte)cbKodowanie.SelectedIndex,
                    "@Akt", DateTime.Now, "@Uzytkownik", CommonInfo.LoginName, "@ID", _ID };
                if (_Nr == -1)
                {
                    // Next number among this kind's headers: with headers 1, 2 and 5 the new one
                    // is 6, and with none it is 1.
                    _Nr = Convert.ToInt32(SlownikiSql.Command("SELECT IsNull(MAX(Nr),0)+1 FROM fksTransTxt WHERE TT=@TT AND Lp=0", "@TT", _TT).ExecuteScalar());
                    SlownikiSql.Command(@"INSERT INTO fksTransTxt (TT, Nr, Lp, Typ, Format, Ogr, LinieP, LinieK, Sep, Kodowanie, Aktualizacja, Uzytkownik)
                        VALUES (@TT, @Nr, 0, @Typ, @Format, @Ogr, @LinieP, @LinieK, @Sep, @Kodowanie, @Akt, @Uzytkownik)", naglowek.Concat(new object[] { "@Nr", _Nr }).ToArray()).ExecuteNonQuery();
                }
                else
                    SlownikiSql.Command(@"UPDATE fksTransTxt SET Typ=@Typ, Format=@Format, Ogr=@Ogr, LinieP=@LinieP, LinieK=@LinieK, Sep=@Sep, Kodowanie=@Kodowanie,
                        Aktualizacja=@Akt, Uzytkownik=@Uzytkownik WHERE ID=@ID", naglowek).ExecuteNonQuery();
                // All column rows are deleted and renumbered from 1, so a removed or reordered
                // column leaves no stale row.
                SlownikiSql.Command("DELETE FROM fksTransTxt WHERE TT=@TT AND Nr=@Nr AND Lp>0", "@TT", _TT, "@Nr", _Nr).ExecuteNonQuery();
                for (int i = 0; i < kolumny.Count; i++)
                    SlownikiSql.Command(@"INSERT INTO fksTransTxt (TT, Nr, Lp, Typ, Aktualizacja, Uzytkownik) VALUES (@TT, @Nr, @Lp, @Typ, @Akt, @Uzytkownik)",
                        "@TT", _TT, "@Nr", _Nr, "@Lp", i + 1, "@Typ", kolumny[i], "@Akt", DateTime.Now, "@Uzytkownik", CommonInfo.LoginName).ExecuteNonQuery();
                // Setting OK before Close makes ShowDialog return OK to the caller.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
        }

        /// <summary>
        /// Pole puts each label at x 12 and its control at x 200 on row y, then moves down 30, so
        /// call order gives screen order. After seven rows y is 222, which places the grid at 227
        /// and sets the client height to 502.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            int y = 12;
            T Pole<T>(string opis, T c, int w) where T : Control
            {
                Controls.Add(new Label { Text = opis, Location = new Point(12, y + 3), AutoSize = true });
                c.Location = new Point(200, y);
                c.Width = w;
                Controls.Add(c);
                y += 30;
                return c;
            }
            tbNazwa = Pole("Nazwa szablonu", new TextBox { Name = "tbNazwa", MaxLength = 50 }, 300);
            tbSep = Pole("Separator pól", new TextBox { Name = "tbSep", MaxLength = 1 }, 40);
            tbOgr = Pole("Ogranicznik tekstu", new TextBox { Name = "tbOgr", MaxLength = 1 }, 40);
            tbFormat = Pole("Format daty (DD, MM, RRRR)", new TextBox { Name = "tbFormat", MaxLength = 20 }, 120);
            nudLinieP = Pole("Pomiń linii na początku", new NumericUpDown { Name = "nudLinieP", Maximum = 999 }, 70);
            nudLinieK = Pole("Pomiń linii na końcu", new NumericUpDown { Name = "nudLinieK", Maximum = 999 }, 70);
            cbKodowanie = Pole("Kodowanie polskich znaków", new ComboBox { Name = "cbKodowanie", DropDownStyle = ComboBoxStyle.DropDownList }, 200);
            cbKodowanie.Items.AddRange(Kodowania);
            dgcPole = new DataGridViewComboBoxColumn { Name = "dgcPole", HeaderText = "Pole kolumny (w kolejności kolumn pliku)", DataSource = polaCSV, DisplayMember = "Nazwa", ValueMember = "Nazwa", Width = 350 };
            dgPola = new DataGridView { Name = "dgPola", Location = new Point(12, y + 5), Size = new Size(440, 260), AllowUserToAddRows = true, RowHeadersWidth = 30 };
            dgPola.Columns.Add(dgcPole);
            Controls.Add(dgPola);
            btnSave = new Button { Name = "btnSave", Text = "Zapisz", Location = new Point(470, 12), Size = new Size(100, 30) };
            btnExit = new Button { Name = "btnExit", Text = "Zakończ", Location = new Point(470, 48), Size = new Size(100, 30), DialogResult = DialogResult.Cancel };
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            btnSave.Click += (s, e) => SaveData();
            CancelButton = btnExit;
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            ClientSize = new Size(590, y + 280);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            KeyPreview = true;
            Name = "F_SzablonyCSV";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Szablon importu CSV   dodawanie / edycja";
            Shown += (s, e) => { frmSettings.ApplySettings(this); OpenData(); };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) =>
            {
                if (!Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData))) return;
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: SaveData(); break;
                    default: return;
                }
                e.Handled = true;
            };
            ResumeLayout(false);
        }
    }
}
