/*
 * Sends one HTML mail through EASendMail, using server settings that callers put in the properties
 * before calling SendMail. The short overload puts surname and first name into a placeholder map
 * and hands off to the full overload. That overload builds the server, normalises the address
 * lists, fills @@key@@ placeholders in the body, attaches files and sends while a small borderless
 * status window is shown. Failures show a message box and return false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EASendMail;


namespace lanroVio
{
    class SendSMTPMail
    {
        /// <summary>
        /// Host name of the server; when it is empty, SendMail returns false without sending.
        /// </summary>
        private string _SMTPServer = null;
        private string _EMail = null;
        /// <summary>
        /// Extra blind-copy address added to the Bcc list of each message sent, unless the list
        /// already contains it.
        /// </summary>
        private string _EMailBcc = null;
        private int _SMTPPort = 0;
        private string _SMTPLogin = null;
        private string _SMTPPwd = null;
        /// <summary>
        /// Login and password reach the server only when this is true.
        /// </summary>
        private bool _requireAuth = false;

        public string SMTPServer
        {
            get
            {
                return _SMTPServer;
            }
            set
            {
                _SMTPServer = value;
            }
        }

        public string EMail
        {
            get
            {
                return _EMail;
            }
            set
            {
                _EMail = value;
            }
        }

        public string EMailBcc
        {
            get
            {
                return _EMailBcc;
            }
            set
            {
                _EMailBcc = value;
            }
        }

        /// <summary>
        /// SendMail casts this integer to ServerProtocol with Enum.ToObject, which checks no range.
        /// </summary>
        public int Protocol
        {
            get;
            set;
        }

        public string SMTPLogin
        {
            get
            {
                return _SMTPLogin;
            }
            set
            {
                _SMTPLogin = value;
            }

        }

        public string SMTPPwd
        {
            get
            {
                return _SMTPPwd;
            }
            set
            {
                _SMTPPwd = value;
            }

        }

        public int SMTPPort
        {
            get
            {
                return _SMTPPort;
            }
            set
            {
                _SMTPPort = value;
            }

        }

        public bool RequireAuth
        {
            get
            {
                return _requireAuth;
            }
            set
            {
                _requireAuth = value;
            }

        }

        /// <summary>
        /// Cast to SmtpConnectType in the same way, and so sets the connection's encryption mode.
        /// </summary>
        public int SMTPEncryption { get; set; }

        /// <summary>
        /// Hands off with an empty Cc list and a map whose keys nazwisko and imie fill the matching
        /// @@ placeholders with the two name arguments.
        /// </summary>
        public bool SendMail(string subject, string bodyHTML, string _Mail, string _bccMail, string _Nazwisko, string _Imie, string[] _attachmentList, bool readConfirmation = false)
        {
            Dictionary<string, string> pol = new Dictionary<string, string>() { { "nazwisko", _Nazwisko }, { "imie", _Imie } };
            return SendMail(subject, bodyHTML, _Mail, string.Empty, _bccMail, _attachmentList, pol, readConfirmation);
        }

        /// <summary>
        /// _Mail, _ccMail and _bccMail may use semicolons or commas as separators; a null list
        /// makes Replace or ToString throw, which lands in the catch block and returns false.
        /// </summary>
        public bool SendMail(string subject, string bodyHTML, string _Mail, string _ccMail, string _bccMail, string[] _attachmentList, Dictionary<string, string> listaPol = null, bool readConfirmation = false)
        {
            // The window and label are created before the try block so that the catch block can
            // close the window.
            Form frmStatus = new Form();
            Label lblStatus = new Label();
            try
            {
                SmtpClient oSmtp = new SmtpClient();

                // your smtp server address
                SmtpServer smtpServer = new SmtpServer(_SMTPServer) { Protocol = (ServerProtocol)Enum.ToObject(typeof(ServerProtocol), Protocol) };

                // An empty server name skips everything and returns false without any message.
                if (smtpServer.Server.Length > 0)
                {
                    smtpServer.Port = _SMTPPort;
                    if (_requireAuth)
                    {
                        smtpServer.User = _SMTPLogin;
                        smtpServer.Password = _SMTPPwd;
                    }
                    smtpServer.ConnectType = (SmtpConnectType)Enum.ToObject(typeof(SmtpConnectType), SMTPEncryption);
                    // Semicolon separators become commas, so "a@x;b@y" turns into "a@x,b@y".
                    _Mail = _Mail.Replace(";", ",");
                    _ccMail = _ccMail.Replace(";", ",");
                    // With _bccMail empty the configured address becomes the whole list; otherwise
                    // it is appended after a comma, so "c@z" plus "d@w" gives "c@z,d@w".
                    if (!string.IsNullOrEmpty(_EMailBcc) && !_bccMail.Contains(_EMailBcc, false))
                    {
                        _bccMail += (_bccMail == string.Empty ? string.Empty : ",") + _EMailBcc;
                    }
                    _bccMail = _bccMail.ToString().Replace(";", ",");
                    // The sender is the EMail property, and a read receipt is requested only when
                    // readConfirmation is true.
                    SmtpMail oMail = new SmtpMail("YOUR-EASENDMAIL-LICENSE-CODE") { From = _EMail, To = new AddressCollection(_Mail), Cc = new AddressCollection(_ccMail), Bcc = new AddressCollection(_bccMail), Subject = subject, Charset = "utf-8", ReadReceipt = readConfirmation };
                    if (listaPol != null)
                    {
                        foreach (KeyValuePair<string, string> pol in listaPol)
                        {
                            // Each key is wrapped as @@key@@ and replaced without regard to case,
                            // so the key imie with value ABC turns @@IMIE@@ into ABC.
                            bodyHTML = bodyHTML.Replace(string.Format("@@{0}@@", pol.Key), pol.Value, StringComparison.CurrentCultureIgnoreCase);
                        }
                    }
                    // set email body
                    oMail.HtmlBody = bodyHTML;

                    // A null list means no attachments; each entry goes to AddAttachment as given.
                    if (_attachmentList != null)
                        foreach (string zal in _attachmentList)
                        {
                            oMail.AddAttachment(zal);
                        }

                    // A 200 by 50 borderless window, centred on screen and neither modal nor
                    // top-most, shows the status text while the send runs.
                    frmStatus.WindowState = FormWindowState.Normal;
                    frmStatus.FormBorderStyle = FormBorderStyle.None;
                    frmStatus.StartPosition = FormStartPosition.CenterScreen;
                    frmStatus.ControlBox = false;
                    frmStatus.Text = String.Empty;
                    frmStatus.Width = 200;
                    frmStatus.Height = 50;
                    frmStatus.BackColor = System.Drawing.SystemColors.Info;
                    frmStatus.ForeColor = System.Drawing.SystemColors.InfoText;
                    // label settings depends on text
                    lblStatus.AutoSize = false;
                    lblStatus.Dock = DockStyle.Fill;
                    lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // add label to form
                    frmStatus.Controls.Add(lblStatus);
                    // form settings
                    frmStatus.TopMost = false;
                    frmStatus.Show();
                    lblStatus.Text = "Nawiązuję połączenie";

                    // Runs on the calling thread until the server takes the message or an
                    // exception is thrown.
                    oSmtp.SendMail(smtpServer, oMail);

                    frmStatus.Close();

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ep)
            {
                // Close is called here whether or not the failure came before the window was
                // shown.
                frmStatus.Close();

                // The inner exception's message, if there is one, is added on a new line after the
                // main message.
                MessageBox.Show("Błąd: " + ep.Message + (ep.InnerException != null ? Environment.NewLine + "Szczegóły: " + ep.InnerException.Message : string.Empty));
                return false;
            }

        }
    }
}
