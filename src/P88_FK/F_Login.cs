/*
 * Gathers the database connection and the program user for F_Main.StartApplication. The
 * constructor fills the fields from this form's stored settings, with fixed defaults for the
 * server, database and account. ConnectionString, Login and Haslo hand the typed values back to
 * the caller. The Zaloguj button checks that a server, database and user are given, stores the
 * fields other than the passwords, and closes the dialog with OK. When the caller refuses the
 * user, it calls WyczyscHaslo and shows the same dialog again. Both passwords are only read from
 * their text boxes and are never stored or loaded.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Połączenie i logowanie, shown by F_Main.StartApplication at the start and on a change of
    /// connection: the server and database with the account the program connects with, and the
    /// program's user and password, which StartApplication checks against toolSysUzytkownicy.
    /// What was typed, the passwords aside, is kept in the user's settings (FormSettingStore) and
    /// offered next time; until then the server is this machine's SQL Server stand-in.
    /// </summary>
    public class F_Login : Form
    {
        private const string DomyslnySerwer = "127.0.0.1,11433";
        private const string DomyslnaBaza = "P88FK";
        private const string DomyslneKonto = "sa";

        private readonly FormSettingStore frmSettings;
        private Label lblSerwer;
        private Label lblBaza;
        private Label lblKonto;
        private Label lblHasloKonta;
        private Label lblLogin;
        private Label lblHaslo;
        private TextBox tbSerwer;
        private TextBox tbBaza;
        private TextBox tbKonto;
        private TextBox tbHasloKonta;
        private TextBox tbLogin;
        private TextBox tbHaslo;
        private GroupBox grpPolaczenie;
        private GroupBox grpUzytkownik;
        private Button btnZaloguj;
        private Button btnAnuluj;

        public F_Login()
        {
            InitializeComponent();
            // Settings are keyed by the form's Name, so InitializeComponent must run first to set
            // it to "F_Login".
            frmSettings = new FormSettingStore(Name);
            tbSerwer.Text = frmSettings.GetSettingValue("Serwer", DomyslnySerwer);
            tbBaza.Text = frmSettings.GetSettingValue("Baza", DomyslnaBaza);
            tbKonto.Text = frmSettings.GetSettingValue("Konto", DomyslneKonto);
            // The user has no default, so on a first start focus lands on the user field instead
            // of the password.
            tbLogin.Text = frmSettings.GetSettingValue("Login", string.Empty);
        }

        /// <summary>
        /// The connection string of what was typed: the server account, or the Windows account
        /// when no server account is given.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder
                {
                    DataSource = tbSerwer.Text.Trim(),
                    InitialCatalog = tbBaza.Text.Trim()
                };
                // An empty account switches to Windows authentication and ignores the account
                // password; the account name is trimmed, but the password is kept exactly as
                // typed.
                if (tbKonto.Text.Trim().Length > 0)
                {
                    sb.UserID = tbKonto.Text.Trim();
                    sb.Password = tbHasloKonta.Text;
                }
                else
                    sb.IntegratedSecurity = true;
                return sb.ConnectionString;
            }
        }

        public string Login
        {
            get { return tbLogin.Text.Trim(); }
        }

        public string Haslo
        {
            get { return tbHaslo.Text; }
        }

        /// <summary>After a refused login the dialog is shown again with the password cleared.</summary>
        public void WyczyscHaslo()
        {
            tbHaslo.Text = string.Empty;
            // Focus goes to the password when a user is filled in, so a retry needs only the
            // password retyped.
            ActiveControl = tbLogin.Text.Length > 0 ? tbHaslo : tbLogin;
        }

        private void btnZaloguj_Click(object sender, EventArgs e)
        {
            // Both passwords may be empty. When a required field is missing, DialogResult stays
            // unset, so the modal dialog stays open for correction.
            if (tbSerwer.Text.Trim().Length == 0 || tbBaza.Text.Trim().Length == 0 || Login.Length == 0)
            {
                MsgBox.Show("Podaj serwer, bazę danych i użytkownika", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Settings are written only after validation passes, so a cancelled or invalid attempt
            // keeps the previous values.
            frmSettings.SetSettingValue("Serwer", tbSerwer.Text.Trim());
            frmSettings.SetSettingValue("Baza", tbBaza.Text.Trim());
            frmSettings.SetSettingValue("Konto", tbKonto.Text.Trim());
            frmSettings.SetSettingValue("Login", Login);
            // Setting DialogResult closes the modal dialog, and ShowDialog in the caller returns
            // OK.
            DialogResult = DialogResult.OK;
        }

        private void F_Login_KeyDown(object sender, KeyEventArgs e)
        {
            // The program's Exit accelerator cancels the dialog, just as Anuluj or Escape does;
            // KeyPreview lets the form see the key before the focused text box.
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)) && (Accelerators)Parametry.accelHash[e.KeyData] == Accelerators.Exit)
            {
                DialogResult = DialogResult.Cancel;
                e.Handled = true;
            }
        }

        private void F_Login_Shown(object sender, EventArgs e)
        {
            ActiveControl = tbLogin.Text.Length > 0 ? tbHaslo : tbLogin;
        }

        /// <summary>
        /// Lays out one label and text box row at the given top inside its group; the label sits 3
        /// pixels lower so its text lines up with the box, and haslo masks the input.
        /// </summary>
        private static void Pole(Control parent, Label label, string text, TextBox textBox, string name, int top, bool haslo)
        {
            label.Text = text;
            label.Location = new Point(12, top + 3);
            label.Size = new Size(130, 17);
            textBox.Name = name;
            textBox.Location = new Point(150, top);
            textBox.Size = new Size(220, 21);
            textBox.UseSystemPasswordChar = haslo;
            parent.Controls.Add(label);
            parent.Controls.Add(textBox);
        }

        private void InitializeComponent()
        {
            lblSerwer = new Label();
            lblBaza = new Label();
            lblKonto = new Label();
            lblHasloKonta = new Label();
            lblLogin = new Label();
            lblHaslo = new Label();
            tbSerwer = new TextBox();
            tbBaza = new TextBox();
            tbKonto = new TextBox();
            tbHasloKonta = new TextBox();
            tbLogin = new TextBox();
            tbHaslo = new TextBox();
            grpPolaczenie = new GroupBox();
            grpUzytkownik = new GroupBox();
            btnZaloguj = new Button();
            btnAnuluj = new Button();
            SuspendLayout();

            grpPolaczenie.Text = "Połączenie z bazą danych";
            grpPolaczenie.Location = new Point(12, 12);
            grpPolaczenie.Size = new Size(384, 136);
            Pole(grpPolaczenie, lblSerwer, "Serwer:", tbSerwer, "tbSerwer", 22, false);
            Pole(grpPolaczenie, lblBaza, "Baza danych:", tbBaza, "tbBaza", 49, false);
            Pole(grpPolaczenie, lblKonto, "Konto serwera:", tbKonto, "tbKonto", 76, false);
            Pole(grpPolaczenie, lblHasloKonta, "Hasło konta:", tbHasloKonta, "tbHasloKonta", 103, true);

            grpUzytkownik.Text = "Użytkownik programu";
            grpUzytkownik.Location = new Point(12, 156);
            grpUzytkownik.Size = new Size(384, 82);
            Pole(grpUzytkownik, lblLogin, "Użytkownik:", tbLogin, "tbLogin", 22, false);
            Pole(grpUzytkownik, lblHaslo, "Hasło:", tbHaslo, "tbHaslo", 49, true);

            btnZaloguj.Name = "btnZaloguj";
            btnZaloguj.Text = "&Zaloguj";
            btnZaloguj.Location = new Point(216, 248);
            btnZaloguj.Size = new Size(88, 27);
            btnZaloguj.Click += new EventHandler(btnZaloguj_Click);

            btnAnuluj.Name = "btnAnuluj";
            btnAnuluj.Text = "&Anuluj";
            btnAnuluj.DialogResult = DialogResult.Cancel;
            btnAnuluj.Location = new Point(308, 248);
            btnAnuluj.Size = new Size(88, 27);

            AcceptButton = btnZaloguj;
            CancelButton = btnAnuluj;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(408, 287);
            Controls.Add(grpPolaczenie);
            Controls.Add(grpUzytkownik);
            Controls.Add(btnZaloguj);
            Controls.Add(btnAnuluj);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Login";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Połączenie i logowanie";
            KeyDown += new KeyEventHandler(F_Login_KeyDown);
            Shown += new EventHandler(F_Login_Shown);
            ResumeLayout(false);
        }
    }
}
