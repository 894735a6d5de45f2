/*
 * Pages live in dt, one row per page, and lbStrony lists them in the same order, so a list index
 * is also a row index. OpenData runs on Shown, after the saved layout is applied; Strony rebuilds
 * the list, and selecting an item calls Pokaz. Adding and deleting change the database first when
 * the record is saved and touch dt only after that succeeds. Every query gets its connection from
 * Polaczenie.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// The pages (scans, pictures, PDF files) of a document kept in tbl&lt;Tabela&gt;_Images
    /// (ID_&lt;Tabela&gt;, Page, Image, Type), e.g. tblKlienciDok_Images for "KlienciDok". For a
    /// saved record (ID above -1) pages are read and written at once; for a record not saved yet
    /// (ID -1) they are only collected, and the caller takes them from ImageList() after OK.
    /// The rights decide whether pages may be added and deleted. An empty connection string means
    /// the program's own database.
    /// </summary>
    public partial class F_PodgladDok : Form
    {
        [Flags]
        public enum OperRights
        {
            /// <summary>
            /// View is 0, so it adds nothing to a combination and grants neither action.
            /// </summary>
            View = 0,
            Add = 1,
            Delete = 2,
            All = Add | Delete
        }

        private readonly string _Conn;
        private readonly int _ID;
        private readonly string _Tabela;
        private readonly OperRights _Rights;
        private DataTable dt;
        private FormSettingStore frmSettings;

        private ToolStrip tsMain;
        private ToolStripButton btnPlik;
        private ToolStripButton btnSkan;
        private ToolStripButton btnDelete;
        private ToolStripButton btnZapiszPlik;
        private ToolStripButton btnOK;
        private ToolStripButton btnExit;
        private ListBox lbStrony;
        private PictureBox pbObraz;
        private Label lblInfo;

        public F_PodgladDok(string ConnString, int ID, string Tabela, OperRights Rights)
        {
            // The table name is formatted into the SQL text of every query, so only letters,
            // digits and underscores are accepted.
            foreach (char c in Tabela ?? string.Empty)
                if (!char.IsLetterOrDigit(c) && c != '_')
                    throw new ArgumentException("Tabela");
            InitializeComponent();
            _Conn = ConnString ?? string.Empty;
            _ID = ID;
            _Tabela = Tabela;
            _Rights = Rights;
            frmSettings = new FormSettingStore(this.Name);
            btnPlik.Enabled = (Rights & OperRights.Add) != 0;
            btnSkan.Enabled = (Rights & OperRights.Add) != 0;
            btnDelete.Enabled = (Rights & OperRights.Delete) != 0;
            // Shown only for ID -1; its handler sets DialogResult OK before closing.
            btnOK.Visible = ID == -1;
        }

        /// <summary>The pages collected: Page, Image (the file's bytes) and Type (its extension).</summary>
        public DataTable ImageList()
        {
            return dt;
        }

        private SqlConnection Polaczenie(out bool wlasne)
        {
            // True only for a non-empty string that differs from CommonInfo.ConnectionString; then
            // a new connection is opened here and the caller disposes it, while the shared
            // CommonInfo.Conn is returned as is and callers leave it open.
            wlasne = _Conn.Length > 0 && _Conn != CommonInfo.ConnectionString;
            if (!wlasne) return CommonInfo.Conn;
            SqlConnection c = new SqlConnection(_Conn);
            c.Open();
            return c;
        }

        private void OpenData()
        {
            // Columns are declared up front so an unsaved record still has a table to collect
            // pages into, and ImageList() returns the same shape either way.
            dt = new DataTable();
            dt.Columns.Add("Page", typeof(int));
            dt.Columns.Add("Image", typeof(byte[]));
            dt.Columns.Add("Type", typeof(string));
            if (_ID > -1)
            {
                bool wlasne;
                SqlConnection c = null;
                try
                {
                    c = Polaczenie(out wlasne);
                    using (SqlCommand cmd = new SqlCommand(string.Format("SELECT Page, Image, Type FROM tbl{0}_Images WHERE ID_{0}=@ID ORDER BY Page", _Tabela), c))
                    {
                        cmd.Parameters.AddWithValue("@ID", _ID);
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                            da.Fill(dt);
                    }
                    if (wlasne) c.Dispose();
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            Strony();
        }

        private void Strony()
        {
            lbStrony.Items.Clear();
            foreach (DataRow r in dt.Rows)
                lbStrony.Items.Add(string.Format("Strona {0} ({1})", r["Page"], r["Type"]));
            // Setting SelectedIndex raises SelectedIndexChanged, which calls Pokaz; with no pages,
            // Pokaz(-1) clears the picture and shows the empty message.
            if (lbStrony.Items.Count > 0)
                lbStrony.SelectedIndex = 0;
            else
                Pokaz(-1);
        }

        private void Pokaz(int i)
        {
            if (pbObraz.Image != null)
            {
                pbObraz.Image.Dispose();
                pbObraz.Image = null;
            }
            lblInfo.Text = i < 0 ? "Brak stron dokumentu" : string.Empty;
            if (i < 0) return;
            byte[] b = dt.Rows[i]["Image"] as byte[];
            try
            {
                // The MemoryStream is left open because an Image made by FromStream needs its
                // stream for as long as it lives.
                pbObraz.Image = Image.FromStream(new MemoryStream(b));
            }
            catch (ArgumentException)
            {
                // Bytes that are not a valid image, such as a PDF page, make FromStream throw
                // ArgumentException; the page stays listed and can still be saved to a file.
                lblInfo.Text = "Strony typu " + Convert.ToString(dt.Rows[i]["Type"]) + " nie można pokazać - zapisz ją do pliku";
            }
        }

        /// <summary>Adds the files as the next pages.</summary>
        private void DodajPliki(string[] pliki)
        {
            foreach (string plik in pliki)
            {
                // The next page number is the highest existing Page plus 1, at least 1, worked out
                // again for each file: with pages 1, 2 and 5, two new files get 6 and 7; with
                // none, 1 and 2.
                int page = 1;
                foreach (DataRow r in dt.Rows)
                    page = Math.Max(page, Convert.ToInt32(r["Page"]) + 1);
                byte[] b = File.ReadAllBytes(plik);
                // The extension without its dot, lower-cased: "Scan.JPG" gives "jpg", and a file
                // without an extension gives an empty type.
                string typ = Path.GetExtension(plik).TrimStart('.').ToLowerInvariant();
                // For a saved record the row is inserted first; a failed insert ends the loop, so
                // later files are neither read nor added.
                if (_ID > -1 && !Zapisz(page, b, typ)) return;
                dt.Rows.Add(page, b, typ);
            }
            Strony();
            lbStrony.SelectedIndex = lbStrony.Items.Count - 1;
        }

        private bool Zapisz(int page, byte[] b, string typ)
        {
            try
            {
                bool wlasne;
                SqlConnection c = Polaczenie(out wlasne);
                using (SqlCommand cmd = new SqlCommand(string.Format("INSERT INTO tbl{0}_Images (ID_{0}, Page, Image, Type, Aktualizacja, Uzytkownik) VALUES (@ID, @Page, @Image, @Type, @Aktualizacja, @Uzytkownik)", _Tabela), c))
                {
                    cmd.Parameters.AddWithValue("@ID", _ID);
                    cmd.Parameters.AddWithValue("@Page", page);
                    cmd.Parameters.Add("@Image", SqlDbType.VarBinary).Value = b;
                    cmd.Parameters.AddWithValue("@Type", typ);
                    // Stamped with local time and the login name, or NULL when there is no login.
                    cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                    cmd.Parameters.AddWithValue("@Uzytkownik", (object)CommonInfo.LoginName ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
                if (wlasne) c.Dispose();
                return true;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
        }

        private void Usun()
        {
            // The list index is the dt row index because Strony lists the rows in order.
            int i = lbStrony.SelectedIndex;
            if (i < 0 || MessageBox.Show("Usunąć stronę dokumentu ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (_ID > -1)
            {
                try
                {
                    bool wlasne;
                    SqlConnection c = Polaczenie(out wlasne);
                    // The page is found by its number, not by its position; the remaining pages
                    // keep their numbers, so gaps stay, and the next add uses the highest number
                    // plus one.
                    using (SqlCommand cmd = new SqlCommand(string.Format("DELETE FROM tbl{0}_Images WHERE ID_{0}=@ID AND Page=@Page", _Tabela), c))
                    {
                        cmd.Parameters.AddWithValue("@ID", _ID);
                        cmd.Parameters.AddWithValue("@Page", Convert.ToInt32(dt.Rows[i]["Page"]));
                        cmd.ExecuteNonQuery();
                    }
                    if (wlasne) c.Dispose();
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                    // On error dt is left as it was, so the list still matches the database.
                    return;
                }
            }
            dt.Rows.RemoveAt(i);
            Strony();
        }

        private void btnPlik_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Obrazy i PDF|*.png;*.jpg;*.jpeg;*.tif;*.tiff;*.bmp;*.gif;*.pdf|Wszystkie pliki|*.*";
                dlg.Multiselect = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                    DodajPliki(dlg.FileNames);
            }
        }

        private void btnZapiszPlik_Click(object sender, EventArgs e)
        {
            int i = lbStrony.SelectedIndex;
            if (i < 0) return;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                string typ = Convert.ToString(dt.Rows[i]["Type"]);
                // Suggested name is Tabela_ID_Page.Type: KlienciDok, ID 12, page 3, pdf gives
                // KlienciDok_12_3.pdf; an unsaved record puts -1 as the ID.
                dlg.FileName = string.Format("{0}_{1}_{2}.{3}", _Tabela, _ID, dt.Rows[i]["Page"], typ);
                if (dlg.ShowDialog() == DialogResult.OK)
                    File.WriteAllBytes(dlg.FileName, (byte[])dt.Rows[i]["Image"]);
            }
        }

        /// <summary>Scanned pages, when the scanner window is in the build (F_PodgladDok.Skaner.cs).</summary>
        partial void Skanuj();

        /// <summary>
        /// Controls added later are docked first, so the toolbar takes the top, the list the left,
        /// the label the bottom of what remains, and the picture, added first, fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            tsMain = new ToolStrip { Name = "tsMain" };
            btnPlik = new ToolStripButton { Name = "btnPlik", Text = "Dodaj z pliku" };
            btnSkan = new ToolStripButton { Name = "btnSkan", Text = "Skanuj" };
            btnDelete = new ToolStripButton { Name = "btnDelete", Text = "Usuń stronę" };
            btnZapiszPlik = new ToolStripButton { Name = "btnZapiszPlik", Text = "Zapisz do pliku" };
            btnOK = new ToolStripButton { Name = "btnOK", Text = "Zatwierdź" };
            btnExit = new ToolStripButton { Name = "btnExit", Text = "Zamknij", Alignment = ToolStripItemAlignment.Right };
            tsMain.Items.AddRange(new ToolStripItem[] { btnPlik, btnSkan, btnDelete, new ToolStripSeparator(), btnZapiszPlik, btnOK, btnExit });
            lbStrony = new ListBox { Dock = DockStyle.Left, Width = 200, Name = "lbStrony", IntegralHeight = false };
            pbObraz = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Name = "pbObraz", BackColor = Color.White };
            lblInfo = new Label { Dock = DockStyle.Bottom, Height = 30, Name = "lblInfo" };
            btnPlik.Click += btnPlik_Click;
            btnSkan.Click += (s, e) => Skanuj();
            btnDelete.Click += (s, e) => Usun();
            btnZapiszPlik.Click += btnZapiszPlik_Click;
            btnOK.Click += (s, e) => { DialogResult = DialogResult.OK; Close(); };
            btnExit.Click += (s, e) => Close();
            lbStrony.SelectedIndexChanged += (s, e) => Pokaz(lbStrony.SelectedIndex);
            Controls.Add(pbObraz);
            Controls.Add(lblInfo);
            Controls.Add(lbStrony);
            Controls.Add(tsMain);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 650);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_PodgladDok";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Podgląd dokumentu";
            Shown += (s, e) => { frmSettings.ApplySettings(this); OpenData(); };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }
    }
}
