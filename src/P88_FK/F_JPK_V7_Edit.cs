/*
 * Loads one stored JPK_V7 declaration by its row ID when the form is shown. It deserializes the
 * XML into the schema class that matches the row's type and version, then copies header, contact
 * and return values into the controls and the integer fields. The constructor only records the
 * scope and row ID and creates the settings store, so all loading waits for the Shown event. A
 * monthly or quarterly declaration goes into its own object field.
 */
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Windows.Forms;
using FastReport;
using FastReport.Export.Pdf;
using norneVia;
using lanroVio;
using P88_FK.Properties;

namespace P88_FK
{
    /// <summary>
    /// Okno wprowadzania danych dla nowego pliku JPK_V7
    /// </summary>
    public partial class F_JPK_V7_Edit : Form
    {
        FormSettingStore frmSettings;
        DataTable dt = new DataTable();
        DataRowView drv;
        BindingSource bs = new BindingSource();
        SqlDataAdapter da;
        /// <summary>
        /// Holds "M" until the Shown handler reads the row; any Typ other than "JPK_V7M" becomes
        /// "K".
        /// </summary>
        string _TypD = "M";
        short _JK;
        /// <summary>
        /// The default 21 is replaced by the row's Wersja; only 21, 22, 15 and 16 lead to a schema
        /// class.
        /// </summary>
        byte _Wersja = 21;
        int _m;
        int _k;
        /// <summary>
        /// The ID passed to the constructor selects the tblDeklaracje row that is loaded.
        /// </summary>
        int _ID = -1;
        /// <summary>
        /// Taken from the header's CelZlozenia: 1 checks cel1, and any other value checks cel2.
        /// </summary>
        byte Cel = 1;

        /// <summary>
        /// Only one of these two fields is set, chosen by _TypD; they are typed as object because
        /// the class depends on the version.
        /// </summary>
        object DeklaracjaV7;
        object DeklaracjaV7K;
        /// <summary>
        /// The p fields mirror the return's numeric items; an absent optional item is stored as 0.
        /// </summary>
        int KP;
        int p38;
        int p39;
        int p48;
        int p49;
        int p50;
        int p51;
        int p52;
        int p53;
        int p54;
        int p60;
        int p62;

        IContainer components;
        Panel panTP;
        ErrorProvider errorProv;
        Panel panel3;
        Label lblDeklaracja;
        Panel panKl;
        Button btnExit;
        Button btnSave;
        Panel panUwagi;
        TabControl TC1;
        TabPage Ts1;
        FlowLayoutPanel flowLayoutPanel1;
        Panel panel2;
        Label label7;
        gnTextBoxCtrl tbTelefon;
        gnTextBoxCtrl tbKodUrz;
        Label label1;
        Panel pan38;
        GroupBox xTyp;
        Label label9;
        Panel pan39;
        GroupBox groupBox2;
        gnTextBoxCtrl P_48;
        Label label12;
        Label label13;
        gnTextBoxCtrl P_38;
        gnTextBoxCtrl P_39;
        Panel panRozl;
        GroupBox groupBox4;
        Label label6;
        gnTextBoxCtrl P_49;
        Label label16;
        gnTextBoxCtrl P_62;
        Label label11;
        gnTextBoxCtrl P_54;
        Label label14;
        gnTextBoxCtrl P_53;
        Label label15;
        gnTextBoxCtrl P_52;
        Label label10;
        Label label2;
        gnTextBoxCtrl P_50;
        GroupBox groupBox5;
        RadioButton ch58;
        RadioButton ch57;
        RadioButton ch56;
        RadioButton ch55;
        Panel pan63;
        Label label3;
        CheckBox ch66;
        CheckBox ch65;
        CheckBox ch63;
        CheckBox ch64;
        Label label4;
        CheckBox ch67;
        gnTextBoxCtrl P_51;
        Label label5;
        gnTextBoxCtrl tbEMAIL;
        GroupBox grCel;
        RadioButton cel2;
        RadioButton cel1;
        Label lblCel;
        gnTextBoxCtrl tbORDZU;
        Label label8;
        GroupBox groupBox1;
        gnTextBoxCtrl P_61;
        gnTextBoxCtrl P_60;
        Label label18;
        Label label17;
        RadioButton ch59;
        RadioButton ch540;
        RadioButton ch560;
        Label lblP660;
        CheckBox ch660;

        public F_JPK_V7_Edit(short JK, int ID)
        {
            InitializeComponent();
            _JK = JK;
            _ID = ID;
            frmSettings = new FormSettingStore(this.Name);

        }

