/*
 * Edits one row of toolSysUzytkownicy through a single-row DataTable bound to the text boxes, plus
 * its unit access and area limits for one module at a time. On load the type list is filled, then
 * OpenData reads the login (or adds a blank row for ID -1), builds the insert and update commands,
 * loads modules and units, and shows the access for the first module through OpenAccess. Choosing
 * another module reloads that view and discards unsaved ticks. SaveData validates, stores a new
 * password hash if one was typed, recomputes the checksum, writes the login, reads back its ID and
 * only then calls SaveAccess, because the access rows are keyed by that ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Add/edit dialog for one login in toolSysUzytkownicy, with its access to the units (JK) of a
    /// module (toolSysAppsAccess) and its limits on the areas of the program (toolSysAppsRights:
    /// Typ 1 lists the read-only area letters, Typ 2 the closed ones). An ID of -1 adds a login.
    /// With onlyForThisApp the access and rights are those of the running module only.
    /// </summary>
    public class F_Uzytkownicy_Add : Form
    {
        /// <summary>
        /// The one row being edited; set in OpenData and written to by SaveData.
        /// </summary>
        DataRowView drv;
        readonly DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Module list for cbModul; with onlyForThisApp it holds at most the running module's rows.
        /// </summary>
        DataTable dtModuly = new DataTable();
        /// <summary>
        /// All units from fksJednKalk, loaded once; OpenAccess rebuilds the checked list from it on
        /// every module change.
        /// </summary>
        DataTable dtJedn = new DataTable();
        SqlDataAdapter da;
        /// <summary>
        /// Starts at -1 for a new login; SaveData overwrites it with the ID read back after the
        /// insert.
        /// </summary>
        int _ID;
        readonly bool _onlyForThisApp;
        private IContainer components;
        private Label lblLogin;
        private norneVia.gnTextBoxCtrl tbLogin;
        private Label lblNazwa;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private Label lblLoginNT;
        private norneVia.gnTextBoxCtrl tbLoginNT;
        private Label lblTyp;
        private ComboBox cbTyp;
        private CheckBox chbAktywny;
        private Label lblHaslo;
        private norneVia.gnTextBoxCtrl tbHaslo;
        private Label lblHasloPowt;
        private norneVia.gnTextBoxCtrl tbHasloPowt;
        private GroupBox gbDostep;
        private Label lblModul;
        private ComboBox cbModul;
        private CheckedListBox clbJednostki;
        private Label lblTylkoOdczyt;
        private norneVia.gnTextBoxCtrl tbTylkoOdczyt;
        private Label lblBrakDostepu;
        private norneVia.gnTextBoxCtrl tbBrakDostepu;
        private Button btnSave;
        private Button btnExit;
        private ErrorProvider errorProv;

        public F_Uzytkownicy_Add(int ID, bool onlyForThisApp)
        {
            InitializeComponent();
            _ID = ID;
            _onlyForThisApp = onlyForThisApp;
        }

        /// <summary>
        /// ID of the login; after a new login is saved, the ID the database gave it.
        /// </summary>
        public int CurrID
        {
            get { return _ID; }
        }

        /// <summary>
        /// The stored form of a password: hex SHA-1 of its UTF-16 text, empty for no password (as
        /// F_ChangePassword stores it).
        /// </summary>
        private static string PasswordHash(string password)
        {
            if (string.IsNullOrEmpty(password))
                return string.Empty;
            StringBuilder hash = new StringBuilder();
            // Each byte becomes two lowercase hex digits ("{0:x2}" turns 10 into "0a"), so a SHA-1
            // value of 20 bytes gives 40 characters.
            using (SHA1 sha1 = SHA1.Create())
                foreach (byte b in sha1.ComputeHash(Encoding.Unicode.GetBytes(password)))
                    hash.AppendFormat("{0:x2}", b);
            return hash.ToString();
        }

        /// <summary>
        /// The checksum kept beside a login: first byte of MD5 of the lowercased login, its type
        /// and the stored password hash, so a row changed past the program no longer matches.
        /// </summary>
        private static byte LoginChecksum(string login, string typ, string pwd)
        {
            using (MD5 md5 = MD5.Create())
                return md5.ComputeHash(Encoding.ASCII.GetBytes((login ?? string.Empty).ToLower() + typ + pwd))[0];
        }

        private int IDMod
        {
            // -1 when no module is selected, for example when the module list is empty; OpenAccess
            // and SaveAccess both stop on it.
            get { return cbModul.SelectedValue == null ? -1 : Convert.ToInt32(cbModul.SelectedValue); }
        }

        private void OpenData()
        {
            try
            {
                // With ID -1 this returns no row, so only the schema is filled and a new row is
                // added further down.
                SqlCommand selectCmd = new SqlCommand("SELECT ID, Login, Nazwa, LoginNT, Typ, Aktywny, pwd, checksum FROM toolSysUzytkownicy WHERE ID=@ID", CommonInfo.Conn);
                selectCmd.Parameters.AddWithValue("@ID", _ID);
                da = new SqlDataAdapter(selectCmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // The trailing SELECT returns the new identity, and FirstReturnedRecord copies it
                // into the row's ID column, so SaveData can read drv["ID"] after Update.
                da.InsertCommand = new SqlCommand(@"INSERT INTO toolSysUzytkownicy (Login, Nazwa, LoginNT, Typ, Aktywny, pwd, checksum)
                                                    VALUES (@Login, @Nazwa, @LoginNT, @Typ, @Aktywny, @pwd, @checksum)
                                                    SELECT ID=SCOPE_IDENTITY()", CommonInfo.Conn);
                da.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                da.UpdateCommand = new SqlCommand(@"UPDATE toolSysUzytkownicy SET Login=@Login, Nazwa=@Nazwa, LoginNT=@LoginNT, Typ=@Typ,
                                                    Aktywny=@Aktywny, pwd=@pwd, checksum=@checksum WHERE ID=@ID", CommonInfo.Conn);
                // Both commands share the same column-mapped parameters; size 0 leaves the length
                // to the values sent.
                foreach (SqlCommand cmd in new[] { da.InsertCommand, da.UpdateCommand })
                {
                    cmd.Parameters.Add("@Login", SqlDbType.NVarChar, 0, "Login");
                    cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 0, "Nazwa");
                    cmd.Parameters.Add("@LoginNT", SqlDbType.NVarChar, 0, "LoginNT");
                    cmd.Parameters.Add("@Typ", SqlDbType.Char, 0, "Typ");
                    cmd.Parameters.Add("@Aktywny", SqlDbType.Bit, 0, "Aktywny");
                    cmd.Parameters.Add("@pwd", SqlDbType.VarChar, 0, "pwd");
                    cmd.Parameters.Add("@checksum", SqlDbType.TinyInt, 0, "checksum");
                }
                // Only the update needs @ID, since the insert gets its ID from the database.
                da.UpdateCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
                da.Fill(dt);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                // Returns before any binding, so the form opens with unbound controls and drv
                // stays unset.
                return;
            }

            bs.DataSource = dt;
            // OnPropertyChanged writes each keystroke into the row right away; MaxLength comes
            // from the schema loaded with AddWithKey.
            tbLogin.DataBindings.Add("Text", bs, "Login", true, DataSourceUpdateMode.OnPropertyChanged);
            tbLogin.MaxLength = dt.Columns["Login"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            tbLoginNT.DataBindings.Add("Text", bs, "LoginNT", true, DataSourceUpdateMode.OnPropertyChanged);
            tbLoginNT.MaxLength = dt.Columns["LoginNT"].MaxLength;
            cbTyp.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
            chbAktywny.DataBindings.Add("Checked", bs, "Aktywny", true, DataSourceUpdateMode.OnPropertyChanged);

            if (_ID < 0)
            {
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                // Defaults for a new login: ordinary user, active, empty password hash.
                drv["Typ"] = "U";
                drv["Aktywny"] = true;
                drv["pwd"] = string.Empty;
                // Pushes the defaults set directly on the row into the bound controls.
                bs.ResetBindings(false);
            }
            else
            {
                drv = (DataRowView)bs.Current;
                // Opens an edit on the existing row, which bs.EndEdit in SaveData commits.
                drv.BeginEdit();
            }

            string sql = "SELECT IDMod, NazwaMod FROM toolSysLicencja";
            if (_onlyForThisApp)
                sql += string.Format(" WHERE NazwaMod='{0}'", (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''"));
            CommonInfo.OpenSQLDataTable(sql + " ORDER BY NazwaMod", out dtModuly);
            CommonInfo.OpenSQLDataTable("SELECT JK, Nazwa FROM fksJednKalk ORDER BY JK", out dtJedn);
            cbModul.DisplayMember = "NazwaMod";
            cbModul.ValueMember = "IDMod";
            cbModul.DataSource = dtModuly;
            // With onlyForThisApp the module cannot be switched, so only that module's access can
            // be edited.
            cbModul.Enabled = !_onlyForThisApp;
            // With no module rows the whole access group is disabled.
            gbDostep.Enabled = dtModuly.Rows.Count > 0;
            // SelectionChangeCommitted fires only on a user choice, not when DataSource is set, so
            // the first module's access is loaded here directly.
            OpenAccess();
        }

        /// <summary>
        /// Shows the units and area limits the login has in the chosen module.
        /// </summary>
        private void OpenAccess()
        {
            clbJednostki.Items.Clear();
            tbTylkoOdczyt.Text = string.Empty;
            tbBrakDostepu.Text = string.Empty;
            if (IDMod < 0)
                return;
            DataTable dtDostep;
            // For a new login _ID is still -1, so this looks up rows stored under IDLog -1.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT SubModID FROM toolSysAppsAccess WHERE IDLog={0} AND IDMod={1} AND Dostep=1", _ID, IDMod), out dtDostep);
            foreach (DataRow jk in dtJedn.Rows)
                clbJednostki.Items.Add(new JednostkaItem(Convert.ToInt16(jk["JK"]), jk["Nazwa"] as string),
                    dtDostep.Select("SubModID=" + Convert.ToInt16(jk["JK"])).Length > 0);
            DataTable dtPrawa;
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Typ, Prawo FROM toolSysAppsRights WHERE IDLog={0} AND IDMod={1}", _ID, IDMod), out dtPrawa);
            // All rows of one type are joined into one box: rows "AB" and "C" of the read-only
            // type show as "ABC".
            foreach (DataRow r in dtPrawa.Rows)
            {
                if (Convert.ToInt32(r["Typ"]) == (int)TypesOfRights.ReadOnly)
                    tbTylkoOdczyt.Text += r["Prawo"] as string;
                else if (Convert.ToInt32(r["Typ"]) == (int)TypesOfRights.None)
                    tbBrakDostepu.Text += r["Prawo"] as string;
            }
        }

        /// <summary>
        /// Replaces the access and rights rows of the login in the chosen module with what the
        /// dialog shows.
        /// </summary>
        private void SaveAccess()
        {
            if (IDMod < 0)
                return;
            // Both tables lose every row of this login and module first, so the rows written below
            // fully replace them; other modules are untouched.
            using (SqlCommand cmd = new SqlCommand("DELETE FROM toolSysAppsAccess WHERE IDLog=@IDLog AND IDMod=@IDMod; DELETE FROM toolSysAppsRights WHERE IDLog=@IDLog AND IDMod=@IDMod", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@IDLog", _ID);
                cmd.Parameters.AddWithValue("@IDMod", IDMod);
                cmd.ExecuteNonQuery();
            }
            // One access row with Dostep=1 per ticked unit; unticked units simply get no row.
            foreach (JednostkaItem jk in clbJednostki.CheckedItems)
            {
                using (SqlCommand cmd = new SqlCommand("INSERT INTO toolSysAppsAccess (IDLog, IDMod, SubModID, Dostep) VALUES (@IDLog, @IDMod, @SubModID, 1)", CommonInfo.Conn))
                {
                    cmd.Parameters.AddWithValue("@IDLog", _ID);
                    cmd.Parameters.AddWithValue("@IDMod", IDMod);
                    cmd.Parameters.AddWithValue("@SubModID", (int)jk.JK);
                    cmd.ExecuteNonQuery();
                }
            }
            foreach (KeyValuePair<TypesOfRights, string> prawo in new[] {
                new KeyValuePair<TypesOfRights, string>(TypesOfRights.ReadOnly, tbTylkoOdczyt.Text),
                new KeyValuePair<TypesOfRights, string>(TypesOfRights.None, tbBrakDostepu.Text) })
            {
                // A blank box writes no row; otherwise its whole trimmed text is stored as one
                // Prawo value.
                if (prawo.Value.Trim().Length == 0)
                    continue;
                using (SqlCommand cmd = new SqlCommand("INSERT INTO toolSysAppsRights (IDLog, IDMod, Typ, Prawo) VALUES (@IDLog, @IDMod, @Typ, @Prawo)", CommonInfo.Conn))
                {
                    cmd.Parameters.AddWithValue("@IDLog", _ID);
                    cmd.Parameters.AddWithValue("@IDMod", IDMod);
                    cmd.Parameters.AddWithValue("@Typ", (int)prawo.Key);
                    cmd.Parameters.AddWithValue("@Prawo", prawo.Value.Trim());
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private void SaveData()
        {
            // Runs the Validating handlers of all enabled controls, including the login and
            // password-repeat checks, even if they were never focused.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Validate()) return;
            try
            {
                // A typed password replaces the stored one; an empty box keeps it.
                if (tbHaslo.TextLength > 0)
                    drv["pwd"] = PasswordHash(tbHaslo.Text);
                drv["checksum"] = LoginChecksum(Convert.ToString(drv["Login"]), Convert.ToString(drv["Typ"]), Convert.ToString(drv["pwd"]));
                bs.EndEdit();
                da.Update(dt);
                // Read after Update so that a new login's database ID is known before SaveAccess
                // writes rows keyed by it.
                _ID = Convert.ToInt32(drv["ID"]);
                // Saves only the module selected now; ticks made for a module the user switched
                // away from were already discarded by OpenAccess.
                SaveAccess();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException exc)
            {
                // Only SqlException is caught here; the dialog stays open so the user can correct
                // and save again.
                CommonInfo.SQLErrorHandlerMsg(exc);
            }
        }

        private void F_Uzytkownicy_Add_Load(object sender, EventArgs e)
        {
            DataTable dtTyp = new DataTable();
            // Two fixed types: value "U" or "A" in Typ, with a readable name shown.
            dtTyp.Columns.Add("Typ", typeof(string));
            dtTyp.Columns.Add("Nazwa", typeof(string));
            dtTyp.Rows.Add("U", "użytkownik");
            dtTyp.Rows.Add("A", "administrator");
            cbTyp.DisplayMember = "Nazwa";
            cbTyp.ValueMember = "Typ";
            // The list is in place before OpenData binds SelectedValue to Typ, so the stored code
            // finds its item.
            cbTyp.DataSource = dtTyp;
            OpenData();
        }

        private void cbModul_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Reloads the units and limits of the newly chosen module from the database.
            OpenAccess();
        }

        private void F_Uzytkownicy_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Mapped keys run Exit or Save and are consumed; other mapped keys are consumed
            // without doing anything, unmapped keys pass through.
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: SaveData(); break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbLogin_Validating(object sender, CancelEventArgs e)
        {
            // A blank or whitespace-only login is rejected before any database query.
            e.Cancel = tbLogin.Text.Trim().Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbLogin, "Login musi być wpisany");
                return;
            }
            // ID<>@ID leaves the login's own row out, so re-saving an unchanged login passes; a
            // new login uses -1. The trimmed text is compared.
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM toolSysUzytkownicy WHERE Login=@Login AND ID<>@ID", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@Login", tbLogin.Text.Trim());
                cmd.Parameters.AddWithValue("@ID", _ID);
                e.Cancel = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
            if (e.Cancel)
                errorProv.SetError(tbLogin, "Taki login już istnieje");
        }

        private void tbLogin_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLogin, string.Empty);
        }

        private void tbHasloPowt_Validating(object sender, CancelEventArgs e)
        {
            // Ordinal string comparison; two empty boxes pass, which keeps the stored password.
            e.Cancel = !tbHaslo.Text.Equals(tbHasloPowt.Text);
            if (e.Cancel)
                errorProv.SetError(tbHasloPowt, "Hasło i jego powtórzenie nie są jednakowe");
        }

        private void tbHasloPowt_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbHasloPowt, string.Empty);
        }

        /// <summary>
        /// One unit in the access list, shown as "JK - Nazwa".
        /// </summary>
        private class JednostkaItem
        {
            /// <summary>
            /// Kept as a short and cast to int when it is written as SubModID.
            /// </summary>
            public readonly short JK;
            private readonly string nazwa;

            public JednostkaItem(short jk, string nazwa)
            {
                JK = jk;
                this.nazwa = nazwa;
            }

            public override string ToString()
            {
                // JK 12 with name "Biuro" shows as "12 - Biuro".
                return JK + " - " + nazwa;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// AutoValidate lets focus leave an invalid field while errorProv marks it; btnExit does
        /// not cause validation, so the dialog can be closed with invalid fields, and the rights
        /// boxes force upper-case letters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblLogin = new System.Windows.Forms.Label();
            this.tbLogin = new norneVia.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.lblLoginNT = new System.Windows.Forms.Label();
            this.tbLoginNT = new norneVia.gnTextBoxCtrl();
            this.lblTyp = new System.Windows.Forms.Label();
            this.cbTyp = new System.Windows.Forms.ComboBox();
            this.chbAktywny = new System.Windows.Forms.CheckBox();
            this.lblHaslo = new System.Windows.Forms.Label();
            this.tbHaslo = new norneVia.gnTextBoxCtrl();
            this.lblHasloPowt = new System.Windows.Forms.Label();
            this.tbHasloPowt = new norneVia.gnTextBoxCtrl();
            this.gbDostep = new System.Windows.Forms.GroupBox();
            this.lblModul = new System.Windows.Forms.Label();
            this.cbModul = new System.Windows.Forms.ComboBox();
            this.clbJednostki = new System.Windows.Forms.CheckedListBox();
            this.lblTylkoOdczyt = new System.Windows.Forms.Label();
            this.tbTylkoOdczyt = new norneVia.gnTextBoxCtrl();
            this.lblBrakDostepu = new System.Windows.Forms.Label();
            this.tbBrakDostepu = new norneVia.gnTextBoxCtrl();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbDostep.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLogin, tbLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new System.Drawing.Point(12, 15);
            this.lblLogin.Text = "Login";
            this.tbLogin.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLogin.Location = new System.Drawing.Point(130, 12);
            this.tbLogin.Name = "tbLogin";
            this.tbLogin.Size = new System.Drawing.Size(180, 21);
            this.tbLogin.TabIndex = 1;
            this.tbLogin.Validating += new System.ComponentModel.CancelEventHandler(this.tbLogin_Validating);
            this.tbLogin.Validated += new System.EventHandler(this.tbLogin_Validated);
            // 
            // lblNazwa, tbNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(12, 42);
            this.lblNazwa.Text = "Nazwa";
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.Location = new System.Drawing.Point(130, 39);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(300, 21);
            this.tbNazwa.TabIndex = 2;
            // 
            // lblLoginNT, tbLoginNT
            // 
            this.lblLoginNT.AutoSize = true;
            this.lblLoginNT.Location = new System.Drawing.Point(12, 69);
            this.lblLoginNT.Text = "Login domenowy";
            this.tbLoginNT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLoginNT.Location = new System.Drawing.Point(130, 66);
            this.tbLoginNT.Name = "tbLoginNT";
            this.tbLoginNT.Size = new System.Drawing.Size(300, 21);
            this.tbLoginNT.TabIndex = 3;
            // 
            // lblTyp, cbTyp, chbAktywny
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new System.Drawing.Point(12, 96);
            this.lblTyp.Text = "Typ";
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.Location = new System.Drawing.Point(130, 93);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(180, 23);
            this.cbTyp.TabIndex = 4;
            this.chbAktywny.AutoSize = true;
            this.chbAktywny.Location = new System.Drawing.Point(330, 95);
            this.chbAktywny.Name = "chbAktywny";
            this.chbAktywny.TabIndex = 5;
            this.chbAktywny.Text = "aktywny";
            // 
            // lblHaslo, tbHaslo, lblHasloPowt, tbHasloPowt
            // 
            this.lblHaslo.AutoSize = true;
            this.lblHaslo.Location = new System.Drawing.Point(12, 125);
            this.lblHaslo.Text = "Nowe hasło";
            this.tbHaslo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbHaslo.Location = new System.Drawing.Point(130, 122);
            this.tbHaslo.Name = "tbHaslo";
            this.tbHaslo.Size = new System.Drawing.Size(180, 21);
            this.tbHaslo.TabIndex = 6;
            this.tbHaslo.UseSystemPasswordChar = true;
            this.lblHasloPowt.AutoSize = true;
            this.lblHasloPowt.Location = new System.Drawing.Point(12, 152);
            this.lblHasloPowt.Text = "Powtórz hasło";
            this.tbHasloPowt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbHasloPowt.Location = new System.Drawing.Point(130, 149);
            this.tbHasloPowt.Name = "tbHasloPowt";
            this.tbHasloPowt.Size = new System.Drawing.Size(180, 21);
            this.tbHasloPowt.TabIndex = 7;
            this.tbHasloPowt.UseSystemPasswordChar = true;
            this.tbHasloPowt.Validating += new System.ComponentModel.CancelEventHandler(this.tbHasloPowt_Validating);
            this.tbHasloPowt.Validated += new System.EventHandler(this.tbHasloPowt_Validated);
            // 
            // gbDostep
            // 
            this.gbDostep.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblModul, this.cbModul, this.clbJednostki, this.lblTylkoOdczyt, this.tbTylkoOdczyt,
            this.lblBrakDostepu, this.tbBrakDostepu});
            this.gbDostep.Location = new System.Drawing.Point(12, 182);
            this.gbDostep.Name = "gbDostep";
            this.gbDostep.Size = new System.Drawing.Size(418, 250);
            this.gbDostep.TabIndex = 8;
            this.gbDostep.TabStop = false;
            this.gbDostep.Text = "Dostęp";
            this.lblModul.AutoSize = true;
            this.lblModul.Location = new System.Drawing.Point(8, 24);
            this.lblModul.Text = "Moduł";
            this.cbModul.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModul.Location = new System.Drawing.Point(118, 20);
            this.cbModul.Name = "cbModul";
            this.cbModul.Size = new System.Drawing.Size(290, 23);
            this.cbModul.TabIndex = 0;
            this.cbModul.SelectionChangeCommitted += new System.EventHandler(this.cbModul_SelectionChangeCommitted);
            this.clbJednostki.CheckOnClick = true;
            this.clbJednostki.Location = new System.Drawing.Point(8, 50);
            this.clbJednostki.Name = "clbJednostki";
            this.clbJednostki.Size = new System.Drawing.Size(400, 130);
            this.clbJednostki.TabIndex = 1;
            this.lblTylkoOdczyt.AutoSize = true;
            this.lblTylkoOdczyt.Location = new System.Drawing.Point(8, 192);
            this.lblTylkoOdczyt.Text = "Tylko odczyt";
            this.tbTylkoOdczyt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTylkoOdczyt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTylkoOdczyt.Location = new System.Drawing.Point(118, 189);
            this.tbTylkoOdczyt.Name = "tbTylkoOdczyt";
            this.tbTylkoOdczyt.Size = new System.Drawing.Size(290, 21);
            this.tbTylkoOdczyt.TabIndex = 2;
            this.lblBrakDostepu.AutoSize = true;
            this.lblBrakDostepu.Location = new System.Drawing.Point(8, 219);
            this.lblBrakDostepu.Text = "Brak dostępu";
            this.tbBrakDostepu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBrakDostepu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBrakDostepu.Location = new System.Drawing.Point(118, 216);
            this.tbBrakDostepu.Name = "tbBrakDostepu";
            this.tbBrakDostepu.Size = new System.Drawing.Size(290, 21);
            this.tbBrakDostepu.TabIndex = 3;
            // 
            // btnSave, btnExit
            // 
            this.btnSave.Location = new System.Drawing.Point(450, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Zapisz";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(450, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Zakończ";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_Uzytkownicy_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(556, 444);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblLogin, this.tbLogin, this.lblNazwa, this.tbNazwa, this.lblLoginNT, this.tbLoginNT,
            this.lblTyp, this.cbTyp, this.chbAktywny, this.lblHaslo, this.tbHaslo, this.lblHasloPowt,
            this.tbHasloPowt, this.gbDostep, this.btnSave, this.btnExit});
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Uzytkownicy_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Użytkownik dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_Uzytkownicy_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Uzytkownicy_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbDostep.ResumeLayout(false);
            this.gbDostep.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
