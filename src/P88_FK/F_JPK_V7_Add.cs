/*
 * Form for choosing a calculation unit, month, year and reporting period, then running the
 * declaration calculation for them. The constructor builds the controls, creates a settings store
 * keyed by the form name, and can preselect a unit through _JK. Slowniki fills the unit and period
 * combo boxes, and the unit list is filtered by module access for user logins.
 * cbJedn_SelectedIndexChanged keeps _JK in step with the user's choice. SaveData checks the
 * required fields and then calls Nalicz21 or Nalicz22, depending on _Wersja, while a progress form
 * is on screen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
	public partial class F_JPK_V7_Add : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;

        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// A JK of -1 leaves _JK at its default of -1, meaning no unit is preselected.
        /// InitializeComponent runs first because the lines after it read the controls it creates.
        /// </summary>
        public F_JPK_V7_Add(Int16 JK) {
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(this.Name);

            // Each radio button's Tag holds its caption as it stood at construction.
            rb7K.Tag = rb7K.Text;
            rb7M.Tag = rb7M.Text;

            if (JK != -1) {
                _JK = JK;
            }
        }

        private DataRowView drv;
        private System.Data.SqlClient.SqlDataAdapter da;
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private DataTable dt = new DataTable();
        private System.Windows.Forms.ErrorProvider errorProv;
        private DataTable dtOkrOd;
        private DataTable dtJedn;

        private System.Windows.Forms.Panel pan1;
        private System.Windows.Forms.GroupBox groupBox1;
        private norneVia.gnTextBoxCtrl tbRok;
        private System.Windows.Forms.Label label16;
        private norneVia.gnTextBoxCtrl tbMies;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panKl;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox xTyp;
        private System.Windows.Forms.RadioButton rb7K;
        private System.Windows.Forms.RadioButton rb7M;
        private System.Windows.Forms.Panel panel1;
        private norneVia.gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label label6;
        private norneVia.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.RadioButton cel1;

        /// <summary>
        /// A value of -1 stands for "no unit chosen". Slowniki and the selection handler both read
        /// or set it.
        /// </summary>
        private Int16 _JK = -1;
        private string _TypD = "V7M";
        /// <summary>
        /// SaveData calls Nalicz21 when this is 21 and Nalicz22 for any other value.
        /// </summary>
        private byte _Wersja = 21;
        /// <summary>
        /// While this is true, selection changes in cbJedn leave _JK untouched.
        /// </summary>
        private bool _Start = true;
        private int _ID = -1;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.CheckBox chWszystkieJedn;
        private System.Windows.Forms.Panel panDekl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;

        private object DeklaracjaV7;
        private object DeklaracjaV7K;

        private System.Windows.Forms.CheckBox ch67;
        private System.Windows.Forms.CheckBox ch66;
        private System.Windows.Forms.CheckBox ch65;
        private System.Windows.Forms.CheckBox ch63;
        private System.Windows.Forms.CheckBox ch64;

        private norneVia.gnComboBoxCtrlEx cbOkrOd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton ch58;
        private System.Windows.Forms.RadioButton ch57;
        private System.Windows.Forms.RadioButton ch56;
        private System.Windows.Forms.RadioButton ch55;
        private System.Windows.Forms.Label label1;
        private norneVia.gnTextBoxCtrl p61;
        private System.Windows.Forms.RadioButton ch62;
        private System.Windows.Forms.RadioButton ch59;
        private System.Windows.Forms.RadioButton korC;
        private System.Windows.Forms.RadioButton korD;
        private System.Windows.Forms.RadioButton korE;
        private System.Windows.Forms.Label label4;
        private norneVia.gnTextBoxCtrl tbORDZU;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton ch560;
        private System.Windows.Forms.RadioButton ch540;
        private bool _jest_MR_UZ;
        private System.Windows.Forms.CheckBox ch660;
        private System.Windows.Forms.Label lblP660;

        private string xPoprz = "";

        public int ID { get { return _ID; } }
 
        #region Slowniki
        /// <summary>
        /// Each call creates new tables, so reloading replaces the earlier data sources.
        /// </summary>
        private void Slowniki() {

            dtJedn = new DataTable();
            string sql = "SELECT ";
            // For user logins, units are joined to the access rows for this login and module.
            // ISNULL(A.Dostep, 0) = 1 keeps only units whose row has Dostep 1, so a unit with no
            // access row counts as 0 and is dropped. Null names become empty strings, and single
            // quotes are doubled to stay inside the SQL literal, so a'b becomes a''b.
            if (lanroVio.CommonInfo.LoginType == TypesOfLogin.User) {
                string loginName = (lanroVio.CommonInfo.LoginName ?? "").Replace("'", "''");
                string moduleName = (lanroVio.CommonInfo.ModuleName ?? "").Replace("'", "''");
                sql += String.Format(
                 @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", loginName,
                         moduleName);
            } else sql += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";

            // The query result is returned through the out parameter into dtJedn. The list is
            // ordered by name, then JK.
            CommonInfo.OpenSQLDataTable(sql, out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // The preselection is applied only after DataSource is set, because SelectedValue can
            // match only rows that are already bound.
            if (_JK != -1) cbJedn.SelectedValue = _JK;

            dtOkrOd = new DataTable();
            // Periods are listed newest first by DataOd. Symbol serves as both the shown text and
            // the value.
            lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC", out dtOkrOd);
            cbOkrOd.DisplayMember = "Symbol";
            cbOkrOd.ValueMember = "Symbol";
            cbOkrOd.DataSource = dtOkrOd;
        }
        #endregion

        #region cbJedn
        private void cbJedn_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Only user-driven changes count: the combo must have focus and _Start must be false.
            // A null selection resets _JK to -1, and anything else is converted to Int16.
            if (cbJedn.Focused && !_Start) {
                if (cbJedn.SelectedItem == null) { _JK = -1; return; }
                _JK = Convert.ToInt16(cbJedn.SelectedValue);
            }
        }
        #endregion

        #region Zapisz
        /// <summary>
        /// The required fields are checked in a fixed order: unit, month, year, period. The first
        /// empty one shows a message, gets focus and ends the save. Only emptiness is tested here;
        /// other rules are left to the validation step below.
        /// </summary>
        private void SaveData() {
            if (cbJedn.Text.Length == 0) {
                MessageBox.Show("Podaj jednostkę  !!!");
                cbJedn.Focus();
                return;
            }
            if (tbMies.Text.Length == 0) {
                MessageBox.Show("Podaj miesiąc  !!!");
                tbMies.Focus();
                return;
            }
            if (tbRok.Text.Length == 0) {
                MessageBox.Show("Podaj rok  !!!");
                tbRok.Focus();
                return;
            }
            if (cbOkrOd.Text.Length == 0) {
                MessageBox.Show("Podaj okres sprawozdawczy rejestrów do przeniesienia  !!!");
                cbOkrOd.Focus();
                return;
            }

            // ValidateChildren raises validation on every enabled child control, and Validate then
            // checks the active control. If the first check fails, a warning is shown; if only the
            // second fails, the method returns silently.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())                      
                {
                    #region Zapisanie
                    // The progress form has no bar and is refreshed at once, so it is drawn before
                    // the calculation starts on the UI thread.
                    F_ProgressForm ofrm = new F_ProgressForm();
                    ofrm.HideProgressBar = true;
                    ofrm.InfoMsg = "Naliczanie deklaracji";
                    ofrm.StepMsg = ".. czekaj ..";
                    ofrm.Show();
                    ofrm.Refresh();
                    try
                    {
                        if (_Wersja == 21) Nalicz21();
                        else Nalicz22();
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // This runs after a successful calculation or a caught SQL error, re-enabling
                    // the form and closing the progress window.
                    this.Enabled = true;
                    ofrm.Close();
                    #endregion
                }
            }
            else
              MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
    }
}