        /// <summary>
        /// Loads tblDeklaracje row _ID: its Typ gives _TypD ("M" for JPK_V7M, "K" for JPK_V7K)
        /// and Wersja the schema (21 and 15 in JPK_V7M_1, 22 and 16 in JPK_V7M_2), as
        /// ZapiszDeklaracje writes them back. The stored XML is read into DeklaracjaV7 or
        /// DeklaracjaV7K and its header, contact data and return fields fill the controls and the
        /// p fields that Dalej recalculates. Without a return part only the header can be changed.
        /// </summary>
        private void F_JPK_V7_Edit_Shown(object sender, System.EventArgs e)
        {
            DataTable tmp = new DataTable();
            // If no row has this ID, the query returns an empty table and the form closes.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Typ, Wersja, Okres, Zawartosc FROM tblDeklaracje WHERE ID={0}", _ID), out tmp);
            if (tmp.Rows.Count == 0)
            {
                Close();
                return;
            }
            // Example: Typ "JPK_V7K" gives "K".
            _TypD = (string)tmp.Rows[0]["Typ"] == "JPK_V7M" ? "M" : "K";
            // Convert.ToByte throws for values outside 0 to 255.
            _Wersja = System.Convert.ToByte(tmp.Rows[0]["Wersja"]);
            System.Type typ = null;
            // Example: "K" with version 16 selects JPK_V7M_2.JPK_V7K, while "K" with version 21
            // matches nothing and closes the form.
            if (_TypD == "M" && _Wersja == 21) typ = typeof(JPK_V7M_1.JPK_V7M);
            else if (_TypD == "M" && _Wersja == 22) typ = typeof(JPK_V7M_2.JPK_V7M);
            else if (_TypD == "K" && _Wersja == 15) typ = typeof(JPK_V7M_1.JPK_V7K);
            else if (_TypD == "K" && _Wersja == 16) typ = typeof(JPK_V7M_2.JPK_V7K);
            if (typ == null)
            {
                MessageBox.Show(string.Format("Wersja deklaracji {0} nie jest obsługiwana", _Wersja));
                Close();
                return;
            }
            // Because dek is dynamic, the same code reads members from any of the four classes;
            // members are resolved at run time.
            dynamic dek;
            try
            {
                // A malformed or mismatched XML document throws here, and the error is shown
                // before the form closes.
                dek = new System.Xml.Serialization.XmlSerializer(typ).Deserialize(new System.IO.StringReader((string)tmp.Rows[0]["Zawartosc"]));
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
                Close();
                return;
            }
            if (_TypD == "M") DeklaracjaV7 = dek; else DeklaracjaV7K = dek;
            lblDeklaracja.Text = string.Format("{0} (wersja {1})  okres: {2}", tmp.Rows[0]["Typ"], _Wersja, tmp.Rows[0]["Okres"]);
            // UstawWersje runs once the version is known and before any field is filled.
            UstawWersje();

            _m = dek.Naglowek.Miesiac;
            // .Value throws if the header has no CelZlozenia.
            Cel = dek.Naglowek.CelZlozenia.Value;
            cel1.Checked = Cel == 1;
            cel2.Checked = Cel != 1;
            tbKodUrz.Text = dek.Naglowek.KodUrzedu;
            // Podmiot1 carries either a natural-person or a non-natural-person block; the first
            // non-null one supplies the phone and e-mail.
            dynamic osoba = dek.Podmiot1.OsobaFizyczna ?? dek.Podmiot1.OsobaNiefizyczna;
            tbTelefon.Text = osoba.Telefon ?? string.Empty;
            tbEMAIL.Text = osoba.Email ?? string.Empty;

            // Without a Deklaracja part, the return panels are hidden and loading stops after the
            // header.
            bool jestDekl = dek.Deklaracja != null;
            pan38.Visible = jestDekl;
            pan39.Visible = jestDekl;
            panRozl.Visible = jestDekl;
            pan63.Visible = jestDekl;
            if (!jestDekl) return;
            // _k is set only when Kwartal is present; otherwise it keeps its earlier value.
            if (dek.Deklaracja.NaglowekDekl.Kwartal != null) _k = (int)dek.Deklaracja.NaglowekDekl.Kwartal;
            dynamic poz = dek.Deklaracja.PozycjeSzczegolowe;
            tbORDZU.Text = poz.P_ORDZU ?? string.Empty;
            // P_38 and P_51 are assigned with no null fallback, unlike the others. For example, an
            // absent P_39 gives p39 = 0 and shows "0".
            p38 = poz.P_38;
            p39 = (int?)poz.P_39 ?? 0;
            p48 = (int?)poz.P_48 ?? 0;
            p49 = (int?)poz.P_49 ?? 0;
            p50 = (int?)poz.P_50 ?? 0;
            p51 = poz.P_51;
            p52 = (int?)poz.P_52 ?? 0;
            p53 = (int?)poz.P_53 ?? 0;
            p54 = (int?)poz.P_54 ?? 0;
            p60 = (int?)poz.P_60 ?? 0;
            p62 = (int?)poz.P_62 ?? 0;
            P_38.Text = p38.ToString();
            P_39.Text = p39.ToString();
            P_48.Text = p48.ToString();
            P_49.Text = p49.ToString();
            P_50.Text = p50.ToString();
            P_51.Text = p51.ToString();
            P_52.Text = p52.ToString();
            P_53.Text = p53.ToString();
            P_54.Text = p54.ToString();
            P_60.Text = p60.ToString();
            P_62.Text = p62.ToString();
            // P_61 is text, so it goes straight to its box, and a missing value becomes empty.
            P_61.Text = poz.P_61 ?? string.Empty;
            // Each box is checked when its element is present, whatever value the element holds.
            ch55.Checked = poz.P_55 != null;
            ch56.Checked = poz.P_56 != null;
            ch57.Checked = poz.P_57 != null;
            ch58.Checked = poz.P_58 != null;
            ch59.Checked = poz.P_59 != null;
            ch63.Checked = poz.P_63 != null;
            ch64.Checked = poz.P_64 != null;
            ch65.Checked = poz.P_65 != null;
            ch66.Checked = poz.P_66 != null;
            ch67.Checked = poz.P_67 != null;
            // P_540, P_560 and P_660 are read only for versions 22 and 16; for 21 and 15 these
            // boxes keep their designer state.
            if (_Wersja == 22 || _Wersja == 16)
            {
                ch540.Checked = poz.P_540 != null;
                ch560.Checked = poz.P_560 != null;
                ch660.Checked = poz.P_660 != null;
            }
        }

	}
}
