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
using P88_FK.Models;
using P88_FK.Properties;

namespace P88_FK
{
    /// <summary>
    /// Okno wprowadzania danych dla nowego pliku JPK_V7
    /// </summary>
    public partial class F_JPK_V7_Edit : Form
    {
        /// <summary>
        /// Created from this form's Name in the constructor, so it exists only after
        /// InitializeComponent has run.
        /// </summary>
        FormSettingStore frmSettings;
        DataTable dt = new DataTable();
        DataRowView drv;
        BindingSource bs = new BindingSource();
        SqlDataAdapter da;
        /// <summary>
        /// Starts as "M"; no other value is assigned in the code shown.
        /// </summary>
        string _TypD = "M";
        short _JK;
        byte _Wersja = 21;
        int _m;
        int _k;
        /// <summary>
        /// -1 is the default until the constructor stores the ID passed in by the caller.
        /// </summary>
        int _ID = -1;
        /// <summary>
        /// Starts at 1; kept as a byte, so any value assigned must stay within 0 to 255.
        /// </summary>
        byte Cel = 1;

        object DeklaracjaV7;
        object DeklaracjaV7K;
        /// <summary>
        /// Like the p fields below it, an int defaulting to 0 until assigned.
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

        /// <summary>
        /// InitializeComponent must run first, because the settings store reads this.Name, which
        /// the designer code sets.
        /// </summary>
        public F_JPK_V7_Edit(short JK, int ID)
        {
            InitializeComponent();
            _JK = JK;
            _ID = ID;
            // Kept per form name, so every instance of this form shares one settings entry
            // whatever JK and ID it was opened with.
            frmSettings = new FormSettingStore(this.Name);

        }

	}
}
