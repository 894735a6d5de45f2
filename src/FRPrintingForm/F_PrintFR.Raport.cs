using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using FastReport;
using FastReport.Design;
using FastReport.Export.Pdf;
using FastReport.Utils;
using lanroVio;

namespace FRPrintingForm
{
    /// <summary>
    /// The main window's current period, which F_PrintFR takes as the default date range of some
    /// reports; the main window that opens the report gives it.
    /// </summary>
    public interface IOkresBiezacy
    {
        DateTime DataOkrOd();
        DateTime DataOkrDo();
    }

    /// <summary>
    /// The report window's state and the run of a report: the caller's values (Curr*), the data
    /// built by DaneRaportu, the template chosen in cbSzablon and what is done with the prepared
    /// report (preview, print, PDF, mail, design).
    /// </summary>
    public partial class F_PrintFR : Form
    {
        private readonly zest _iNrZest;
        private readonly FormSettingStore frmSettings;
        private string reportPath;
        private string rptFileName = "";
        private string reportFriendlyName = "";
        private string mailTitle = "";
        /// <summary>The mail body template (F_HTMLEditor) used when the report is sent by e-mail.</summary>
        private string mailTemplateName;
        private string mailToAddress = string.Empty;
        private bool useDefClient;
        private IOkresBiezacy frmMain;

        private short JK;
        private string RokObr;
        private string OkrSpr;
        private string Baza = "";
        private string BazaCz = "";
        private string IDKraju = "";
        private Guid UIDb = Guid.Empty;
        private Guid UIDp = Guid.Empty;
        private DateTime Data1 = DateTime.MinValue;
        private DateTime Data2 = DateTime.MinValue;
        private int currID = -1;
        private string currTextID = "";
        private bool currBoolValue;
        private short CurrShortID = 0;
        private string CurrTextValue1 = string.Empty;

        private DataTable qFirma = new DataTable();
        private DataTable dtWyb1 = new DataTable();
        private DataTable dtWyb2 = new DataTable();
        private DataTable dtWyb3 = new DataTable();
        private DataTable dtWyb4 = new DataTable();
        private DataTable dtWyb5 = new DataTable();
        private DataTable dtAlg = new DataTable();
        private DataTable dtOkres = new DataTable();
        private DataTable dtOkres1 = new DataTable();
        private DataTable dtKraj = new DataTable();
        private DataTable listaPozycji = new DataTable();

        public F_PrintFR(zest nrZest)
        {
            InitializeComponent();
            _iNrZest = nrZest;
            JK = CommonInfo.CurrentIDContext ?? -1;
            OkrSpr = CommonInfo.CurrentStringContext ?? string.Empty;
            RokObr = CommonInfo.CurrentStringContext2 ?? string.Empty;
            reportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports");
            frmSettings = new FormSettingStore(this.Name);
            mailTemplateName = "Mailing_" + nrZest;
        }

        #region Wartości od wywołującego

        public string ReportFriendlyName { get { return reportFriendlyName; } set { reportFriendlyName = value ?? ""; } }
        /// <summary>The template file name without .frx; empty takes the report's enum name.</summary>
        public string ReportFileName { get { return rptFileName; } set { rptFileName = value ?? ""; } }
        public short CurrJK { get { return JK; } set { JK = value; } }
        public string CurrRokObr { get { return RokObr; } set { RokObr = value ?? ""; } }
        public string CurrOkrSpr { get { return OkrSpr; } set { OkrSpr = value ?? ""; } }
        public int CurrID { get { return currID; } set { currID = value; } }
        public string CurrTextID { get { return currTextID; } set { currTextID = value ?? ""; } }
        public string CurrTextID1 { get; set; } = "";
        public string CurrName { get; set; } = "";
        public Guid CurrGUID { get; set; } = Guid.Empty;
        public bool CurrBoolValue { get { return currBoolValue; } set { currBoolValue = value; } }
        public DateTime CurrDataW { get; set; } = DateTime.MinValue;
        public DateTime CurrDataOd { get; set; } = DateTime.MinValue;
        public DateTime CurrDataDo { get; set; } = DateTime.MinValue;
        public DateTime CurrData1 { get { return Data1; } set { Data1 = value; } }
        public DateTime CurrData2 { get { return Data2; } set { Data2 = value; } }
        /// <summary>Rows prepared by the calling screen, printed as the report's data.</summary>
        public DataTable DaneSzczegolowe { get; set; }
        /// <summary>Objects prepared by the calling screen (a list of ObjectType), printed as the report's data.</summary>
        public object ObjectToPrint { get; set; }
        public Type ObjectType { get; set; }
        public object ObjectHeaderToPrint { get; set; }
        public Type ObjectHeaderType { get; set; }

