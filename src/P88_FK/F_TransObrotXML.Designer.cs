using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using lanroVio;
using norneVia;
using TorsaTec;

namespace P88_FK
{
    /// <summary>
    /// Transmisje > Import w formacie RENRONEX-Obrót XML. The four pieces of this form are halves
    /// of one class: P88_FK/F_TransObrotXML.cs (Dekrety, the settings and the window's handlers),
    /// .Okno.cs (reactivation, the rules window), .Faktury.cs (invoices of a
    /// P88XMLFaktury file) and .Dokumenty.cs (documents of a P88XMLDokumenty
    /// file). This piece holds what they share: the constructor, the fields, the controls and
    /// SaveData, which reads the file and hands it to the half of its kind.
    /// </summary>
    public partial class F_TransObrotXML
    {
        private System.ComponentModel.IContainer components = null;
        FormSettingStore frmSettings;

        string _OkrSpr = CommonInfo.CurrentStringContext;
        string _RokObr = CommonInfo.CurrentStringContext2;
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>The batch the window was opened with; UIDp the batch in use.</summary>
        Guid _UIDp = Guid.Empty;
        Guid UIDp = Guid.Empty;
        DateTime _DataOdO = DateTime.MinValue;
        DateTime _DataDoO = DateTime.MinValue;
        bool _Blokada;
        string napis = string.Empty;
        int i;
        bool takHistoria = true;

        P88XMLFaktury Faktury;
        P88XMLDokumenty Dokumenty;
        /// <summary>What the file holds, for fk_TransObrot_pozycje_xml: 0 invoices, 1 documents.</summary>
        int TypFD;
        int SposobLiczeniaFa, SposobLiczeniaPar, SposobLiczeniaWal;

        DataTable dtPaczki, dtSposob, dtWtyczka, dtWaluta1, dtTypD, dtRej, dtMag;

        public F_TransObrotXML(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            if (UIDpaczki != Guid.Empty) { _UIDp = UIDpaczki; UIDp = UIDpaczki; }
            if (JK != -1) { _JK = JK; }
            if (OkrSpr != string.Empty) { _OkrSpr = OkrSpr; }
            if (RokObr != string.Empty) { _RokObr = RokObr; }
        }

