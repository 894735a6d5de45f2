/*
 * Shows a fixed-size dialog for adding or editing one entry of a factoring file layout: an order
 * number, a column name, and either a source field name or a constant marked with a leading #. The
 * caller passes the current values to the constructor, shows the form, and reads the Lp, Nazwa and
 * Pole properties back when the dialog result is OK. On Shown the form fills the text boxes and
 * builds the field-name list for the combo box. Save, from its button or its accelerator key,
 * validates the children, copies the edited values into the backing fields and closes with OK.
 */
namespace P88_FK
{
    using lanroVio;
    using norneVia;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class F_NalZob_Faktoring_Ust_Add : Form
    {
        /// <summary>
        /// In-memory one-column table ("Nazwa") that backs the cbPole list; it is built fresh each
        /// time the form is shown.
        /// </summary>
        private DataTable dtPola;
        /// <summary>
        /// Hold the values passed in; SaveData overwrites them, so after a cancel the properties
        /// still return the constructor's values.
        /// </summary>
        private short lp1;
        private string _nazwa1;
        private string _pole1;
        private IContainer components;
        private gnTextBoxCtrl tbLp;
        private Label lblNazwa;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private Label lblTyPrzenJPK;
        private Label label3;
        private gnTextBoxCtrl tbNazwa;
        private gnComboBoxCtrlEx cbPole;
        private Label label1;

        /// <summary>
        /// The ref parameters are only read here and never assigned, so the caller's variables stay
        /// unchanged; results come back only through the properties.
        /// </summary>
        public F_NalZob_Faktoring_Ust_Add(ref short lp, ref string _nazwa, ref string _pole)
        {
            this.InitializeComponent();
            this.lp1 = lp;
            this._nazwa1 = _nazwa;
            this._pole1 = _pole;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key. Any combination
        /// found in Parametry.accelHash is marked handled, even when it maps to something other
        /// than Exit or Save.
        /// </summary>
        private void F_NalZob_Faktoring_Ust_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators unspecified = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                unspecified = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (unspecified)
                {
                    case Accelerators.Exit:
                        base.Close();
                        break;

                    case Accelerators.Save:
                        this.SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs after the form is displayed, so the controls exist before they are filled.
        /// </summary>
        private void F_NalZob_Faktoring_Ust_Add_Shown(object sender, EventArgs e)
        {
            this.tbLp.Text = this.lp1.ToString();
            this.tbNazwa.Text = this._nazwa1;
            this.dtPola = new DataTable();
            DataColumn column = new DataColumn("Nazwa", typeof(string));
            this.dtPola.Columns.Add(column);
            DataRow row = this.dtPola.NewRow();
            row[0] = "IDKontrahenta";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "ID_UKienta";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "Faktura";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "DataWystawienia";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "TerminZaplaty";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "FakturaK";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "Wn";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "Ma";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "Zostalo";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "KwotaFaktBrutto";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "KwotaFaktNetto";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "KwotaFaktVAT";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "Naza_Firmy";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "Ulica";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "Kod_Pocztowy";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "Miasto";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "IDKraju";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "NIP";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "NIPpl";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "Zrzeszenie";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "Kanal";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "Obszar";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "Telefon";
            this.dtPola.Rows.Add(row);
            row = this.dtPola.NewRow();
            row[0] = "Waluta";
            this.dtPola.Rows.Add(row);
            // DisplayMember and ValueMember are set before DataSource so the list binds to the
            // "Nazwa" column straight away.
            this.cbPole.DisplayMember = "Nazwa";
            this.cbPole.ValueMember = "Nazwa";
            this.cbPole.DataSource = this.dtPola;
            // Text is set after binding, so a value missing from the list, such as the constant
            // "#123", still shows as typed.
            this.cbPole.Text = this._pole1;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_NalZob_Faktoring_Ust_Add));
            this.lblNazwa = new Label();
            this.errorProv = new ErrorProvider(this.components);
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.lblTyPrzenJPK = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.cbPole = new gnComboBoxCtrlEx();
            this.tbNazwa = new gnTextBoxCtrl();
            this.tbLp = new gnTextBoxCtrl();
            ((ISupportInitialize) this.errorProv).BeginInit();
            base.SuspendLayout();
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.lblNazwa.Location = new Point(0x1f, 0x45);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new Size(0x18, 0x11);
            this.lblNazwa.TabIndex = 0;
            this.lblNazwa.Text = "Lp";
            this.errorProv.ContainerControl = this;
            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.btnExit.Image = (Image) resources.GetObject("btnExit.Image");
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(0x28c, 0x2c);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x5e, 0x19);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.btnSave.Image = (Image) resources.GetObject("btnSave.Image");
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(0x28c, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x5e, 0x19);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.lblTyPrzenJPK.AutoSize = true;
            this.lblTyPrzenJPK.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.lblTyPrzenJPK.Location = new Point(0x1f, 130);
            this.lblTyPrzenJPK.Name = "lblTyPrzenJPK";
            this.lblTyPrzenJPK.Size = new Size(0x5d, 0x11);
            this.lblTyPrzenJPK.TabIndex = 4;
            this.lblTyPrzenJPK.Text = "Pole lub stała";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label3.Location = new Point(0x1f, 0x65);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x6a, 0x11);
            this.label3.TabIndex = 2;
            this.label3.Text = "Nazwa kolumny";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.label1.Location = new Point(0x9d, 0x9a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x121, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "stała wartość musi być poprzedzona znakiem #     np: #123";
            this.cbPole.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbPole.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbPole.DisplayMemberColList = new string[0];
            this.cbPole.FocusedBackColor = Color.LemonChiffon;
            this.cbPole.FocusedForeColor = Color.Black;
            this.cbPole.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.cbPole.FormattingEnabled = true;
            this.cbPole.Location = new Point(160, 0x7f);
            this.cbPole.MaxDropDownItems = 20;
            this.cbPole.MaxLength = 200;
            this.cbPole.Name = "cbPole";
            this.cbPole.Size = new Size(400, 0x18);
            this.cbPole.TabIndex = 5;
            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = Color.Black;
            this.tbNazwa.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.tbNazwa.Hint = null;
            this.tbNazwa.HintForeColor = Color.Gray;
            this.tbNazwa.Location = new Point(160, 0x5f);
            this.tbNazwa.MaxLength = 50;
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new Size(400, 0x1a);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new EventHandler(this.tbNazwa_Validated);
            this.tbLp.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLp.AllowNegativeSign = false;
            this.tbLp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = Color.LemonChiffon;
            this.tbLp.FocusedForeColor = Color.Black;
            this.tbLp.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.tbLp.Hint = null;
            this.tbLp.HintForeColor = Color.Gray;
            this.tbLp.Location = new Point(160, 0x3f);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new Size(100, 0x1a);
            this.tbLp.TabIndex = 1;
            this.tbLp.Validating += new CancelEventHandler(this.tbLp_Validating);
            this.tbLp.Validated += new EventHandler(this.tbLp_Validated);
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            base.ClientSize = new Size(0x305, 0xc6);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.cbPole);
            base.Controls.Add(this.tbNazwa);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.lblTyPrzenJPK);
            base.Controls.Add(this.tbLp);
            base.Controls.Add(this.lblNazwa);
            base.Controls.Add(this.btnExit);
            base.Controls.Add(this.btnSave);
            base.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "F_NalZob_Faktoring_Ust_Add";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Faktoring- struktura pliku     dodawanie/edycja";
            base.Shown += new EventHandler(this.F_NalZob_Faktoring_Ust_Add_Shown);
            base.KeyDown += new KeyEventHandler(this.F_NalZob_Faktoring_Ust_Add_KeyDown);
            ((ISupportInitialize) this.errorProv).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Each property returns the last saved value, or the constructor's value if Save never
        /// succeeded.
        /// </summary>
        public string Nazwa =>
            this._nazwa1;

        public string Pole =>
            this._pole1;

        public short Lp =>
            this.lp1;

        /// <summary>
        /// Closes with DialogResult.OK only when every enabled child passes its Validating check.
        /// </summary>
        private void SaveData()
        {
            // ValidateChildren raises Validating on each enabled child. An empty tbLp or tbNazwa
            // cancels that event, so this returns false and the message is shown.
            if (!this.ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Validate() checks the control that currently has focus. If it fails, the form
                // stays open with no message.
                if (this.Validate())
                {
                    try
                    {
                        // tbLp accepts digits only and must not be empty, so a value such as "12"
                        // becomes 12.
                        this.lp1 = Convert.ToInt16(this.tbLp.Text);
                        this._nazwa1 = this.tbNazwa.Text;
                        this._pole1 = this.cbPole.Text;
                        // Setting DialogResult tells a ShowDialog caller that the values were
                        // accepted.
                        this.DialogResult = DialogResult.OK;
                        base.Close();
                    }
                    catch (SqlException exception)
                    {
                        CommonInfo.SQLErrorHandlerMsg(exception);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Clears the error icon once the field passes validation.
        /// </summary>
        private void tbLp_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbLp, string.Empty);
        }

        /// <summary>
        /// An empty field cancels validation and shows the error icon. With AutoValidate set to
        /// EnableAllowFocusChange, focus can still leave the field, but SaveData is blocked until
        /// it is filled.
        /// </summary>
        private void tbLp_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbLp.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel)
                {
                    this.errorProv.SetError(this.tbLp, "Pole musi być wypełnione");
                }
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbNazwa, string.Empty);
        }

        /// <summary>
        /// Same rule as for tbLp: the column name must not be empty.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbNazwa.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel)
                {
                    this.errorProv.SetError(this.tbNazwa, "Pole musi być wypełnione");
                }
            }
        }
    }
}
