/*
 * Shows the definitions stored in fktZestDef for the current module in a read-only grid, and runs,
 * adds, edits, deletes, exports and imports them. LoadData reads the table again and binds the
 * grid and the navigator to a new BindingSource, selecting a row by UID, and each write path
 * (AddEdit and Import through Zapisz, and DeleteIt) ends by calling it. Parameter lists are kept
 * as XML text through ParametryDoXml and ParametryZXml, which F_ZestDef_GetParam also uses. Haslo
 * guards editing, deleting and export by hashing the typed text and comparing it with the stored
 * Pwd. Uruchom hands the query and its parameter XML to ExecuteDefinedQuery and passes the rows on
 * as Opcja says.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using FRPrintingForm;
using lanroVio;
using LordaTo_Helper;

namespace LordaTo
{
    /// <summary>
    /// Zestawienia definiowalne: the user reports of the module (fktZestDef), each a query with
    /// input parameters (ZestDefParams, kept as XML) and what to do with its rows (Opcja: a
    /// table, a cube analysis in F_ZestDef_Cube, or a report in F_PrintFR on the template
    /// ZestDef_name). A password (its hash) guards editing and export. A definition travels as
    /// a P88XMLZestDef file.
    /// </summary>
    public class F_ZestDef_Lista : Form
    {
        /// <summary>The ways to show the rows of a report, as Opcja stores them.</summary>
        internal static readonly string[] Opcje = { "Tabela", "Kostka", "Wydruk" };

        /// <summary>
        /// Settings are applied when the form is shown and saved when it closes, both under the
        /// form's Name.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced with a new instance on every LoadData instead of being refilled, so the grid
        /// and the navigator must be bound to it again each time.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private readonly DataGridView dgMain;
        private readonly BindingNavigator bindingNavi;

        public F_ZestDef_Lista()
        {
            Name = "F_ZestDef_Lista";
            Text = "Zestawienia definiowalne";
            Width = 800;
            Height = 500;
            KeyPreview = true;
            // AutoGenerateColumns is false, so only the four columns added below appear; Query,
            // Params and Pwd stay in the table but out of the grid.
            dgMain = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            foreach (var k in new[] { Tuple.Create("NazwaZestawienia", "Nazwa zestawienia", 350), Tuple.Create("Opcja", "Wynik", 90), Tuple.Create("DataZapisu", "Data zapisu", 120), Tuple.Create("Uzytkownik", "Użytkownik", 100) })
                dgMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = k.Item1, Name = "dgc" + k.Item1, HeaderText = k.Item2, Width = k.Item3 });
            Controls.Add(dgMain);
            bindingNavi = new BindingNavigator(true) { Dock = DockStyle.Top };
            // The navigator's add and delete buttons are removed and their properties set to null,
            // so adding and deleting happen only through AddEdit and DeleteIt.
            bindingNavi.Items.Remove(bindingNavi.AddNewItem);
            bindingNavi.Items.Remove(bindingNavi.DeleteItem);
            bindingNavi.AddNewItem = bindingNavi.DeleteItem = null;
            Controls.Add(bindingNavi);
            // Each button calls its action through Przycisk and is appended after the navigator's
            // own items, in this order.
            Przycisk("Uruchom", Uruchom);
            Przycisk("Dodaj", () => AddEdit(true));
            Przycisk("Popraw", () => AddEdit(false));
            Przycisk("Usuń", DeleteIt);
            Przycisk("Eksport", Eksport);
            Przycisk("Import", Import);
            Przycisk("Zakończ", Close);
            dgMain.DoubleClick += (s, e) => Uruchom();
            frmSettings = new FormSettingStore(Name);
            // The settings and the first load run on Shown rather than in the constructor, with no
            // row to select.
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                LoadData(Guid.Empty);
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += F_ZestDef_Lista_KeyDown;
        }

        private void Przycisk(string tekst, Action akcja)
        {
            ToolStripButton b = new ToolStripButton(tekst) { DisplayStyle = ToolStripItemDisplayStyle.Text };
            b.Click += (s, e) => akcja();
            bindingNavi.Items.Add(b);
        }

        private void F_ZestDef_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            // A key missing from accelHash, or any key when accelHash is null, is left unhandled;
            // a mapped key without a case below is still marked handled.
            e.Handled = false;
            if (Parametry.accelHash == null || !Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
                return;
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit: Close(); break;
                case Accelerators.Insert: AddEdit(true); break;
                case Accelerators.Edit: AddEdit(false); break;
                case Accelerators.Delete: DeleteIt(); break;
                case Accelerators.Refresh: LoadData(Guid.Empty); break;
            }
            e.Handled = true;
        }

        #region Parametry w XML

        /// <summary>
        /// A null or empty list gives an empty string rather than an empty XML list, and
        /// ParametryZXml reads that back as an empty list.
        /// </summary>
        internal static string ParametryDoXml(List<ZestDefParams> parametry)
        {
            if (parametry == null || parametry.Count == 0)
                return string.Empty;
            using (StringWriter sw = new StringWriter())
            {
                new XmlSerializer(typeof(List<ZestDefParams>)).Serialize(sw, parametry);
                return sw.ToString();
            }
        }

        /// <summary>
        /// Null or whitespace gives an empty list; other text that does not deserialize makes
        /// XmlSerializer throw InvalidOperationException.
        /// </summary>
        internal static List<ZestDefParams> ParametryZXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return new List<ZestDefParams>();
            using (StringReader sr = new StringReader(xml))
                return (List<ZestDefParams>)new XmlSerializer(typeof(List<ZestDefParams>)).Deserialize(sr);
        }

        #endregion

        /// <summary>
        /// Passing Guid.Empty leaves the first row selected. On a SqlException the message is shown
        /// and the grid is still bound to the new, empty BindingSource.
        /// </summary>
        public void LoadData(Guid uid)
        {
            bs = new BindingSource();
            try
            {
                // Only the current module's definitions are listed; a null ModuleName matches rows
                // whose NazwaModulu is empty.
                using (SqlCommand cmd = new SqlCommand("SELECT * FROM fktZestDef WHERE NazwaModulu = @Modul ORDER BY NazwaZestawienia", CommonInfo.Conn))
                {
                    cmd.Parameters.AddWithValue("@Modul", CommonInfo.ModuleName ?? "");
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    bs.DataSource = dt;
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // When the uid is not found, the position stays on the first row.
            if (uid != Guid.Empty && bs.Find("UID", uid) >= 0)
                bs.Position = bs.Find("UID", uid);
        }

        /// <summary>
        /// Null when the list has no rows, which every action checks before it uses the row.
        /// </summary>
        private DataRowView Biezacy { get { return bs.Current as DataRowView; } }

        /// <summary>True when the definition has no password or the user gives it.</summary>
        private bool Haslo(DataRowView r)
        {
            // Pwd holds a hash made by ComputePwdHash; an empty value or DBNull, which
            // Convert.ToString turns into an empty text, means the definition has no password.
            string pwd = Convert.ToString(r["Pwd"]);
            if (pwd.Length == 0)
                return true;
            using (Form f = new Form { Text = "Hasło zestawienia", Width = 300, Height = 110, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
            {
                TextBox tb = new TextBox { UseSystemPasswordChar = true, Dock = DockStyle.Top };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                f.Controls.Add(tb);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                // Closing the prompt in any other way and typing the wrong text both end in the
                // warning below and false.
                if (f.ShowDialog(this) == DialogResult.OK && LordaTo_HelperClass.ComputePwdHash(tb.Text) == pwd)
                    return true;
            }
            MessageBox.Show("Niepoprawne hasło.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>Runs the query of the current definition (asking for its parameters) and shows the rows as its Opcja says.</summary>
        private void Uruchom()
        {
            DataRowView r = Biezacy;
            if (r == null)
                return;
            string nazwa = Convert.ToString(r["NazwaZestawienia"]);
            // The query runs with the definition's parameter XML; a result with no columns ends
            // the run without showing anything.
            DataTable dt = LordaTo_HelperClass.ExecuteDefinedQuery(Convert.ToString(r["Query"]), Convert.ToString(r["Params"]));
            if (dt.Columns.Count == 0)
                return;
            // Opcja is matched to the Opcje texts; "Tabela" and any unknown value fall through to
            // the modal table preview.
            switch (Convert.ToString(r["Opcja"]))
            {
                case "Kostka":
                    F_ZestDef_Cube cube = new F_ZestDef_Cube(nazwa) { MdiParent = MdiParent, DataTable4Analyze = dt };
                    cube.Show();
                    break;
                case "Wydruk":
                    // An F_PrintFR that FindFormOpen finds open is closed before a new one is made
                    // for this report.
                    F_PrintFR frm = (F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
                    if (frm != null) frm.Close();
                    // The report template is looked up by the report's name passed through
                    // GetSafeFileName, and the rows go in as DaneSzczegolowe.
                    frm = new F_PrintFR(F_PrintFR.zest.ZestDef) { ReportFileName = CommonInfo.GetSafeFileName(nazwa), DaneSzczegolowe = dt, ReportFriendlyName = nazwa, MdiParent = MdiParent };
                    frm.Text += "   " + nazwa;
                    frm.Show();
                    break;
                default:
                    DataView dv = dt.DefaultView;
                    using (F_PreviewTable f = new F_PreviewTable(ref dv) { Text = nazwa })
                        f.ShowDialog(this);
                    break;
            }
        }

        private void DeleteIt()
        {
            DataRowView r = Biezacy;
            // Stops when there is no row, when LoginHasAppsRights returns true, or when Haslo
            // fails; the password is asked only after the rights check.
            if (r == null || CommonInfo.LoginHasAppsRights("D", true, false) || !Haslo(r))
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć to zestawienie?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            using (SqlCommand cmd = new SqlCommand("DELETE FROM fktZestDef WHERE UID = @UID", CommonInfo.Conn))
            {
                // The cast requires the UID column to hold a Guid.
                cmd.Parameters.AddWithValue("@UID", (Guid)r["UID"]);
                cmd.ExecuteNonQuery();
            }
            LoadData(Guid.Empty);
        }

        /// <summary>Writes a definition: a new one (uid empty) or over the one with the uid; returns its uid.</summary>
        internal static Guid Zapisz(Guid uid, P88XMLZestDef d)
        {
            // A new definition gets a fresh Guid, which is returned so that LoadData can select
            // the row just written.
            bool nowy = uid == Guid.Empty;
            if (nowy) uid = Guid.NewGuid();
            using (SqlCommand cmd = new SqlCommand(nowy
                ? @"INSERT INTO fktZestDef (UID, NazwaModulu, JK, NazwaZestawienia, Opcja, Query, Params, Pwd, DataZapisu, Aktualizacja, Uzytkownik)
                    VALUES (@UID, @NazwaModulu, @JK, @NazwaZestawienia, @Opcja, @Query, @Params, @Pwd, @DataZapisu, @Aktualizacja, @Uzytkownik)"
                : @"UPDATE fktZestDef SET NazwaModulu = @NazwaModulu, JK = @JK, NazwaZestawienia = @NazwaZestawienia, Opcja = @Opcja, Query = @Query,
                    Params = @Params, Pwd = @Pwd, DataZapisu = @DataZapisu, Aktualizacja = @Aktualizacja, Uzytkownik = @Uzytkownik WHERE UID = @UID", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@UID", uid);
                // Null fields get defaults: the current module, an empty text, or the first Opcje
                // entry. Aktualizacja is always the current time, and Uzytkownik is always the
                // current login, whatever the definition holds.
                cmd.Parameters.AddWithValue("@NazwaModulu", d.NazwaModulu ?? CommonInfo.ModuleName ?? "");
                cmd.Parameters.AddWithValue("@JK", d.JK);
                cmd.Parameters.AddWithValue("@NazwaZestawienia", d.NazwaZestawienia ?? "");
                cmd.Parameters.AddWithValue("@Opcja", d.Opcja ?? Opcje[0]);
                cmd.Parameters.AddWithValue("@Query", d.Query ?? "");
                cmd.Parameters.AddWithValue("@Params", d.Params ?? "");
                cmd.Parameters.AddWithValue("@Pwd", d.Pwd ?? "");
                // DateTime.MinValue marks a date that was never set, which is replaced by the
                // current time.
                cmd.Parameters.AddWithValue("@DataZapisu", d.DataZapisu == DateTime.MinValue ? DateTime.Now : d.DataZapisu);
                cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? "");
                cmd.ExecuteNonQuery();
            }
            return uid;
        }

        /// <summary>
        /// Copies a grid row into a definition for export and editing; a DBNull JK becomes -1 and a
        /// DBNull DataZapisu becomes the current time.
        /// </summary>
        private static P88XMLZestDef Definicja(DataRowView r)
        {
            return new P88XMLZestDef
            {
                NazwaModulu = Convert.ToString(r["NazwaModulu"]),
                JK = r["JK"] == DBNull.Value ? (short)-1 : Convert.ToInt16(r["JK"]),
                Pwd = Convert.ToString(r["Pwd"]),
                NazwaZestawienia = Convert.ToString(r["NazwaZestawienia"]),
                Opcja = Convert.ToString(r["Opcja"]),
                DataZapisu = r["DataZapisu"] == DBNull.Value ? DateTime.Now : (DateTime)r["DataZapisu"],
                Query = Convert.ToString(r["Query"]),
                Params = Convert.ToString(r["Params"])
            };
        }

        private void Eksport()
        {
            DataRowView r = Biezacy;
            // Export asks for the password too; the stored hash is written into the file, so an
            // imported copy keeps the same password.
            if (r == null || !Haslo(r))
                return;
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "XML (*.xml)|*.xml", FileName = CommonInfo.GetSafeFileName(Convert.ToString(r["NazwaZestawienia"])) + ".xml" })
                if (dlg.ShowDialog() == DialogResult.OK)
                    using (FileStream fs = File.Create(dlg.FileName))
                        new XmlSerializer(typeof(P88XMLZestDef)).Serialize(fs, Definicja(r));
        }

        private void Import()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "XML (*.xml)|*.xml" })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    P88XMLZestDef d;
                    using (FileStream fs = File.OpenRead(dlg.FileName))
                        d = (P88XMLZestDef)new XmlSerializer(typeof(P88XMLZestDef)).Deserialize(fs);
                    // A file without kodFormularza, or with a KodSystemowy other than a new
                    // KodFormularza's, is rejected. XmlSerializer reports a malformed file as
                    // InvalidOperationException as well, so the same catch shows both.
                    if (d.kodFormularza == null || d.kodFormularza.KodSystemowy != new KodFormularza().KodSystemowy)
                        throw new InvalidOperationException("To nie jest plik zestawienia definiowalnego.");
                    // The module is replaced with the current one so the definition appears in
                    // this list, and Guid.Empty makes every import a new row.
                    d.NazwaModulu = CommonInfo.ModuleName;
                    LoadData(Zapisz(Guid.Empty, d));
                }
                catch (InvalidOperationException ex)
                {
                    MessageBox.Show(ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>The editor of a definition: name, result, password, query and its parameters (each in F_ZestDef_ParamAdd).</summary>
        private void AddEdit(bool nowy)
        {
            // Uses the same rights check as DeleteIt, for both adding and editing.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;
            DataRowView r = Biezacy;
            if (!nowy && (r == null || !Haslo(r)))
                return;
            // A new definition takes JK from CurrentIDContext, or -1 when that is null; the value
            // must fit a short.
            P88XMLZestDef d = nowy ? new P88XMLZestDef { JK = Convert.ToInt16(CommonInfo.CurrentIDContext ?? -1), Opcja = Opcje[0] } : Definicja(r);
            // parametry is a working list; the definition gets it back as XML only when the editor
            // is saved.
            List<ZestDefParams> parametry = ParametryZXml(d.Params);
            using (Form f = new Form { Text = nowy ? "Nowe zestawienie" : "Zestawienie: " + d.NazwaZestawienia, Width = 760, Height = 560, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false })
            {
                TextBox tbNazwa = new TextBox { Text = d.NazwaZestawienia, Left = 110, Top = 10, Width = 400 };
                ComboBox cbOpcja = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 110, Top = 38, Width = 150 };
                cbOpcja.Items.AddRange(Opcje);
                // A stored Opcja that is not in Opcje is shown as the first option.
                cbOpcja.SelectedItem = Opcje.Contains(d.Opcja) ? d.Opcja : Opcje[0];
                // The password box starts empty; leaving it empty keeps the stored hash, and
                // typing text replaces the hash.
                TextBox tbHaslo = new TextBox { UseSystemPasswordChar = true, Left = 420, Top = 38, Width = 150 };
                TextBox tbQuery = new TextBox { Text = d.Query, Multiline = true, ScrollBars = ScrollBars.Both, Left = 10, Top = 90, Width = 720, Height = 230, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
                ListBox lbParam = new ListBox { Left = 10, Top = 350, Width = 500, Height = 120 };
                // Rebuilds the list box from parametry after each change, so list box index i
                // always matches parametry[i].
                Action pokaz = () => { lbParam.Items.Clear(); foreach (var p in parametry) lbParam.Items.Add(p.Name + "  " + p.SQLType + "  " + p.Title); };
                pokaz();
                f.Controls.AddRange(new Control[] { new Label { Text = "Nazwa:", Left = 10, Top = 13, AutoSize = true }, tbNazwa,
                    new Label { Text = "Wynik:", Left = 10, Top = 41, AutoSize = true }, cbOpcja,
                    new Label { Text = "Hasło:", Left = 350, Top = 41, AutoSize = true }, tbHaslo,
                    new Label { Text = "Zapytanie SQL (parametry jako @nazwa; są też @LoginName, @ModuleName, @CurrentIDContext, @CurrentStringContext):", Left = 10, Top = 70, AutoSize = true }, tbQuery,
                    new Label { Text = "Parametry:", Left = 10, Top = 330, AutoSize = true }, lbParam });
                Action<bool> param = dodaj =>
                {
                    // Editing needs a selected parameter; adding starts from a new ZestDefParams.
                    if (!dodaj && lbParam.SelectedIndex < 0) return;
                    ZestDefParams p = dodaj ? new ZestDefParams() : parametry[lbParam.SelectedIndex];
                    // Only an added parameter is put into parametry on OK; for an edit, p is not
                    // assigned back into the list here.
                    using (F_ZestDef_ParamAdd fp = new F_ZestDef_ParamAdd(ref p))
                        if (fp.ShowDialog(f) == DialogResult.OK && dodaj)
                            parametry.Add(p);
                    pokaz();
                };
                int y = 350;
                foreach (var b in new[] { Tuple.Create("Dodaj parametr", (Action)(() => param(true))), Tuple.Create("Popraw parametr", (Action)(() => param(false))),
                    Tuple.Create("Usuń parametr", (Action)(() => { if (lbParam.SelectedIndex >= 0) { parametry.RemoveAt(lbParam.SelectedIndex); pokaz(); } })) })
                {
                    Button btn = new Button { Text = b.Item1, Left = 520, Top = y, Width = 130 };
                    btn.Click += (s, e) => b.Item2();
                    f.Controls.Add(btn);
                    y += 30;
                }
                // Name and query are checked only after the editor closes, so an empty name or
                // query drops all the edits with the warning below.
                Button ok = new Button { Text = "Zapisz", Left = 540, Top = 480, Width = 90, DialogResult = DialogResult.OK };
                Button anuluj = new Button { Text = "Zakończ", Left = 640, Top = 480, Width = 90, DialogResult = DialogResult.Cancel };
                f.Controls.Add(ok);
                f.Controls.Add(anuluj);
                f.CancelButton = anuluj;
                if (f.ShowDialog(this) != DialogResult.OK)
                    return;
                if (tbNazwa.Text.Trim().Length == 0 || tbQuery.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Nazwa i zapytanie są wymagane.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                d.NazwaZestawienia = tbNazwa.Text.Trim();
                d.Opcja = (string)cbOpcja.SelectedItem;
                d.Query = tbQuery.Text;
                d.Params = ParametryDoXml(parametry);
                if (tbHaslo.Text.Length > 0)
                    d.Pwd = LordaTo_HelperClass.ComputePwdHash(tbHaslo.Text);
                d.DataZapisu = DateTime.Now;
                // An edit passes the row's UID so that Zapisz updates that row, and LoadData then
                // selects it.
                LoadData(Zapisz(nowy ? Guid.Empty : (Guid)r["UID"], d));
            }
        }
    }
}