        /// <summary>
        /// Reads the chosen file: a P88XMLFaktury file goes to WczytaneFaktury, a P88XMLDokumenty
        /// file to WczytaneDokumenty, both then post through Dekrety. Another file, or one whose
        /// form code does not match, is refused.
        /// </summary>
        private void SaveData()
        {
            if (_Blokada || !btnSave.Enabled) return;
            if (cbTypD.Text.Length == 0)
            {
                MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cbTypD.Focus();
                return;
            }
            if (cbSposob.SelectedIndex > 0)
            {
                MessageBox.Show("Zewnętrzna wtyczka nie jest dostępna - wskaż plik XML ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!File.Exists(tbPlik.Text))
            {
                MessageBox.Show("Nie ma takiego pliku ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbPlik.Focus();
                return;
            }
            btnSave.Enabled = false;
            try
            {
                object dane = CzytajPlik(tbPlik.Text);
                takHistoria = true;
                if (dane is P88XMLFaktury)
                {
                    Faktury = (P88XMLFaktury)dane;
                    TypFD = 0;
                    WczytaneFaktury();
                }
                else
                {
                    Dokumenty = (P88XMLDokumenty)dane;
                    TypFD = 1;
                    WczytaneDokumenty();
                }
            }
            catch (Exception ex)
            {
                string msg = ex.InnerException != null ? ex.Message + " " + ex.InnerException.Message : ex.Message;
                MessageBox.Show("Błąd odczytu pliku : " + msg, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                btnSave.Enabled = !_Blokada;
            }
        }

        /// <summary>A P88XMLFaktury (P88XML_FAK) or P88XMLDokumenty (P88XML_DOK) file; FormatException for any other.</summary>
        public static object CzytajPlik(string plik)
        {
            using (XmlReader reader = XmlReader.Create(plik))
            {
                reader.MoveToContent();
                if (reader.LocalName == "P88XMLFaktury")
                {
                    P88XMLFaktury f = (P88XMLFaktury)new XmlSerializer(typeof(P88XMLFaktury)).Deserialize(reader);
                    if (f.kodFormularza != null && f.kodFormularza.KodSystemowy == "P88XML_FAK") return f;
                }
                else if (reader.LocalName == "P88XMLDokumenty")
                {
                    P88XMLDokumenty d = (P88XMLDokumenty)new XmlSerializer(typeof(P88XMLDokumenty)).Deserialize(reader);
                    if (d.kodFormularza != null && d.kodFormularza.KodSystemowy == "P88XML_DOK") return d;
                }
            }
            throw new FormatException("To nie jest plik w formacie RENRONEX-Obrót XML (P88XML_FAK lub P88XML_DOK)");
        }

        private Label lblUwagi, lWtyczka, lblPlik, lblPaczki, lblTypD, lblMag, lblWaluta, lblRej, lblDataDow, lblDataKs;
        private ComboBox cbPaczki, cbSposob, cbWtyczka, cbTypD, cbMag;
        private gnComboBoxCtrlEx cbWaluta1, cbRej;
        private TextBox tbPlik, tbMag;
        private DateTimePicker dtpDataKs, dtpDataDow;
        private CheckBox xMagOs, xPP, xPPf, x54, chbZamJakoFa, chbNieSzukajID, chbKontr;
        private RadioButton rbLP, rbTypDow, rbTypKod;
        private GroupBox gbKolejnosc;
        private Button btnPlik, btnSave, btnExit, btnAlg;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SuspendLayout();
            int y = 12;
            T Pole<T>(Label l, string opis, T c, int x, int w) where T : Control
            {
                l.Text = opis; l.Location = new Point(x, y + 3); l.AutoSize = true;
                c.Location = new Point(x + 150, y); c.Width = w;
                Controls.Add(l); Controls.Add(c);
                return c;
            }
            cbSposob = Pole(new Label(), "Sposób", new ComboBox { Name = "cbSposob", DropDownStyle = ComboBoxStyle.DropDownList }, 12, 200);
            y += 30;
            tbPlik = Pole(lblPlik = new Label(), "Plik XML", new TextBox { Name = "tbPlik" }, 12, 480);
            btnPlik = new Button { Name = "btnPlik", Text = "...", Location = new Point(645, y - 1), Width = 30 };
            Controls.Add(btnPlik);
            lWtyczka = new Label { Name = "lWtyczka" };
            cbWtyczka = Pole(lWtyczka, "Wtyczka", new ComboBox { Name = "cbWtyczka", DropDownStyle = ComboBoxStyle.DropDownList }, 12, 480);
            y += 30;
            cbPaczki = Pole(lblPaczki = new Label(), "Paczka", new ComboBox { Name = "cbPaczki", DropDownStyle = ComboBoxStyle.DropDownList }, 12, 300);
            xMagOs = new CheckBox { Name = "xMagOs", Text = "osobne paczki dla magazynów", Location = new Point(480, y), AutoSize = true };
            Controls.Add(xMagOs);
            y += 30;
            cbTypD = Pole(lblTypD = new Label(), "Typ dowodów", new ComboBox { Name = "cbTypD", DropDownStyle = ComboBoxStyle.DropDownList }, 12, 300);
            y += 30;
            cbMag = Pole(lblMag = new Label(), "Magazyn", new ComboBox { Name = "cbMag", DropDownStyle = ComboBoxStyle.DropDownList }, 12, 300);
            tbMag = new TextBox { Name = "tbMag", Location = new Point(480, y), Width = 60 };
            Controls.Add(tbMag);
            y += 30;
            cbWaluta1 = Pole(lblWaluta = new Label(), "Kurs waluty", new gnComboBoxCtrlEx { Name = "cbWaluta1" }, 12, 300);
            y += 30;
            cbRej = Pole(lblRej = new Label(), "Rejestr VAT", new gnComboBoxCtrlEx { Name = "cbRej" }, 12, 300);
            y += 30;
            dtpDataDow = Pole(lblDataDow = new Label(), "Data dowodu", new DateTimePicker { Name = "dtpDataDow", Format = DateTimePickerFormat.Short }, 12, 130);
            dtpDataKs = Pole(lblDataKs = new Label(), "Data księgowania", new DateTimePicker { Name = "dtpDataKs", Format = DateTimePickerFormat.Short }, 330, 130);
            y += 36;
            xPP = new CheckBox { Name = "xPP", Text = "łącz należności i zobowiązania", Location = new Point(12, y), AutoSize = true };
            xPPf = new CheckBox { Name = "xPPf", Text = "tylko z tą samą fakturą", Location = new Point(300, y), AutoSize = true };
            x54 = new CheckBox { Name = "x54", Text = "przenieś 5 -> 4", Location = new Point(520, y), AutoSize = true };
            y += 26;
            chbKontr = new CheckBox { Name = "chbKontr", Text = "sprawdzaj kontrahentów", Location = new Point(12, y), AutoSize = true };
            chbZamJakoFa = new CheckBox { Name = "chbZamJakoFa", Text = "zamówienie jako faktura", Location = new Point(300, y), AutoSize = true };
            chbNieSzukajID = new CheckBox { Name = "chbNieSzukajID", Text = "nie szukaj kontrahenta po ID", Location = new Point(520, y), AutoSize = true };
            Controls.AddRange(new Control[] { xPP, xPPf, x54, chbKontr, chbZamJakoFa, chbNieSzukajID });
            y += 30;
            gbKolejnosc = new GroupBox { Name = "gbKolejnosc", Text = " Kolejność dowodów ", Location = new Point(12, y), Size = new Size(660, 50) };
            rbLP = new RadioButton { Name = "rbLP", Text = "wg kolejności w pliku", Location = new Point(10, 20), AutoSize = true, Checked = true };
            rbTypDow = new RadioButton { Name = "rbTypDow", Text = "wg typu dokumentu", Location = new Point(220, 20), AutoSize = true };
            rbTypKod = new RadioButton { Name = "rbTypKod", Text = "wg typu i kodu", Location = new Point(430, 20), AutoSize = true };
            gbKolejnosc.Controls.AddRange(new Control[] { rbLP, rbTypDow, rbTypKod });
            Controls.Add(gbKolejnosc);
            y += 60;
            lblUwagi = new Label { Name = "lblUwagi", Location = new Point(12, y), AutoSize = true, ForeColor = Color.Blue };
            Controls.Add(lblUwagi);
            btnSave = new Button { Name = "btnSave", Text = "Wykonaj", Location = new Point(700, 12), Size = new Size(110, 40) };
            btnAlg = new Button { Name = "btnAlg", Text = "Algorytmy", Location = new Point(700, 60), Size = new Size(110, 40) };
            btnExit = new Button { Name = "btnExit", Text = "Zakończ", Location = new Point(700, 108), Size = new Size(110, 40) };
            Controls.AddRange(new Control[] { btnSave, btnAlg, btnExit });

            cbSposob.SelectedIndexChanged += cbSposob_SelectedIndexChanged;
            btnPlik.Click += btnPlik_Click;
            cbMag.SelectedValueChanged += cbMag_SelectedValueChanged;
            btnSave.Click += btnSave_Click;
            btnExit.Click += btnExit_Click;
            btnAlg.Click += btnAlg_Click;
            chbZamJakoFa.CheckedChanged += chbZamJakoFa_CheckedChanged;
            chbNieSzukajID.CheckedChanged += chbNieSzukajID_CheckedChanged;

            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(830, y + 40);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_TransObrotXML";
            Text = "Import w formacie RENRONEX-Obrót XML";
            Activated += F_TransObrotXML_Activated;
            Shown += F_TransObrotXML_Shown;
            FormClosed += F_TransObrotXML_FormClosed;
            KeyDown += F_TransObrotXML_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
