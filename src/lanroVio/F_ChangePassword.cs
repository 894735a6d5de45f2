/*
 * Changes the stored password for one login in the toolSysUzytkownicy table. Validating the
 * old-password box reads that row's pwd, typ and checksum into fields and compares a hex SHA-1 of
 * the typed text with pwd. The repeat box must equal the new box. The change button validates
 * every enabled child, hashes the new password, rebuilds a one-byte MD5 checksum from the
 * lowercased login, typ and new hash, and writes pwd and checksum back. Form-level keys are
 * matched against a shared accelerator table, where Exit closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace lanroVio 
{
    public partial class F_ChangePassword : Form
    {
        /// <summary>
        /// Login and connection string are fixed by the constructor; _pwd holds the stored hash
        /// after old-password validation and the new hash after a change.
        /// </summary>
        private readonly string _connStr = "";
        private readonly string _login = "";
        private string _pwd = "";
        private string _typ = "";
        private Byte _checksum;

        public F_ChangePassword(string login, string connString)
        {
            InitializeComponent();

            _login = login;
            _connStr = connString;
        }

        /// <summary>
        /// Hashes the UTF-16 bytes with SHA-1 and appends each byte as two lowercase hex digits, so
        /// 20 bytes become a 40-character string in the form kept in pwd.
        /// </summary>
        private string GetHash(string text)
        {
            var sha1 = SHA1.Create();
            var byteData = Encoding.Unicode.GetBytes(text);
            byte[] hashBytes = sha1.ComputeHash(byteData);
            string hash = string.Empty;

            foreach (byte hex in hashBytes)
                hash += string.Format("{0:x2}", hex);

            return hash;
        }

        /// <summary>
        /// Reduces text to the first byte of its MD5 over ASCII bytes, the same reduction
        /// btnChangePwd_Click performs inline.
        /// </summary>
        private byte ComputeChecksum(string text)
        {
            var md5 = MD5.Create();
            byte[] byteA = Encoding.ASCII.GetBytes(text);
            byte[] hash = md5.ComputeHash(byteA);
            return hash[0];
        }

        private void btnChangePwd_Click(object sender, EventArgs e)
        {
            // ValidateChildren raises Validating on each enabled child, so the old-password query
            // runs again and refreshes _typ before the checksum is built; if any handler cancels,
            // nothing is written.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                // An empty new password is stored as an empty string, not as the hash of an empty
                // string.
                if (tbNewPwd.Text.Length > 0)
                    _pwd = GetHash(tbNewPwd.Text);
                else
                    _pwd = String.Empty;

                // For login "Admin", typ "A" and hash h the input is "admin" + "A" + h, and only
                // hash[0], a value from 0 to 255, is stored.
                string strToConvert = _login.ToLower() + _typ + _pwd;

                var md5 = MD5.Create();
                byte[] byteA = Encoding.ASCII.GetBytes(strToConvert);
                byte[] hash = md5.ComputeHash(byteA);

                SqlConnection sqlConn = new SqlConnection(_connStr);

                try
                {
                    sqlConn.Open();
                    SqlCommand sqlComm = new SqlCommand(@"UPDATE toolSysUzytkownicy SET pwd = @pwd, checksum = @checksum where LOGIN = @login", sqlConn);
                    sqlComm.Parameters.AddWithValue("@pwd", _pwd);
                    sqlComm.Parameters.AddWithValue("@checksum", hash[0]);
                    sqlComm.Parameters.AddWithValue("@login", _login);

                    sqlComm.ExecuteNonQuery();

                    // OK is set only after the update runs, while the SqlException path closes
                    // without setting it.
                    this.DialogResult = DialogResult.OK;
                    this.Close();                    
                }
                catch (SqlException)
                {
                    MessageBox.Show("Nie udało się zaktualizować hasła", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);    
                    this.Close(); 
                }                                
            }
            else
            {
                MessageBox.Show("Występują błedy na formularzu, popraw je", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }            
        }

        private void tbOldPwd_Validating(object sender, CancelEventArgs e)
        {
            // Starts cancelled, so a login with no matching row keeps focus in this box.
            e.Cancel = true;

            SqlConnection sqlConn = new SqlConnection(_connStr);

            try
            {
                sqlConn.Open();
                SqlCommand myCommand = new SqlCommand(@"SELECT pwd, typ, checksum FROM toolSysUzytkownicy where LOGIN = @login", sqlConn);
                myCommand.Parameters.AddWithValue("@login", _login ?? String.Empty);

                SqlDataReader myReader = myCommand.ExecuteReader();

                if (myReader.Read())
                {
                    _pwd = myReader[0] == DBNull.Value ? "" : (string)myReader[0];
                    _typ = myReader[1] == DBNull.Value ? "" : (string)myReader[1];
                    // The unboxing cast to Byte succeeds only when the column value arrives as a
                    // byte.
                    _checksum = myReader[2] == DBNull.Value ? (Byte)0 : (Byte)myReader[2];
                    
                    // An empty old password is accepted without comparing hashes.
                    if (tbOldPwd.Text.Length > 0)
                    {
                        e.Cancel = GetHash(tbOldPwd.Text) != _pwd;
                        errorProv.SetError(tbOldPwd, "Błędne stare hasło");
                    }
                    else
                    {
                        e.Cancel = false;    
                    }

                }

                sqlConn.Close();
            }
            catch (SqlException)
            {
                // A server error also keeps focus here, showing a connection message instead.
                errorProv.SetError(tbOldPwd, "Wystąpiły problemy z połączeniem z serwerem");
                e.Cancel = true;
            }
        }

        private void tbOldPwd_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbOldPwd, String.Empty);
        }

        private void tbRepeatNewPwd_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRepeatNewPwd, String.Empty);
        }

        private void tbRepeatNewPwd_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;

            // Equals is an ordinal, case-sensitive comparison.
            if (!tbNewPwd.Text.Equals(tbRepeatNewPwd.Text))
            {
                e.Cancel = true;
                errorProv.SetError(tbRepeatNewPwd, "Nowe hasło i jego powtórzenie nie są jednakowe");
            }
        }

        private void F_ChangePassword_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form sees keys first; a key is marked handled only when it
            // maps to an accelerator, and mapped accelerators other than Exit do nothing.
            e.Handled = false;

            var keyData = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(keyData))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                }

                e.Handled = true;
            }        
        }
    }
}
