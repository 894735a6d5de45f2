/*
 * Merges a second JPK_V7M or JPK_V7K XML file into a declaration stored in tblDeklaracje and
 * writes the combined XML back to the same row. When the form is shown, it loads the row by _ID,
 * picks the schema classes from Wersja (21 and 15 use JPK_V7M_1, 22 and 16 use JPK_V7M_2),
 * deserializes Zawartosc into the *p fields, and records the period, CelZlozenia and type. Saving,
 * from the button or the Save accelerator, runs SaveData, which reads the chosen file into the *d
 * fields and refuses it when its form code, CelZlozenia, parts or period disagree with the stored
 * declaration. Otherwise a new declaration is built in DeklaracjaV7 or DeklaracjaV7K: row lists
 * are concatenated with the file's numbering shifted, control totals are added, and positions are
 * recomputed. The result goes to a temporary file, ZapiszJpkV7 copies it into Zawartosc, and on
 * success the dialog closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;
using norneVia;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.IO;

namespace P88_FK
{
    /// <summary>
    /// State flows one way through this dialog: the Shown handler fills _Typ, _Wersja, _Cel, _m, _r
    /// and the stored-declaration fields, the user then picks a file, and the save path reads all
    /// of them. SaveData therefore depends on Shown having found and parsed the row first; before
    /// that DeklaracjaV7p and DeklaracjaV7Kp are still null and _Wersja and _Typ hold their initial
    /// values.
    /// </summary>
    public class F_JPK_V7_Scal
    : Form
    {
        /// <summary>
        /// Settings store keyed by this form's Name; the constructor explains why it is created
        /// after the designer code.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        private DataTable dt = new DataTable();
        private BindingSource bs = new BindingSource();
        private DataRowView drv;
        private SqlDataAdapter da;
        /// <summary>
        /// Key of the tblDeklaracje row being extended. The constructor replaces the initial -1,
        /// and the value is used both in the Shown query and in the SELECT of ZapiszJpkV7, so both
        /// read and write the same row.
        /// </summary>
        private int _ID = -1;
        /// <summary>
        /// Either "M" for a JPK_V7M row or "K" for a JPK_V7K row, set from the Typ column in the
        /// Shown handler. Every branch in the merge methods uses it to choose between the M and K
        /// object graphs and the matching *K fields.
        /// </summary>
        private string _Typ = "M";
        /// <summary>
        /// CelZlozenia of the stored declaration. The merge methods treat 1 as a first filing and
        /// values above 1 as a correction, and refuse a file whose own CelZlozenia falls on the
        /// other side; only 2 triggers the part-presence checks.
        /// </summary>
        private byte _Cel = 1;
        /// <summary>
        /// Month of the stored declaration, set in the Shown handler; together with _r it must
        /// equal the file's Naglowek.Miesiac and Rok before anything is merged.
        /// </summary>
        private sbyte _m;
        /// <summary>
        /// Quarter read from a JPK_V7K row in the Shown handler; neither merge method compares it,
        /// so JPK_V7K files are matched on month and year only.
        /// </summary>
        private sbyte _k;
        private int _r;
        /// <summary>
        /// Schema version from the Wersja column: 21 and 22 for JPK_V7M, 15 and 16 for JPK_V7K.
        /// SaveData sends 21 and 15 to Scal21_15 and 22 and 16 to Scal22_16; 21 is only the value
        /// before Shown reads the row.
        /// </summary>
        private byte _Wersja = 21;
        /// <summary>
        /// Merged output for a JPK_V7M row, built fresh in the merge method and serialized to the
        /// temporary file. It is typed as object because it holds a JPK_V7M_1 or a JPK_V7M_2
        /// instance depending on _Wersja, so every use casts to the matching class.
        /// </summary>
        private object DeklaracjaV7;
        /// <summary>
        /// Merged output for a JPK_V7K row; counterpart of DeklaracjaV7 with the same casting rule.
        /// </summary>
        private object DeklaracjaV7K;
        /// <summary>
        /// JPK_V7M declaration read from the file in tbPlik; its rows are appended after the stored
        /// rows and its positions added to the stored positions.
        /// </summary>
        private object DeklaracjaV7d;
        /// <summary>
        /// JPK_V7K declaration read from the file in tbPlik; counterpart of DeklaracjaV7d.
        /// </summary>
        private object DeklaracjaV7Kd;
        /// <summary>
        /// JPK_V7M declaration deserialized from the stored row's Zawartosc in the Shown handler.
        /// It decides which parts the merge builds, and it supplies the header and Podmiot1 of the
        /// result.
        /// </summary>
        private object DeklaracjaV7p;
        /// <summary>
        /// JPK_V7K declaration from the stored row; counterpart of DeklaracjaV7p.
        /// </summary>
        private object DeklaracjaV7Kp;
        private System.ComponentModel.IContainer components;
        private ErrorProvider errorProv;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panKl;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panUwagi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnPlik;
        private gnTextBoxCtrl tbPlik;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblDeklaracja;
        private System.Windows.Forms.Label lblDeklaracja1;
        /// <summary>
        /// Takes the tblDeklaracje ID of the declaration to extend; the row itself is read only
        /// when the form is shown, not here.
        /// </summary>
        public F_JPK_V7_Scal(int ID)
        {
            InitializeComponent();
            _ID = ID;
            // Must follow InitializeComponent, because this.Name is set to the form's name only
            // inside that method.
            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }

        #region "data save"
        /// <summary>
        /// Save entry point for the button and the Save accelerator. An empty path in tbPlik makes
        /// it return without a message. A _Wersja other than 21, 22, 15 or 16 matches neither
        /// branch, so nothing is merged or written.
        /// </summary>
        void SaveData()
        {
            if (tbPlik.Text.Length > 0)
            {
                // The M and K versions of one schema generation share a merge method: 21 and 15
                // use the JPK_V7M_1 classes, and 22 and 16 use the JPK_V7M_2 classes.
                if (_Wersja == 21 || _Wersja == 15)
                    Scal21_15();
                else if (_Wersja == 22 || _Wersja == 16)
                    Scal22_16();
            }
        }

        #region "Scalanie_wersja21_15"
        /// <summary>
        /// Merges with the JPK_V7M_1 classes in four stages: load and validate the file, take the
        /// header and choose the parts from the stored declaration, merge row lists and control
        /// totals, then compute the declaration positions and save. Every validation failure shows
        /// a message and returns before DeklaracjaV7 or DeklaracjaV7K is replaced and before
        /// ZapiszJpkV7 runs, so the database row keeps its old content.
        /// </summary>
        private void Scal21_15()
        {
            DataTable tmp = new DataTable();
            int cnt = 0;
            byte celz = 1;
            sbyte m_ = 0;
            int r_ = 0;
            // podDeklaracja and podEwidencja record which parts the stored declaration has. The
            // output gets exactly those parts, whatever extra parts the file carries.
            bool podDeklaracja = false;
            bool podEwidencja = false;
            // Składające się deklaracje
            JPK_V7M_1.TNaglowekDekl naglDekl = new JPK_V7M_1.TNaglowekDekl();
            // wierszDekl receives the stored positions, wierszDecl1 the file positions, and
            // wierszDecl2 collects the merged positions written below. The new instances are
            // replaced only when the stored declaration has a Deklaracja part.
            JPK_V7M_1.TPozycjeSzczegolowe wierszDekl = new JPK_V7M_1.TPozycjeSzczegolowe();
            JPK_V7M_1.TPozycjeSzczegolowe wierszDecl1 = new JPK_V7M_1.TPozycjeSzczegolowe();
            JPK_V7M_1.TPozycjeSzczegolowe wierszDecl2 = new JPK_V7M_1.TPozycjeSzczegolowe();
            // W_SPRZEDAŻY
            List<JPK_V7M_1.TSprzedazWiersz> TSprzedazWiersz1 = new List<JPK_V7M_1.TSprzedazWiersz>();
            // In both list groups suffix 2 receives the stored rows, suffix 3 the file rows, and
            // suffix 1 the concatenation that is written out.
            List<JPK_V7M_1.TSprzedazWiersz> TSprzedazWiersz2 = new List<JPK_V7M_1.TSprzedazWiersz>();
            List<JPK_V7M_1.TSprzedazWiersz> TSprzedazWiersz3 = new List<JPK_V7M_1.TSprzedazWiersz>();
            // kSprzedazW receives the summed control values; suffix 1 receives the stored control
            // and suffix 2 the file control.
            JPK_V7M_1.TSprzedazCtrl kSprzedazW = new JPK_V7M_1.TSprzedazCtrl();
            JPK_V7M_1.TSprzedazCtrl kSprzedazW1 = new JPK_V7M_1.TSprzedazCtrl();
            JPK_V7M_1.TSprzedazCtrl kSprzedazW2 = new JPK_V7M_1.TSprzedazCtrl();
            // W_ZAKUPÓW
            List<JPK_V7M_1.TZakupWiersz> TZakupWiersz1 = new List<JPK_V7M_1.TZakupWiersz>();
            List<JPK_V7M_1.TZakupWiersz> TZakupWiersz2 = new List<JPK_V7M_1.TZakupWiersz>();
            List<JPK_V7M_1.TZakupWiersz> TZakupWiersz3 = new List<JPK_V7M_1.TZakupWiersz>();
            // Same roles for the purchase controls: kZakupWiersz is the merged total,
            // kZakupWiersz1 the stored and kZakupWiersz2 the file control.
            JPK_V7M_1.TZakupCtrl kZakupWiersz = new JPK_V7M_1.TZakupCtrl();
            JPK_V7M_1.TZakupCtrl kZakupWiersz1 = new JPK_V7M_1.TZakupCtrl();
            JPK_V7M_1.TZakupCtrl kZakupWiersz2 = new JPK_V7M_1.TZakupCtrl();

            // Decimal accumulators for the K_10 to K_36 columns of SprzedazWiersz and K_40 to K_47
            // of ZakupWiersz, summed over both sources. They feed the declaration positions only
            // when the row part was merged; otherwise they stay 0 and are not read.
            decimal W10 = 0, W11 = 0, W12 = 0, W13 = 0, W14 = 0, W15 = 0, W16 = 0, W17 = 0, W18 = 0, W19 = 0, W20 = 0;
            decimal W21 = 0, W22 = 0, W23 = 0, W24 = 0, W25 = 0, W26 = 0, W27 = 0, W28 = 0, W29 = 0, W30 = 0, W31 = 0;
            decimal W32 = 0, W33 = 0, W34 = 0, W35 = 0, W36 = 0, W40 = 0, W41 = 0, W42 = 0, W43 = 0, W44 = 0, W45 = 0;
            decimal W46 = 0, W47 = 0;
            string newPath;

            // JPK_V7M branch. The else branch repeats each step with the JPK_V7K class and the *K
            // fields, so a change to one branch usually needs the same change in the other.
            if (_Typ == "M")
            {
                // wczytanie składanej deklaracji
                try
                {
                    // The new instance is overwritten by Deserialize. A missing file, malformed
                    // XML or XML that does not fit the class throws, and the catch below turns
                    // that into a message.
                    DeklaracjaV7d = new JPK_V7M_1.JPK_V7M();
                    XmlSerializer xm = new XmlSerializer(typeof(JPK_V7M_1.JPK_V7M));
                    // FileMode.Open requires the file to exist. The stream and the reader are
                    // disposed as soon as Deserialize returns, so the file is not held open during
                    // the merge.
                    using (FileStream fs = new FileStream(tbPlik.Text, FileMode.Open))
                    using (XmlReader xr = XmlReader.Create(fs))
                        DeklaracjaV7d = (JPK_V7M_1.JPK_V7M)xm.Deserialize(xr);
                    // The form code must equal the first JPK_V7M variant's code exactly. A file
                    // that deserializes but carries another code, such as a JPK_V7K or
                    // second-variant code, is refused with that code in the message.
                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Naglowek.KodFormularza.kodSystemowy != "JPK_V7M (1)")
                    {
                        MessageBox.Show("Błedny kod systemowy formularza pliku do wczytania: " + ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Naglowek.KodFormularza.kodSystemowy);
                        return;
                    }
                    else
                    {
                        // celz is the file's CelZlozenia, checked against _Cel. A stored first
                        // filing (1) accepts only files whose CelZlozenia is not above 1, and a
                        // stored correction (above 1) refuses files with 1. Example: _Cel 2 with
                        // celz 1 shows the second message and returns.
                        celz = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Naglowek.CelZlozenia.Value;
                        if (_Cel == 1 && celz > 1)
                        {
                            MessageBox.Show("Deklaracja z pliku jest korektą deklaracji !!!");
                            return;
                        }
                        else
                        {
                            if (_Cel > 1 && celz == 1)
                            {
                                MessageBox.Show("Deklaracja z pliku jest złożeniem deklaracji !!!");
                                return;
                            }
                            else if (_Cel == 2)
                            {
                                // For a correction (_Cel 2) the file must match the stored
                                // declaration's parts. When the stored declaration has both
                                // SprzedazCtrl and PozycjeSzczegolowe, the file needs both, and
                                // the first part found missing is reported.
                                if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p)?.Ewidencja?.SprzedazCtrl != null && ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p)?.Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d)?.Ewidencja?.SprzedazCtrl == null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku nie ma części ewidencyjnej !!!");
                                        return;
                                    }
                                    else if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d)?.Deklaracja?.PozycjeSzczegolowe == null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku nie ma części deklaracyjnej !!!");
                                        return;
                                    }
                                }
                                else if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p)?.Deklaracja?.PozycjeSzczegolowe == null)
                                {
                                    // The stored declaration has no PozycjeSzczegolowe, so a file
                                    // that has them is refused; their values would have nowhere to
                                    // go.
                                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d)?.Deklaracja?.PozycjeSzczegolowe != null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku ma część deklaracyjną !!!");
                                        return;
                                    }
                                }
                                else if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p)?.Ewidencja?.SprzedazCtrl == null)
                                {
                                    // The stored declaration has PozycjeSzczegolowe but no
                                    // SprzedazCtrl, so a file that carries SprzedazCtrl is
                                    // refused.
                                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d)?.Ewidencja?.SprzedazCtrl != null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku ma część ewidencyjna !!!");
                                        return;
                                    }
                                }
                            }
                            // Runs for every accepted CelZlozenia combination, not only for
                            // corrections: the file's month and year must equal _m and _r.
                            // Example: stored month 3 and file month 4 with the same year shows
                            // the message naming the file's year and month 4, and returns.
                            m_ = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Naglowek.Miesiac;
                            r_ = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Naglowek.Rok;
                            if (_m != m_ || _r != r_)
                            {
                                MessageBox.Show("Deklaracja z pliku dotyczy innego okresu-> rok: " + r_.ToString() + "   miesiąc: " + m_.ToString() + " !!!");
                                return;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while reading or checking the file ends the merge with its
                    // message, including a NullReferenceException from a missing header element.
                    // Nothing has been assigned to DeklaracjaV7 yet.
                    MessageBox.Show("Błąd: " + ex.Message);
                    return;
                }
                // The result is a new object, but its Naglowek and Podmiot1 come from the stored
                // declaration. The output's CelZlozenia, period and subject therefore follow the
                // database row, not the file.
                DeklaracjaV7 = new JPK_V7M_1.JPK_V7M();
                ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Naglowek = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Naglowek;
                ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Podmiot1 = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Podmiot1;
                // If the stored declaration has a Deklaracja part, the header and positions are
                // collected from it and the positions from the file are collected too.
                if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p)?.Deklaracja != null)
                {
                    podDeklaracja = true;
                    naglDekl = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Deklaracja.NaglowekDekl;
                    wierszDekl = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Deklaracja.PozycjeSzczegolowe;
                    // For a first filing no part check has run, so this line expects the file to
                    // have a Deklaracja part as well.
                    wierszDecl1 = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Deklaracja.PozycjeSzczegolowe;
                }
                // SprzedazCtrl in the stored declaration switches on the row merge. The control
                // objects of both sources are captured here so the totals can be added below.
                if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p)?.Ewidencja?.SprzedazCtrl != null)
                {
                    podEwidencja = true;
                    kSprzedazW1 = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazCtrl;
                    kSprzedazW2 = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazCtrl;
                    kZakupWiersz1 = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupCtrl;
                    kZakupWiersz2 = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupCtrl;
                    // Each list replaces its empty local only when it has rows. An empty source
                    // list therefore leaves an empty list, and the loops below skip it.
                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazWiersz.Count > 0)
                    {
                        TSprzedazWiersz2 = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazWiersz;
                    }
                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazWiersz.Count > 0)
                    {
                        TSprzedazWiersz3 = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazWiersz;
                    }
                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupWiersz.Count > 0)
                    {
                        TZakupWiersz2 = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupWiersz;
                    }
                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupWiersz.Count > 0)
                    {
                        TZakupWiersz3 = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupWiersz;
                    }
                }
            }
            else
            {
                // wczytanie JPK_VK7 składanego
                try
                {
                    // JPK_V7K counterpart of the file load above. It expects the first JPK_V7K
                    // variant's form code and has the same CelZlozenia, part and period checks.
                    DeklaracjaV7Kd = new JPK_V7M_1.JPK_V7K();
                    XmlSerializer xm = new XmlSerializer(typeof(JPK_V7M_1.JPK_V7K));
                    using (FileStream fs = new FileStream(tbPlik.Text, FileMode.Open))
                    using (XmlReader xr = XmlReader.Create(fs))
                        DeklaracjaV7Kd = (JPK_V7M_1.JPK_V7K)xm.Deserialize(xr);
                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Naglowek.KodFormularza.kodSystemowy != "JPK_V7K (1)")
                    {
                        MessageBox.Show("Błedny kod systemowy formularza pliku do wczytania: " + ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Naglowek.KodFormularza.kodSystemowy);
                        return;
                    }
                    else
                    {
                        celz = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Naglowek.CelZlozenia.Value;
                        if (_Cel == 1 && celz > 1)
                        {
                            MessageBox.Show("Deklaracja z pliku jest korektą deklaracji !!!");
                            return;
                        }
                        else
                        {
                            if (_Cel > 1 && celz == 1)
                            {
                                MessageBox.Show("Deklaracja z pliku jest złożeniem deklaracji !!!");
                                return;
                            }
                            else if (_Cel == 2)
                            {
                                // Same part-presence rules as the JPK_V7M branch, applied to
                                // DeklaracjaV7Kp against DeklaracjaV7Kd.
                                if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp)?.Ewidencja?.SprzedazCtrl != null && ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp)?.Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd)?.Ewidencja?.SprzedazCtrl == null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku nie ma części ewidencyjnej !!!");
                                        return;
                                    }
                                    else if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd)?.Deklaracja?.PozycjeSzczegolowe == null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku nie ma części deklaracyjnej !!!");
                                        return;
                                    }
                                }
                                else if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp)?.Deklaracja?.PozycjeSzczegolowe == null)
                                {
                                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd)?.Deklaracja?.PozycjeSzczegolowe != null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku ma część deklaracyjną !!!");
                                        return;
                                    }
                                }
                                else if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp)?.Ewidencja?.SprzedazCtrl == null)
                                {
                                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd)?.Ewidencja?.SprzedazCtrl != null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku ma część ewidencyjna !!!");
                                        return;
                                    }
                                }
                            }
                            // The JPK_V7K file is also matched on month and year from Naglowek,
                            // not on a quarter.
                            m_ = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Naglowek.Miesiac;
                            r_ = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Naglowek.Rok;
                            if (_m != m_ || _r != r_)
                            {
                                MessageBox.Show("Deklaracja z pliku dotyczy innego okresu-> rok: " + r_.ToString() + "   miesiąc: " + m_.ToString() + " !!!");
                                return;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd: " + ex.Message);
                    return;
                }
                // The JPK_V7K result is built the same way: header and Podmiot1 come from the
                // stored declaration, and the stored declaration chooses which parts are built.
                DeklaracjaV7K = new JPK_V7M_1.JPK_V7K();
                ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Naglowek = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Naglowek;
                ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Podmiot1 = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Podmiot1;
                if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp)?.Deklaracja != null)
                {
                    podDeklaracja = true;
                    naglDekl = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Deklaracja.NaglowekDekl;
                    wierszDekl = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Deklaracja.PozycjeSzczegolowe;
                    wierszDecl1 = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Deklaracja.PozycjeSzczegolowe;
                }
                if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp)?.Ewidencja?.SprzedazCtrl != null)
                {
                    podEwidencja = true;
                    kSprzedazW1 = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazCtrl;
                    kSprzedazW2 = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazCtrl;
                    kZakupWiersz1 = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupCtrl;
                    kZakupWiersz2 = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupCtrl;
                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazWiersz.Count > 0)
                    {
                        TSprzedazWiersz2 = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazWiersz;
                    }
                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazWiersz.Count > 0)
                    {
                        TSprzedazWiersz3 = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazWiersz;
                    }
                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupWiersz.Count > 0)
                    {
                        TZakupWiersz2 = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupWiersz;
                    }
                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupWiersz.Count > 0)
                    {
                        TZakupWiersz3 = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupWiersz;
                    }
                }
            }
            #region "część ewidencyjna"
            // Row merge. Stored rows come first with their own numbering. File rows follow with
            // their Lp shifted by the stored row count. Every row from both lists is copied into
            // the merged list, including rows left out of the sums.
            if (podEwidencja)
            {
                // ileS ends up as the stored row count and is the offset added to each file row's
                // LpSprzedazy; it stays 0 when the stored list is empty, so the file numbering is
                // then kept.
                int ileS = 0;
                JPK_V7M_1.TSprzedazWiersz tsw = new JPK_V7M_1.TSprzedazWiersz();
                JPK_V7M_1.TZakupWiersz twk = new JPK_V7M_1.TZakupWiersz();
                cnt = TSprzedazWiersz2.Count;
                if (cnt > 0)
                {
                    ileS = cnt;
                    for (int i = 0; i < cnt; i++)
                    {
                        TSprzedazWiersz1.Add(TSprzedazWiersz2[i]);
                        tsw = TSprzedazWiersz2[i];
                        // Rows whose TypDokumentu is "FP" stay in the merged list but are left out
                        // of the K sums. A null type counts as a normal row.
                        if (tsw.TypDokumentu == null || tsw.TypDokumentu != "FP")
                        {
                            // Each K column is nullable and only non-null values are added, so an
                            // absent column adds nothing and a column absent from every row leaves
                            // its total at 0.
                            if (tsw.K_10 != null)
                                W10 += (decimal)tsw.K_10;
                            if (tsw.K_11 != null)
                                W11 += (decimal)tsw.K_11;
                            if (tsw.K_12 != null)
                                W12 += (decimal)tsw.K_12;
                            if (tsw.K_13 != null)
                                W13 += (decimal)tsw.K_13;
                            if (tsw.K_14 != null)
                                W14 += (decimal)tsw.K_14;
                            if (tsw.K_15 != null)
                                W15 += (decimal)tsw.K_15;
                            if (tsw.K_16 != null)
                                W16 += (decimal)tsw.K_16;
                            if (tsw.K_17 != null)
                                W17 += (decimal)tsw.K_17;
                            if (tsw.K_18 != null)
                                W18 += (decimal)tsw.K_18;
                            if (tsw.K_19 != null)
                                W19 += (decimal)tsw.K_19;
                            if (tsw.K_20 != null)
                                W20 += (decimal)tsw.K_20;
                            if (tsw.K_21 != null)
                                W21 += (decimal)tsw.K_21;
                            if (tsw.K_22 != null)
                                W22 += (decimal)tsw.K_22;
                            if (tsw.K_23 != null)
                                W23 += (decimal)tsw.K_23;
                            if (tsw.K_24 != null)
                                W24 += (decimal)tsw.K_24;
                            if (tsw.K_25 != null)
                                W25 += (decimal)tsw.K_25;
                            if (tsw.K_26 != null)
                                W26 += (decimal)tsw.K_26;
                            if (tsw.K_27 != null)
                                W27 += (decimal)tsw.K_27;
                            if (tsw.K_28 != null)
                                W28 += (decimal)tsw.K_28;
                            if (tsw.K_29 != null)
                                W29 += (decimal)tsw.K_29;
                            if (tsw.K_30 != null)
                                W30 += (decimal)tsw.K_30;
                            if (tsw.K_31 != null)
                                W31 += (decimal)tsw.K_31;
                            if (tsw.K_32 != null)
                                W32 += (decimal)tsw.K_32;
                            if (tsw.K_33 != null)
                                W33 += (decimal)tsw.K_33;
                            if (tsw.K_34 != null)
                                W34 += (decimal)tsw.K_34;
                            if (tsw.K_35 != null)
                                W35 += (decimal)tsw.K_35;
                            if (tsw.K_36 != null)
                                W36 += (decimal)tsw.K_36;
                        }
                    }
                }
                // File rows are renumbered and summed with the same FP exclusion as the stored
                // rows.
                cnt = TSprzedazWiersz3.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // The file's row objects are changed in place. Example: with 3 stored
                        // rows, file rows numbered 1 and 2 become 4 and 5, continuing the stored
                        // sequence without gaps or duplicates.
                        TSprzedazWiersz3[i].LpSprzedazy += ileS;
                        TSprzedazWiersz1.Add(TSprzedazWiersz3[i]);
                        tsw = TSprzedazWiersz3[i];
                        // The row has already been added when the FP test skips its values, so FP
                        // rows appear in the output with their amounts excluded.
                        if (tsw.TypDokumentu == "FP") continue;
                        if (tsw.K_10 != null)
                            W10 += (decimal)tsw.K_10;
                        if (tsw.K_11 != null)
                            W11 += (decimal)tsw.K_11;
                        if (tsw.K_12 != null)
                            W12 += (decimal)tsw.K_12;
                        if (tsw.K_13 != null)
                            W13 += (decimal)tsw.K_13;
                        if (tsw.K_14 != null)
                            W14 += (decimal)tsw.K_14;
                        if (tsw.K_15 != null)
                            W15 += (decimal)tsw.K_15;
                        if (tsw.K_16 != null)
                            W16 += (decimal)tsw.K_16;
                        if (tsw.K_17 != null)
                            W17 += (decimal)tsw.K_17;
                        if (tsw.K_18 != null)
                            W18 += (decimal)tsw.K_18;
                        if (tsw.K_19 != null)
                            W19 += (decimal)tsw.K_19;
                        if (tsw.K_20 != null)
                            W20 += (decimal)tsw.K_20;
                        if (tsw.K_21 != null)
                            W21 += (decimal)tsw.K_21;
                        if (tsw.K_22 != null)
                            W22 += (decimal)tsw.K_22;
                        if (tsw.K_23 != null)
                            W23 += (decimal)tsw.K_23;
                        if (tsw.K_24 != null)
                            W24 += (decimal)tsw.K_24;
                        if (tsw.K_25 != null)
                            W25 += (decimal)tsw.K_25;
                        if (tsw.K_26 != null)
                            W26 += (decimal)tsw.K_26;
                        if (tsw.K_27 != null)
                            W27 += (decimal)tsw.K_27;
                        if (tsw.K_28 != null)
                            W28 += (decimal)tsw.K_28;
                        if (tsw.K_29 != null)
                            W29 += (decimal)tsw.K_29;
                        if (tsw.K_30 != null)
                            W30 += (decimal)tsw.K_30;
                        if (tsw.K_31 != null)
                            W31 += (decimal)tsw.K_31;
                        if (tsw.K_32 != null)
                            W32 += (decimal)tsw.K_32;
                        if (tsw.K_33 != null)
                            W33 += (decimal)tsw.K_33;
                        if (tsw.K_34 != null)
                            W34 += (decimal)tsw.K_34;
                        if (tsw.K_35 != null)
                            W35 += (decimal)tsw.K_35;
                        if (tsw.K_36 != null)
                            W36 += (decimal)tsw.K_36;
                    }
                }

                // The offset is reset and taken from the stored ZakupWiersz count, independent of
                // how many sales rows there were.
                ileS = 0;
                cnt = TZakupWiersz2.Count;
                if (cnt > 0)
                {
                    ileS = cnt;
                    for (int i = 0; i < cnt; i++)
                    {
                        // ZakupWiersz rows have no document-type filter: every non-null K_40 to
                        // K_47 value of both sources is summed.
                        TZakupWiersz1.Add(TZakupWiersz2[i]);
                        twk = TZakupWiersz2[i];
                        if (twk.K_40 != null)
                            W40 += (decimal)twk.K_40;
                        if (twk.K_41 != null)
                            W41 += (decimal)twk.K_41;
                        if (twk.K_42 != null)
                            W42 += (decimal)twk.K_42;
                        if (twk.K_43 != null)
                            W43 += (decimal)twk.K_43;
                        if (twk.K_44 != null)
                            W44 += (decimal)twk.K_44;
                        if (twk.K_45 != null)
                            W45 += (decimal)twk.K_45;
                        if (twk.K_46 != null)
                            W46 += (decimal)twk.K_46;
                        if (twk.K_47 != null)
                            W47 += (decimal)twk.K_47;
                    }
                }
                cnt = TZakupWiersz3.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // File purchase rows continue the stored numbering. Example: 10 stored
                        // rows turn file row 1 into row 11.
                        TZakupWiersz3[i].LpZakupu += ileS;
                        TZakupWiersz1.Add(TZakupWiersz3[i]);
                        twk = TZakupWiersz3[i];
                        if (twk.K_40 != null)
                            W40 += (decimal)twk.K_40;
                        if (twk.K_41 != null)
                            W41 += (decimal)twk.K_41;
                        if (twk.K_42 != null)
                            W42 += (decimal)twk.K_42;
                        if (twk.K_43 != null)
                            W43 += (decimal)twk.K_43;
                        if (twk.K_44 != null)
                            W44 += (decimal)twk.K_44;
                        if (twk.K_45 != null)
                            W45 += (decimal)twk.K_45;
                        if (twk.K_46 != null)
                            W46 += (decimal)twk.K_46;
                        if (twk.K_47 != null)
                            W47 += (decimal)twk.K_47;
                    }
                }
                // The control totals are not recounted from the merged lists; they are the sum of
                // the two sources' own control values. Example: 3 and 2 rows give
                // LiczbaWierszySprzedazy 5, and PodatekNalezny 100.50 and 20.25 give 120.75.
                int K_LKR;
                decimal K_PON, K_PONN;
                K_LKR = 0;
                K_PON = 0;
                K_LKR = kSprzedazW1.LiczbaWierszySprzedazy;
                K_LKR += kSprzedazW2.LiczbaWierszySprzedazy;
                K_PON = (decimal)kSprzedazW1.PodatekNalezny;
                K_PON += (decimal)kSprzedazW2.PodatekNalezny;
                kSprzedazW.LiczbaWierszySprzedazy = K_LKR;
                kSprzedazW.PodatekNalezny = K_PON;

                // The purchase control is built the same way, reusing K_LKR for the row count and
                // K_PONN for PodatekNaliczony.
                K_LKR = kZakupWiersz1.LiczbaWierszyZakupow;
                K_LKR += kZakupWiersz2.LiczbaWierszyZakupow;
                K_PONN = (decimal)kZakupWiersz1.PodatekNaliczony;
                K_PONN += (decimal)kZakupWiersz2.PodatekNaliczony;
                kZakupWiersz.LiczbaWierszyZakupow = K_LKR;
                kZakupWiersz.PodatekNaliczony = K_PONN;

                // An empty merged list is not assigned, so that list keeps whatever a new
                // TEwidencja holds. Both control elements are set in every case.
                JPK_V7M_1.TEwidencja Ewidencja = new JPK_V7M_1.TEwidencja();
                if (TSprzedazWiersz1.Count > 0)
                {
                    Ewidencja.SprzedazWiersz = TSprzedazWiersz1;
                }
                if (TZakupWiersz1.Count > 0)
                {
                    Ewidencja.ZakupWiersz = TZakupWiersz1;
                }
                Ewidencja.SprzedazCtrl = kSprzedazW;
                Ewidencja.ZakupCtrl = kZakupWiersz;
                // The finished part is attached only to the output object of the current type.
                if (_Typ == "M")
                {
                    ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Ewidencja = Ewidencja;
                }
                else
                {
                    ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Ewidencja = Ewidencja;
                }
            }
            #endregion
            #region "część deklaracyjna"
            // Declaration part, built only when the stored declaration has one. Positions 10 to 47
            // come either from the rounded row sums, when rows were merged, or from adding the
            // stored and file positions. P_39 and P_49 to P_67 are always derived from both
            // declarations.
            if (podDeklaracja)
            {
                JPK_V7M_1.TDeklaracja deklara = new JPK_V7M_1.TDeklaracja();
                deklara.NaglowekDekl = naglDekl;
                int w10, w11, w12, w13, w14, w15, w16, w17, w18, w19;
                int w20, w21, w22, w23, w24, w25, w26, w27, w28, w29;
                int w30, w31, w32, w33, w34, w35, w36, w40, w41, w42;
                int w43, w44, w45, w46, w47, w25k, w48, w38, w49, w50;
                int w51, w39, w53, w54, w60, w62;
                // Every working value starts at 0, so a position absent from both sources stays 0
                // and is mostly not written to wierszDecl2.
                w10 = w11 = w12 = w13 = w14 = w15 = w16 = w17 = w18 = w19 = 0;
                w20 = w21 = w22 = w23 = w24 = w25 = w26 = w27 = w28 = w29 = 0;
                w30 = w31 = w32 = w33 = w34 = w35 = w36 = w40 = w41 = w42 = 0;
                w43 = w44 = w45 = w46 = w47 = w25k = w48 = w38 = w49 = w50 = 0;
                w51 = w39 = w53 = w54 = w60 = w62 = 0;
                // With merged rows, positions 10 to 47 are recomputed from the row sums instead of
                // being added from the two declarations; the declared values of those positions
                // are then not read.
                if (podEwidencja)
                {
                    // Math.Round with 0 digits on a decimal rounds halves to the even neighbour:
                    // 1234.5 becomes 1234 and 1235.5 becomes 1236. The cast to int throws
                    // OverflowException for a total outside the int range.
                    w10 = (int)Math.Round(W10, 0);
                    w11 = (int)Math.Round(W11, 0);
                    w12 = (int)Math.Round(W12, 0);
                    w13 = (int)Math.Round(W13, 0);
                    w14 = (int)Math.Round(W14, 0);
                    w15 = (int)Math.Round(W15, 0);
                    w16 = (int)Math.Round(W16, 0);
                    w17 = (int)Math.Round(W17, 0);
                    w18 = (int)Math.Round(W18, 0);
                    w19 = (int)Math.Round(W19, 0);
                    w20 = (int)Math.Round(W20, 0);
                    w21 = (int)Math.Round(W21, 0);
                    w22 = (int)Math.Round(W22, 0);
                    w23 = (int)Math.Round(W23, 0);
                    w24 = (int)Math.Round(W24, 0);
                    w25 = (int)Math.Round(W25, 0);
                    w26 = (int)Math.Round(W26, 0);
                    w27 = (int)Math.Round(W27, 0);
                    w28 = (int)Math.Round(W28, 0);
                    w29 = (int)Math.Round(W29, 0);
                    w30 = (int)Math.Round(W30, 0);
                    w31 = (int)Math.Round(W31, 0);
                    w32 = (int)Math.Round(W32, 0);
                    w33 = (int)Math.Round(W33, 0);
                    w34 = (int)Math.Round(W34, 0);
                    w35 = (int)Math.Round(W35, 0);
                    w36 = (int)Math.Round(W36, 0);
                    w40 = (int)Math.Round(W40, 0);
                    w41 = (int)Math.Round(W41, 0);
                    w42 = (int)Math.Round(W42, 0);
                    w43 = (int)Math.Round(W43, 0);
                    w44 = (int)Math.Round(W44, 0);
                    w45 = (int)Math.Round(W45, 0);
                    w46 = (int)Math.Round(W46, 0);
                    w47 = (int)Math.Round(W47, 0);
                }
                else
                {
                    // Without a row part, each position is the stored value plus the file value,
                    // with null on either side counting as 0. Example: stored P_10 = 500 and file
                    // P_10 null give w10 = 500.
                    if (wierszDekl.P_10 != null)
                        w10 = (int)wierszDekl.P_10;
                    if (wierszDecl1.P_10 != null)
                        w10 += (int)wierszDecl1.P_10;

                    if (wierszDekl.P_11 != null)
                        w11 = (int)wierszDekl.P_11;
                    if (wierszDecl1.P_11 != null)
                        w11 += (int)wierszDecl1.P_11;
                    if (wierszDekl.P_12 != null)
                        w12 = (int)wierszDekl.P_12;
                    if (wierszDecl1.P_12 != null)
                        w12 += (int)wierszDecl1.P_12;
                    if (wierszDekl.P_13 != null)
                        w13 = (int)wierszDekl.P_13;
                    if (wierszDecl1.P_13 != null)
                        w13 += (int)wierszDecl1.P_13;
                    if (wierszDekl.P_14 != null)
                        w14 = (int)wierszDekl.P_14;
                    if (wierszDecl1.P_14 != null)
                        w14 += (int)wierszDecl1.P_14;
                    if (wierszDekl.P_15 != null)
                        w15 = (int)wierszDekl.P_15;
                    if (wierszDecl1.P_15 != null)
                        w15 += (int)wierszDecl1.P_15;
                    if (wierszDekl.P_16 != null)
                        w16 = (int)wierszDekl.P_16;
                    if (wierszDecl1.P_16 != null)
                        w16 += (int)wierszDecl1.P_16;
                    if (wierszDekl.P_17 != null)
                        w17 = (int)wierszDekl.P_17;
                    if (wierszDecl1.P_17 != null)
                        w17 += (int)wierszDecl1.P_17;
                    if (wierszDekl.P_18 != null)
                        w18 = (int)wierszDekl.P_18;
                    if (wierszDecl1.P_18 != null)
                        w18 += (int)wierszDecl1.P_18;
                    if (wierszDekl.P_19 != null)
                        w19 = (int)wierszDekl.P_19;
                    if (wierszDecl1.P_19 != null)
                        w19 += (int)wierszDecl1.P_19;
                    if (wierszDekl.P_20 != null)
                        w20 = (int)wierszDekl.P_20;
                    if (wierszDecl1.P_20 != null)
                        w20 += (int)wierszDecl1.P_20;
                    if (wierszDekl.P_21 != null)
                        w21 = (int)wierszDekl.P_21;
                    if (wierszDecl1.P_21 != null)
                        w21 += (int)wierszDecl1.P_21;
                    if (wierszDekl.P_22 != null)
                        w22 = (int)wierszDekl.P_22;
                    if (wierszDecl1.P_22 != null)
                        w22 += (int)wierszDecl1.P_22;
                    if (wierszDekl.P_23 != null)
                        w23 = (int)wierszDekl.P_23;
                    if (wierszDecl1.P_23 != null)
                        w23 += (int)wierszDecl1.P_23;
                    if (wierszDekl.P_24 != null)
                        w24 = (int)wierszDekl.P_24;
                    if (wierszDecl1.P_24 != null)
                        w24 += (int)wierszDecl1.P_24;
                    if (wierszDekl.P_25 != null)
                        w25 = (int)wierszDekl.P_25;
                    if (wierszDecl1.P_25 != null)
                        w25 += (int)wierszDecl1.P_25;
                    if (wierszDekl.P_26 != null)
                        w26 = (int)wierszDekl.P_26;
                    if (wierszDecl1.P_26 != null)
                        w26 += (int)wierszDecl1.P_26;
                    if (wierszDekl.P_27 != null)
                        w27 = (int)wierszDekl.P_27;
                    if (wierszDecl1.P_27 != null)
                        w27 += (int)wierszDecl1.P_27;
                    if (wierszDekl.P_28 != null)
                        w28 = (int)wierszDekl.P_28;
                    if (wierszDecl1.P_28 != null)
                        w28 += (int)wierszDecl1.P_28;
                    if (wierszDekl.P_29 != null)
                        w29 = (int)wierszDekl.P_29;
                    if (wierszDecl1.P_29 != null)
                        w29 += (int)wierszDecl1.P_29;
                    if (wierszDekl.P_30 != null)
                        w30 = (int)wierszDekl.P_30;
                    if (wierszDecl1.P_30 != null)
                        w30 += (int)wierszDecl1.P_30;
                    if (wierszDekl.P_31 != null)
                        w31 = (int)wierszDekl.P_31;
                    if (wierszDecl1.P_31 != null)
                        w31 += (int)wierszDecl1.P_31;
                    if (wierszDekl.P_32 != null)
                        w32 = (int)wierszDekl.P_32;
                    if (wierszDecl1.P_32 != null)
                        w32 += (int)wierszDecl1.P_32;
                    if (wierszDekl.P_33 != null)
                        w33 = (int)wierszDekl.P_33;
                    if (wierszDecl1.P_33 != null)
                        w33 += (int)wierszDecl1.P_33;
                    if (wierszDekl.P_34 != null)
                        w34 = (int)wierszDekl.P_34;
                    if (wierszDecl1.P_34 != null)
                        w34 += (int)wierszDecl1.P_34;
                    if (wierszDekl.P_35 != null)
                        w35 = (int)wierszDekl.P_35;
                    if (wierszDecl1.P_35 != null)
                        w35 += (int)wierszDecl1.P_35;
                    if (wierszDekl.P_36 != null)
                        w36 = (int)wierszDekl.P_36;
                    if (wierszDecl1.P_36 != null)
                        w36 += (int)wierszDecl1.P_36;

                    if (wierszDekl.P_40 != null)
                        w40 = (int)wierszDekl.P_40;
                    if (wierszDecl1.P_40 != null)
                        w40 += (int)wierszDecl1.P_40;
                    if (wierszDekl.P_41 != null)
                        w41 = (int)wierszDekl.P_41;
                    if (wierszDecl1.P_41 != null)
                        w41 += (int)wierszDecl1.P_41;
                    if (wierszDekl.P_42 != null)
                        w42 = (int)wierszDekl.P_42;
                    if (wierszDecl1.P_42 != null)
                        w42 += (int)wierszDecl1.P_42;
                    if (wierszDekl.P_43 != null)
                        w43 = (int)wierszDekl.P_43;
                    if (wierszDecl1.P_43 != null)
                        w43 += (int)wierszDecl1.P_43;
                    if (wierszDekl.P_44 != null)
                        w44 = (int)wierszDekl.P_44;
                    if (wierszDecl1.P_44 != null)
                        w44 += (int)wierszDecl1.P_44;
                    if (wierszDekl.P_45 != null)
                        w45 = (int)wierszDekl.P_45;
                    if (wierszDecl1.P_45 != null)
                        w45 += (int)wierszDecl1.P_45;
                    if (wierszDekl.P_46 != null)
                        w46 = (int)wierszDekl.P_46;
                    if (wierszDecl1.P_46 != null)
                        w46 += (int)wierszDecl1.P_46;
                    if (wierszDekl.P_47 != null)
                        w47 = (int)wierszDekl.P_47;
                    if (wierszDecl1.P_47 != null)
                        w47 += (int)wierszDecl1.P_47;
                }
                // From here, positions go into wierszDecl2 only when they carry a value. Paired
                // positions such as P_15 and P_16 are written together when either of them is
                // non-zero.
                if (w10 != 0)
                {
                    wierszDecl2.P_10 = w10;
                }
                // P_11 is written whenever P_12 is non-zero, even if P_11 itself is 0, while P_12
                // appears only when non-zero. P_13 and P_14 follow the same rule.
                if (w11 != 0 || w12 != 0)
                {
                    wierszDecl2.P_11 = w11;
                }
                if (w12 != 0)
                {
                    wierszDecl2.P_12 = w12;
                }
                if (w13 != 0 || w14 != 0)
                {
                    wierszDecl2.P_13 = w13;
                }
                if (w14 != 0)
                {
                    wierszDecl2.P_14 = w14;
                }
                // Example: w15 = 0 and w16 = 230 still write P_15 = 0 next to P_16 = 230; when
                // both are 0 neither is written.
                if (w15 != 0 || w16 != 0)
                {
                    wierszDecl2.P_15 = w15;
                    wierszDecl2.P_16 = w16;
                }
                if (w17 != 0 || w18 != 0)
                {
                    wierszDecl2.P_17 = w17;
                    wierszDecl2.P_18 = w18;
                }
                if (w19 != 0 || w20 != 0)
                {
                    wierszDecl2.P_19 = w19;
                    wierszDecl2.P_20 = w20;
                }
                if (w21 != 0)
                {
                    wierszDecl2.P_21 = w21;
                }
                if (w22 != 0)
                {
                    wierszDecl2.P_22 = w22;
                }
                if (w23 != 0 || w24 != 0)
                {
                    wierszDecl2.P_23 = w23;
                    wierszDecl2.P_24 = w24;
                }
                if (w25 != 0 || w26 != 0)
                {
                    wierszDecl2.P_25 = w25;
                    wierszDecl2.P_26 = w26;
                }
                if (w27 != 0 || w28 != 0)
                {
                    wierszDecl2.P_27 = w27;
                    wierszDecl2.P_28 = w28;
                }
                if (w29 != 0 || w30 != 0)
                {
                    wierszDecl2.P_29 = w29;
                    wierszDecl2.P_30 = w30;
                }
                if (w31 != 0 || w32 != 0)
                {
                    wierszDecl2.P_31 = w31;
                    wierszDecl2.P_32 = w32;
                }
                if (w33 != 0)
                {
                    wierszDecl2.P_33 = w33;
                }
                if (w34 != 0)
                {
                    wierszDecl2.P_34 = w34;
                }
                if (w35 != 0)
                {
                    wierszDecl2.P_35 = w35;
                }
                if (w36 != 0)
                {
                    wierszDecl2.P_36 = w36;
                }
                // P_37 is the sum of w10, w11, w12, w13, w14, w15, w17, w19, w21, w22, w23, w25,
                // w27, w29 and w31, written only when non-zero. Example: w10 = 100, w13 = 200 and
                // w15 = 1000 give P_37 = 1300.
                w25k = w10 + w11 + w12 + w13 + w14 + w15 + w17 + w19 + w21 + w22 + w23 + w25 + w27 + w29 + w31;
                if (w25k != 0)
                {
                    wierszDecl2.P_37 = w25k;
                }
                // P_38 adds w16, w18, w20, w24, w26, w28, w30, w32, w33 and w34, and subtracts w35
                // and w36. Unlike P_37 it is written even when 0, and it can be negative. Example:
                // w16 = 230, w18 = 40 and w35 = 20 give P_38 = 250.
                w38 = w16 + w18 + w20 + w24 + w26 + w28 + w30 + w32 + w33 + w34 - w35 - w36;
                wierszDecl2.P_38 = w38;
                // P_39 is never taken from the rows; it is the stored value plus the file value in
                // both cases.
                if (wierszDekl.P_39 != null)
                    w39 = (int)wierszDekl.P_39;
                if (wierszDecl1.P_39 != null)
                    w39 += (int)wierszDecl1.P_39;
                if (w39 != 0)
                {
                    wierszDecl2.P_39 = w39;
                }
                // P_40/P_41 and P_42/P_43 are written as pairs when either member is non-zero.
                if (w40 != 0 || w41 != 0)
                {
                    wierszDecl2.P_40 = w40;
                    wierszDecl2.P_41 = w41;
                }
                if (w42 != 0 || w43 != 0)
                {
                    wierszDecl2.P_42 = w42;
                    wierszDecl2.P_43 = w43;
                }
                if (w44 != 0)
                {
                    wierszDecl2.P_44 = w44;
                }
                if (w45 != 0)
                {
                    wierszDecl2.P_45 = w45;
                }
                // P_46 is written only when the combined value is negative. A positive w46 is not
                // written but still enters the P_48 sum below.
                if (w46 < 0)
                {
                    wierszDecl2.P_46 = w46;
                }
                if (w47 != 0)
                {
                    wierszDecl2.P_47 = w47;
                }
                // P_48 sums w39, w41, w43, w44, w45, w46 and w47. Example: w39 = 50, w41 = 100 and
                // w43 = 30 give P_48 = 180.
                w48 = w39 + w41 + w43 + w44 + w45 + w46 + w47;
                if (w48 != 0)
                {
                    wierszDecl2.P_48 = w48;
                }
                // w53 is the part of P_38 not covered by P_48, floored at 0. Example: P_38 = 250
                // and P_48 = 180 give w53 = 70, while P_48 = 300 gives 0.
                w53 = w38 - w48;
                if (w53 < 0)
                    w53 = 0;

                // P_49 is capped at w53; the part that does not fit stays in w49 and is later
                // written as P_52. Example: w53 = 70 and w49 = 100 write P_49 = 70, keep w49 = 30
                // and set w53 to 0. With w49 = 40, P_49 = 40 and w53 = 30 remain. A w53 of 0 still
                // writes P_49 = 0.
                w49 = 0;
                if (wierszDekl.P_49 != null)
                    w49 = (int)wierszDekl.P_49;
                if (wierszDecl1.P_49 != null)
                    w49 += (int)wierszDecl1.P_49;

                if (w49 != 0)
                {
                    if (w49 > w53)
                    {
                        wierszDecl2.P_49 = w53;
                        w49 = w49 - w53;
                        w53 = 0;
                    }
                    else
                    {
                        wierszDecl2.P_49 = w49;
                        w53 = w53 - w49;
                        w49 = 0;
                    }
                }

                // P_50 is capped at what is left of w53, and the excess is dropped. Example: w53 =
                // 30 and w50 = 50 write P_50 = 30 and leave w53 = 0. If w53 is already 0, P_50 is
                // not written at all.
                w50 = 0;
                if (wierszDekl.P_50 != null)
                    w50 = (int)wierszDekl.P_50;
                if (wierszDecl1.P_50 != null)
                    w50 += (int)wierszDecl1.P_50;
                if (w50 != 0)
                {
                    if (w50 > w53)
                    {
                        w50 = w53;
                    }
                    if (w50 != 0)
                    {
                        wierszDecl2.P_50 = w50;
                        w53 = w53 - w50;
                    }
                }

                // P_51 is always written in this part, 0 included, and holds w53 after P_49 and
                // P_50 have been taken off.
                wierszDecl2.P_51 = w53;

                // Only the part of P_49 that did not fit into w53 reaches P_52; when it all
                // fitted, w49 is 0 here and P_52 is omitted.
                if (w49 != 0)
                {
                    wierszDecl2.P_52 = w49;
                }
                // w51 is the excess of P_48 over P_38 plus the carried P_52 amount; when P_48 is
                // below P_38 it stays 0. Example: P_38 = 140, P_48 = 150 and a carried w49 of 20
                // give w51 = 10 + 20 = 30.
                if ((w48 - w38) >= 0)
                {
                    w51 = (w48 - w38) + w49;
                }
                // P_53 and the positions that depend on it, P_54 to P_62, are produced only when
                // w51 is positive.
                if (w51 > 0)
                {
                    wierszDecl2.P_53 = w51;
                    // P_54 is the combined value capped at P_53 and written only when positive.
                    // Example: w51 = 30 and w54 = 50 write P_54 = 30.
                    if (wierszDekl.P_54 != null)
                        w54 = (int)wierszDekl.P_54;
                    if (wierszDecl1.P_54 != null)
                        w54 += (int)wierszDecl1.P_54;
                    if (w54 > 0)
                    {
                        if (w54 > w51)
                        {
                            w54 = w51;
                        }
                        if (w54 > 0)
                        {
                            wierszDecl2.P_54 = w54;
                        }
                    }
                    // P_60 is capped at the capped w54. After this cap, the w54 >= w60 test below
                    // holds whenever w54 is positive.
                    w60 = 0;
                    if (wierszDekl.P_60 != null)
                        w60 = (int)wierszDekl.P_60;
                    if (wierszDecl1.P_60 != null)
                        w60 += (int)wierszDecl1.P_60;
                    if (w60 != 0 && w60 > w54)
                    {
                        w60 = w54;
                    }
                    // The P_55 to P_61 handling runs only when there is a positive P_54 to
                    // distribute.
                    if (w54 > 0)
                    {
                        if (w54 >= w60)
                        {
                            // Exactly one flag from P_55 to P_58 is set to 1: the first in that
                            // order that either source has. Two sources with different flags
                            // therefore yield only the earlier one. Example: stored P_56 and file
                            // P_55 give P_55 = 1 alone.
                            if (wierszDekl.P_55 != null || wierszDekl.P_56 != null || wierszDekl.P_57 != null || wierszDekl.P_58 != null ||
                                wierszDecl1.P_55 != null || wierszDecl1.P_56 != null || wierszDecl1.P_57 != null || wierszDecl1.P_58 != null)
                            {
                                if (wierszDekl.P_55 != null || wierszDecl1.P_55 != null)
                                {
                                    wierszDecl2.P_55 = 1;
                                }
                                else if (wierszDekl.P_56 != null || wierszDecl1.P_56 != null)
                                {
                                    wierszDecl2.P_56 = 1;
                                }
                                else if (wierszDekl.P_57 != null || wierszDecl1.P_57 != null)
                                {
                                    wierszDecl2.P_57 = 1;
                                }
                                else if (wierszDekl.P_58 != null || wierszDecl1.P_58 != null)
                                {
                                    wierszDecl2.P_58 = 1;
                                }
                            }
                        }
                        // A non-zero P_60 sets P_59 to 1 and copies P_61 from the stored
                        // declaration when it has text, otherwise from the file.
                        if (w60 != 0)
                        {
                            wierszDecl2.P_59 = 1;
                            wierszDecl2.P_60 = w60;
                            if (wierszDekl.P_61 != null && wierszDekl.P_61.Length > 0)
                            {
                                wierszDecl2.P_61 = wierszDekl.P_61;
                            }
                            else if (wierszDecl1.P_61 != null && wierszDecl1.P_61.Length > 0)
                            {
                                wierszDecl2.P_61 = wierszDecl1.P_61;
                            }
                            // When P_60 covers only part of P_54 and no flag was chosen above,
                            // P_55 is set to 1. Example: P_54 = 30 and P_60 = 10 with no flags in
                            // either source give P_55 = 1.
                            if (w60 < w54)
                            {
                                if (wierszDecl2.P_55 == null && wierszDecl2.P_56 == null && wierszDecl2.P_57 == null && wierszDecl2.P_58 == null)
                                {
                                    wierszDecl2.P_55 = 1;
                                }
                            }
                        }
                    }
                    // P_62 is the part of P_53 not taken as P_54. Example: P_53 = 30 and P_54 = 30
                    // give P_62 = 0; with no P_54 in either source, P_62 equals P_53.
                    w62 = w51 - w54;
                    wierszDecl2.P_62 = w62;
                }
                // Flags 63 to 67 are set to 1 when either source has the position at all, whatever
                // its value.
                if (wierszDekl.P_63 != null || wierszDecl1.P_63 != null)
                {
                    wierszDecl2.P_63 = 1;
                }

                if (wierszDekl.P_64 != null || wierszDecl1.P_64 != null)
                {
                    wierszDecl2.P_64 = 1;
                }

                if (wierszDekl.P_65 != null || wierszDecl1.P_65 != null)
                {
                    wierszDecl2.P_65 = 1;
                }
                if (wierszDekl.P_66 != null || wierszDecl1.P_66 != null)
                {
                    wierszDecl2.P_66 = 1;
                }
                if (wierszDekl.P_67 != null || wierszDecl1.P_67 != null)
                {
                    wierszDecl2.P_67 = 1;
                }
                // The merged positions replace the stored ones completely; no stored position is
                // carried over except through the rules above.
                deklara.PozycjeSzczegolowe = wierszDecl2;
                // Pouczenia is set to 1 on every merged declaration part.
                deklara.Pouczenia = 1;
                if (_Typ == "M")
                {
                    ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja = deklara;
                }
                else
                {
                    ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja = deklara;
                }
            }
            // The temp-folder name from GetTempFileName gets its extension changed to .xml.
            // ZapiszJpkV7 deletes this .xml file after a successful database update.
            newPath = Path.ChangeExtension(Path.GetTempFileName(), "xml");
            #endregion
            try
            {
                // A StreamWriter without an explicit encoding writes UTF-8, which matches the
                // Encoding.UTF8 that ZapiszJpkV7 uses to read the file back.
                using (StreamWriter SourceStreamReader = new StreamWriter(newPath))
                {
                    // The namespace list gives the form namespace the empty prefix and the shared
                    // type namespace the etd prefix in the written XML. JPK_V7M and JPK_V7K each
                    // use their own default namespace.
                    XmlSerializerNamespaces _ns = new XmlSerializerNamespaces();
                    if (_Typ == "M")
                    {
                        _ns.Add("", "http://crd.gov.pl/wzor/2020/05/08/9393/");
                        _ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
                        new XmlSerializer(typeof(JPK_V7M_1.JPK_V7M)).Serialize(SourceStreamReader, DeklaracjaV7, _ns);
                    }
                    else
                    {
                        _ns.Add("", "http://crd.gov.pl/wzor/2020/05/08/9394/");
                        _ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
                        new XmlSerializer(typeof(JPK_V7M_1.JPK_V7K)).Serialize(SourceStreamReader, DeklaracjaV7K, _ns);
                    }
                    SourceStreamReader.Flush();
                }
                // ZapiszJpkV7 returns the updated row's ID or -1. Only a positive result sets
                // DialogResult to OK and closes the form; otherwise the form stays open after the
                // message shown there.
                if (ZapiszJpkV7(newPath) > 0)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                // Catches failures while writing the XML and any non-SQL exception that leaves
                // ZapiszJpkV7, such as a failed file read; the row is not updated in that case.
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }
        #endregion
        #region "Scalanie_wersja22_16"
        /// <summary>
        /// Same four stages as Scal21_15, using the JPK_V7M_2 classes. It differs in the expected
        /// form codes, the extra P_540 and P_560 flags in the P_55 choice, the P_660 flag, and the
        /// namespaces used when writing.
        /// </summary>
        private void Scal22_16()
        {
            DataTable tmp = new DataTable();
            int cnt = 0;
            byte celz = 1;
            sbyte m_ = 0;
            int r_ = 0;
            bool podDeklaracja = false;
            // Same roles as in Scal21_15: these flags record the parts the stored declaration has,
            // and only those parts are built.
            bool podEwidencja = false;
            // Składające się deklaracje
            JPK_V7M_2.TNaglowekDekl naglDekl = new JPK_V7M_2.TNaglowekDekl();
            JPK_V7M_2.TPozycjeSzczegolowe wierszDekl = new JPK_V7M_2.TPozycjeSzczegolowe();
            JPK_V7M_2.TPozycjeSzczegolowe wierszDecl1 = new JPK_V7M_2.TPozycjeSzczegolowe();
            // wierszDekl receives the stored positions, wierszDecl1 the file positions, and
            // wierszDecl2 collects the merged result.
            JPK_V7M_2.TPozycjeSzczegolowe wierszDecl2 = new JPK_V7M_2.TPozycjeSzczegolowe();
            // W_SPRZEDAŻY
            List<JPK_V7M_2.TSprzedazWiersz> TSprzedazWiersz1 = new List<JPK_V7M_2.TSprzedazWiersz>();
            List<JPK_V7M_2.TSprzedazWiersz> TSprzedazWiersz2 = new List<JPK_V7M_2.TSprzedazWiersz>();
            List<JPK_V7M_2.TSprzedazWiersz> TSprzedazWiersz3 = new List<JPK_V7M_2.TSprzedazWiersz>();
            JPK_V7M_2.TSprzedazCtrl kSprzedazW = new JPK_V7M_2.TSprzedazCtrl();
            JPK_V7M_2.TSprzedazCtrl kSprzedazW1 = new JPK_V7M_2.TSprzedazCtrl();
            JPK_V7M_2.TSprzedazCtrl kSprzedazW2 = new JPK_V7M_2.TSprzedazCtrl();
            // W_ZAKUPÓW
            List<JPK_V7M_2.TZakupWiersz> TZakupWiersz1 = new List<JPK_V7M_2.TZakupWiersz>();
            List<JPK_V7M_2.TZakupWiersz> TZakupWiersz2 = new List<JPK_V7M_2.TZakupWiersz>();
            List<JPK_V7M_2.TZakupWiersz> TZakupWiersz3 = new List<JPK_V7M_2.TZakupWiersz>();
            JPK_V7M_2.TZakupCtrl kZakupWiersz = new JPK_V7M_2.TZakupCtrl();
            JPK_V7M_2.TZakupCtrl kZakupWiersz1 = new JPK_V7M_2.TZakupCtrl();
            JPK_V7M_2.TZakupCtrl kZakupWiersz2 = new JPK_V7M_2.TZakupCtrl();

            // Row-sum accumulators; they are read only when the row part was merged.
            decimal W10 = 0, W11 = 0, W12 = 0, W13 = 0, W14 = 0, W15 = 0, W16 = 0, W17 = 0, W18 = 0, W19 = 0, W20 = 0;
            decimal W21 = 0, W22 = 0, W23 = 0, W24 = 0, W25 = 0, W26 = 0, W27 = 0, W28 = 0, W29 = 0, W30 = 0, W31 = 0;
            decimal W32 = 0, W33 = 0, W34 = 0, W35 = 0, W36 = 0, W40 = 0, W41 = 0, W42 = 0, W43 = 0, W44 = 0, W45 = 0;
            decimal W46 = 0, W47 = 0;
            string newPath;

            // JPK_V7M branch on DeklaracjaV7p and DeklaracjaV7d; the else branch mirrors it for
            // JPK_V7K.
            if (_Typ == "M")
            {
                // wczytanie składanej deklaracji
                try
                {
                    DeklaracjaV7d = new JPK_V7M_2.JPK_V7M();
                    XmlSerializer xm = new XmlSerializer(typeof(JPK_V7M_2.JPK_V7M));
                    using (FileStream fs = new FileStream(tbPlik.Text, FileMode.Open))
                    using (XmlReader xr = XmlReader.Create(fs))
                        DeklaracjaV7d = (JPK_V7M_2.JPK_V7M)xm.Deserialize(xr);
                    // Expects the second JPK_V7M variant's form code, so a file of the first
                    // variant is refused here even when the stored row is JPK_V7M.
                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Naglowek.KodFormularza.kodSystemowy != "JPK_V7M (2)")
                    {
                        MessageBox.Show("Błedny kod systemowy formularza pliku do wczytania: " + ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Naglowek.KodFormularza.kodSystemowy);
                        return;
                    }
                    else
                    {
                        // Same CelZlozenia pairing as in Scal21_15. Example: a stored first filing
                        // (_Cel 1) and a file with CelZlozenia 2 is refused as a correction.
                        celz = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Naglowek.CelZlozenia.Value;
                        if (_Cel == 1 && celz > 1)
                        {
                            MessageBox.Show("Deklaracja z pliku jest korektą deklaracji !!!");
                            return;
                        }
                        else
                        {
                            if (_Cel > 1 && celz == 1)
                            {
                                MessageBox.Show("Deklaracja z pliku jest złożeniem deklaracji !!!");
                                return;
                            }
                            else if (_Cel == 2)
                            {
                                // Correction part checks identical to Scal21_15's: the file must
                                // have the parts the stored declaration has, and none it lacks.
                                if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p)?.Ewidencja?.SprzedazCtrl != null && ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p)?.Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d)?.Ewidencja?.SprzedazCtrl == null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku nie ma części ewidencyjnej !!!");
                                        return;
                                    }
                                    else if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d)?.Deklaracja?.PozycjeSzczegolowe == null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku nie ma części deklaracyjnej !!!");
                                        return;
                                    }
                                }
                                else if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p)?.Deklaracja?.PozycjeSzczegolowe == null)
                                {
                                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d)?.Deklaracja?.PozycjeSzczegolowe != null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku ma część deklaracyjną !!!");
                                        return;
                                    }
                                }
                                else if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p)?.Ewidencja?.SprzedazCtrl == null)
                                {
                                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d)?.Ewidencja?.SprzedazCtrl != null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku ma część ewidencyjna !!!");
                                        return;
                                    }
                                }
                            }
                            // Month and year must match the stored declaration before any merging.
                            m_ = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Naglowek.Miesiac;
                            r_ = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Naglowek.Rok;
                            if (_m != m_ || _r != r_)
                            {
                                MessageBox.Show("Deklaracja z pliku dotyczy innego okresu-> rok: " + r_.ToString() + "   miesiąc: " + m_.ToString() + " !!!");
                                return;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any load or check failure aborts before the output object is created.
                    MessageBox.Show("Błąd: " + ex.Message);
                    return;
                }
                // The output takes Naglowek and Podmiot1 from the stored declaration.
                DeklaracjaV7 = new JPK_V7M_2.JPK_V7M();
                ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Naglowek = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Naglowek;
                ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Podmiot1 = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Podmiot1;
                // A Deklaracja part in the stored declaration switches on the position merge; the
                // file's PozycjeSzczegolowe is read without its own null check.
                if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p)?.Deklaracja != null)
                {
                    podDeklaracja = true;
                    naglDekl = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Deklaracja.NaglowekDekl;
                    wierszDekl = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Deklaracja.PozycjeSzczegolowe;
                    wierszDecl1 = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Deklaracja.PozycjeSzczegolowe;
                }
                // SprzedazCtrl in the stored declaration switches on the row merge.
                if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p)?.Ewidencja?.SprzedazCtrl != null)
                {
                    podEwidencja = true;
                    kSprzedazW1 = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazCtrl;
                    kSprzedazW2 = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazCtrl;
                    kZakupWiersz1 = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupCtrl;
                    kZakupWiersz2 = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupCtrl;
                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazWiersz.Count > 0)
                    {
                        TSprzedazWiersz2 = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazWiersz;
                    }
                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazWiersz.Count > 0)
                    {
                        TSprzedazWiersz3 = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazWiersz;
                    }
                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupWiersz.Count > 0)
                    {
                        TZakupWiersz2 = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupWiersz;
                    }
                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupWiersz.Count > 0)
                    {
                        TZakupWiersz3 = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupWiersz;
                    }
                }
            }
            else
            {
                // wczytanie JPK_VK7 składanego
                try
                {
                    DeklaracjaV7Kd = new JPK_V7M_2.JPK_V7K();
                    XmlSerializer xm = new XmlSerializer(typeof(JPK_V7M_2.JPK_V7K));
                    using (FileStream fs = new FileStream(tbPlik.Text, FileMode.Open))
                    using (XmlReader xr = XmlReader.Create(fs))
                        DeklaracjaV7Kd = (JPK_V7M_2.JPK_V7K)xm.Deserialize(xr);
                    // Expects the second JPK_V7K variant's form code.
                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Naglowek.KodFormularza.kodSystemowy != "JPK_V7K (2)")
                    {
                        MessageBox.Show("Błedny kod systemowy formularza pliku do wczytania: " + ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Naglowek.KodFormularza.kodSystemowy);
                        return;
                    }
                    else
                    {
                        celz = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Naglowek.CelZlozenia.Value;
                        if (_Cel == 1 && celz > 1)
                        {
                            MessageBox.Show("Deklaracja z pliku jest korektą deklaracji !!!");
                            return;
                        }
                        else
                        {
                            if (_Cel > 1 && celz == 1)
                            {
                                MessageBox.Show("Deklaracja z pliku jest złożeniem deklaracji !!!");
                                return;
                            }
                            else if (_Cel == 2)
                            {
                                if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp)?.Ewidencja?.SprzedazCtrl != null && ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp)?.Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd)?.Ewidencja?.SprzedazCtrl == null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku nie ma części ewidencyjnej !!!");
                                        return;
                                    }
                                    else if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd)?.Deklaracja?.PozycjeSzczegolowe == null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku nie ma części deklaracyjnej !!!");
                                        return;
                                    }
                                }
                                else if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp)?.Deklaracja?.PozycjeSzczegolowe == null)
                                {
                                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd)?.Deklaracja?.PozycjeSzczegolowe != null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku ma część deklaracyjną !!!");
                                        return;
                                    }
                                }
                                else if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp)?.Ewidencja?.SprzedazCtrl == null)
                                {
                                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd)?.Ewidencja?.SprzedazCtrl != null)
                                    {
                                        MessageBox.Show("Deklaracja z pliku ma część ewidencyjna !!!");
                                        return;
                                    }
                                }
                            }
                            m_ = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Naglowek.Miesiac;
                            r_ = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Naglowek.Rok;
                            if (_m != m_ || _r != r_)
                            {
                                MessageBox.Show("Deklaracja z pliku dotyczy innego okresu-> rok: " + r_.ToString() + "   miesiąc: " + m_.ToString() + " !!!");
                                return;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd: " + ex.Message);
                    return;
                }
                // JPK_V7K output built from the stored header and Podmiot1, like the JPK_V7M
                // branch.
                DeklaracjaV7K = new JPK_V7M_2.JPK_V7K();
                ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Naglowek = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Naglowek;
                ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Podmiot1 = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Podmiot1;
                if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp)?.Deklaracja != null)
                {
                    podDeklaracja = true;
                    naglDekl = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja.NaglowekDekl;
                    wierszDekl = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja.PozycjeSzczegolowe;
                    wierszDecl1 = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Deklaracja.PozycjeSzczegolowe;
                }
                if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp)?.Ewidencja?.SprzedazCtrl != null)
                {
                    podEwidencja = true;
                    kSprzedazW1 = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazCtrl;
                    kSprzedazW2 = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazCtrl;
                    kZakupWiersz1 = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupCtrl;
                    kZakupWiersz2 = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupCtrl;
                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazWiersz.Count > 0)
                    {
                        TSprzedazWiersz2 = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazWiersz;
                    }
                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazWiersz.Count > 0)
                    {
                        TSprzedazWiersz3 = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazWiersz;
                    }
                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupWiersz.Count > 0)
                    {
                        TZakupWiersz2 = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupWiersz;
                    }
                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupWiersz.Count > 0)
                    {
                        TZakupWiersz3 = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupWiersz;
                    }
                }
            }
            #region "część ewidencyjna"
            // Row merge identical in logic to Scal21_15: stored rows come first, file rows are
            // renumbered after them, and FP rows are listed but not summed.
            if (podEwidencja)
            {
                int ileS = 0;
                JPK_V7M_2.TSprzedazWiersz tsw = new JPK_V7M_2.TSprzedazWiersz();
                JPK_V7M_2.TZakupWiersz twk = new JPK_V7M_2.TZakupWiersz();
                // cnt is reused for each of the four lists in turn.
                cnt = TSprzedazWiersz2.Count;
                if (cnt > 0)
                {
                    ileS = cnt;
                    for (int i = 0; i < cnt; i++)
                    {
                        TSprzedazWiersz1.Add(TSprzedazWiersz2[i]);
                        tsw = TSprzedazWiersz2[i];
                        // Null TypDokumentu counts as a normal row; only "FP" is excluded from the
                        // sums.
                        if (tsw.TypDokumentu == null || tsw.TypDokumentu != "FP")
                        {
                            if (tsw.K_10 != null)
                                W10 += (decimal)tsw.K_10;
                            if (tsw.K_11 != null)
                                W11 += (decimal)tsw.K_11;
                            if (tsw.K_12 != null)
                                W12 += (decimal)tsw.K_12;
                            if (tsw.K_13 != null)
                                W13 += (decimal)tsw.K_13;
                            if (tsw.K_14 != null)
                                W14 += (decimal)tsw.K_14;
                            if (tsw.K_15 != null)
                                W15 += (decimal)tsw.K_15;
                            if (tsw.K_16 != null)
                                W16 += (decimal)tsw.K_16;
                            if (tsw.K_17 != null)
                                W17 += (decimal)tsw.K_17;
                            if (tsw.K_18 != null)
                                W18 += (decimal)tsw.K_18;
                            if (tsw.K_19 != null)
                                W19 += (decimal)tsw.K_19;
                            if (tsw.K_20 != null)
                                W20 += (decimal)tsw.K_20;
                            if (tsw.K_21 != null)
                                W21 += (decimal)tsw.K_21;
                            if (tsw.K_22 != null)
                                W22 += (decimal)tsw.K_22;
                            if (tsw.K_23 != null)
                                W23 += (decimal)tsw.K_23;
                            if (tsw.K_24 != null)
                                W24 += (decimal)tsw.K_24;
                            if (tsw.K_25 != null)
                                W25 += (decimal)tsw.K_25;
                            if (tsw.K_26 != null)
                                W26 += (decimal)tsw.K_26;
                            if (tsw.K_27 != null)
                                W27 += (decimal)tsw.K_27;
                            if (tsw.K_28 != null)
                                W28 += (decimal)tsw.K_28;
                            if (tsw.K_29 != null)
                                W29 += (decimal)tsw.K_29;
                            if (tsw.K_30 != null)
                                W30 += (decimal)tsw.K_30;
                            if (tsw.K_31 != null)
                                W31 += (decimal)tsw.K_31;
                            if (tsw.K_32 != null)
                                W32 += (decimal)tsw.K_32;
                            if (tsw.K_33 != null)
                                W33 += (decimal)tsw.K_33;
                            if (tsw.K_34 != null)
                                W34 += (decimal)tsw.K_34;
                            if (tsw.K_35 != null)
                                W35 += (decimal)tsw.K_35;
                            if (tsw.K_36 != null)
                                W36 += (decimal)tsw.K_36;
                        }
                    }
                }
                // File sales rows: renumbered in place, appended, and summed unless they are FP
                // rows.
                cnt = TSprzedazWiersz3.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // Example: 12 stored rows turn file row 1 into row 13.
                        TSprzedazWiersz3[i].LpSprzedazy += ileS;
                        TSprzedazWiersz1.Add(TSprzedazWiersz3[i]);
                        tsw = TSprzedazWiersz3[i];
                        // The row is already appended when an FP row is skipped, so it is kept in
                        // the output without adding its amounts.
                        if (tsw.TypDokumentu == "FP") continue;
                        if (tsw.K_10 != null)
                            W10 += (decimal)tsw.K_10;
                        if (tsw.K_11 != null)
                            W11 += (decimal)tsw.K_11;
                        if (tsw.K_12 != null)
                            W12 += (decimal)tsw.K_12;
                        if (tsw.K_13 != null)
                            W13 += (decimal)tsw.K_13;
                        if (tsw.K_14 != null)
                            W14 += (decimal)tsw.K_14;
                        if (tsw.K_15 != null)
                            W15 += (decimal)tsw.K_15;
                        if (tsw.K_16 != null)
                            W16 += (decimal)tsw.K_16;
                        if (tsw.K_17 != null)
                            W17 += (decimal)tsw.K_17;
                        if (tsw.K_18 != null)
                            W18 += (decimal)tsw.K_18;
                        if (tsw.K_19 != null)
                            W19 += (decimal)tsw.K_19;
                        if (tsw.K_20 != null)
                            W20 += (decimal)tsw.K_20;
                        if (tsw.K_21 != null)
                            W21 += (decimal)tsw.K_21;
                        if (tsw.K_22 != null)
                            W22 += (decimal)tsw.K_22;
                        if (tsw.K_23 != null)
                            W23 += (decimal)tsw.K_23;
                        if (tsw.K_24 != null)
                            W24 += (decimal)tsw.K_24;
                        if (tsw.K_25 != null)
                            W25 += (decimal)tsw.K_25;
                        if (tsw.K_26 != null)
                            W26 += (decimal)tsw.K_26;
                        if (tsw.K_27 != null)
                            W27 += (decimal)tsw.K_27;
                        if (tsw.K_28 != null)
                            W28 += (decimal)tsw.K_28;
                        if (tsw.K_29 != null)
                            W29 += (decimal)tsw.K_29;
                        if (tsw.K_30 != null)
                            W30 += (decimal)tsw.K_30;
                        if (tsw.K_31 != null)
                            W31 += (decimal)tsw.K_31;
                        if (tsw.K_32 != null)
                            W32 += (decimal)tsw.K_32;
                        if (tsw.K_33 != null)
                            W33 += (decimal)tsw.K_33;
                        if (tsw.K_34 != null)
                            W34 += (decimal)tsw.K_34;
                        if (tsw.K_35 != null)
                            W35 += (decimal)tsw.K_35;
                        if (tsw.K_36 != null)
                            W36 += (decimal)tsw.K_36;
                    }
                }

                // The purchase offset is the stored ZakupWiersz count, independent of the sales
                // count.
                ileS = 0;
                cnt = TZakupWiersz2.Count;
                if (cnt > 0)
                {
                    ileS = cnt;
                    for (int i = 0; i < cnt; i++)
                    {
                        // Purchase rows are appended and summed without any type filter.
                        TZakupWiersz1.Add(TZakupWiersz2[i]);
                        twk = TZakupWiersz2[i];
                        if (twk.K_40 != null)
                            W40 += (decimal)twk.K_40;
                        if (twk.K_41 != null)
                            W41 += (decimal)twk.K_41;
                        if (twk.K_42 != null)
                            W42 += (decimal)twk.K_42;
                        if (twk.K_43 != null)
                            W43 += (decimal)twk.K_43;
                        if (twk.K_44 != null)
                            W44 += (decimal)twk.K_44;
                        if (twk.K_45 != null)
                            W45 += (decimal)twk.K_45;
                        if (twk.K_46 != null)
                            W46 += (decimal)twk.K_46;
                        if (twk.K_47 != null)
                            W47 += (decimal)twk.K_47;
                    }
                }
                cnt = TZakupWiersz3.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // File purchase rows continue the stored numbering.
                        TZakupWiersz3[i].LpZakupu += ileS;
                        TZakupWiersz1.Add(TZakupWiersz3[i]);
                        twk = TZakupWiersz3[i];
                        if (twk.K_40 != null)
                            W40 += (decimal)twk.K_40;
                        if (twk.K_41 != null)
                            W41 += (decimal)twk.K_41;
                        if (twk.K_42 != null)
                            W42 += (decimal)twk.K_42;
                        if (twk.K_43 != null)
                            W43 += (decimal)twk.K_43;
                        if (twk.K_44 != null)
                            W44 += (decimal)twk.K_44;
                        if (twk.K_45 != null)
                            W45 += (decimal)twk.K_45;
                        if (twk.K_46 != null)
                            W46 += (decimal)twk.K_46;
                        if (twk.K_47 != null)
                            W47 += (decimal)twk.K_47;
                    }
                }
                // Control values are added, not recounted. Example: stored PodatekNaliczony 80 and
                // file 45 give 125 in the merged ZakupCtrl.
                int K_LKR;
                decimal K_PON, K_PONN;
                K_LKR = 0;
                K_PON = 0;
                K_LKR = kSprzedazW1.LiczbaWierszySprzedazy;
                K_LKR += kSprzedazW2.LiczbaWierszySprzedazy;
                K_PON = (decimal)kSprzedazW1.PodatekNalezny;
                K_PON += (decimal)kSprzedazW2.PodatekNalezny;
                kSprzedazW.LiczbaWierszySprzedazy = K_LKR;
                kSprzedazW.PodatekNalezny = K_PON;

                // Row count of the purchase control: stored plus file.
                K_LKR = kZakupWiersz1.LiczbaWierszyZakupow;
                K_LKR += kZakupWiersz2.LiczbaWierszyZakupow;
                K_PONN = (decimal)kZakupWiersz1.PodatekNaliczony;
                K_PONN += (decimal)kZakupWiersz2.PodatekNaliczony;
                kZakupWiersz.LiczbaWierszyZakupow = K_LKR;
                kZakupWiersz.PodatekNaliczony = K_PONN;

                // Element lists are set only when non-empty; both controls are always set.
                JPK_V7M_2.TEwidencja Ewidencja = new JPK_V7M_2.TEwidencja();
                if (TSprzedazWiersz1.Count > 0)
                {
                    Ewidencja.SprzedazWiersz = TSprzedazWiersz1;
                }
                if (TZakupWiersz1.Count > 0)
                {
                    Ewidencja.ZakupWiersz = TZakupWiersz1;
                }
                Ewidencja.SprzedazCtrl = kSprzedazW;
                Ewidencja.ZakupCtrl = kZakupWiersz;
                // Attached to the output of the current type only.
                if (_Typ == "M")
                {
                    ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Ewidencja = Ewidencja;
                }
                else
                {
                    ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Ewidencja = Ewidencja;
                }
            }
            #endregion
            #region "część deklaracyjna"
            // Declaration positions, derived with the same rules as in Scal21_15 plus the extra
            // flags of this schema.
            if (podDeklaracja)
            {
                JPK_V7M_2.TDeklaracja deklara = new JPK_V7M_2.TDeklaracja();
                deklara.NaglowekDekl = naglDekl;
                int w10, w11, w12, w13, w14, w15, w16, w17, w18, w19;
                int w20, w21, w22, w23, w24, w25, w26, w27, w28, w29;
                int w30, w31, w32, w33, w34, w35, w36, w40, w41, w42;
                int w43, w44, w45, w46, w47, w25k, w48, w38, w49, w50;
                int w51, w39, w53, w54, w60, w62;
                w10 = w11 = w12 = w13 = w14 = w15 = w16 = w17 = w18 = w19 = 0;
                w20 = w21 = w22 = w23 = w24 = w25 = w26 = w27 = w28 = w29 = 0;
                w30 = w31 = w32 = w33 = w34 = w35 = w36 = w40 = w41 = w42 = 0;
                w43 = w44 = w45 = w46 = w47 = w25k = w48 = w38 = w49 = w50 = 0;
                w51 = w39 = w53 = w54 = w60 = w62 = 0;
                // Merged rows win over declared positions for 10 to 47.
                if (podEwidencja)
                {
                    // Halves round to even under decimal Math.Round: 0.5 gives 0 and 2.5 gives 2.
                    w10 = (int)Math.Round(W10, 0);
                    w11 = (int)Math.Round(W11, 0);
                    w12 = (int)Math.Round(W12, 0);
                    w13 = (int)Math.Round(W13, 0);
                    w14 = (int)Math.Round(W14, 0);
                    w15 = (int)Math.Round(W15, 0);
                    w16 = (int)Math.Round(W16, 0);
                    w17 = (int)Math.Round(W17, 0);
                    w18 = (int)Math.Round(W18, 0);
                    w19 = (int)Math.Round(W19, 0);
                    w20 = (int)Math.Round(W20, 0);
                    w21 = (int)Math.Round(W21, 0);
                    w22 = (int)Math.Round(W22, 0);
                    w23 = (int)Math.Round(W23, 0);
                    w24 = (int)Math.Round(W24, 0);
                    w25 = (int)Math.Round(W25, 0);
                    w26 = (int)Math.Round(W26, 0);
                    w27 = (int)Math.Round(W27, 0);
                    w28 = (int)Math.Round(W28, 0);
                    w29 = (int)Math.Round(W29, 0);
                    w30 = (int)Math.Round(W30, 0);
                    w31 = (int)Math.Round(W31, 0);
                    w32 = (int)Math.Round(W32, 0);
                    w33 = (int)Math.Round(W33, 0);
                    w34 = (int)Math.Round(W34, 0);
                    w35 = (int)Math.Round(W35, 0);
                    w36 = (int)Math.Round(W36, 0);
                    w40 = (int)Math.Round(W40, 0);
                    w41 = (int)Math.Round(W41, 0);
                    w42 = (int)Math.Round(W42, 0);
                    w43 = (int)Math.Round(W43, 0);
                    w44 = (int)Math.Round(W44, 0);
                    w45 = (int)Math.Round(W45, 0);
                    w46 = (int)Math.Round(W46, 0);
                    w47 = (int)Math.Round(W47, 0);
                }
                else
                {
                    // Without merged rows, each position adds both declarations' values. Example:
                    // stored P_11 = 1000 and file P_11 = 250 give w11 = 1250.
                    if (wierszDekl.P_10 != null)
                        w10 = (int)wierszDekl.P_10;
                    if (wierszDecl1.P_10 != null)
                        w10 += (int)wierszDecl1.P_10;

                    if (wierszDekl.P_11 != null)
                        w11 = (int)wierszDekl.P_11;
                    if (wierszDecl1.P_11 != null)
                        w11 += (int)wierszDecl1.P_11;
                    if (wierszDekl.P_12 != null)
                        w12 = (int)wierszDekl.P_12;
                    if (wierszDecl1.P_12 != null)
                        w12 += (int)wierszDecl1.P_12;
                    if (wierszDekl.P_13 != null)
                        w13 = (int)wierszDekl.P_13;
                    if (wierszDecl1.P_13 != null)
                        w13 += (int)wierszDecl1.P_13;
                    if (wierszDekl.P_14 != null)
                        w14 = (int)wierszDekl.P_14;
                    if (wierszDecl1.P_14 != null)
                        w14 += (int)wierszDecl1.P_14;
                    if (wierszDekl.P_15 != null)
                        w15 = (int)wierszDekl.P_15;
                    if (wierszDecl1.P_15 != null)
                        w15 += (int)wierszDecl1.P_15;
                    if (wierszDekl.P_16 != null)
                        w16 = (int)wierszDekl.P_16;
                    if (wierszDecl1.P_16 != null)
                        w16 += (int)wierszDecl1.P_16;
                    if (wierszDekl.P_17 != null)
                        w17 = (int)wierszDekl.P_17;
                    if (wierszDecl1.P_17 != null)
                        w17 += (int)wierszDecl1.P_17;
                    if (wierszDekl.P_18 != null)
                        w18 = (int)wierszDekl.P_18;
                    if (wierszDecl1.P_18 != null)
                        w18 += (int)wierszDecl1.P_18;
                    if (wierszDekl.P_19 != null)
                        w19 = (int)wierszDekl.P_19;
                    if (wierszDecl1.P_19 != null)
                        w19 += (int)wierszDecl1.P_19;
                    if (wierszDekl.P_20 != null)
                        w20 = (int)wierszDekl.P_20;
                    if (wierszDecl1.P_20 != null)
                        w20 += (int)wierszDecl1.P_20;
                    if (wierszDekl.P_21 != null)
                        w21 = (int)wierszDekl.P_21;
                    if (wierszDecl1.P_21 != null)
                        w21 += (int)wierszDecl1.P_21;
                    if (wierszDekl.P_22 != null)
                        w22 = (int)wierszDekl.P_22;
                    if (wierszDecl1.P_22 != null)
                        w22 += (int)wierszDecl1.P_22;
                    if (wierszDekl.P_23 != null)
                        w23 = (int)wierszDekl.P_23;
                    if (wierszDecl1.P_23 != null)
                        w23 += (int)wierszDecl1.P_23;
                    if (wierszDekl.P_24 != null)
                        w24 = (int)wierszDekl.P_24;
                    if (wierszDecl1.P_24 != null)
                        w24 += (int)wierszDecl1.P_24;
                    if (wierszDekl.P_25 != null)
                        w25 = (int)wierszDekl.P_25;
                    if (wierszDecl1.P_25 != null)
                        w25 += (int)wierszDecl1.P_25;
                    if (wierszDekl.P_26 != null)
                        w26 = (int)wierszDekl.P_26;
                    if (wierszDecl1.P_26 != null)
                        w26 += (int)wierszDecl1.P_26;
                    if (wierszDekl.P_27 != null)
                        w27 = (int)wierszDekl.P_27;
                    if (wierszDecl1.P_27 != null)
                        w27 += (int)wierszDecl1.P_27;
                    if (wierszDekl.P_28 != null)
                        w28 = (int)wierszDekl.P_28;
                    if (wierszDecl1.P_28 != null)
                        w28 += (int)wierszDecl1.P_28;
                    if (wierszDekl.P_29 != null)
                        w29 = (int)wierszDekl.P_29;
                    if (wierszDecl1.P_29 != null)
                        w29 += (int)wierszDecl1.P_29;
                    if (wierszDekl.P_30 != null)
                        w30 = (int)wierszDekl.P_30;
                    if (wierszDecl1.P_30 != null)
                        w30 += (int)wierszDecl1.P_30;
                    if (wierszDekl.P_31 != null)
                        w31 = (int)wierszDekl.P_31;
                    if (wierszDecl1.P_31 != null)
                        w31 += (int)wierszDecl1.P_31;
                    if (wierszDekl.P_32 != null)
                        w32 = (int)wierszDekl.P_32;
                    if (wierszDecl1.P_32 != null)
                        w32 += (int)wierszDecl1.P_32;
                    if (wierszDekl.P_33 != null)
                        w33 = (int)wierszDekl.P_33;
                    if (wierszDecl1.P_33 != null)
                        w33 += (int)wierszDecl1.P_33;
                    if (wierszDekl.P_34 != null)
                        w34 = (int)wierszDekl.P_34;
                    if (wierszDecl1.P_34 != null)
                        w34 += (int)wierszDecl1.P_34;
                    if (wierszDekl.P_35 != null)
                        w35 = (int)wierszDekl.P_35;
                    if (wierszDecl1.P_35 != null)
                        w35 += (int)wierszDecl1.P_35;
                    if (wierszDekl.P_36 != null)
                        w36 = (int)wierszDekl.P_36;
                    if (wierszDecl1.P_36 != null)
                        w36 += (int)wierszDecl1.P_36;

                    if (wierszDekl.P_40 != null)
                        w40 = (int)wierszDekl.P_40;
                    if (wierszDecl1.P_40 != null)
                        w40 += (int)wierszDecl1.P_40;
                    if (wierszDekl.P_41 != null)
                        w41 = (int)wierszDekl.P_41;
                    if (wierszDecl1.P_41 != null)
                        w41 += (int)wierszDecl1.P_41;
                    if (wierszDekl.P_42 != null)
                        w42 = (int)wierszDekl.P_42;
                    if (wierszDecl1.P_42 != null)
                        w42 += (int)wierszDecl1.P_42;
                    if (wierszDekl.P_43 != null)
                        w43 = (int)wierszDekl.P_43;
                    if (wierszDecl1.P_43 != null)
                        w43 += (int)wierszDecl1.P_43;
                    if (wierszDekl.P_44 != null)
                        w44 = (int)wierszDekl.P_44;
                    if (wierszDecl1.P_44 != null)
                        w44 += (int)wierszDecl1.P_44;
                    if (wierszDekl.P_45 != null)
                        w45 = (int)wierszDekl.P_45;
                    if (wierszDecl1.P_45 != null)
                        w45 += (int)wierszDecl1.P_45;
                    if (wierszDekl.P_46 != null)
                        w46 = (int)wierszDekl.P_46;
                    if (wierszDecl1.P_46 != null)
                        w46 += (int)wierszDecl1.P_46;
                    if (wierszDekl.P_47 != null)
                        w47 = (int)wierszDekl.P_47;
                    if (wierszDecl1.P_47 != null)
                        w47 += (int)wierszDecl1.P_47;

                }
                // Positions are written only when non-zero, and pairs are written together.
                if (w10 != 0)
                {
                    wierszDecl2.P_10 = w10;
                }
                // P_11 also appears, even as 0, whenever P_12 is non-zero.
                if (w11 != 0 || w12 != 0)
                {
                    wierszDecl2.P_11 = w11;
                }
                if (w12 != 0)
                {
                    wierszDecl2.P_12 = w12;
                }
                if (w13 != 0 || w14 != 0)
                {
                    wierszDecl2.P_13 = w13;
                }
                if (w14 != 0)
                {
                    wierszDecl2.P_14 = w14;
                }
                // Example: w17 = 500 and w18 = 0 still write both P_17 = 500 and P_18 = 0.
                if (w15 != 0 || w16 != 0)
                {
                    wierszDecl2.P_15 = w15;
                    wierszDecl2.P_16 = w16;
                }
                if (w17 != 0 || w18 != 0)
                {
                    wierszDecl2.P_17 = w17;
                    wierszDecl2.P_18 = w18;
                }
                if (w19 != 0 || w20 != 0)
                {
                    wierszDecl2.P_19 = w19;
                    wierszDecl2.P_20 = w20;
                }
                if (w21 != 0)
                {
                    wierszDecl2.P_21 = w21;
                }
                if (w22 != 0)
                {
                    wierszDecl2.P_22 = w22;
                }
                if (w23 != 0 || w24 != 0)
                {
                    wierszDecl2.P_23 = w23;
                    wierszDecl2.P_24 = w24;
                }
                if (w25 != 0 || w26 != 0)
                {
                    wierszDecl2.P_25 = w25;
                    wierszDecl2.P_26 = w26;
                }
                if (w27 != 0 || w28 != 0)
                {
                    wierszDecl2.P_27 = w27;
                    wierszDecl2.P_28 = w28;
                }
                if (w29 != 0 || w30 != 0)
                {
                    wierszDecl2.P_29 = w29;
                    wierszDecl2.P_30 = w30;
                }
                if (w31 != 0 || w32 != 0)
                {
                    wierszDecl2.P_31 = w31;
                    wierszDecl2.P_32 = w32;
                }
                if (w33 != 0)
                {
                    wierszDecl2.P_33 = w33;
                }
                if (w34 != 0)
                {
                    wierszDecl2.P_34 = w34;
                }
                if (w35 != 0)
                {
                    wierszDecl2.P_35 = w35;
                }
                if (w36 != 0)
                {
                    wierszDecl2.P_36 = w36;
                }
                // P_37 uses the same summands as in Scal21_15. Example: w11 = 1250 and w19 = 400
                // give P_37 = 1650.
                w25k = w10 + w11 + w12 + w13 + w14 + w15 + w17 + w19 + w21 + w22 + w23 + w25 + w27 + w29 + w31;
                if (w25k != 0)
                {
                    wierszDecl2.P_37 = w25k;
                }
                // P_38 is written even when 0. Example: w20 = 92 and w36 = 12 give P_38 = 80.
                w38 = w16 + w18 + w20 + w24 + w26 + w28 + w30 + w32 + w33 + w34 - w35 - w36;
                wierszDecl2.P_38 = w38;

                // P_39 is the stored plus the file value in both cases.
                if (wierszDekl.P_39 != null)
                    w39 = (int)wierszDekl.P_39;
                if (wierszDecl1.P_39 != null)
                    w39 += (int)wierszDecl1.P_39;
                if (w39 != 0)
                {
                    wierszDecl2.P_39 = w39;
                }
                // Purchase pairs 40/41 and 42/43 are written together.
                if (w40 != 0 || w41 != 0)
                {
                    wierszDecl2.P_40 = w40;
                    wierszDecl2.P_41 = w41;
                }
                if (w42 != 0 || w43 != 0)
                {
                    wierszDecl2.P_42 = w42;
                    wierszDecl2.P_43 = w43;
                }
                if (w44 != 0)
                {
                    wierszDecl2.P_44 = w44;
                }
                if (w45 != 0)
                {
                    wierszDecl2.P_45 = w45;
                }
                // Only a negative combined P_46 is written, while any w46 enters P_48.
                if (w46 < 0)
                {
                    wierszDecl2.P_46 = w46;
                }
                if (w47 != 0)
                {
                    wierszDecl2.P_47 = w47;
                }

                // Example: w41 = 60 and w45 = 5 give P_48 = 65.
                w48 = w39 + w41 + w43 + w44 + w45 + w46 + w47;
                if (w48 != 0)
                {
                    wierszDecl2.P_48 = w48;
                }
                // Example: P_38 = 80 and P_48 = 65 leave w53 = 15.
                w53 = w38 - w48;
                if (w53 < 0)
                    w53 = 0;

                // Example: w53 = 0 and w49 = 15 write P_49 = 0 and carry 15 to P_52.
                w49 = 0;
                if (wierszDekl.P_49 != null)
                    w49 = (int)wierszDekl.P_49;
                if (wierszDecl1.P_49 != null)
                    w49 += (int)wierszDecl1.P_49;
                if (w49 != 0)
                {
                    if (w49 > w53)
                    {
                        wierszDecl2.P_49 = w53;
                        w49 = w49 - w53;
                        w53 = 0;
                    }
                    else
                    {
                        wierszDecl2.P_49 = w49;
                        w53 = w53 - w49;
                        w49 = 0;
                    }
                }

                // P_50 is capped at the remaining w53, and any excess is dropped.
                w50 = 0;
                if (wierszDekl.P_50 != null)
                    w50 = (int)wierszDekl.P_50;
                if (wierszDecl1.P_50 != null)
                    w50 += (int)wierszDecl1.P_50;
                if (w50 != 0)
                {
                    if (w50 > w53)
                    {
                        w50 = w53;
                    }
                    if (w50 != 0)
                    {
                        wierszDecl2.P_50 = w50;
                        w53 = w53 - w50;
                    }
                }

                // P_51 is always written, holding w53 after P_49 and P_50.
                wierszDecl2.P_51 = w53;

                // Only the carried remainder of P_49 is written as P_52.
                if (w49 != 0)
                {
                    wierszDecl2.P_52 = w49;
                }
                // Example: P_38 = 80, P_48 = 95 and a carried w49 of 0 give w51 = 15.
                if ((w48 - w38) >= 0)
                {
                    w51 = (w48 - w38) + w49;
                }
                // P_53 to P_62 exist only when w51 is positive.
                if (w51 > 0)
                {
                    wierszDecl2.P_53 = w51;
                    // P_54 is the combined value capped at P_53 and written only when positive.
                    if (wierszDekl.P_54 != null)
                        w54 = (int)wierszDekl.P_54;
                    if (wierszDecl1.P_54 != null)
                        w54 += (int)wierszDecl1.P_54;
                    if (w54 > 0)
                    {
                        if (w54 > w51)
                        {
                            w54 = w51;
                        }
                        if (w54 > 0)
                        {
                            wierszDecl2.P_54 = w54;
                        }
                    }
                    // P_60 is capped at the capped P_54.
                    w60 = 0;
                    if (wierszDekl.P_60 != null)
                        w60 = (int)wierszDekl.P_60;
                    if (wierszDecl1.P_60 != null)
                        w60 += (int)wierszDecl1.P_60;
                    if (w60 != 0 && w60 > w54)
                    {
                        w60 = w54;
                    }
                    // Flags and P_59 to P_61 are handled only for a positive P_54.
                    if (w54 > 0)
                    {
                        if (w54 >= w60)
                        {
                            // This schema also considers P_540 and P_560. The first flag present
                            // in the order P_540, P_55, P_56, P_560, P_57, P_58 is the one set to
                            // 1. Example: file P_560 and stored P_57 give P_560 = 1 alone.
                            if (wierszDekl.P_55 != null || wierszDekl.P_56 != null || wierszDekl.P_57 != null || wierszDekl.P_58 != null ||
                                wierszDecl1.P_55 != null || wierszDecl1.P_56 != null || wierszDecl1.P_57 != null || wierszDecl1.P_58 != null ||
                                wierszDekl.P_540 != null || wierszDekl.P_560 != null || wierszDecl1.P_540 != null || wierszDecl1.P_560 != null)
                            {
                                if (wierszDekl.P_540 != null || wierszDecl1.P_540 != null)
                                {
                                    wierszDecl2.P_540 = 1;
                                }
                                else if (wierszDekl.P_55 != null || wierszDecl1.P_55 != null)
                                {
                                    wierszDecl2.P_55 = 1;
                                }
                                else if (wierszDekl.P_56 != null || wierszDecl1.P_56 != null)
                                {
                                    wierszDecl2.P_56 = 1;
                                }
                                else if (wierszDekl.P_560 != null || wierszDecl1.P_560 != null)
                                {
                                    wierszDecl2.P_560 = 1;
                                }
                                else if (wierszDekl.P_57 != null || wierszDecl1.P_57 != null)
                                {
                                    wierszDecl2.P_57 = 1;
                                }
                                else if (wierszDekl.P_58 != null || wierszDecl1.P_58 != null)
                                {
                                    wierszDecl2.P_58 = 1;
                                }
                            }
                        }
                        // A non-zero P_60 sets P_59 to 1 and takes P_61 from the stored
                        // declaration first, otherwise from the file.
                        if (w60 != 0)
                        {
                            wierszDecl2.P_59 = 1;
                            wierszDecl2.P_60 = w60;
                            if (wierszDekl.P_61 != null && wierszDekl.P_61.Length > 0)
                            {
                                wierszDecl2.P_61 = wierszDekl.P_61;
                            }
                            else if (wierszDecl1.P_61 != null && wierszDecl1.P_61.Length > 0)
                            {
                                wierszDecl2.P_61 = wierszDecl1.P_61;
                            }
                            // The fallback P_55 applies only when none of the six flags, P_540 and
                            // P_560 included, was set.
                            if (w60 < w54)
                            {
                                if (wierszDecl2.P_540 == null && wierszDecl2.P_55 == null && wierszDecl2.P_56 == null && wierszDecl2.P_560 == null && wierszDecl2.P_57 == null && wierszDecl2.P_58 == null)
                                {
                                    wierszDecl2.P_55 = 1;
                                }
                            }
                        }
                    }
                    // P_62 is P_53 minus P_54.
                    w62 = w51 - w54;
                    wierszDecl2.P_62 = w62;
                }
                // Flags 63 to 67, and P_660, are set to 1 when either source has them.
                if (wierszDekl.P_63 != null || wierszDecl1.P_63 != null)
                {
                    wierszDecl2.P_63 = 1;
                }
                if (wierszDekl.P_64 != null || wierszDecl1.P_64 != null)
                {
                    wierszDecl2.P_64 = 1;
                }
                if (wierszDekl.P_65 != null || wierszDecl1.P_65 != null)
                {
                    wierszDecl2.P_65 = 1;
                }
                if (wierszDekl.P_66 != null || wierszDecl1.P_66 != null)
                {
                    wierszDecl2.P_66 = 1;
                }
                // P_660 exists only in this schema generation and is merged like the other flags.
                if (wierszDekl.P_660 != null || wierszDecl1.P_660 != null)
                {
                    wierszDecl2.P_660 = 1;
                }
                if (wierszDekl.P_67 != null || wierszDecl1.P_67 != null)
                {
                    wierszDecl2.P_67 = 1;
                }
                // The merged positions replace the stored positions completely.
                deklara.PozycjeSzczegolowe = wierszDecl2;
                // Pouczenia is always 1 on the merged part.
                deklara.Pouczenia = 1;
                if (_Typ == "M")
                {
                    ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja = deklara;
                }
                else
                {
                    ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja = deklara;
                }
            }
            // Temporary .xml path; ZapiszJpkV7 deletes it after a successful update.
            newPath = Path.ChangeExtension(Path.GetTempFileName(), "xml");
            #endregion
            try
            {
                // UTF-8 output, matching the read in ZapiszJpkV7.
                using (StreamWriter SourceStreamReader = new StreamWriter(newPath))
                {
                    // The prefixes follow the second generation's namespaces for both form types.
                    XmlSerializerNamespaces _ns = new XmlSerializerNamespaces();
                    if (_Typ == "M")
                    {
                        _ns.Add("", "http://crd.gov.pl/wzor/2021/12/27/11148/");
                        _ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
                        new XmlSerializer(typeof(JPK_V7M_2.JPK_V7M)).Serialize(SourceStreamReader, (JPK_V7M_2.JPK_V7M)DeklaracjaV7, _ns);
                    }
                    else
                    {
                        _ns.Add("", "http://crd.gov.pl/wzor/2021/12/27/11149/");
                        _ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
                        new XmlSerializer(typeof(JPK_V7M_2.JPK_V7K)).Serialize(SourceStreamReader, (JPK_V7M_2.JPK_V7K)DeklaracjaV7K, _ns);
                    }
                    SourceStreamReader.Flush();
                }
                // Closes with OK only on a positive returned ID.
                if (ZapiszJpkV7(newPath) > 0)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                // Write and non-SQL save failures end here with the form still open.
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Stores the text of fileName in the Zawartosc column of the row with ID _ID and returns
        /// that ID, or -1 when an SqlException is caught. It fills a DataTable with the row, edits
        /// it through a BindingSource, and writes it back with an adapter whose UpdateCommand sets
        /// Zawartosc, Aktualizacja and Uzytkownik.
        /// </summary>
        private int ZapiszJpkV7(string fileName)
        {
            // Stays -1 unless the update and the file deletion both complete.
            int ret = -1;
            BindingSource bsd = new BindingSource();
            DataTable dts = new DataTable();
            SqlDataAdapter da;
            // _ID is an int, so formatting it into the query text produces only digits.
            string cmd = string.Format(@"select ID, Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Zawartosc, Aktualizacja, Uzytkownik 
                        from tblDeklaracje WHERE ID={0}", _ID);

            try
            {
                // The adapter and commands use the shared CommonInfo.Conn connection.
                da = new SqlDataAdapter(new SqlCommand(cmd, CommonInfo.Conn));
                // AddWithKey makes Fill bring the table's primary-key information into dts.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // The UPDATE changes only the three edited columns of the row with the loaded ID.
                SqlCommand update = new SqlCommand(@"UPDATE tblDeklaracje
                    SET Zawartosc=@Zawartosc, Aktualizacja=@aktualizacja, Uzytkownik=@Uzytkownik
                    WHERE ID=@ID", CommonInfo.Conn);

                // Each parameter is bound to its column's Current value, so Update sends the
                // edited values together with the row's own ID.
                update.Parameters.Add(new SqlParameter("@" + "Zawartosc", SqlDbType.NVarChar));
                update.Parameters["@" + "Zawartosc"].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + "Zawartosc"].SourceColumn = "Zawartosc";

                update.Parameters.Add(new SqlParameter("@" + "Aktualizacja", SqlDbType.DateTime));
                update.Parameters["@" + "Aktualizacja"].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + "Aktualizacja"].SourceColumn = "Aktualizacja";

                update.Parameters.Add(new SqlParameter("@" + "Uzytkownik", SqlDbType.NVarChar));
                update.Parameters["@" + "Uzytkownik"].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + "Uzytkownik"].SourceColumn = "Uzytkownik";

                update.Parameters.Add(new SqlParameter("@" + "ID", SqlDbType.Int));
                update.Parameters["@" + "ID"].SourceVersion = DataRowVersion.Current;
                update.Parameters["@" + "ID"].SourceColumn = "ID";

                // Only an UpdateCommand is set, and the row is only edited, never added or
                // deleted, so Update needs nothing else.
                da.UpdateCommand = update;
                // Fill runs before the BindingSource is bound, so Current is the first loaded row.
                da.Fill(dts);
                bsd.DataSource = dts;
                try
                {
                    // The row for _ID, reached through the BindingSource's current item.
                    DataRowView drv = (DataRowView)bsd.Current;
                    drv.BeginEdit();
                    // The whole temporary file is read as UTF-8, matching how the merge methods
                    // wrote it.
                    drv["Zawartosc"] = File.ReadAllText(fileName, Encoding.UTF8);
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // EndEdit commits the row edit, so the row is Modified when Update runs.
                    bsd.ResetCurrentItem();
                    bsd.EndEdit();
                    // Update runs UpdateCommand for the modified row; the temporary file is
                    // deleted only after that succeeds.
                    da.Update(dts);
                    File.Delete(fileName);
                    // The returned ID is what the merge methods test for a positive value.
                    ret = (int)drv["ID"];
                }
                catch (SqlException error)
                {MessageBox.Show(error.Message);}
            }
            catch (SqlException error)
            {
                // SqlException from Fill or from setting up the commands; ret stays -1.
                MessageBox.Show(error.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Exceptions other than SqlException are not caught here and reach the caller's catch.
            return ret;
        }
        #endregion

        #region "obsługa zdarzeń"
        /// <summary>
        /// Same path as the Save accelerator in the KeyDown handler.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit also has DialogResult Cancel set in the designer.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Loads the stored declaration once the form is visible. It sets _Wersja, _Typ, _m, _r,
        /// _Cel, _k and the *p field for the row's type, fills the two header labels, and closes
        /// the form for a version it cannot parse.
        /// </summary>
        private void F_JPK_V7_Scal_Shown(object sender, EventArgs e)
        {
            DataTable tmp = new DataTable();
            // The result comes back through the out parameter tmp.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM tblDeklaracje WHERE ID={0}", _ID), out tmp);
            // With no matching row nothing is loaded, and every field keeps its initial value.
            if (tmp.Rows.Count > 0)
            {
                // This is an unboxing cast, so the Wersja column must hold a byte value (SQL
                // tinyint).
                _Wersja = (byte)tmp.Rows[0]["Wersja"];
                XmlSerializer xm;
                StringReader sr;
                // Typ decides _Typ and which field gets the stored XML. Versions 21 and 22 belong
                // to JPK_V7M and 15 and 16 to JPK_V7K, and those four are the values SaveData
                // dispatches on.
                if ((string)tmp.Rows[0]["Typ"] == "JPK_V7M")
                {
                    _Typ = "M";
                    lblDeklaracja.Text = string.Format("VAT_V7M (wersja {0})  okres: {1}", _Wersja, (String)tmp.Rows[0]["Okres"]);
                    // Zawartosc is the XML text that ZapiszJpkV7 later overwrites with the merged
                    // result.
                    sr = new StringReader((string)tmp.Rows[0]["Zawartosc"]);
                    // Version 21 parses into the JPK_V7M_1 class and 22 into JPK_V7M_2, the same
                    // split Scal21_15 and Scal22_16 assume.
                    if (_Wersja == 21)
                    {
                        DeklaracjaV7p = new JPK_V7M_1.JPK_V7M();
                        xm = new XmlSerializer(typeof(JPK_V7M_1.JPK_V7M));
                        DeklaracjaV7p = (JPK_V7M_1.JPK_V7M)xm.Deserialize(sr);
                    }
                    else if (_Wersja == 22)
                    {
                        DeklaracjaV7p = new JPK_V7M_2.JPK_V7M();
                        xm = new XmlSerializer(typeof(JPK_V7M_2.JPK_V7M));
                        DeklaracjaV7p = (JPK_V7M_2.JPK_V7M)xm.Deserialize(sr);
                    }
                    else
                    {
                        // An unsupported version closes the form before anything can be merged.
                        MessageBox.Show(string.Format("Wersja deklaracji {0} nie jest obsługiwana", _Wersja));
                        Close();
                        return;
                    }
                    // Header reads are wrapped so a malformed header shows a message instead of
                    // ending the handler abruptly.
                    try
                    {
                        if (_Wersja == 21)
                        {
                            _m = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Naglowek.Miesiac;
                            _r = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Naglowek.Rok;
                            _Cel = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Naglowek.CelZlozenia.Value;
                            // _Cel 1 shows the first-filing text. _Cel 2 picks one of three
                            // correction texts by the parts present: both parts, only
                            // PozycjeSzczegolowe, or anything else. Other values leave the label's
                            // designer text.
                            if (_Cel == 1)
                            {
                                lblDeklaracja1.Text = "złożenie deklarcji";
                            }
                            else if (_Cel == 2)
                            {
                                // Same part test as the correction checks in the merge methods,
                                // here used only for the label.
                                if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p)?.Deklaracja?.PozycjeSzczegolowe != null && ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p)?.Ewidencja?.SprzedazCtrl != null)
                                {
                                    lblDeklaracja1.Text = "Korekta całości";
                                }
                                else if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p)?.Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    // Chosen when PozycjeSzczegolowe is present but SprzedazCtrl
                                    // is not.
                                    lblDeklaracja1.Text = "Korekta części ewidencyjnej";
                                }
                                else
                                {
                                    lblDeklaracja1.Text = "Korekta części deklaracyjnej";
                                }
                            }
                        }
                        else if (_Wersja == 22)
                        {
                            _m = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Naglowek.Miesiac;
                            _r = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Naglowek.Rok;
                            _Cel = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Naglowek.CelZlozenia.Value;
                            if (_Cel == 1)
                            {
                                lblDeklaracja1.Text = "złożenie deklarcji";
                            }
                            else if (_Cel == 2)
                            {
                                if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p)?.Deklaracja?.PozycjeSzczegolowe != null && ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p)?.Ewidencja?.SprzedazCtrl != null)
                                {
                                    lblDeklaracja1.Text = "Korekta całości";
                                }
                                else if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p)?.Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    lblDeklaracja1.Text = "Korekta części ewidencyjnej";
                                }
                                else
                                {
                                    lblDeklaracja1.Text = "Korekta części deklaracyjnej";
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Header failures are reported, but the form stays open with whatever
                        // fields were already set.
                        MessageBox.Show("Błąd: " + ex.Message);
                    }
                }
                else if ((string)tmp.Rows[0]["Typ"] == "JPK_V7K")
                {
                    // JPK_V7K row: versions 15 and 16 are supported.
                    _Typ = "K";
                    lblDeklaracja.Text = string.Format("VAT_V7K (wersja {0})  okres: {1}", _Wersja, (String)tmp.Rows[0]["Okres"]);
                    sr = new StringReader((string)tmp.Rows[0]["Zawartosc"]);
                    // Version 15 parses into the JPK_V7M_1 class and 16 into JPK_V7M_2.
                    if (_Wersja == 15)
                    {
                        DeklaracjaV7Kp = new JPK_V7M_1.JPK_V7K();
                        xm = new XmlSerializer(typeof(JPK_V7M_1.JPK_V7K));
                        DeklaracjaV7Kp = (JPK_V7M_1.JPK_V7K)xm.Deserialize(sr);
                    }
                    else if (_Wersja == 16)
                    {
                        DeklaracjaV7Kp = new JPK_V7M_2.JPK_V7K();
                        xm = new XmlSerializer(typeof(JPK_V7M_2.JPK_V7K));
                        DeklaracjaV7Kp = (JPK_V7M_2.JPK_V7K)xm.Deserialize(sr);
                    }
                    else
                    {
                        // Unsupported JPK_V7K version closes the form.
                        MessageBox.Show(string.Format("Wersja deklaracji {0} nie jest obsługiwana", _Wersja));
                        Close();
                        return;
                    }
                    try
                    {
                        if (_Wersja == 15)
                        {
                            // Month, year and CelZlozenia come from Naglowek, as for JPK_V7M.
                            _m = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Naglowek.Miesiac;
                            _r = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Naglowek.Rok;
                            _Cel = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Naglowek.CelZlozenia.Value;
                            if (_Cel == 1)
                            {
                                lblDeklaracja1.Text = "złożenie deklaracji";
                            }
                            else if (_Cel == 2)
                            {
                                if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp)?.Deklaracja?.PozycjeSzczegolowe != null && ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp)?.Ewidencja?.SprzedazCtrl != null)
                                {
                                    lblDeklaracja1.Text = "Korekta całości";
                                }
                                else if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp)?.Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    lblDeklaracja1.Text = "Korekta części ewidencyjnej";
                                }
                                else
                                {
                                    lblDeklaracja1.Text = "Korekta części deklaracyjnej";
                                }
                            }
                            // _k is read from Naglowek.Kwartal when the Deklaracja header holds a
                            // Kwartal value.
                            if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Deklaracja.NaglowekDekl.Kwartal != null)
                            {
                                _k = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Naglowek.Kwartal.Value;
                            }
                        }
                        else if (_Wersja == 16)
                        {
                            // Same header fields for the second JPK_V7K variant.
                            _m = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Naglowek.Miesiac;
                            _r = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Naglowek.Rok;
                            _Cel = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Naglowek.CelZlozenia.Value;
                            if (_Cel == 1)
                            {
                                lblDeklaracja1.Text = "złożenie deklaracji";
                            }
                            else if (_Cel == 2)
                            {
                                if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp)?.Deklaracja?.PozycjeSzczegolowe != null && ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp)?.Ewidencja?.SprzedazCtrl != null)
                                {
                                    lblDeklaracja1.Text = "Korekta całości";
                                }
                                else if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp)?.Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    lblDeklaracja1.Text = "Korekta części ewidencyjnej";
                                }
                                else
                                {
                                    lblDeklaracja1.Text = "Korekta części deklaracyjnej";
                                }
                            }
                            // Here the Deklaracja part and its header are checked for null before
                            // the quarter is read from NaglowekDekl.
                            if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja != null && ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja.NaglowekDekl != null)
                            {
                                if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja.NaglowekDekl.Kwartal != null)
                                {
                                    _k = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja.NaglowekDekl.Kwartal.Value;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(string.Format("Wersja deklaracji {0} nie jest obsługiwana", _Wersja));
                            Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reports header failures and leaves the form open.
                        MessageBox.Show("Błąd: " + ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Maps keys through Parametry.accelHash: Exit closes the form, Save runs SaveData, and
        /// Search does nothing. Any key found in the table is marked handled.
        /// </summary>
        private void F_JPK_V7_Scal_KeyDown(object sender, KeyEventArgs e)
        {
            // Starts unhandled, so keys missing from the accelerator table reach the normal
            // handling.
            e.Handled = false;
            AcceleratorKey currentKey = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            // The lookup uses an AcceleratorKey built from the key data.
            if (Parametry.accelHash.ContainsKey(currentKey))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                // Unlisted accelerator values fall through the switch and are still marked
                // handled.
                switch (accel)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Search:
                        break;
                }
                // Marks the key as consumed after any table match.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Lets the user choose the XML file to merge. It starts in the folder of the current path
        /// when one is set and writes the choice to tbPlik, which SaveData requires to be
        /// non-empty.
        /// </summary>
        private void btnPlik_Click(object sender, EventArgs e)
        {
            string plik = "";
            if (tbPlik.Text.Length > 0)
            {
                // Only the folder of the earlier choice is kept as the dialog's starting point.
                plik = Path.GetDirectoryName(tbPlik.Text);
            }
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Pliki XML|*.xml";
            // An empty folder, such as from a bare file name, leaves the dialog's default start
            // folder.
            if (!string.IsNullOrEmpty(plik))
            {
                openFileDialog1.InitialDirectory = plik;
            }
            // Cancelling the dialog keeps the previous path.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tbPlik.Text = openFileDialog1.FileName;
            }
        }
        #endregion

        #region "metody Removed"
        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "Component Designer generated code"
        /// <summary>
        /// Designer layout: panel3 at the top holds the two declaration labels, the explanatory
        /// label and the file picker; panKl on the right holds Save and Exit; and the bottom
        /// panUwagi panel is left empty. It also wires the Click, Shown and KeyDown handlers that
        /// drive the merge.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JPK_V7_Scal));
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            panel3 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            lblDeklaracja1 = new System.Windows.Forms.Label();
            lblDeklaracja = new System.Windows.Forms.Label();
            btnPlik = new System.Windows.Forms.Button();
            tbPlik = new norneVia.gnTextBoxCtrl();
            label6 = new System.Windows.Forms.Label();
            btnSave = new System.Windows.Forms.Button();
            btnExit = new System.Windows.Forms.Button();
            panKl = new System.Windows.Forms.Panel();
            panUwagi = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            panKl.SuspendLayout();
            SuspendLayout();
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // panel3
            // 
            panel3.Controls.Add(panel2);
            panel3.Controls.Add(btnPlik);
            panel3.Controls.Add(tbPlik);
            panel3.Controls.Add(label6);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Margin = new System.Windows.Forms.Padding(4);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(860, 230);
            panel3.TabIndex = 0;
            // 
            // panel2
            // 
            panel2.Controls.Add(lblDeklaracja1);
            panel2.Controls.Add(lblDeklaracja);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Margin = new System.Windows.Forms.Padding(4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(860, 61);
            panel2.TabIndex = 6;
            // 
            // lblDeklaracja1
            // 
            lblDeklaracja1.AutoSize = true;
            lblDeklaracja1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblDeklaracja1.Location = new System.Drawing.Point(9, 34);
            lblDeklaracja1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblDeklaracja1.Name = "lblDeklaracja1";
            lblDeklaracja1.Size = new System.Drawing.Size(73, 17);
            lblDeklaracja1.TabIndex = 1;
            lblDeklaracja1.Text = "deklaracja";
            // 
            // lblDeklaracja
            // 
            lblDeklaracja.AutoSize = true;
            lblDeklaracja.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblDeklaracja.Location = new System.Drawing.Point(9, 9);
            lblDeklaracja.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblDeklaracja.Name = "lblDeklaracja";
            lblDeklaracja.Size = new System.Drawing.Size(73, 17);
            lblDeklaracja.TabIndex = 0;
            lblDeklaracja.Text = "deklaracja";
            // 
            // btnPlik
            // 
            btnPlik.CausesValidation = false;
            btnPlik.FlatAppearance.BorderSize = 0;
            btnPlik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnPlik.Image = (System.Drawing.Image)resources.GetObject("btnPlik.Image");
            btnPlik.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnPlik.Location = new System.Drawing.Point(24, 138);
            btnPlik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnPlik.Name = "btnPlik";
            btnPlik.Size = new System.Drawing.Size(148, 29);
            btnPlik.TabIndex = 4;
            btnPlik.TabStop = false;
            btnPlik.Text = "&Plik do wczytania";
            btnPlik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPlik.UseVisualStyleBackColor = true;
            btnPlik.Click += btnPlik_Click;
            // 
            // tbPlik
            // 
            tbPlik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            tbPlik.AutoSelectText = false;
            tbPlik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbPlik.FocusedForeColor = System.Drawing.Color.Black;
            tbPlik.Hint = null;
            tbPlik.HintForeColor = System.Drawing.Color.Gray;
            tbPlik.Location = new System.Drawing.Point(200, 144);
            tbPlik.Name = "tbPlik";
            tbPlik.Size = new System.Drawing.Size(526, 23);
            tbPlik.TabIndex = 5;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            label6.Location = new System.Drawing.Point(18, 65);
            label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(451, 17);
            label6.TabIndex = 0;
            label6.Text = "Do akualnej deklarcji zostaną dodane dane z podanego pliku";
            // 
            // btnSave
            // 
            btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(16, 27);
            btnSave.Margin = new System.Windows.Forms.Padding(4);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(115, 31);
            btnSave.TabIndex = 0;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // btnExit
            // 
            btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(16, 65);
            btnExit.Margin = new System.Windows.Forms.Padding(4);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(115, 31);
            btnExit.TabIndex = 1;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // panKl
            // 
            panKl.Controls.Add(btnExit);
            panKl.Controls.Add(btnSave);
            panKl.Dock = System.Windows.Forms.DockStyle.Right;
            panKl.Location = new System.Drawing.Point(860, 0);
            panKl.Margin = new System.Windows.Forms.Padding(4);
            panKl.Name = "panKl";
            panKl.Size = new System.Drawing.Size(144, 375);
            panKl.TabIndex = 3;
            // 
            // panUwagi
            // 
            panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
            panUwagi.Location = new System.Drawing.Point(0, 324);
            panUwagi.Name = "panUwagi";
            panUwagi.Size = new System.Drawing.Size(860, 51);
            panUwagi.TabIndex = 4;
            // 
            // F_JPK_V7_Scal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1004, 375);
            Controls.Add(panUwagi);
            Controls.Add(panel3);
            Controls.Add(panKl);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "F_JPK_V7_Scal";
            Text = "Scalanie deklaracji  JPK-V7M / JPK_V7K   ";
            Shown += F_JPK_V7_Scal_Shown;
            KeyDown += F_JPK_V7_Scal_KeyDown;
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panKl.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