        #endregion

        /// <summary>
        /// Builds the report's data from the chosen parameters, loads the chosen template, hands it
        /// the data and the company header, and does what typ asks with the prepared report.
        /// </summary>
        private void LoadReport(TypWydruku typ)
        {
            if (_iNrZest == zest.fk_MonitN || _iNrZest == zest.fk_MonitW)
                reportFriendlyName = tbTekst1.Text;

            DataTable dane;
            Cursor = Cursors.WaitCursor;
            try
            {
                dane = DaneRaportu();
                if (dane == null)
                    return;
                if (_iNrZest == zest.fk_BudzetKartaDoch || _iNrZest == zest.fk_BudzetKartaWyd || _iNrZest == zest.fk_BudzetWykDoch || _iNrZest == zest.fk_BudzetWykWyd)
                    Otworz_ParBudzet();
                else
                    Otworz_qFirma();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            DataView dv = dane.DefaultView;
            if (typ != TypWydruku.Design && ShowPreviewTable(ref dv))
                return;

            using (Report rpt = PrzygotujRaport(dv, typ == TypWydruku.Design))
            {
                if (rpt == null)
                    return;
                switch (typ)
                {
                    case TypWydruku.Preview:
                        rpt.Show();
                        break;
                    case TypWydruku.Print:
                        rpt.PrintSettings.Printer = cbPrinters.Text;
                        rpt.PrintSettings.Copies = (int)nudIleKopii.Value;
                        rpt.PrintSettings.ShowDialog = false;
                        rpt.Print();
                        break;
                    case TypWydruku.PDF:
                        dlgSave.Filter = "PDF (*.pdf)|*.pdf";
                        dlgSave.FileName = CommonInfo.GetSafeFileName(NazwaPliku() + ".pdf");
                        if (dlgSave.ShowDialog() == DialogResult.OK)
                        {
                            rpt.Prepare();
                            rpt.Export(new PDFExport(), dlgSave.FileName);
                        }
                        break;
                    case TypWydruku.Mail:
                        WyslijMail(rpt);
                        break;
                    case TypWydruku.Design:
                        if (rpt.Design())
                            LoadTemplates(cbSzablon.Text);
                        break;
                }
            }
        }

        /// <summary>
        /// The chosen template with the report's data (Dane), the company header (Firma), the
        /// caller's rows or objects and the parameters of the header. Without its template file
        /// a report can only be designed (null otherwise, the user is told); a user report gets
        /// the plain template of its columns.
        /// </summary>
        internal Report PrzygotujRaport(DataView dv, bool projekt)
        {
            string plik = Path.Combine(reportPath, cbSzablon.Text + ".frx");
            Report rpt = new Report();
            if (File.Exists(plik))
                rpt.Load(plik);
            else if (_iNrZest == zest.ZestDef)
            {
                // A user report has no template until one is designed: its columns are listed as they come.
                rpt.LoadFromString(SzablonDomyslny(dv.Table, this.Text));
                rpt.FileName = plik;
            }
            else if (!projekt)
            {
                rpt.Dispose();
                MessageBox.Show("Brak szablonu wydruku: " + plik, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            else
            {
                rpt.FileName = plik;
                rpt.AddChild(new ReportPage { Name = "Page1" });
            }
            rpt.RegisterData(dv, "Dane");
            rpt.RegisterData(qFirma, "Firma");
            if (DaneSzczegolowe != null && !ReferenceEquals(DaneSzczegolowe, dv.Table))
                rpt.RegisterData(DaneSzczegolowe, "Szczegoly");
            if (ObjectHeaderToPrint != null)
                rpt.RegisterData(TabelaObiektow(ObjectHeaderToPrint), "Naglowek");
            rpt.SetParameterValue("Tytul", this.Text);
            rpt.SetParameterValue("Okres", OpisOkresu());
            rpt.SetParameterValue("DataWydruku", dtpDataWydruku.Value.ToString("dd.MM.yyyy"));
            rpt.SetParameterValue("Uzytkownik", CommonInfo.LoginName ?? "");
            return rpt;
        }

        /// <summary>A plain template that prints every column of the data under its name.</summary>
        internal static string SzablonDomyslny(DataTable dane, string tytul)
        {
            var naglowek = new System.Text.StringBuilder();
            var wiersz = new System.Text.StringBuilder();
            int x = 0;
            foreach (DataColumn c in dane.Columns)
            {
                string n = System.Security.SecurityElement.Escape(c.ColumnName);
                naglowek.AppendFormat("<TextObject Name=\"H{0}\" Left=\"{1}\" Top=\"0\" Width=\"100\" Height=\"18\" Text=\"{2}\"/>", c.Ordinal, x, n);
                wiersz.AppendFormat("<TextObject Name=\"D{0}\" Left=\"{1}\" Top=\"0\" Width=\"100\" Height=\"18\" Text=\"[Dane.{2}]\"/>", c.Ordinal, x, n);
                x += 100;
            }
            return "<Report><ReportPage Name=\"Page1\"><ReportTitleBand Name=\"ReportTitle1\" Height=\"20\"><TextObject Name=\"Tytul\" Width=\"700\" Height=\"18\" Text=\""
                + System.Security.SecurityElement.Escape(tytul) + "\"/></ReportTitleBand><PageHeaderBand Name=\"PageHeader1\" Height=\"18\">" + naglowek
                + "</PageHeaderBand><DataBand Name=\"Data1\" Height=\"18\" DataSource=\"Dane\">" + wiersz + "</DataBand></ReportPage></Report>";
        }

        /// <summary>The report's file name: the friendly name the menu gave, or the template's.</summary>
        private string NazwaPliku()
        {
            return reportFriendlyName.Length > 0 ? reportFriendlyName : cbSzablon.Text;
        }

        /// <summary>The period the report covers, as printed in its header.</summary>
        private string OpisOkresu()
        {
            if (panOkres1.Parent == panAktualne && cbOkres1.Text.Length > 0)
                return cbOkres.Text + " - " + cbOkres1.Text;
            if (panOkres.Parent == panAktualne && cbOkres.Text.Length > 0)
                return cbOkres.Text;
            if (panData.Parent == panAktualne && (dtpDataOd.Value != null || dtpDataDo.Value != null))
                return string.Format("{0:dd.MM.yyyy} - {1:dd.MM.yyyy}", dtpDataOd.Value, dtpDataDo.Value);
            return RokObr;
        }

        /// <summary>
        /// Sends the report as a PDF attachment: through the user's own mail program when the
        /// "default client" option is on, else through the SMTP server kept in the system
        /// variables of the Mailing group. The body is the report's mail template.
        /// </summary>
        private void WyslijMail(Report rpt)
        {
            string plik = Path.Combine(Path.GetTempPath(), CommonInfo.GetSafeFileName(NazwaPliku() + ".pdf"));
            rpt.Prepare();
            rpt.Export(new PDFExport(), plik);
            string temat = mailTitle.Length > 0 ? mailTitle : NazwaPliku();
            if (panTekst1.Parent == panAktualne && tbTekst1.Text.Length > 0)
                temat = tbTekst1.Text;
            string tresc = F_HTMLEditor.Czytaj(mailTemplateName);

            if (useDefClient)
            {
                MapiMailMessage m = new MapiMailMessage(temat, tresc);
                if (mailToAddress.Length > 0)
                    m.Recipients.Add(mailToAddress);
                m.Files.Add(plik);
                m.ShowDialog();
                return;
            }

            string modul = CommonInfo.ModuleName, conn = CommonInfo.ConnectionString;
            EASendMail.SmtpServer serwer = new EASendMail.SmtpServer(frmSettings.GetSysVarsText(modul, "Mailing", "SMTPServer", conn, ""));
            if (serwer.Server.Length == 0)
            {
                MessageBox.Show("Nie ustawiono serwera poczty (Mailing/SMTPServer).", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int port;
            if (int.TryParse(frmSettings.GetSysVarsText(modul, "Mailing", "SMTPPort", conn, "25"), out port))
                serwer.Port = port;
            serwer.User = frmSettings.GetSysVarsText(modul, "Mailing", "SMTPLogin", conn, "");
            serwer.Password = frmSettings.GetSysVarsText(modul, "Mailing", "SMTPPwd", conn, "");
            if (frmSettings.GetSysVarsText(modul, "Mailing", "SMTPSSL", conn, "0") == "1")
                serwer.ConnectType = EASendMail.SmtpConnectType.ConnectSSLAuto;

            string adres = mailToAddress;
            if (adres.Length == 0 && !WczytajTekst("Adres e-mail odbiorcy:", ref adres))
                return;
            EASendMail.SmtpMail mail = new EASendMail.SmtpMail("")
            {
                From = frmSettings.GetSysVarsText(modul, "Mailing", "EMail", conn, ""),
                To = new EASendMail.AddressCollection(adres),
                Subject = temat,
                HtmlBody = tresc
            };
            mail.AddAttachment(plik);
            try
            {
                new EASendMail.SmtpClient().SendMail(serwer, mail);
                MessageBox.Show("Wysłano do: " + adres, "E-mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message, "E-mail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Asks for one line of text; false when the user cancels or leaves it empty.</summary>
        private static bool WczytajTekst(string pytanie, ref string tekst)
        {
            using (Form f = new Form { Text = pytanie, Width = 420, Height = 110, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                TextBox tb = new TextBox { Text = tekst, Dock = DockStyle.Top };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                f.Controls.Add(tb);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                if (f.ShowDialog() != DialogResult.OK || tb.Text.Trim().Length == 0)
                    return false;
                tekst = tb.Text.Trim();
                return true;
            }
        }

        /// <summary>
        /// A report template saved in the designer goes to the report folder under the name in
        /// cbSzablon, so that the list shows it next time.
        /// </summary>
        private void WireupDesignerEvents()
        {
            Config.DesignerSettings.CustomSaveReport += DesignerSettings_CustomSaveReport;
        }

        private void RemoveDesignerEvents()
        {
            Config.DesignerSettings.CustomSaveReport -= DesignerSettings_CustomSaveReport;
        }

        private void DesignerSettings_CustomSaveReport(object sender, OpenSaveReportEventArgs e)
        {
            string plik = e.FileName;
            if (string.IsNullOrEmpty(plik))
                plik = Path.Combine(reportPath, cbSzablon.Text + ".frx");
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            e.Report.Save(plik);
        }

        /// <summary>
        /// A table of the public properties of the objects in the list (one row an object), for
        /// callers that hand objects instead of rows; a single object gives one row.
        /// </summary>
        private static DataTable TabelaObiektow(object obiekty)
        {
            DataTable dt = new DataTable();
            IEnumerable lista = obiekty as IEnumerable ?? new[] { obiekty };
            foreach (object o in lista)
            {
                if (o == null)
                    continue;
                if (dt.Columns.Count == 0)
                    foreach (var p in o.GetType().GetProperties())
                        if (p.GetIndexParameters().Length == 0)
                            dt.Columns.Add(p.Name, typeof(object));
                DataRow r = dt.NewRow();
                foreach (DataColumn c in dt.Columns)
                    r[c] = o.GetType().GetProperty(c.ColumnName).GetValue(o) ?? DBNull.Value;
                dt.Rows.Add(r);
            }
            return dt;
        }
    }
}
