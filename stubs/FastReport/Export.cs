// Stand-in for FastReport's exports: each writes the prepared report (pages of lines of cells, see
// Report.Prepare) to its file format; the PDF export draws the lines with PDFsharp, and the e-mail
// export sends an exported file through System.Net.Mail.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Xml.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        public void Export(Report report, string fileName) { using (var s = File.Create(fileName)) Export(report, s); }
        public void Export(Report report, Stream stream)
        {
            if (report.PreparedPages.Count == 0) report.Prepare();
            Write(report.PreparedPages, stream);
        }
        protected abstract void Write(List<List<string[]>> pages, Stream stream);
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : FastReport.Export.ExportBase
    {
        protected override void Write(List<List<string[]>> pages, Stream stream)
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            var font = new XFont("Arial", 9);
            using (var doc = new PdfDocument())
            {
                foreach (var lines in pages)
                {
                    int next = 0;
                    // A prepared page here is an unpaged list of lines, so it may run over several
                    // PDF pages: lines sit 12 points apart between 40-point top and bottom
                    // margins, so a page 842 points high takes 64 lines. FastReport's own PDF
                    // export writes one PDF page for each prepared page.
                    do
                    {
                        PdfPage page = doc.AddPage();
                        using (XGraphics g = XGraphics.FromPdfPage(page))
                            for (double y = 40; next < lines.Count && y < page.Height.Point - 40; y += 12)
                                g.DrawString(string.Join("   ", lines[next++]), font, XBrushes.Black, 40, y);
                    } while (next < lines.Count);
                }
                doc.Save(stream, false);
            }
        }
    }
}

namespace FastReport.Export.PdfSimple
{
    /// <summary>
    /// This class draws the same text lines as PDFExport. In FastReport's open-source edition, this
    /// export writes each page as an image.
    /// </summary>
    public class PDFSimpleExport : FastReport.Export.Pdf.PDFExport { }
}

namespace FastReport.Export.Csv
{
    public class CSVExport : FastReport.Export.ExportBase
    {
        public string Separator { get; set; } = ";";
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        protected override void Write(List<List<string[]>> pages, Stream stream)
        {
            var w = new StreamWriter(stream, Encoding);
            foreach (string[] line in pages.SelectMany(p => p))
                w.WriteLine(string.Join(Separator, line.Select(c => c.Contains(Separator) || c.Contains("\"") || c.Contains("\n") ? "\"" + c.Replace("\"", "\"\"") + "\"" : c)));
            w.Flush();
        }
    }
}

namespace FastReport.Export.Html
{
    public class HTMLExport : FastReport.Export.ExportBase
    {
        protected override void Write(List<List<string[]>> pages, Stream stream)
        {
            var html = new XElement("html", new XElement("head", new XElement("meta", new XAttribute("charset", "utf-8"))),
                new XElement("body", pages.Select(p => new XElement("table", p.Select(l => new XElement("tr", l.Select(c => new XElement("td", c))))))));
            var w = new StreamWriter(stream, new UTF8Encoding(false));
            w.Write("<!DOCTYPE html>" + html);
            w.Flush();
        }
    }
}

namespace FastReport.Export.RichText
{
    public class RTFExport : FastReport.Export.ExportBase
    {
        protected override void Write(List<List<string[]>> pages, Stream stream)
        {
            var sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs18 ");
            foreach (var page in pages)
            {
                foreach (string[] line in page)
                    foreach (char ch in string.Join("\t", line) + "\n")
                        sb.Append(ch == '\n' ? @"\par " : ch == '\t' ? @"\tab " : ch == '\\' || ch == '{' || ch == '}' ? "\\" + ch : ch > 127 ? @"\u" + (short)ch + "?" : ch.ToString());
                if (page != pages.Last()) sb.Append(@"\page ");
            }
            byte[] b = Encoding.ASCII.GetBytes(sb.Append("}").ToString());
            stream.Write(b, 0, b.Length);
        }
    }
}

namespace FastReport.Export.Xml
{
    /// <summary>Excel XML (SpreadsheetML): one worksheet a page, one row a line.</summary>
    public class XMLExport : FastReport.Export.ExportBase
    {
        protected override void Write(List<List<string[]>> pages, Stream stream)
        {
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            new XDocument(new XElement(ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", ss),
                pages.Select((p, i) => new XElement(ss + "Worksheet", new XAttribute(ss + "Name", "Strona " + (i + 1)),
                    new XElement(ss + "Table", p.Select(l => new XElement(ss + "Row",
                        l.Select(c => new XElement(ss + "Cell", new XElement(ss + "Data", new XAttribute(ss + "Type", "String"), c)))))))))).Save(stream);
        }
    }
}

namespace FastReport.Export.Email
{
    public class EmailSettings
    {
        public string Address { get; set; } = "";
        public string Name { get; set; } = "";
        public string Host { get; set; } = "";
        public int Port { get; set; } = 25;
        public string UserName { get; set; } = "";
        public string Password { get; set; } = "";
        public bool EnableSSL { get; set; }
    }

    /// <summary>Exports the report with Export (PDF unless set) and mails the file as an attachment.</summary>
    public class EmailExport
    {
        public EmailSettings Account { get; set; } = new EmailSettings();
        public string Address { get; set; } = "";
        public string CC { get; set; } = "";
        public string Subject { get; set; } = "";
        public string MessageBody { get; set; } = "";
        public string FileName { get; set; } = "Raport.pdf";
        public FastReport.Export.ExportBase Export { get; set; } = new FastReport.Export.Pdf.PDFExport();

        public void SendEmail(Report report)
        {
            using (var file = new MemoryStream())
            using (var mail = new MailMessage { From = new MailAddress(Account.Address, Account.Name), Subject = Subject, Body = MessageBody })
            using (var smtp = new SmtpClient(Account.Host, Account.Port) { EnableSsl = Account.EnableSSL })
            {
                Export.Export(report, file);
                file.Position = 0;
                mail.To.Add(Address.Replace(';', ','));
                if (CC != "") mail.CC.Add(CC.Replace(';', ','));
                mail.Attachments.Add(new Attachment(file, FileName));
                if (Account.UserName != "") smtp.Credentials = new NetworkCredential(Account.UserName, Account.Password);
                smtp.Send(mail);
            }
        }
    }
}
