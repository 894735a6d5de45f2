/*
 * Shows, side by side, a counterparty's register details and the details on a document of a given
 * date, and can store the document's details for that counterparty and date in tblKlienciZmiany.
 * The constructor keeps the document values. Shown fills the grid through Pokaz, and Zapisz
 * updates the row for that date or inserts one. "Pomiń" closes with Cancel, and "Pomiń wszystkie"
 * also clears TakHistoria for the caller to read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// A document of a given date names the counterparty with details other than those in the
    /// counterparty register. The dialog shows both and can keep the document's details as the
    /// counterparty's earlier data, valid up to that date (tblKlienciZmiany), so the documents of
    /// that date match it. "Pomiń wszystkie" clears TakHistoria, so that the caller asks no more.
    /// </summary>
    public class F_RejestrKontrHistoria : Form
    {
        private readonly int _IDOdbiorcy;
        private readonly DateTime _DataDo;
        private readonly string[] _Dokument;

        private DataGridView dgMain;
        private Label lblInfo;
        private Panel panKeys;
        private Button btnSave;
        private Button btnExit;
        private Button btnPomin;

        public F_RejestrKontrHistoria(int IDOdbiorcy, DateTime DataDo, string Nazwa, string Ulica, string KodPocztowy, string Miasto, string NIP)
        {
            InitializeComponent();
            _IDOdbiorcy = IDOdbiorcy;
            // Only the day is kept, so DataDo matches by date alone.
            _DataDo = DataDo.Date;
            // Nulls become empty strings. The order (name, street, postcode, city, tax number)
            // matches the field labels and the query's columns in Pokaz.
            _Dokument = new string[] { Nazwa ?? string.Empty, Ulica ?? string.Empty, KodPocztowy ?? string.Empty, Miasto ?? string.Empty, NIP ?? string.Empty };
        }

        /// <summary>False once the user chose to skip the remaining counterparties.</summary>
        public bool TakHistoria { get; private set; } = true;

        /// <summary>The tax number without spaces and dashes, as tblKlienciZmiany.NIP_BEZ keeps it.</summary>
        public static string NipBez(string nip)
        {
            // For example, "123-45 67" becomes "1234567".
            return (nip ?? string.Empty).Replace(" ", string.Empty).Replace("-", string.Empty).Trim();
        }

        private void Pokaz()
        {
            DataTable k = DokumentySql.Open("SELECT Nazwa_Firmy, Ulica, Kod_Pocztowy, Miasto, NIP FROM tblKlienci WHERE IDOdbiorcy=@p0", _IDOdbiorcy);
            string[] pola = { "Nazwa", "Ulica", "Kod pocztowy", "Miasto", "NIP" };
            lblInfo.Text = string.Format("Kontrahent nr {0}: dane na dokumencie z dnia {1:dd-MM-yyyy} różnią się od danych w kartotece.", _IDOdbiorcy, _DataDo);
            for (int i = 0; i < pola.Length; i++)
            {
                // With no register row the register column is empty. Rows whose trimmed values
                // differ are highlighted.
                string kartoteka = k.Rows.Count > 0 ? Convert.ToString(k.Rows[0][i]) : string.Empty;
                int r = dgMain.Rows.Add(pola[i], kartoteka, _Dokument[i]);
                if (kartoteka.Trim() != _Dokument[i].Trim())
                    dgMain.Rows[r].DefaultCellStyle.BackColor = Color.MistyRose;
            }
        }

        private void Zapisz()
        {
            // When this rights call returns true, nothing is saved.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;
            // Indexes 3 and 2 are swapped because the SQL lists city (@p3) before postcode (@p4).
            // @p6 is the tax number without separators and @p7 the document's date.
            object[] v = { _IDOdbiorcy, _Dokument[0], _Dokument[1], _Dokument[3], _Dokument[2], _Dokument[4], NipBez(_Dokument[4]), _DataDo, CommonInfo.LoginName };
            int n = DokumentySql.Execute(@"UPDATE tblKlienciZmiany SET Nazwa_Firmy=@p1, Ulica=@p2, Miasto=@p3, Kod_Pocztowy=@p4, NIP=@p5, NIP_BEZ=@p6,
                Aktualizacja=getdate(), Uzytkownik=@p8 WHERE IDOdbiorcy=@p0 AND DataDo=@p7", v);
            // Update first, insert only when no row exists for this counterparty and date, so each
            // pair keeps at most one entry from this dialog.
            if (n == 0)
                n = DokumentySql.Execute(@"INSERT INTO tblKlienciZmiany (IDOdbiorcy, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, NIP, NIP_BEZ, DataDo, Aktualizacja, Uzytkownik)
                    VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, getdate(), @p8)", v);
            // A negative result leaves the dialog open.
            if (n < 0) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The buttons sit in a right-hand panel. Esc acts as "Pomiń", and the grid is filled only
        /// once the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            lblInfo = new Label { Dock = DockStyle.Top, Height = 50, Padding = new Padding(8), Name = "lblInfo" };
            dgMain = new DataGridView
            {
                Dock = DockStyle.Fill, Name = "dgMain", ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            dgMain.Columns.Add("dgcPole", "");
            dgMain.Columns.Add("dgcKartoteka", "W kartotece kontrahentów");
            dgMain.Columns.Add("dgcDokument", "Na dokumencie");
            dgMain.Columns[0].FillWeight = 30;
            btnSave = new Button { Text = "&Zapisz w historii", Width = 200, Name = "btnSave" };
            btnExit = new Button { Text = "&Pomiń", Width = 200, Name = "btnExit", DialogResult = DialogResult.Cancel };
            btnPomin = new Button { Text = "Pomiń &wszystkie", Width = 200, Name = "btnPomin" };
            btnSave.Click += (s, e) => Zapisz();
            btnPomin.Click += (s, e) => { TakHistoria = false; DialogResult = DialogResult.Cancel; Close(); };
            FlowLayoutPanel flp = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            flp.Controls.AddRange(new Control[] { btnSave, btnExit, btnPomin });
            panKeys = new Panel { Dock = DockStyle.Right, Width = 215, Name = "panKeys" };
            panKeys.Controls.Add(flp);
            Controls.Add(dgMain);
            Controls.Add(panKeys);
            Controls.Add(lblInfo);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 300);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            CancelButton = btnExit;
            KeyPreview = true;
            Name = "F_RejestrKontrHistoria";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Historia danych kontrahenta";
            Shown += (s, e) => Pokaz();
        }
    }
}
