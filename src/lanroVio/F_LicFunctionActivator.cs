/*
 * Shows a dialog that gets an activation number for one licensed function and stores it. The
 * constructor looks for an activator library beside the executable. If that library is missing,
 * the Shown handler forces manual entry. In internet mode, the Pobierz button loads the library by
 * reflection and fills the text box with the number it returns. Saving runs form validation, which
 * checks the number through LicForFunctions, then writes it to the database and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace lanroVio
{
    /// <summary>
    /// Aktywator licencji funkcji
    /// </summary>
    public class F_LicFunctionActivator : Form
    {
        /// <summary>
        /// True only when the activator library file exists; it is read once, in the Shown handler.
        /// </summary>
        private readonly bool internetActivation;
        private readonly string _functionName;
        private IContainer components;
        private GroupBox gbLicActivation;
        private RadioButton rbManualActivation;
        private RadioButton rbInternetactivation;
        private norneVia.gnTextBoxCtrl tbAkctivationNumber;
        private Button btnExit;
        private Button btnSave;
        private Button btnPobierz;
        private ErrorProvider errorProv;
        /// <summary>
        /// Full path to the activator library, fixed in the constructor.
        /// </summary>
        private readonly string pathToLicActivator = string.Empty;

        /// <summary>
        /// Inicjuje aktywator funkcji
        /// </summary>
        /// <param name="functionName">Nazwa funkcji</param>
        public F_LicFunctionActivator(string functionName)
        {
            InitializeComponent();
            string fileName = "LicActivator{0}.dll";
            // Picks the library by runtime version: a version string containing "2.0" gives
            // "LicActivator35.dll", and any other gives "LicActivator.dll".
            if (Environment.Version.ToString().Contains("2.0"))
            {
                fileName = string.Format(fileName, "35");
            }
            else
            {
                fileName = string.Format(fileName, string.Empty);
            }
            _functionName = functionName;

            pathToLicActivator = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), fileName);
            internetActivation = File.Exists(pathToLicActivator);
        }

        /// <summary>
        /// Numer aktywacji
        /// </summary>
        public string ActivationNumber
        {
            get { return tbAkctivationNumber.Text; }
        }

        /// <summary>
        /// Zapis danych
        /// </summary>
        public void SaveIt()
        {
            // ValidateChildren raises tbAkctivationNumber_Validating, so an invalid number stops
            // here and the dialog stays open.
            if (this.ValidateChildren())
            {
                LicForFunctions licModule = new LicForFunctions(CommonInfo.ModuleName, CommonInfo.LicenceNo, CommonInfo.LicenceDateExp, _functionName);
                if (licModule.SaveActivationNoToDatabase(CommonInfo.LoginName, tbAkctivationNumber.Text, CommonInfo.ConnectionString))
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Błąd zapisu klucza aktywacji", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Closes after both success and failure; only a successful write leaves
                // DialogResult as OK for the caller.
                Close();
            }
        }

        private void rbManualActivation_CheckedChanged(object sender, EventArgs e)
        {
            // Manual mode enables typing and disables downloading; internet mode does the reverse.
            tbAkctivationNumber.Enabled = rbManualActivation.Checked;
            btnPobierz.Enabled = !rbManualActivation.Checked;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        private void F_LicFunctionActivator_Shown(object sender, EventArgs e)
        {
            if (!internetActivation)
            {
                // Checking the manual option fires rbManualActivation_CheckedChanged, which
                // enables the text box and disables Pobierz.
                rbManualActivation.Checked = true;
                rbInternetactivation.Enabled = false;
            }
        }

        /// <summary>
        /// Akceleratory
        /// </summary>
        /// <param name="sender">Obiekt generujący zdarzenie</param>
        /// <param name="e">Argumenty do obsługi zdarzenia</param>
        private void F_LicFunctionActivator_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
            Accelerators acceleratorName = Accelerators.Unspecified;
            // KeyPreview is on, so these keys reach the form before the focused control. Any key
            // found in the table is marked handled, even when it is neither Exit nor Save.
            if (Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                acceleratorName = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acceleratorName)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveIt();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Aktywacja poprzez internet
        /// </summary>
        /// <param name="sender">Obiekt generujący zdarzenie</param>
        /// <param name="e">Argumenty do obsługi zdarzenia</param>
        private void btnPobierz_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the library from its bytes rather than from its path.
                byte[] data = File.ReadAllBytes(pathToLicActivator);
                Assembly activator = Assembly.Load(data);
                var myType = activator.GetType("LicActivator.LicActivationNumber");
                if (myType != null)
                {
                    object[] runParams = new string[] { CommonInfo.LicenceNo, CommonInfo.ModuleName, _functionName };
                    var myInstance = Activator.CreateInstance(myType);
                    // GetFunctionActivationNumber is invoked with a null target, so it must be
                    // static. It receives the licence number, module name and function name in
                    // that order, and its string result replaces the text box contents.
                    tbAkctivationNumber.Text = (string)myInstance.GetType().GetMethod("GetFunctionActivationNumber").Invoke(null, runParams);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing file or method, is only reported, and the text
                // box keeps its previous value.
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// Zdarzenie zmiany tekstu w polu numeru aktywacji
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie</param>
        /// <param name="e">Argumenty do obsługi zdarzenia</param>
        private void tbAkctivationNumber_TextChanged(object sender, EventArgs e)
        {
            // Save starts disabled and stays disabled until at least one character is entered.
            btnSave.Enabled = (tbAkctivationNumber.TextLength > 0);
        }

        /// <summary>
        /// Zdarzenie wystąpujące po walidacji pola 
        /// </summary>
        /// <param name="sender">Objekt wywołujący zdarzenie</param>
        /// <param name="e">Argumenty do obsługi zdarzenia</param>
        private void tbAkctivationNumber_Validated(object sender, EventArgs e)
        {
            // Runs only after validation succeeds, clearing any earlier error mark.
            errorProv.SetError(tbAkctivationNumber, string.Empty);
        }

        private void tbAkctivationNumber_Validating(object sender, CancelEventArgs e)
        {
            LicForFunctions licModule = new LicForFunctions(CommonInfo.ModuleName, CommonInfo.LicenceNo, CommonInfo.LicenceDateExp, _functionName);
            // A false LicIsValid cancels validation and marks the field. AutoValidate still lets
            // focus move away, but ValidateChildren in SaveIt returns false.
            e.Cancel = !licModule.LicIsValid(tbAkctivationNumber.Text);
            if (e.Cancel)
            {
                errorProv.SetError(tbAkctivationNumber, "Błędny numer aktywacji");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit has CausesValidation off and is the CancelButton, so Escape or Zakończ closes
        /// the dialog with Cancel without checking the number. The text box forces upper case and
        /// accepts at most 32 characters.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_LicFunctionActivator));
            gbLicActivation = new GroupBox();
            btnPobierz = new Button();
            tbAkctivationNumber = new norneVia.gnTextBoxCtrl();
            rbManualActivation = new RadioButton();
            rbInternetactivation = new RadioButton();
            btnExit = new Button();
            btnSave = new Button();
            errorProv = new ErrorProvider(components);
            gbLicActivation.SuspendLayout();
            ((ISupportInitialize)errorProv).BeginInit();
            this.SuspendLayout();
            // 
            // gbLicActivation
            // 
            gbLicActivation.Controls.Add(btnPobierz);
            gbLicActivation.Controls.Add(tbAkctivationNumber);
            gbLicActivation.Controls.Add(rbManualActivation);
            gbLicActivation.Controls.Add(rbInternetactivation);
            gbLicActivation.Location = new Point(12, 12);
            gbLicActivation.Name = "gbLicActivation";
            gbLicActivation.Size = new Size(440, 145);
            gbLicActivation.TabIndex = 0;
            gbLicActivation.TabStop = false;
            gbLicActivation.Text = "Licencja funkcji wymaga aktywacji";
            // 
            // btnPobierz
            // 
            btnPobierz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPobierz.Image = (Image)resources.GetObject("btnPobierz.Image");
            btnPobierz.ImageAlign = ContentAlignment.MiddleLeft;
            btnPobierz.Location = new Point(271, 30);
            btnPobierz.Name = "btnPobierz";
            btnPobierz.Size = new Size(94, 25);
            btnPobierz.TabIndex = 1;
            btnPobierz.Text = "Pobierz";
            btnPobierz.TextAlign = ContentAlignment.MiddleRight;
            btnPobierz.UseVisualStyleBackColor = true;
            btnPobierz.Click += new EventHandler(btnPobierz_Click);
            // 
            // tbAkctivationNumber
            // 
            tbAkctivationNumber.AutoSelectText = true;
            tbAkctivationNumber.CharacterCasing = CharacterCasing.Upper;
            tbAkctivationNumber.Enabled = false;
            tbAkctivationNumber.FocusedBackColor = Color.LemonChiffon;
            tbAkctivationNumber.FocusedForeColor = Color.Black;
            tbAkctivationNumber.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            tbAkctivationNumber.Location = new Point(35, 101);
            tbAkctivationNumber.MaxLength = 32;
            tbAkctivationNumber.Name = "tbAkctivationNumber";
            tbAkctivationNumber.Size = new Size(383, 21);
            tbAkctivationNumber.TabIndex = 3;
            tbAkctivationNumber.TextChanged += new EventHandler(tbAkctivationNumber_TextChanged);
            tbAkctivationNumber.Validating += new CancelEventHandler(tbAkctivationNumber_Validating);
            tbAkctivationNumber.Validated += new EventHandler(tbAkctivationNumber_Validated);
            // 
            // rbManualActivation
            // 
            rbManualActivation.AutoSize = true;
            rbManualActivation.Location = new Point(17, 76);
            rbManualActivation.Name = "rbManualActivation";
            rbManualActivation.Size = new Size(214, 19);
            rbManualActivation.TabIndex = 2;
            rbManualActivation.Text = "wprowadzę klucz aktywacji ręcznie";
            rbManualActivation.UseVisualStyleBackColor = true;
            rbManualActivation.CheckedChanged += new EventHandler(rbManualActivation_CheckedChanged);
            // 
            // rbInternetactivation
            // 
            rbInternetactivation.AutoSize = true;
            rbInternetactivation.Checked = true;
            rbInternetactivation.Location = new Point(17, 33);
            rbInternetactivation.Name = "rbInternetactivation";
            rbInternetactivation.Size = new Size(248, 19);
            rbInternetactivation.TabIndex = 0;
            rbInternetactivation.TabStop = true;
            rbInternetactivation.Text = "pobierz numer aktywacyjny przez internet";
            rbInternetactivation.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(493, 89);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(94, 25);
            btnExit.TabIndex = 2;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Enabled = false;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(493, 58);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(94, 25);
            btnSave.TabIndex = 1;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // F_LicFunctionActivator
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = btnExit;
            this.ClientSize = new Size(619, 176);
            this.ControlBox = false;
            this.Controls.Add(btnExit);
            this.Controls.Add(btnSave);
            this.Controls.Add(gbLicActivation);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "F_LicFunctionActivator";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Aktywator funkcji";
            this.Shown += new EventHandler(F_LicFunctionActivator_Shown);
            this.KeyDown += new KeyEventHandler(F_LicFunctionActivator_KeyDown);
            gbLicActivation.ResumeLayout(false);
            gbLicActivation.PerformLayout();
            ((ISupportInitialize)errorProv).EndInit();
            this.ResumeLayout(false);
        }
    }
}
