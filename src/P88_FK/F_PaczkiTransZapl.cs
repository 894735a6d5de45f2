/*
 * Exports the payments of one accounting batch to a user-chosen file, either as
 * semicolon-separated text or as an XML register serialized from P88XMLKasaBank. The constructor
 * loads the batch header by its GUID. Load creates the per-form settings store. Shown then
 * restores the last folder, format and header option, builds a default file name and fills the
 * document list. A save validates the file box and runs the export procedure with the batch, the
 * optional document and the invoice text. It writes back changed settings and hands the rows to
 * the CSV or XML writer, so Load and Shown must both run before any save.
 */
namespace P88_FK
{
    using norneVia;
    using lanroVio;
    using TorsaTec;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public class F_PaczkiTransZapl : Form
    {
        private IContainer components = null;
        private GroupBox gbTransmisjaIndeksow;
        private ProgressBar pbProgress;
        private Button btnExit;
        private Button btnSave;
        /// <summary>
        /// Created in Load under the form's Name, read in Shown and written only by SaveIt.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Folder restored from settings; SaveIt compares it with the folder of the file box to
        /// decide whether to store a new one.
        /// </summary>
        private string pathToFile;
        private Guid _UIDPaczki;
        /// <summary>
        /// Rows returned by the export procedure, replaced on every save and read by both writers.
        /// </summary>
        private DataTable dtExport;
        /// <summary>
        /// Batch header; only row 0 is used, for the unit name, batch number, period symbol and
        /// opening date.
        /// </summary>
        private DataTable dtPaczka;
        private ErrorProvider errorProv;
        private Label label1;
        private GroupBox gbOgraniczenia;
        private ComboBox cbDowod;
        private GroupBox gbFormat;
        private RadioButton rbXMLKasaBank;
        private RadioButton rbCSV;
        private gnTextBoxCtrl tbPlik;
        private Button btnPlik;
        private CheckBox chbBezNagl;
        /// <summary>
        /// Its text goes to the procedure as the third argument, as an empty literal when the box
        /// is blank.
        /// </summary>
        private gnTextBoxCtrl tbMaskaFaktury;

        public F_PaczkiTransZapl(Guid UIDPaczki)
        {
            // Controls must exist before the fields are set and the query runs, since later
            // handlers read both.
            this.InitializeComponent();
            _UIDPaczki = UIDPaczki;
            // The LEFT JOINs keep the batch row when no unit or period matches; Nazwa or Symbol
            // then come back as DBNull, which SaveItXML turns into "JK" and an empty part of the
            // register number.
            CommonInfo.OpenSQLDataTable("select P.JK, P.NrPaczki, P.DataOtwarcia, P.Opis, OS.Symbol, JK.Nazwa from fktPaczki P\r\nLEFT JOIN fksJednKalk JK ON JK.JK = P.JK \r\nLEFT JOIN fksOkresySpraw OKS ON OKS.Symbol = p.OkrSpr\r\nLEFT JOIN tblOkresySpraw OS ON OKS.DataOd BETWEEN OS.DataOd AND OS.DataDo\r\nWHERE P.UID='" + _UIDPaczki.ToString() + "'", out dtPaczka);
        }

        private void SaveIt()
        {
            // Runs tbPlik_Validating, so a missing folder or empty file name stops the export
            // before any query is made.
            if (!this.ValidateChildren())
            {
                return;
            }

            dtExport = new DataTable();
            // The document argument is passed as NULL or as a quoted GUID, so the format string
            // adds no quotes of its own around it; the invoice text has single quotes doubled so
            // it stays inside its literal.
            CommonInfo.OpenSQLDataTable(string.Format("exec fk_ZaplNalWyc_transTxt '{0}', {1}, '{2}'",
                _UIDPaczki.ToString(),
                cbDowod.SelectedItem == null || cbDowod.SelectedValue == DBNull.Value ? "NULL" : "'" + ((Guid)cbDowod.SelectedValue).ToString() + "'",
                tbMaskaFaktury.Text.Replace("'", "''")), out dtExport);
            // With no rows nothing is written and the dialog stays open; SaveItXML reads row 0 for
            // the period start and needs at least one row.
            if (dtExport.Rows.Count == 0)
            {
                MessageBox.Show("Brak danych do eksportu", "Uwaga");
                return;
            }

            // The Tag holds the format read from settings in the Shown handler, so the setting is
            // written only when the user changed it; this cast throws if Shown has not run.
            if (rbCSV.Checked != (bool)rbCSV.Tag)
            {
                frmSettings.SetSettingValue("FormatPliku", rbCSV.Checked ? "CSV" : "XML");
            }
            // pathToFile is the folder loaded from settings; a new folder chosen through the file
            // box is remembered for the next export.
            if (pathToFile != Path.GetDirectoryName(tbPlik.Text))
            {
                frmSettings.SetSettingValue("FolderEksportu", Path.GetDirectoryName(tbPlik.Text));
            }
            // The Tag is set in Shown the same way as for rbCSV.
            if (chbBezNagl.Checked != (bool)chbBezNagl.Tag)
            {
                frmSettings.SetSettingValue("CSVBezNaglowka", chbBezNagl.Checked ? "T" : "N");
            }

            // The writer is chosen by the radio button, not by the extension typed in the file
            // box.
            if (rbCSV.Checked)
            {
                this.SaveItCSV();
            }
            else
            {
                this.SaveItXML();
            }
        }

        /// <summary>
        /// Each row becomes one line. The amounts use the invariant culture, so the decimal
        /// separator is a dot and never clashes with the semicolon; e.g. Kwota 1234.5 gives
        /// "1234.50", a missing KwotaW gives "0.00" and Kurs 4.25 gives "4.2500".
        /// </summary>
        private void SaveItCSV()
        {
            // Eleven columns, in the same order as the eleven placeholders below; a column added
            // to one must be added to the other.
            string csvHeader = @"Nr paczki;Nr dowodu;Data operacji;NIP;Symbol płatnika;Nr faktury;Kwota;Kwota waluty;ID waluty;Kurs;Sposobzapłaty";

            StringBuilder lines = new StringBuilder();

            if (!chbBezNagl.Checked)
            {
                lines.AppendLine(csvHeader);
            }
            
            // Lines are joined with a break before every row but the first, so the file ends
            // without a trailing newline, while the header, when written, is always followed by
            // one.
            for (int i = 0; i < dtExport.Rows.Count; i++)
            {
                if (i > 0)
                {
                    lines.AppendLine();
                }
                // NrDow and Faktura are cast directly and NrPaczki and IDKontrahenta are
                // converted, so the procedure must return them non-null; NIP, IDWaluty and
                // SposobZaplaty fall back to empty text.
                lines.Append(string.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};{10}",
                    Convert.ToInt32(dtExport.Rows[i]["NrPaczki"]),
                    (string)dtExport.Rows[i]["NrDow"],
                    ((DateTime)dtExport.Rows[i]["DataOperacji"]).ToString("yyyyMMdd"),
                    (dtExport.Rows[i]["NIP"] as string ?? string.Empty),
                    Convert.ToInt32(dtExport.Rows[i]["IDKontrahenta"]),
                    (string)dtExport.Rows[i]["Faktura"],
                    ((decimal)dtExport.Rows[i]["Kwota"]).ToString("0.00", CultureInfo.InvariantCulture),
                    dtExport.Rows[i]["KwotaW"] == DBNull.Value ? "0.00" : ((decimal)dtExport.Rows[i]["KwotaW"]).ToString("0.00", CultureInfo.InvariantCulture),
                    dtExport.Rows[i]["IDWaluty"] as string ?? string.Empty,
                    dtExport.Rows[i]["Kurs"] == DBNull.Value ? "0.0000" : ((decimal)dtExport.Rows[i]["Kurs"]).ToString("0.0000", CultureInfo.InvariantCulture),
                    dtExport.Rows[i]["SposobZaplaty"] as string ?? string.Empty
                ));
            }
            // Only opening and writing the file are guarded; a cast failing while the lines are
            // built above ends the save with an exception instead of the message.
            try
            {
                // The CSV is written in the system ANSI code page, while the XML writer below uses
                // the StreamWriter default of UTF-8.
                using (StreamWriter sw = new StreamWriter(tbPlik.Text, false, Encoding.Default))
                {
                    sw.Write(lines.ToString());
                }
                // The form closes only after a successful write; on failure it stays open so the
                // user can pick another file.
                this.Close();
            }
            catch
            {
                // The exception detail is dropped and only a general message is shown.
                MessageBox.Show("Wystąpiły problemy z zapisaniem danych do pliku");
            }
        }

        /// <summary>
        /// Builds one register with a single report holding every exported row and serializes it to
        /// the chosen file.
        /// </summary>
        private void SaveItXML()
        {
            P88XMLKasaBank xmlRoot = new P88XMLKasaBank();
            P88XMLKasaBank.Rejestr kb = new P88XMLKasaBank.Rejestr();

            // The unit comes from the current context rather than from the batch row, and must fit
            // in a short.
            kb.JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
            kb.NazwaJK = dtPaczka.Rows[0]["Nazwa"] as string ?? "JK";
            kb.NazwaRej = "zapłaty";
            kb.TypRej = "0";
            kb.Konto = string.Empty;   // puste - rejestr syntetyczny
            kb.IDWaluty = string.Empty;  // puste - rejestr syntetyczny
            kb.NazwaFirmy = CommonInfo.CompanyName;
            kb.Ulica = CommonInfo.CompanyStreet;
            kb.KodPocztowy = CommonInfo.CompanyPostCode;
            kb.Miasto = CommonInfo.CompanyCity;
            kb.IDKraju = string.Empty;
            kb.KontoKsieg = string.Empty;   // puste - rejestr syntetyczny

            // The report period spans the earliest to the latest operation date among the exported
            // rows; seeding both ends with row 0 lets the loop only widen them.
            xmlRoot.OkresOd = (DateTime)dtExport.Rows[0]["DataOperacji"];
            xmlRoot.OkresDo = xmlRoot.OkresOd;

            for (int i = 0; i < dtExport.Rows.Count; i++)
            {
                DateTime d = (DateTime)dtExport.Rows[i]["DataOperacji"];
                if (xmlRoot.OkresOd > d) xmlRoot.OkresOd = d;
                if (xmlRoot.OkresDo < d) xmlRoot.OkresDo = d;
            }
            // The register always carries exactly one report, covering the whole export.
            List<P88XMLKasaBank.Raport> lst1 = new List<P88XMLKasaBank.Raport>();
            P88XMLKasaBank.Raport r = new P88XMLKasaBank.Raport();
            r.DataOd = xmlRoot.OkresOd;
            r.DataDo = xmlRoot.OkresDo;
            // The register number joins the batch number and the period symbol of the batch, e.g.
            // batch 15 with symbol 2023/05 gives "IN/P_15_2023/05".
            r.NrRej = string.Format("IN/P_{0}_{1}", Convert.ToInt32(dtPaczka.Rows[0]["NrPaczki"]), (dtPaczka.Rows[0]["Symbol"]));
            // Every report starts from a zero opening balance.
            r.SaldoPocz = 0;

            List<P88XMLKasaBank.PozycjaRaportu> lst = new List<P88XMLKasaBank.PozycjaRaportu>();
            for (int i = 0; i < dtExport.Rows.Count; i++)
            {
                P88XMLKasaBank.PozycjaRaportu pr = new P88XMLKasaBank.PozycjaRaportu();
                DateTime d = (DateTime)dtExport.Rows[i]["DataOperacji"];

                // Item numbers start at 1 and follow the row order returned by the procedure.
                pr.Lp = i + 1;
                pr.DataOperacji = d;
                pr.Konto = dtExport.Rows[i]["Konto"] as string ?? string.Empty;
                pr.NrDokKas = dtExport.Rows[i]["NrDow"] as string ?? string.Empty;
                pr.NrDokumentu = dtExport.Rows[i]["Faktura"] as string ?? string.Empty;
                // The document date is set only when the issue date is present; otherwise it keeps
                // the value P88XMLKasaBank.PozycjaRaportu gives it.
                if (dtExport.Rows[i]["DataWystawienia"] != DBNull.Value)
                    pr.DataDokumentu = ((DateTime)dtExport.Rows[i]["DataWystawienia"]);
                pr.OpisOperacji = @"Zapłata za " + pr.NrDokumentu;
                // Converted to short, so the procedure must return a non-null value in that range.
                pr.Rozrachunki = Convert.ToInt16(dtExport.Rows[i]["Rozrachunki"]);
                pr.Strona = 0;
                // The foreign amount is preferred and the amount in the base currency is used only
                // when it is missing.
                pr.Kwota = dtExport.Rows[i]["KwotaW"] == DBNull.Value ? Convert.ToDecimal(dtExport.Rows[i]["Kwota"]) : Convert.ToDecimal(dtExport.Rows[i]["KwotaW"]);

                P88XMLNabywca n = new P88XMLNabywca();

                n.ID = Convert.ToInt32(dtExport.Rows[i]["IDKontrahenta"]);
                n.Nazwa = dtExport.Rows[i]["Nazwa_Firmy"] as string ?? string.Empty;
                n.Ulica = dtExport.Rows[i]["Ulica"] as string ?? string.Empty;
                n.KodPocztowy = dtExport.Rows[i]["Kod_Pocztowy"] as string ?? string.Empty;
                n.Miasto = dtExport.Rows[i]["Miasto"] as string ?? string.Empty;
                n.NIP = dtExport.Rows[i]["NIP"] as string ?? string.Empty;
                n.Kraj = dtExport.Rows[i]["KrajNazwa"] as string ?? string.Empty;
                pr.Kontrahent = n;
                lst.Add(pr);
            }
            r.Pozycje = lst;
            lst1.Add(r);

            kb.Raporty = lst1;
            xmlRoot.rejestr = kb;

            pbProgress.Visible = false;
            try
            {
                // The file is overwritten, and the StreamWriter default encoding of UTF-8 is used.
                using (StreamWriter sw = new StreamWriter(tbPlik.Text, false))
                {
                    // An empty prefix mapped to the empty namespace keeps XmlSerializer from
                    // adding its default xsi and xsd namespace declarations to the root.
                    var ns = new XmlSerializerNamespaces();
                    ns.Add(String.Empty,   // Default Namespace
                    String.Empty);
                    XmlSerializer xs = new XmlSerializer(typeof(P88XMLKasaBank));
                    xs.Serialize(sw, xmlRoot, ns);
                    sw.Flush();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
            // Unlike the CSV path, the form closes here even after a write error, once the message
            // has been shown.
            this.Close();
        }

        private void F_PaczkiTransZapl_Load(object sender, EventArgs e)
        {

            // Must run before Shown, which reads all three stored settings through this store.
            this.frmSettings = new FormSettingStore(this.Name);

        }

        private void F_PaczkiTransZapl_Shown(object sender, EventArgs e)
        {
            // The batch is read in the constructor; with no row every later read of row 0 would
            // fail, so the dialog closes at once.
            if (dtPaczka.Rows.Count == 0)
            {
                MessageBox.Show("Problem z otwarciem danych paczki");
                this.Close();
                return;
            }
            // Falls back to the user's desktop when no folder has been stored yet.
            pathToFile = this.frmSettings.GetSettingValue("FolderEksportu", Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // Setting this can raise rbCSV_CheckedChanged while the file box is still empty; the
            // full name is written further down, after the format is known.
            rbCSV.Checked = this.frmSettings.GetSettingValue("FormatPliku", "CSV") == "CSV";
            // Tags keep the loaded values so SaveIt can tell whether the user changed them.
            rbCSV.Tag = rbCSV.Checked;

            // The header option stays stored and checked even while XML is chosen, and only takes
            // effect for CSV.
            chbBezNagl.Enabled = rbCSV.Checked;
            chbBezNagl.Checked = this.frmSettings.GetSettingValue("CSVBezNaglowka", "N") == "T";
            chbBezNagl.Tag = chbBezNagl.Checked;
            
            rbXMLKasaBank.Checked = !rbCSV.Checked;

            // Name pattern: "EkspZapl_paczka_" plus the batch number, "_z_", the opening date as
            // yyyyMMdd and the extension of the current format; NrPaczki must be an int column for
            // this cast.
            tbPlik.Text = Path.Combine(
                pathToFile,
                "EkspZapl_paczka_" + ((int)dtPaczka.Rows[0]["NrPaczki"]).ToString() + "_z_" + ((DateTime)dtPaczka.Rows[0]["DataOtwarcia"]).ToString("yyyyMMdd") + "." + (rbCSV.Checked ? "csv" : "xml")
            );


            DataTable dt = new DataTable();
            // The leading NULL row with an empty number is the "all documents" choice, which
            // SaveIt sends to the procedure as NULL.
            if (CommonInfo.OpenSQLDataTable("SELECT NULL AS UID, '' AS NrDow UNION ALL SELECT UID, NrDow FROM fktDowodyKs WHERE UID_fktPaczki='" + _UIDPaczki.ToString() + "' ORDER BY NrDow", out dt))
            {
                // The NULL row sorts first and is selected by default, so without a choice all
                // documents of the batch are exported.
                cbDowod.DataSource = dt;
                cbDowod.DisplayMember = "NrDow";
                cbDowod.ValueMember = "UID";
            }

        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control; any key found in the hash
        /// is marked handled, even one mapped to an action other than Exit or Save.
        /// </summary>
        private void F_PaczkiTransZapl_KeyDown(object sender, KeyEventArgs e)
        {
            AcceleratorKey ak;
            Accelerators act = Accelerators.Unspecified;

            ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                // The lookup uses the raw key data while the check uses an AcceleratorKey, so both
                // must map to the same entry in the hash.
                act = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (act)
                {
                    case Accelerators.Exit:
                        // Same result as the Cancel button, which is also the form's CancelButton.
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Save:
                        // Goes through the same validation and settings logic as the Save button.
                        this.SaveIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveIt();
        }

        private void btnPlik_Click(object sender, EventArgs e)
        {
            // btnPlik does not cause validation, so the dialog can be opened while the file box
            // holds a path that does not exist.
            using (var sfd = new SaveFileDialog())
            {
                sfd.Title = "Zapisz plika jako..";
                sfd.FileName = tbPlik.Text;
                sfd.AddExtension = true;
                // The filter and default extension follow the format selected at the time the
                // dialog opens.
                if (rbCSV.Checked)
                {
                    sfd.Filter = "Pliki CSV | *.csv";
                    sfd.DefaultExt = "csv";
                }
                else
                {
                    sfd.Filter = "Pliki XML | *.xml";
                    sfd.DefaultExt = "xml";
                }
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Cancelling the dialog leaves the typed path unchanged.
                    tbPlik.Text = sfd.FileName;
                }
            }
        }

        /// <summary>
        /// Only the extension is swapped, so a file name the user typed is kept when the format
        /// changes.
        /// </summary>
        private void rbCSV_CheckedChanged(object sender, EventArgs e)
        {
            // Only rbCSV is wired to this handler; choosing XML unchecks rbCSV, which raises the
            // event as well.
            if (rbCSV.Checked)
            {
                tbPlik.Text = Path.ChangeExtension(tbPlik.Text, "csv");
            }
            else
            {
                tbPlik.Text = Path.ChangeExtension(tbPlik.Text, "xml");
            }
            // Disabling the box keeps its checked state, which SaveIt still compares with the
            // stored value.
            chbBezNagl.Enabled = rbCSV.Checked;
        }

        /// <summary>
        /// With AutoValidate set to EnableAllowFocusChange, focus can leave an invalid box, but
        /// SaveIt's ValidateChildren still blocks the export.
        /// </summary>
        private void tbPlik_Validating(object sender, CancelEventArgs e)
        {
            // GetDirectoryName returns null for a root or empty path, and Directory.Exists treats
            // that as a missing folder.
            e.Cancel = !Directory.Exists(Path.GetDirectoryName(tbPlik.Text));
            if (e.Cancel)
            {
                this.errorProv.SetError(tbPlik, "Wskazany folder nie istnieje lub nie ma do niego dostępu");
                return;
            }
            // A path ending in a separator, such as a bare folder, passes the folder check but has
            // no file name and is rejected here.
            e.Cancel = Path.GetFileName(tbPlik.Text) == string.Empty;
            if (e.Cancel)
            {
                this.errorProv.SetError(tbPlik, "Nieprawidłowa nazwa pliku lub jej brak");
            }
        }

        /// <summary>
        /// Raised only after Validating passes, so the error mark stays until the path is
        /// corrected.
        /// </summary>
        private void tbPlik_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbPlik, string.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the ErrorProvider created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. btnExit and btnPlik do not cause validation, so the dialog can be
        /// left or the path browsed while the file box is invalid. The Load, Shown and KeyDown
        /// handlers are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Label lblWybranyDowod;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_PaczkiTransZapl));
            this.gbTransmisjaIndeksow = new GroupBox();
            this.btnPlik = new Button();
            this.gbFormat = new GroupBox();
            this.chbBezNagl = new CheckBox();
            this.rbXMLKasaBank = new RadioButton();
            this.rbCSV = new RadioButton();
            this.tbPlik = new gnTextBoxCtrl();
            this.gbOgraniczenia = new GroupBox();
            this.cbDowod = new ComboBox();
            this.label1 = new Label();
            this.pbProgress = new ProgressBar();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.errorProv = new ErrorProvider(this.components);
            this.tbMaskaFaktury = new gnTextBoxCtrl();
            lblWybranyDowod = new Label();
            Label label2 = new Label();
            this.gbTransmisjaIndeksow.SuspendLayout();
            this.gbFormat.SuspendLayout();
            this.gbOgraniczenia.SuspendLayout();
            ((ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWybranyDowod
            // 
            lblWybranyDowod.AutoSize = true;
            lblWybranyDowod.Location = new Point(12, 33);
            lblWybranyDowod.Name = "lblWybranyDowod";
            lblWybranyDowod.Size = new Size(93, 15);
            lblWybranyDowod.TabIndex = 0;
            lblWybranyDowod.Text = "&Wybrany dowód";
            // 
            // gbTransmisjaIndeksow
            // 
            this.gbTransmisjaIndeksow.Controls.Add(this.btnPlik);
            this.gbTransmisjaIndeksow.Controls.Add(this.gbFormat);
            this.gbTransmisjaIndeksow.Controls.Add(this.tbPlik);
            this.gbTransmisjaIndeksow.Controls.Add(this.gbOgraniczenia);
            this.gbTransmisjaIndeksow.Controls.Add(this.label1);
            this.gbTransmisjaIndeksow.Location = new Point(12, 12);
            this.gbTransmisjaIndeksow.Name = "gbTransmisjaIndeksow";
            this.gbTransmisjaIndeksow.Size = new Size(733, 228);
            this.gbTransmisjaIndeksow.TabIndex = 0;
            this.gbTransmisjaIndeksow.TabStop = false;
            this.gbTransmisjaIndeksow.Text = " Transmisja zapłat";
            // 
            // btnPlik
            // 
            this.btnPlik.CausesValidation = false;
            this.btnPlik.FlatAppearance.BorderSize = 0;
            this.btnPlik.FlatStyle = FlatStyle.Flat;
            this.btnPlik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnPlik.Image = ((Image)(resources.GetObject("btnPlik.Image")));
            this.btnPlik.ImageAlign = ContentAlignment.MiddleRight;
            this.btnPlik.Location = new Point(12, 42);
            this.btnPlik.Margin = new Padding(3, 4, 3, 4);
            this.btnPlik.Name = "btnPlik";
            this.btnPlik.Size = new Size(131, 29);
            this.btnPlik.TabIndex = 1;
            this.btnPlik.TabStop = false;
            this.btnPlik.Text = "&Plik do eksportu";
            this.btnPlik.TextAlign = ContentAlignment.MiddleLeft;
            this.btnPlik.UseVisualStyleBackColor = true;
            this.btnPlik.Click += new EventHandler(this.btnPlik_Click);
            // 
            // gbFormat
            // 
            this.gbFormat.Controls.Add(this.chbBezNagl);
            this.gbFormat.Controls.Add(this.rbXMLKasaBank);
            this.gbFormat.Controls.Add(this.rbCSV);
            this.gbFormat.Location = new Point(9, 73);
            this.gbFormat.Name = "gbFormat";
            this.gbFormat.Size = new Size(718, 75);
            this.gbFormat.TabIndex = 3;
            this.gbFormat.TabStop = false;
            this.gbFormat.Text = "Format eksportu";
            // 
            // chbBezNagl
            // 
            this.chbBezNagl.AutoSize = true;
            this.chbBezNagl.Location = new Point(66, 45);
            this.chbBezNagl.Name = "chbBezNagl";
            this.chbBezNagl.Size = new Size(177, 19);
            this.chbBezNagl.TabIndex = 2;
            this.chbBezNagl.Text = "bez wiersza nagłówkowego";
            this.chbBezNagl.UseVisualStyleBackColor = true;
            // 
            // rbXMLKasaBank
            // 
            this.rbXMLKasaBank.AutoSize = true;
            this.rbXMLKasaBank.Location = new Point(296, 20);
            this.rbXMLKasaBank.Name = "rbXMLKasaBank";
            this.rbXMLKasaBank.Size = new Size(114, 19);
            this.rbXMLKasaBank.TabIndex = 1;
            this.rbXMLKasaBank.Text = "format P88XML ";
            this.rbXMLKasaBank.UseVisualStyleBackColor = true;
            // 
            // rbCSV
            // 
            this.rbCSV.AutoSize = true;
            this.rbCSV.Checked = true;
            this.rbCSV.Location = new Point(40, 20);
            this.rbCSV.Name = "rbCSV";
            this.rbCSV.Size = new Size(127, 19);
            this.rbCSV.TabIndex = 0;
            this.rbCSV.TabStop = true;
            this.rbCSV.Text = "plik tekstowy (CSV)";
            this.rbCSV.UseVisualStyleBackColor = true;
            this.rbCSV.CheckedChanged += new EventHandler(this.rbCSV_CheckedChanged);
            // 
            // tbPlik
            // 
            this.tbPlik.AutoSelectText = false;
            this.tbPlik.FocusedBackColor = Color.LemonChiffon;
            this.tbPlik.FocusedForeColor = Color.Black;
            this.tbPlik.Hint = null;
            this.tbPlik.HintForeColor = Color.Gray;
            this.tbPlik.Location = new Point(146, 46);
            this.tbPlik.Name = "tbPlik";
            this.tbPlik.Size = new Size(488, 21);
            this.tbPlik.TabIndex = 2;
            this.tbPlik.Validating += new CancelEventHandler(this.tbPlik_Validating);
            this.tbPlik.Validated += new EventHandler(this.tbPlik_Validated);
            // 
            // gbOgraniczenia
            // 
            this.gbOgraniczenia.Controls.Add(this.tbMaskaFaktury);
            this.gbOgraniczenia.Controls.Add(label2);
            this.gbOgraniczenia.Controls.Add(this.cbDowod);
            this.gbOgraniczenia.Controls.Add(lblWybranyDowod);
            this.gbOgraniczenia.Location = new Point(9, 154);
            this.gbOgraniczenia.Name = "gbOgraniczenia";
            this.gbOgraniczenia.Size = new Size(718, 68);
            this.gbOgraniczenia.TabIndex = 4;
            this.gbOgraniczenia.TabStop = false;
            this.gbOgraniczenia.Text = "Ograniczenia eksportu";
            // 
            // cbDowod
            // 
            this.cbDowod.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbDowod.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbDowod.FormattingEnabled = true;
            this.cbDowod.Location = new Point(111, 30);
            this.cbDowod.Name = "cbDowod";
            this.cbDowod.Size = new Size(211, 23);
            this.cbDowod.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(345, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Procedura wyeksportuje dowody z zapłatami z bieżącej paczki";
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new Point(12, 246);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new Size(733, 23);
            this.pbProgress.TabIndex = 1;
            this.pbProgress.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(751, 47);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(85, 29);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(751, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(85, 29);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(340, 33);
            label2.Name = "label2";
            label2.Size = new Size(177, 15);
            label2.TabIndex = 2;
            label2.Text = "Tylko faktury zawierające znaki:";
            // 
            // tbMaskaFaktury
            // 
            this.tbMaskaFaktury.AutoSelectText = false;
            this.tbMaskaFaktury.FocusedBackColor = Color.LemonChiffon;
            this.tbMaskaFaktury.FocusedForeColor = Color.Black;
            this.tbMaskaFaktury.Hint = "np.  /KE/22";
            this.tbMaskaFaktury.HintForeColor = Color.Gray;
            this.tbMaskaFaktury.Location = new Point(523, 30);
            this.tbMaskaFaktury.Name = "tbMaskaFaktury";
            this.tbMaskaFaktury.Size = new Size(189, 21);
            this.tbMaskaFaktury.TabIndex = 3;
            // 
            // F_PaczkiTransZapl
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(848, 287);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.gbTransmisjaIndeksow);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PaczkiTransZapl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Transmisja zapłat";
            this.Load += new EventHandler(this.F_PaczkiTransZapl_Load);
            this.Shown += new EventHandler(this.F_PaczkiTransZapl_Shown);
            this.KeyDown += new KeyEventHandler(this.F_PaczkiTransZapl_KeyDown);
            this.gbTransmisjaIndeksow.ResumeLayout(false);
            this.gbTransmisjaIndeksow.PerformLayout();
            this.gbFormat.ResumeLayout(false);
            this.gbFormat.PerformLayout();
            this.gbOgraniczenia.ResumeLayout(false);
            this.gbOgraniczenia.PerformLayout();
            ((ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
