/*
 * A modal dialog for editing one query parameter definition held in a ZestDefParams object. The
 * constructor fills an empty name, SQL type and control type with defaults and loads the two
 * drop-down lists. The Load handler binds the text boxes and check boxes to the object's
 * properties, so edits are written back as they are typed. Changes to the SQL type, the control
 * type or the required flag show, hide or lock dependent controls; the same layout methods run
 * once on load, because their event handlers react only to changes the user makes. Saving runs
 * ValidateChildren, whose per-control Validating handlers check only the fields relevant to the
 * current choices, then copies the two drop-down texts into the object and closes with OK.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using lanroVio;

namespace LordaTo {
    /// <summary>
    /// Class contains functionality of editing single definition of parameter used for query.
    /// Przeznaczone do edycji pojedynczego parametru zapytania.
    /// </summary>
    public class F_ZestDef_ParamAdd : System.Windows.Forms.Form {
        /// <summary>
        /// Object containing parameter values of Param of Zest.
        /// Obiekt zawierający wartości Param of Zest.
        /// </summary>
        private readonly ZestDefParams _zestParam;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private norneVia.gnTextBoxCtrl tbTytul;
        private System.Windows.Forms.Label lblTytul;
        private System.Windows.Forms.Label lblTypSQL;
        /// <summary>
        /// Not data-bound like the text boxes; its text reaches SQLType only through SaveData.
        /// </summary>
        private norneVia.gnComboBoxCtrl cbTypSQL;
        /// <summary>
        /// Shows per-control error icons: each Validating handler sets a message when it fails, and
        /// the matching Validated handler clears it with an empty string.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProv;

        private System.Windows.Forms.Panel panOptions;
        /// <summary>
        /// Its Tag holds an int flag set by SetSQLParams (0 when the type has no size, 1
        /// otherwise). The length and precision validators read it to decide whether to check.
        /// </summary>
        private System.Windows.Forms.GroupBox gbRozmiar;
        private norneVia.gnTextBoxCtrl tbPrecyzja;
        private System.Windows.Forms.Label lblPrecyzja;
        private norneVia.gnTextBoxCtrl tbDlugosc;
        private System.Windows.Forms.Label lblDługosc;

        private norneVia.gnComboBoxCtrl cbControl;
        private System.Windows.Forms.Label lblControl;
        /// <summary>
        /// Shown only when the ComboBox control type is chosen; its three fields are required only
        /// in that case.
        /// </summary>
        private System.Windows.Forms.GroupBox gbParametrydlaCB;
        private norneVia.gnTextBoxCtrl tbSource;
        private System.Windows.Forms.Label label2;
        private norneVia.gnTextBoxCtrl tbValueField;
        private System.Windows.Forms.Label label1;
        private norneVia.gnTextBoxCtrl tbDisplayField;
        private System.Windows.Forms.Label lblDisplayField;
        /// <summary>
        /// Bound to AllowDBNull; SetDBNullControl clears and disables it while Required is checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chbDBNull;
        private System.Windows.Forms.CheckBox chbRequired;

        private norneVia.gnTextBoxCtrl tbOpis;
        private System.Windows.Forms.Label lblOpis;

        /// <summary>
        /// Constructor sets base parameters of controls 
        /// for deafult type of SQL Type and parameter control.
        /// Uruchamia funkcjonalność ustawiającą podstawowe właściwości kontrolek
        /// dla domyślnych właściwości SQL oraz kontrolki parametru.
        /// </summary>
        /// <param name="zestParam">Object containing parameter values of Param of Zest.
        /// Obiekt zawierający wartości Param of Zest.</param>
        public F_ZestDef_ParamAdd(ref ZestDefParams zestParam) {
            // Must run first: it creates the controls the lines below fill. It also sets
            // AutoValidate to EnableAllowFocusChange, turns KeyPreview on, and makes the Exit
            // button a cancel button that does not cause validation.
            this.InitializeComponent(); // initialize common elements od window

            // The dialog edits this object in place; the bindings made in Load write text and
            // check-box changes straight into it.
            _zestParam = zestParam;

            // Null and empty are treated alike. For example, a new parameter whose Name is null
            // gets the placeholder name before the binding displays it.
            if ((_zestParam.Name ?? string.Empty) == string.Empty) {
                _zestParam.Name = "@Zmienna";
            }

            if ((_zestParam.SQLType ?? string.Empty) == string.Empty) {
                _zestParam.SQLType = SqlDbType.VarChar.ToString();
            }

            if ((_zestParam.ParamControl ?? string.Empty) == string.Empty) {
                _zestParam.ParamControl = ParamControlType.TextBox.ToString();
            }

            // Only these nine SQL types can be chosen. With DropDownList style, a stored type
            // outside this list leaves SelectedIndex at -1 and fails cbTypSQL_Validating.
            this.cbTypSQL.Items.Add(SqlDbType.Date.ToString());
            this.cbTypSQL.Items.Add(SqlDbType.DateTime.ToString());
            this.cbTypSQL.Items.Add(SqlDbType.VarChar.ToString());
            this.cbTypSQL.Items.Add(SqlDbType.NVarChar.ToString());
            this.cbTypSQL.Items.Add(SqlDbType.Char.ToString());
            this.cbTypSQL.Items.Add(SqlDbType.NChar.ToString());
            this.cbTypSQL.Items.Add(SqlDbType.TinyInt.ToString());
            this.cbTypSQL.Items.Add(SqlDbType.SmallInt.ToString());
            this.cbTypSQL.Items.Add(SqlDbType.Int.ToString());

            // The stored ParamControl text must match one of these three names for Load to select
            // it.
            this.cbControl.Items.Add(ParamControlType.ComboBox.ToString());
            this.cbControl.Items.Add(ParamControlType.DatePicker.ToString());
            this.cbControl.Items.Add(ParamControlType.TextBox.ToString());
        }

        /// <summary>
        /// Method saves data from controls.
        /// Metoda zapisuje wartości kontrolek.
        /// </summary>
        private void SaveData() {
            // ValidateChildren raises Validating on the child controls, so every rule below is
            // checked at once, including fields the user never focused. Only the two drop-down
            // texts need copying, because the other fields were already written to _zestParam as
            // they changed.
            if (this.ValidateChildren()) {
                _zestParam.SQLType = this.cbTypSQL.Text;
                _zestParam.ParamControl = this.cbControl.Text;
                // OK lets the caller tell a save apart from the Exit button, whose DialogResult is
                // Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            } else {
                // The error icons set by the failed validators stay next to their fields, so the
                // user can see which ones to correct.
                MessageBox.Show(
                    "Nie wszystkie pola zostały prawidłowo ustawione",
                    "Uwaga",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Set Visibility of controls for ComboBox Parameter Control.
        /// Ustawia widocznośc kontrolek dla ComboBox parametru parametru.
        /// </summary>
        private void SetControlParams() {
            // Compares the combo text with the enum name, so "TextBox" or "DatePicker" hides the
            // combo-box fields.
            gbParametrydlaCB.Visible = this.cbControl.Text == ParamControlType.ComboBox.ToString();
        }

        /// <summary>
        /// Set Visibility of controls for SQLParams values.
        /// Ustawia widocznośc kontrolek dla wartości parametru SQLParams.
        /// </summary>
        private void SetSQLParams() {
            // "Date" matches both Date and DateTime. Together with the three integer types, these
            // take no length, so the size group is hidden and Tag 0 turns off the length check.
            // For example, Int gives hidden with Tag 0, and NVarChar gives visible with Tag 1.
            if (this.cbTypSQL.Text.Contains("Date") ||
                this.cbTypSQL.Text == SqlDbType.Int.ToString() ||
                this.cbTypSQL.Text == SqlDbType.SmallInt.ToString() ||
                this.cbTypSQL.Text == SqlDbType.TinyInt.ToString()) {
                this.gbRozmiar.Visible = false;
                this.gbRozmiar.Tag = 0;
            } else {
                this.gbRozmiar.Visible = true;
                this.gbRozmiar.Tag = 1;
                // For sized types the precision box stays visible but disabled.
                this.tbPrecyzja.Enabled = false;
                this.lblPrecyzja.Enabled = false;
            }
        }

        /// <summary>
        /// Method sets availability of the DBNull option depending on the required flag.
        /// Metoda ustawia dostępność opcji DBNull zależnie od pola wymaganego.
        /// </summary>
        private void SetDBNullControl() {
            // A required parameter cannot be DBNull. Because chbDBNull is bound with
            // OnPropertyChanged, unchecking it here also sets AllowDBNull to false on the object.
            if (this.chbRequired.Checked) {
                this.chbDBNull.Checked = false;
                this.chbDBNull.Enabled = false;
            } else {
                // Enabling does not restore an earlier checked state; the user has to tick the box
                // again.
                this.chbDBNull.Enabled = true;
            }
        }

        /// <summary>
        /// Metoda uruchamiajaca okno edycji definicji parametru wywołania zapytania.
        /// </summary>
        private void F_ZestDef_ParamAdd_Load(object sender, System.EventArgs e) {
            // Bindings are made here, after the constructor has filled the defaults.
            // OnPropertyChanged makes each edit update the object, and formatting is enabled so
            // numeric properties convert to and from text.
            this.tbNazwa.DataBindings.Add("Text", _zestParam, "Name", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbTytul.DataBindings.Add("Text", _zestParam, "Title", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbOpis.DataBindings.Add("Text", _zestParam, "Description", true,
                DataSourceUpdateMode.OnPropertyChanged);
            // The empty string is the null value, so a null MaxLength shows as an empty box.
            this.tbDlugosc.DataBindings.Add("Text", _zestParam, "MaxLength", true, DataSourceUpdateMode.OnPropertyChanged,
                string.Empty);
            this.tbPrecyzja.DataBindings.Add("Text", _zestParam, "Precision", true, DataSourceUpdateMode.OnPropertyChanged,
                string.Empty);
            this.tbDisplayField.DataBindings.Add("Text", _zestParam, "ParamControlDisplayField", true,
                DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            this.tbValueField.DataBindings.Add("Text", _zestParam, "ParamControlValueField", true,
                DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            this.tbSource.DataBindings.Add("Text", _zestParam, "ParamControlListSource", true,
                DataSourceUpdateMode.OnPropertyChanged, string.Empty);

            this.chbRequired.DataBindings.Add("Checked", _zestParam, "Required", true,
                DataSourceUpdateMode.OnPropertyChanged, null);
            this.chbDBNull.DataBindings.Add("Checked", _zestParam, "AllowDBNull", true,
                DataSourceUpdateMode.OnPropertyChanged, null);
            // The drop-downs are set by text rather than bound; a text not in the item list leaves
            // no selection.
            this.cbTypSQL.Text = _zestParam.SQLType;
            this.cbControl.Text = _zestParam.ParamControl;

            // Setting the text from code does not pass the Focused checks in the change handlers,
            // so the layout is applied here once. SetSQLParams must also run before any
            // validation, because the length and precision validators unbox gbRozmiar.Tag, which
            // is unset until then.
            this.SetControlParams();
            this.SetSQLParams();
            this.SetDBNullControl();

        }

        /// <summary>
        /// Metoda obsługująca kliknięcie Button btnSave.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e) {
            // Same path as the Save accelerator in the KeyDown handler.
            this.SaveData();
        }

        /// <summary>
        /// Metoda ustawia obsługę klawiszy funkcyjnych: Enter, Esc
        /// </summary>
        private void F_ZestDef_ParamAdd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // With KeyPreview on, the form sees keys before the focused control. The event is
            // marked handled for any key found in accelHash, even one whose accelerator is neither
            // Exit nor Save, so the control never receives it.
            e.Handled = false;
            lanroVio.AcceleratorKey keyData = new lanroVio.AcceleratorKey(e.KeyData);
            var accel = lanroVio.Accelerators.Unspecified;

            if (lanroVio.Parametry.accelHash.ContainsKey(keyData)) {
                accel = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];

                switch (accel) {
                    case lanroVio.Accelerators.Exit:
                        // Closes without validating or copying the drop-down texts. Fields already
                        // edited through the bindings stay changed on _zestParam.
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        this.SaveData();
                        break;
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Metoda ustawiająca dostępność elementów widoku dla wartości cbControl_SelectedIndexChanged kontrolki cbControl.
        /// </summary>
        private void cbControl_SelectedIndexChanged(object sender, System.EventArgs e) {
            // The Focused check skips changes made from code, such as the Text assignment in Load,
            // so the layout reacts only to the user.
            if (this.cbControl.Focused) {
                this.SetControlParams();
            }
        }

        /// <summary>
        /// Metoda ustawiająca dostępność elementów widoku dla wartości cbTypSQL_SelectedIndexChanged kontrolki cbTypSQL.
        /// </summary>
        private void cbTypSQL_SelectedIndexChanged(object sender, System.EventArgs e) {
            // As with cbControl, only a user-made selection re-runs the size layout.
            if (this.cbTypSQL.Focused) {
                this.SetSQLParams();
            }
        }

        /// <summary>
        /// Metoda ustawiająca dostępność elementów widoku dla wartości CheckedChanged kontrolki chbRequired.
        /// </summary>
        private void chbRequired_CheckedChanged(object sender, System.EventArgs e) {
            // Only a user click re-applies the DBNull rule; Load applies it once at the start.
            if (this.chbRequired.Focused) {
                this.SetDBNullControl();
            }
        }

        /// <summary>
        /// Metoda sprawdza poprawność uzupełnienia wartości cbTypSQL kontrolki wymaganych pól.
        /// </summary>
        private void cbTypSQL_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // -1 means no item is selected. Cancelling keeps Validated from running, so the error
            // icon stays until a later pass succeeds.
            e.Cancel = this.cbTypSQL.SelectedIndex == -1;
            if (e.Cancel) {
                this.errorProv.SetError(this.cbTypSQL, "Wybierz typ danych");
            }
        }

        /// <summary>
        /// Metoda czyszcząca komunikat walidacji kontrolki wymaganych pól.
        /// </summary>
        private void cbTypSQL_Validated(object sender, System.EventArgs e) {
            this.errorProv.SetError(this.cbTypSQL, string.Empty);
        }

        /// <summary>
        /// Metoda sprawdza poprawność uzupełnienia wartości cbControl kontrolki wymaganych pól.
        /// </summary>
        private void cbControl_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            e.Cancel = this.cbControl.SelectedIndex == -1;
            if (e.Cancel) {
                this.errorProv.SetError(this.cbControl, "Wybierz typ kontrolki");
            }
        }

        /// <summary>
        /// Metoda czyszcząca komunikat walidacji kontrolki wymaganych pól.
        /// </summary>
        private void cbControl_Validated(object sender, System.EventArgs e) {
            this.errorProv.SetError(this.cbControl, string.Empty);
        }

        /// <summary>
        /// Metoda sprawdza poprawność uzupełnienia wartości tbDisplayField kontrolki wymaganych pól.
        /// </summary>
        private void tbDisplayField_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // These three fields are required only for the ComboBox control type. For other types
            // the check returns without cancelling, so the hidden fields never block saving.
            if (this.cbControl.Text != ParamControlType.ComboBox.ToString()) { return; };

            // A TextLength of 0 means the box is empty; whitespace alone passes.
            e.Cancel = this.tbDisplayField.TextLength == 0;
            if (e.Cancel) {
                this.errorProv.SetError(this.tbDisplayField, "Wybierz pole wyświetlane");
            }
        }

        /// <summary>
        /// Metoda czyszcząca komunikat walidacji kontrolki wymaganych pól.
        /// </summary>
        private void tbDisplayField_Validated(object sender, System.EventArgs e) {
            this.errorProv.SetError(this.tbDisplayField, string.Empty);
        }

        /// <summary>
        /// Metoda sprawdza poprawność uzupełnienia wartości tbValueField kontrolki wymaganych pól.
        /// </summary>
        private void tbValueField_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (this.cbControl.Text != ParamControlType.ComboBox.ToString()) { return; };

            e.Cancel = this.tbValueField.TextLength == 0;
            if (e.Cancel) {
                this.errorProv.SetError(this.tbValueField, "Wybierz pole zwracane");
            }
        }

        /// <summary>
        /// Metoda czyszcząca komunikat walidacji kontrolki wymaganych pól.
        /// </summary>
        private void tbValueField_Validated(object sender, System.EventArgs e) {
            this.errorProv.SetError(this.tbValueField, string.Empty);
        }

        /// <summary>
        /// Metoda sprawdza poprawność uzupełnienia wartości tbSource kontrolki wymaganych pól.
        /// </summary>
        private void tbSource_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (this.cbControl.Text != ParamControlType.ComboBox.ToString()) { return; };

            e.Cancel = this.tbSource.TextLength == 0;
            if (e.Cancel) {
                this.errorProv.SetError(this.tbSource, "Zapytanie SQL musi być wpisane");
            }
        }

        /// <summary>
        /// Metoda czyszcząca komunikat walidacji kontrolki wymaganych pól.
        /// </summary>
        private void tbSource_Validated(object sender, System.EventArgs e) {
            this.errorProv.SetError(this.tbSource, string.Empty);
        }

        /// <summary>
        /// Metoda sprawdza poprawność uzupełnienia wartości tbDlugosc kontrolki wymaganych pól.
        /// </summary>
        private void tbDlugosc_Validating(object sender, CancelEventArgs e) {
            // Tag 0 (a date or integer type) skips the check. Otherwise, a length for which
            // TextAsInt returns 0 fails, e.g. VarChar with length 0.
            if ((int)this.gbRozmiar.Tag == 0) { return; };

            e.Cancel = this.tbDlugosc.TextAsInt() == 0;
            if (e.Cancel) {
                this.errorProv.SetError(this.tbDlugosc, "Długość musi wystąpić");
            }
        }

        /// <summary>
        /// Metoda czyszcząca komunikat walidacji kontrolki wymaganych pól.
        /// </summary>
        private void tbDlugosc_Validated(object sender, EventArgs e) {
            this.errorProv.SetError(this.tbDlugosc, string.Empty);
        }

        /// <summary>
        /// Metoda sprawdza poprawność uzupełnienia wartości tbPrecyzja kontrolki wymaganych pól.
        /// </summary>
        private void tbPrecyzja_Validating(object sender, CancelEventArgs e) {
            // The check below runs only when gbRozmiar.Tag is 2.
            if ((int)this.gbRozmiar.Tag != 2) { return; };

            // Fails on an empty box or on a precision not smaller than the length. For example,
            // length 10 with precision 4 passes, and length 10 with precision 10 fails.
            e.Cancel = this.tbPrecyzja.Text == string.Empty ||
                       !(this.tbPrecyzja.TextAsInt() < this.tbDlugosc.TextAsInt());
            if (e.Cancel) {
                this.errorProv.SetError(this.tbPrecyzja, "Precyzja musi wynieść 0 i być mniejsza niż długość");
            }
        }

        /// <summary>
        /// Metoda czyszcząca komunikat walidacji kontrolki wymaganych pól.
        /// </summary>
        private void tbPrecyzja_Validated(object sender, EventArgs e) {
            this.errorProv.SetError(this.tbPrecyzja, string.Empty);
        }

        /// <summary>
        /// Disposes the designer container, which owns errorProv, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Method initializing components of parameters editing panel.
        /// Metoda inicjalizująca kontrolki panelu do edycji wartości parametrów zapytania.
        /// </summary>
        private void InitializeComponent()
{
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZestDef_ParamAdd));
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.lblNazwa = new System.Windows.Forms.Label();
			this.lblTytul = new System.Windows.Forms.Label();
			this.lblTypSQL = new System.Windows.Forms.Label();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.panOptions = new System.Windows.Forms.Panel();
			this.gbParametrydlaCB = new System.Windows.Forms.GroupBox();
			this.tbSource = new norneVia.gnTextBoxCtrl();
			this.label2 = new System.Windows.Forms.Label();
			this.tbValueField = new norneVia.gnTextBoxCtrl();
			this.label1 = new System.Windows.Forms.Label();
			this.tbDisplayField = new norneVia.gnTextBoxCtrl();
			this.lblDisplayField = new System.Windows.Forms.Label();
			this.gbRozmiar = new System.Windows.Forms.GroupBox();
			this.tbPrecyzja = new norneVia.gnTextBoxCtrl();
			this.lblPrecyzja = new System.Windows.Forms.Label();
			this.tbDlugosc = new norneVia.gnTextBoxCtrl();
			this.lblDługosc = new System.Windows.Forms.Label();
			this.lblControl = new System.Windows.Forms.Label();
			this.cbControl = new norneVia.gnComboBoxCtrl();
			this.cbTypSQL = new norneVia.gnComboBoxCtrl();
			this.tbTytul = new norneVia.gnTextBoxCtrl();
			this.tbNazwa = new norneVia.gnTextBoxCtrl();
			this.chbDBNull = new System.Windows.Forms.CheckBox();
			this.chbRequired = new System.Windows.Forms.CheckBox();
			this.tbOpis = new norneVia.gnTextBoxCtrl();
			this.lblOpis = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.panOptions.SuspendLayout();
			this.gbParametrydlaCB.SuspendLayout();
			this.gbRozmiar.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(601, 43);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 25);
			this.btnExit.TabIndex = 14;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(601, 12);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 25);
			this.btnSave.TabIndex = 13;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// lblNazwa
			// 
			this.lblNazwa.AutoSize = true;
			this.lblNazwa.Location = new System.Drawing.Point(9, 17);
			this.lblNazwa.Name = "lblNazwa";
			this.lblNazwa.Size = new System.Drawing.Size(45, 15);
			this.lblNazwa.TabIndex = 0;
			this.lblNazwa.Text = "Nazwa";
			// 
			// lblTytul
			// 
			this.lblTytul.AutoSize = true;
			this.lblTytul.Location = new System.Drawing.Point(9, 46);
			this.lblTytul.Name = "lblTytul";
			this.lblTytul.Size = new System.Drawing.Size(32, 15);
			this.lblTytul.TabIndex = 2;
			this.lblTytul.Text = "Tytuł";
			// 
			// lblTypSQL
			// 
			this.lblTypSQL.AutoSize = true;
			this.lblTypSQL.Location = new System.Drawing.Point(9, 138);
			this.lblTypSQL.Name = "lblTypSQL";
			this.lblTypSQL.Size = new System.Drawing.Size(53, 15);
			this.lblTypSQL.TabIndex = 6;
			this.lblTypSQL.Text = "Typ SQL";
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// panOptions
			// 
			this.panOptions.Controls.Add(this.gbParametrydlaCB);
			this.panOptions.Controls.Add(this.gbRozmiar);
			this.panOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panOptions.Location = new System.Drawing.Point(0, 234);
			this.panOptions.Name = "panOptions";
			this.panOptions.Size = new System.Drawing.Size(707, 268);
			this.panOptions.TabIndex = 12;
			// 
			// gbParametrydlaCB
			// 
			this.gbParametrydlaCB.Controls.Add(this.tbSource);
			this.gbParametrydlaCB.Controls.Add(this.label2);
			this.gbParametrydlaCB.Controls.Add(this.tbValueField);
			this.gbParametrydlaCB.Controls.Add(this.label1);
			this.gbParametrydlaCB.Controls.Add(this.tbDisplayField);
			this.gbParametrydlaCB.Controls.Add(this.lblDisplayField);
			this.gbParametrydlaCB.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbParametrydlaCB.Location = new System.Drawing.Point(0, 57);
			this.gbParametrydlaCB.Name = "gbParametrydlaCB";
			this.gbParametrydlaCB.Size = new System.Drawing.Size(707, 196);
			this.gbParametrydlaCB.TabIndex = 1;
			this.gbParametrydlaCB.TabStop = false;
			this.gbParametrydlaCB.Text = "Parametry pola rozwijalnego";
			// 
			// tbSource
			// 
			this.tbSource.AllowNegativeSign = false;
			this.tbSource.AutoSelectText = false;
			this.tbSource.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbSource.FocusedForeColor = System.Drawing.Color.Black;
			this.tbSource.Location = new System.Drawing.Point(224, 74);
			this.tbSource.Multiline = true;
			this.tbSource.Name = "tbSource";
			this.tbSource.Size = new System.Drawing.Size(477, 116);
			this.tbSource.TabIndex = 5;
			this.tbSource.Validating += new System.ComponentModel.CancelEventHandler(this.tbSource_Validating);
			this.tbSource.Validated += new System.EventHandler(this.tbSource_Validated);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(147, 15);
			this.label2.TabIndex = 4;
			this.label2.Text = "Źródło danych (zapytanie)";
			// 
			// tbValueField
			// 
			this.tbValueField.AllowNegativeSign = false;
			this.tbValueField.AutoSelectText = false;
			this.tbValueField.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbValueField.FocusedForeColor = System.Drawing.Color.Black;
			this.tbValueField.Location = new System.Drawing.Point(224, 47);
			this.tbValueField.Name = "tbValueField";
			this.tbValueField.Size = new System.Drawing.Size(278, 21);
			this.tbValueField.TabIndex = 3;
			this.tbValueField.Validating += new System.ComponentModel.CancelEventHandler(this.tbValueField_Validating);
			this.tbValueField.Validated += new System.EventHandler(this.tbValueField_Validated);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(142, 15);
			this.label1.TabIndex = 2;
			this.label1.Text = "Nazwa pola zwracanego";
			// 
			// tbDisplayField
			// 
			this.tbDisplayField.AllowNegativeSign = false;
			this.tbDisplayField.AutoSelectText = false;
			this.tbDisplayField.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbDisplayField.FocusedForeColor = System.Drawing.Color.Black;
			this.tbDisplayField.Location = new System.Drawing.Point(224, 20);
			this.tbDisplayField.Name = "tbDisplayField";
			this.tbDisplayField.Size = new System.Drawing.Size(278, 21);
			this.tbDisplayField.TabIndex = 1;
			this.tbDisplayField.Validating += new System.ComponentModel.CancelEventHandler(this.tbDisplayField_Validating);
			this.tbDisplayField.Validated += new System.EventHandler(this.tbDisplayField_Validated);
			// 
			// lblDisplayField
			// 
			this.lblDisplayField.AutoSize = true;
			this.lblDisplayField.Location = new System.Drawing.Point(9, 21);
			this.lblDisplayField.Name = "lblDisplayField";
			this.lblDisplayField.Size = new System.Drawing.Size(155, 15);
			this.lblDisplayField.TabIndex = 0;
			this.lblDisplayField.Text = "Nazwa pola wyświetlanego";
			// 
			// gbRozmiar
			// 
			this.gbRozmiar.Controls.Add(this.tbPrecyzja);
			this.gbRozmiar.Controls.Add(this.lblPrecyzja);
			this.gbRozmiar.Controls.Add(this.tbDlugosc);
			this.gbRozmiar.Controls.Add(this.lblDługosc);
			this.gbRozmiar.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbRozmiar.Location = new System.Drawing.Point(0, 0);
			this.gbRozmiar.Name = "gbRozmiar";
			this.gbRozmiar.Size = new System.Drawing.Size(707, 57);
			this.gbRozmiar.TabIndex = 0;
			this.gbRozmiar.TabStop = false;
			this.gbRozmiar.Text = "Rozmiar pola";
			// 
			// tbPrecyzja
			// 
			this.tbPrecyzja.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbPrecyzja.AllowNegativeSign = false;
			this.tbPrecyzja.AutoSelectText = false;
			this.tbPrecyzja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbPrecyzja.FocusedForeColor = System.Drawing.Color.Black;
			this.tbPrecyzja.Location = new System.Drawing.Point(316, 20);
			this.tbPrecyzja.Name = "tbPrecyzja";
			this.tbPrecyzja.Size = new System.Drawing.Size(66, 21);
			this.tbPrecyzja.TabIndex = 5;
			this.tbPrecyzja.Validating += new System.ComponentModel.CancelEventHandler(this.tbPrecyzja_Validating);
			this.tbPrecyzja.Validated += new System.EventHandler(this.tbPrecyzja_Validated);
			// 
			// lblPrecyzja
			// 
			this.lblPrecyzja.AutoSize = true;
			this.lblPrecyzja.Location = new System.Drawing.Point(221, 21);
			this.lblPrecyzja.Name = "lblPrecyzja";
			this.lblPrecyzja.Size = new System.Drawing.Size(53, 15);
			this.lblPrecyzja.TabIndex = 4;
			this.lblPrecyzja.Text = "Precyzja";
			// 
			// tbDlugosc
			// 
			this.tbDlugosc.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbDlugosc.AllowNegativeSign = false;
			this.tbDlugosc.AutoSelectText = false;
			this.tbDlugosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbDlugosc.FocusedForeColor = System.Drawing.Color.Black;
			this.tbDlugosc.Location = new System.Drawing.Point(104, 20);
			this.tbDlugosc.Name = "tbDlugosc";
			this.tbDlugosc.Size = new System.Drawing.Size(66, 21);
			this.tbDlugosc.TabIndex = 3;
			this.tbDlugosc.Validating += new System.ComponentModel.CancelEventHandler(this.tbDlugosc_Validating);
			this.tbDlugosc.Validated += new System.EventHandler(this.tbDlugosc_Validated);
			// 
			// lblDługosc
			// 
			this.lblDługosc.AutoSize = true;
			this.lblDługosc.Location = new System.Drawing.Point(9, 21);
			this.lblDługosc.Name = "lblDługosc";
			this.lblDługosc.Size = new System.Drawing.Size(52, 15);
			this.lblDługosc.TabIndex = 2;
			this.lblDługosc.Text = "Długość";
			// 
			// lblControl
			// 
			this.lblControl.AutoSize = true;
			this.lblControl.Location = new System.Drawing.Point(9, 167);
			this.lblControl.Name = "lblControl";
			this.lblControl.Size = new System.Drawing.Size(59, 15);
			this.lblControl.TabIndex = 8;
			this.lblControl.Text = "Kontrolka";
			// 
			// cbControl
			// 
			this.cbControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbControl.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbControl.FocusedForeColor = System.Drawing.Color.Black;
			this.cbControl.FormattingEnabled = true;
			this.cbControl.Location = new System.Drawing.Point(104, 164);
			this.cbControl.Name = "cbControl";
			this.cbControl.Size = new System.Drawing.Size(278, 23);
			this.cbControl.TabIndex = 9;
			this.cbControl.SelectedIndexChanged += new System.EventHandler(this.cbControl_SelectedIndexChanged);
			this.cbControl.Validating += new System.ComponentModel.CancelEventHandler(this.cbControl_Validating);
			this.cbControl.Validated += new System.EventHandler(this.cbControl_Validated);
			// 
			// cbTypSQL
			// 
			this.cbTypSQL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTypSQL.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbTypSQL.FocusedForeColor = System.Drawing.Color.Black;
			this.cbTypSQL.FormattingEnabled = true;
			this.cbTypSQL.Location = new System.Drawing.Point(104, 135);
			this.cbTypSQL.Name = "cbTypSQL";
			this.cbTypSQL.Size = new System.Drawing.Size(278, 23);
			this.cbTypSQL.TabIndex = 7;
			this.cbTypSQL.SelectedIndexChanged += new System.EventHandler(this.cbTypSQL_SelectedIndexChanged);
			this.cbTypSQL.Validating += new System.ComponentModel.CancelEventHandler(this.cbTypSQL_Validating);
			this.cbTypSQL.Validated += new System.EventHandler(this.cbTypSQL_Validated);
			// 
			// tbTytul
			// 
			this.tbTytul.AllowNegativeSign = false;
			this.tbTytul.AutoSelectText = false;
			this.tbTytul.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbTytul.FocusedForeColor = System.Drawing.Color.Black;
			this.tbTytul.Location = new System.Drawing.Point(104, 45);
			this.tbTytul.MaxLength = 40;
			this.tbTytul.Name = "tbTytul";
			this.tbTytul.Size = new System.Drawing.Size(278, 21);
			this.tbTytul.TabIndex = 3;
			// 
			// tbNazwa
			// 
			this.tbNazwa.AllowNegativeSign = false;
			this.tbNazwa.AutoSelectText = false;
			this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwa.Location = new System.Drawing.Point(104, 16);
			this.tbNazwa.MaxLength = 40;
			this.tbNazwa.Name = "tbNazwa";
			this.tbNazwa.Size = new System.Drawing.Size(278, 21);
			this.tbNazwa.TabIndex = 1;
			// 
			// chbDBNull
			// 
			this.chbDBNull.AutoSize = true;
			this.chbDBNull.Location = new System.Drawing.Point(257, 209);
			this.chbDBNull.Name = "chbDBNull";
			this.chbDBNull.Size = new System.Drawing.Size(125, 19);
			this.chbDBNull.TabIndex = 11;
			this.chbDBNull.Text = "Pozwól na DBNull";
			this.chbDBNull.UseVisualStyleBackColor = true;
			// 
			// chbRequired
			// 
			this.chbRequired.AutoSize = true;
			this.chbRequired.Location = new System.Drawing.Point(104, 209);
			this.chbRequired.Name = "chbRequired";
			this.chbRequired.Size = new System.Drawing.Size(88, 19);
			this.chbRequired.TabIndex = 10;
			this.chbRequired.Text = "Wymagane";
			this.chbRequired.UseVisualStyleBackColor = true;
			this.chbRequired.CheckedChanged += new System.EventHandler(this.chbRequired_CheckedChanged);
			// 
			// tbOpis
			// 
			this.tbOpis.AllowNegativeSign = false;
			this.tbOpis.AutoSelectText = false;
			this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
			this.tbOpis.Location = new System.Drawing.Point(104, 72);
			this.tbOpis.MaxLength = 40;
			this.tbOpis.Multiline = true;
			this.tbOpis.Name = "tbOpis";
			this.tbOpis.Size = new System.Drawing.Size(479, 57);
			this.tbOpis.TabIndex = 5;
			// 
			// lblOpis
			// 
			this.lblOpis.AutoSize = true;
			this.lblOpis.Location = new System.Drawing.Point(9, 73);
			this.lblOpis.Name = "lblOpis";
			this.lblOpis.Size = new System.Drawing.Size(32, 15);
			this.lblOpis.TabIndex = 4;
			this.lblOpis.Text = "Opis";
			// 
			// F_ZestDef_ParamAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(707, 502);
			this.ControlBox = false;
			this.Controls.Add(this.tbOpis);
			this.Controls.Add(this.lblOpis);
			this.Controls.Add(this.chbDBNull);
			this.Controls.Add(this.chbRequired);
			this.Controls.Add(this.cbControl);
			this.Controls.Add(this.lblControl);
			this.Controls.Add(this.panOptions);
			this.Controls.Add(this.cbTypSQL);
			this.Controls.Add(this.lblTypSQL);
			this.Controls.Add(this.tbTytul);
			this.Controls.Add(this.lblTytul);
			this.Controls.Add(this.tbNazwa);
			this.Controls.Add(this.lblNazwa);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.KeyPreview = true;
			this.Name = "F_ZestDef_ParamAdd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dodaj/usuń parametr";
			this.Load += new System.EventHandler(this.F_ZestDef_ParamAdd_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZestDef_ParamAdd_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.panOptions.ResumeLayout(false);
			this.gbParametrydlaCB.ResumeLayout(false);
			this.gbParametrydlaCB.PerformLayout();
			this.gbRozmiar.ResumeLayout(false);
			this.gbRozmiar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

}
    }
}
