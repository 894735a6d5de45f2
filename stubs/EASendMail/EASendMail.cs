// Stand-in for the EASendMail SMTP client: the members that lanroVio.SendSMTPMail calls, handing the
// message on to System.Net.Mail.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;

namespace EASendMail
{
    public enum ServerProtocol { SMTP }

    /// <summary>How the connection is secured: any value but ConnectNormal asks for TLS.</summary>
    public enum SmtpConnectType { ConnectNormal, ConnectSSLAuto, ConnectSTARTTLS, ConnectDirectSSL, ConnectTryTLS }

    public class SmtpServer
    {
        public SmtpServer(string server) { Server = server ?? ""; }
        public string Server { get; set; }
        public int Port { get; set; } = 25;
        public string User { get; set; } = "";
        public string Password { get; set; } = "";
        public ServerProtocol Protocol { get; set; }
        public SmtpConnectType ConnectType { get; set; }
    }

    /// <summary>A list of addresses given as one string, separated by commas or semicolons.</summary>
    public class AddressCollection : List<string>
    {
        public AddressCollection(string addresses) : base((addresses ?? "").Split(',', ';').Select(a => a.Trim()).Where(a => a != "")) { }
    }

    public class SmtpMail
    {
        private readonly List<string> attachments = new List<string>();
        /// <summary>The library's licence code is taken and not checked.</summary>
        public SmtpMail(string licenseCode) { }
        public string From { get; set; } = "";
        public AddressCollection To { get; set; } = new AddressCollection("");
        public AddressCollection Cc { get; set; } = new AddressCollection("");
        public AddressCollection Bcc { get; set; } = new AddressCollection("");
        public string Subject { get; set; } = "";
        public string Charset { get; set; } = "utf-8";
        public bool ReadReceipt { get; set; }
        public string HtmlBody { get; set; } = "";
        public void AddAttachment(string fileName) => attachments.Add(fileName);

        internal MailMessage ToMailMessage()
        {
            var m = new MailMessage { From = new MailAddress(From), Subject = Subject, Body = HtmlBody, IsBodyHtml = true };
            m.BodyEncoding = m.SubjectEncoding = System.Text.Encoding.GetEncoding(Charset);
            To.ForEach(m.To.Add);
            Cc.ForEach(m.CC.Add);
            Bcc.ForEach(m.Bcc.Add);
            if (ReadReceipt) m.Headers.Add("Disposition-Notification-To", From);
            attachments.ForEach(a => m.Attachments.Add(new Attachment(a)));
            return m;
        }
    }

    public class SmtpClient
    {
        public void SendMail(SmtpServer server, SmtpMail mail)
        {
            // Every connect type but ConnectNormal becomes EnableSsl, which in System.Net.Mail
            // means STARTTLS on the given port. So, unlike EASendMail, ConnectDirectSSL opens no
            // direct SSL connection, and ConnectTryTLS fails instead of falling back to plain text
            // when the server offers no STARTTLS.
            using (MailMessage m = mail.ToMailMessage())
            using (var smtp = new System.Net.Mail.SmtpClient(server.Server, server.Port) { EnableSsl = server.ConnectType != SmtpConnectType.ConnectNormal })
            {
                if (server.User != "") smtp.Credentials = new NetworkCredential(server.User, server.Password);
                smtp.Send(m);
            }
        }
    }
}
