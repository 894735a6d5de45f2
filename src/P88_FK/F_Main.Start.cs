using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using lanroVio;
using PdfiumViewer;
using TorsaTec;

namespace P88_FK
{
    /// <summary>
    /// The start of the main window: connecting and logging in (StartApplication), the unit and
    /// period the screens work in (Jednostka, Okres), the menus a login opens, and the members the
    /// menus and other screens call on the main window.
    /// </summary>
    public partial class F_Main : Form
    {
        private const string BladLogowania = "Błędny użytkownik lub hasło";

        private System.ComponentModel.IContainer components = null;
        private readonly FormSettingStore formSettings;
        /// <summary>The program's folder, where the plug-in manager, the change list and help lie.</summary>
        private readonly string pathToMainApp;
        private bool _loggedIn;
        private string _RokObr = string.Empty;
        private string _OkrSpr = string.Empty;
        private DateTime _DataOd = DateTime.Today;
        private DateTime _DataDo = DateTime.Today;

        /// <summary>
        /// The last values of the counterparty selection, which F_PotwSaldK, F_ObrKontrRej and
        /// F_KosztyPozab hand on to each other through the main window.
        /// </summary>
        public string[] _ParKontr;

        /// <summary>The start's arguments are not read: the login dialog gives the connection.</summary>
        public F_Main(string[] args)
        {
            InitializeComponent();
            formSettings = new FormSettingStore(Name);
            pathToMainApp = AppDomain.CurrentDomain.BaseDirectory;
            UstawMenu();
        }

        /// <summary>First day of the chosen period (the default date range of some reports).</summary>
        public DateTime DataOkrOd()
        {
            return _DataOd;
        }

        /// <summary>Last day of the chosen period.</summary>
        public DateTime DataOkrDo()
        {
            return _DataDo;
        }

        /// <summary>
        /// Connecting and logging in. The login dialog (F_Login) gives the server, database, user
        /// and password; a user that SprawdzUzytkownika refuses gets the program's message and the
        /// dialog again. Cancelling keeps a connection made before; before any it ends the program.
        /// </summary>
        internal void StartApplication()
        {
            string connString, login;
            TypesOfLogin typ;
            using (F_Login dlg = new F_Login())
            {
                while (true)
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        if (CommonInfo.ConnectionString == null)
                            Close();
                        return;
                    }
                    string blad = SprawdzUzytkownika(dlg.ConnectionString, dlg.Login, dlg.Haslo, out typ);
                    if (blad == null)
                    {
                        connString = dlg.ConnectionString;
                        login = dlg.Login;
                        break;
                    }
                    MsgBox.Show(blad, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dlg.WyczyscHaslo();
                }
            }
            Zaloguj(connString, login, typ);
        }

        /// <summary>
        /// The user's check, by the rule F_ChangePassword writes toolSysUzytkownicy with: pwd is
        /// the SHA-1 of the password (UTF-16, lower-case hex), empty for no password, and checksum
        /// the first byte of the MD5 of the login in lower case, Typ and pwd, so that a row changed
        /// outside the program is refused. Typ A is an administrator, S service, any other a user.
        /// Returns the reason of a refusal, or null with the login's type.
        /// </summary>
        internal static string SprawdzUzytkownika(string connString, string login, string haslo, out TypesOfLogin typ)
        {
            typ = TypesOfLogin.User;
            try
            {
                using (SqlConnection conn = new SqlConnection(connString))
                using (SqlCommand cmd = new SqlCommand("SELECT pwd, Typ, checksum, Aktywny FROM toolSysUzytkownicy WHERE Login = @Login", conn))
                {
                    cmd.Parameters.AddWithValue("@Login", login ?? string.Empty);
                    conn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (!dr.Read())
                            return BladLogowania;
                        string pwd = dr[0] as string ?? string.Empty;
                        string typU = dr[1] as string ?? string.Empty;
                        byte checksum = dr[2] == DBNull.Value ? (byte)0 : Convert.ToByte(dr[2]);
                        if ((string.IsNullOrEmpty(haslo) ? string.Empty : Sha1Hex(haslo)) != pwd)
                            return BladLogowania;
                        if (checksum != Md5(login.ToLower() + typU + pwd)[0])
                            return "Dane użytkownika zostały zmienione poza programem, logowanie niemożliwe";
                        if (dr[3] != DBNull.Value && !Convert.ToBoolean(dr[3]))
                            return "Konto użytkownika jest nieaktywne";
                        typ = typU == "A" ? TypesOfLogin.Admin : typU == "S" ? TypesOfLogin.Serwis : TypesOfLogin.User;
                    }
                }
            }
            catch (SqlException ex)
            {
                return "Nie można połączyć się z bazą danych:" + Environment.NewLine + ex.Message;
            }
            return null;
        }

        private static string Sha1Hex(string text)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in sha1.ComputeHash(Encoding.Unicode.GetBytes(text)))
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }

        private static byte[] Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
                return md5.ComputeHash(Encoding.ASCII.GetBytes(text));
        }

        /// <summary>
        /// Sets the logged-in state for a checked user: the connection, login and module. The
        /// licence of the module (lanroVio.Licence) must be valid and activated for the user to go
        /// on; otherwise its reason is shown and nobody is logged in. Then the unit and period are
        /// set and the menus opened.
        /// </summary>
        private void Zaloguj(string connString, string login, TypesOfLogin typ)
        {
            _loggedIn = false;
            CommonInfo.ConnectionString = connString;
            CommonInfo.LoginName = login;
            CommonInfo.LoginType = typ;
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(connString);
            lblCurrentConnection.Text = sb.DataSource + " / " + sb.InitialCatalog;

            Licence lic = new Licence(connString);
            CommonInfo.ModuleName = lic.LicNazwaMod;
            CommonInfo.LicenceNo = lic.LicNumer;
            CommonInfo.LicenceDateExp = lic.LicData;
            string blad = !lic.LicenceIsValid() ? lic.LicError : !lic.LicenceIsActivated() ? "Licencja nie jest aktywowana" : null;
            if (blad != null)
            {
                CommonInfo.LoginName = null;
                lblLoggedUser.Text = "Nie zalogowano";
                lblLicencja.Text = "Licencja - brak";
                UstawMenu();
                MsgBox.Show(blad, "Licencja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _loggedIn = true;
            lblLoggedUser.Text = "Witaj, zalogowany " + login;
            lblLicencja.Text = "Licencja - " + lic.LicNumer + ", ważna do " + lic.LicData.ToString("yyyy-MM-dd");
            UstawMenu();
            UstawKontekst();
        }

        /// <summary>
        /// Before a login, and while the licence refuses one, only the change of connection, the
        /// exit, the window list and Pomoc work; a logged-in user gets every menu, each job still
        /// checking the login's rights and type.
        /// </summary>
        private void UstawMenu()
        {
            foreach (ToolStripItem item in mnuMain.Items)
                item.Enabled = _loggedIn || item == mnuProgram || item == mnuOkna || item == mnuPomoc;
            foreach (ToolStripItem item in mnuProgram.DropDownItems)
                item.Enabled = _loggedIn || item == mnuProgram_ChangeConnection || item == mnuProgram_Zakoncz;
        }

        /// <summary>
        /// The unit and period of the last work (kept in the settings) when they are still there
        /// and open to the login; a missing one is chosen. Then the chart of accounts of the year
        /// is checked.
        /// </summary>
        private void UstawKontekst()
        {
            CommonInfo.CurrentIDContext = -1;
            CommonInfo.CurrentStringContext = CommonInfo.CurrentStringContext2 = _OkrSpr = _RokObr = string.Empty;
            CommonInfo.CompanyName = CommonInfo.CompanyStreet = CommonInfo.CompanyPostCode = CommonInfo.CompanyCity = string.Empty;
            mnuJednostka.Text = "&Jednostka";
            mnuOkrSpr.Text = "&Okres";
            bool jednostka = UstawJednostke((short)formSettings.GetSettingValue("JK", -1));
            bool okres = UstawOkres(formSettings.GetSettingValue("OkrSpr", string.Empty));
            if (!jednostka)
                WybierzJednostke();
            if (!okres)
                WybierzOkres();
            if (jednostka && okres)
                SprPlanKont();
        }

        /// <summary>Jednostka: the unit chosen in F_WyborJednostki becomes the context.</summary>
        private void WybierzJednostke()
        {
            using (F_WyborJednostki frm = new F_WyborJednostki(CommonInfo.CurrentIDContext ?? -1))
            {
                if (frm.ShowDialog(this) == DialogResult.OK && UstawJednostke(frm.CurrJK()))
                    SprPlanKont();
            }
        }

        /// <summary>Okres: the period chosen in F_WyborOkresu becomes the context.</summary>
        private void WybierzOkres()
        {
            using (F_WyborOkresu frm = new F_WyborOkresu(_OkrSpr))
            {
                if (frm.ShowDialog(this) == DialogResult.OK && UstawOkres(frm.CurrOkr()))
                    SprPlanKont();
            }
        }

        /// <summary>
        /// Makes the unit the context (CurrentIDContext) with its company data, when it exists and
        /// the login may use it: a User only the units granted to it for this module.
        /// </summary>
        internal bool UstawJednostke(short jk)
        {
            DataTable dt = new DataTable();
            string sql = "SELECT Nazwa, NazwaFirmy, Ulica, NrDomu, NrLokalu, KodPocztowy, Miasto FROM fksJednKalk WHERE JK=@JK";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                sql += @" AND JK IN (SELECT SubModID FROM toolSysAppsAccess SAA
                    INNER JOIN toolSysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login = @Login AND LIC.NazwaMod = @NazwaMod AND SAA.Dostep = 1)";
            }
            try
            {
                using (SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    cmd.Parameters.AddWithValue("@JK", jk);
                    cmd.Parameters.AddWithValue("@Login", CommonInfo.LoginName ?? string.Empty);
                    cmd.Parameters.AddWithValue("@NazwaMod", CommonInfo.ModuleName ?? string.Empty);
                    da.Fill(dt);
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
            if (dt.Rows.Count == 0)
                return false;

            DataRow row = dt.Rows[0];
            string nazwa = Convert.ToString(row["Nazwa"]);
            string lokal = Convert.ToString(row["NrLokalu"]).Trim();
            CommonInfo.CurrentIDContext = jk;
            CommonInfo.CompanyName = Convert.ToString(row["NazwaFirmy"]).Trim().Length > 0 ? Convert.ToString(row["NazwaFirmy"]).Trim() : nazwa;
            CommonInfo.CompanyStreet = (Convert.ToString(row["Ulica"]).Trim() + " " + Convert.ToString(row["NrDomu"]).Trim() + (lokal.Length > 0 ? "/" + lokal : string.Empty)).Trim();
            CommonInfo.CompanyPostCode = Convert.ToString(row["KodPocztowy"]).Trim();
            CommonInfo.CompanyCity = Convert.ToString(row["Miasto"]).Trim();
            mnuJednostka.Text = "&Jednostka: " + jk + " " + nazwa;
            formSettings.SetSettingValue("JK", jk);
            return true;
        }

        /// <summary>
        /// Makes the reporting period the context (CurrentStringContext) with the fiscal year that
        /// holds its start (CurrentStringContext2), as F_WyborOkresu lists them.
        /// </summary>
        internal bool UstawOkres(string okrSpr)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT o.DataOd, o.DataDo, Rok=r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataOd BETWEEN r.DataOd AND r.DataDo WHERE o.Symbol=@Symbol", CommonInfo.Conn))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    cmd.Parameters.AddWithValue("@Symbol", okrSpr ?? string.Empty);
                    da.Fill(dt);
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
            if (dt.Rows.Count == 0)
                return false;

            _OkrSpr = okrSpr;
            _RokObr = Convert.ToString(dt.Rows[0]["Rok"]);
            _DataOd = Convert.ToDateTime(dt.Rows[0]["DataOd"]);
            _DataDo = Convert.ToDateTime(dt.Rows[0]["DataDo"]);
            CommonInfo.CurrentStringContext = _OkrSpr;
            CommonInfo.CurrentStringContext2 = _RokObr;
            mnuOkrSpr.Text = "&Okres: " + _OkrSpr;
            formSettings.SetSettingValue("OkrSpr", _OkrSpr);
            return true;
        }

        /// <summary>
        /// Zmiany w programie: the change list (Zmiany.txt beside the program) in a window of the
        /// program. From the menu always; at the start only after a login and only the first time
        /// a version starts for this Windows user.
        /// </summary>
        private void ZmianyInfo(bool zMenu, bool przyStarcie)
        {
            if (przyStarcie && (!_loggedIn || formSettings.GetSettingValue("ZmianyWersja", string.Empty) == CommonInfo.AppVersion))
                return;
            string plik = Path.Combine(pathToMainApp, "Zmiany.txt");
            if (!File.Exists(plik))
            {
                if (zMenu)
                    MsgBox.Show("Brak pliku " + plik, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            formSettings.SetSettingValue("ZmianyWersja", CommonInfo.AppVersion);
            Form frm = new Form { Text = "Zmiany w programie", MdiParent = this, Width = 640, Height = 480 };
            frm.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = File.ReadAllText(plik, Encoding.UTF8) });
            frm.Show();
        }

        /// <summary>
        /// Dokumentacja: the PDF named by the topic (Dokumentacja.pdf for none) from the Pomoc folder
        /// beside the program, in a window of the program.
        /// </summary>
        private void HelpWindow(string temat)
        {
            string plik = Path.Combine(pathToMainApp, "Pomoc", (string.IsNullOrEmpty(temat) ? "Dokumentacja" : temat) + ".pdf");
            if (!File.Exists(plik))
            {
                MsgBox.Show("Brak pliku dokumentacji " + plik, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Form frm = new Form { Text = "Dokumentacja", MdiParent = this, Width = 800, Height = 600 };
            frm.Controls.Add(new PdfViewer { Dock = DockStyle.Fill, Document = PdfDocument.Load(plik) });
            frm.Show();
        }

        /// <summary>A double click on the connection in the status bar changes it, as the Program menu does.</summary>
        private void lblCurrentConnection_DoubleClick(object sender, EventArgs e)
        {
            mnuProgram_ChangeConnection_Click(sender, e);
        }
    }
}
