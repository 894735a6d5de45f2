/*
 * Shows a dialog in which the user picks one field from the list given to the constructor and
 * enters a new value for it. The field is set up when the form is shown or when the user changes
 * the field. InicjalizujPole then makes tbWartosc a plain edit box or a drop-down bound to a list,
 * and sets its length limit. Save, by button or accelerator, runs ValidateChildren so the
 * Validating handlers check the value. SaveIt then converts the value by field type into
 * NowaWartosc and NowaWartosc2 on the chosen OpisPola and closes with OK. The caller reads the
 * result through SelectedField.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using norneVia;
using sellaVex;
using lanroVio;


namespace TorsaTec.Dialogs
{
    public class F_ZamienPole : Form
    {
        private IContainer components;
        private Label lblPole;
        private gnComboBoxCtrl cbPole;
        private Label lblWartosc;
        private gnComboBoxCtrl tbWartosc;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;

        /// <summary>
        /// Starts as an empty OpisPola, so SelectedField is not null after a cancel. SaveIt
        /// replaces it with the chosen entry of listaPol itself, so the caller's list item also
        /// carries the new values.
        /// </summary>
        OpisPola _opisPola = new OpisPola();

        public F_ZamienPole(List<OpisPola> listaPol)
        {
            InitializeComponent();
            // The members are set before DataSource, so the list binds straight away with
            // NazwaPrzyjazna shown and NazwaWBazie as the value.
            cbPole.DisplayMember = "NazwaPrzyjazna";
            cbPole.ValueMember = "NazwaWBazie";
            cbPole.DataSource = listaPol;
        }

        public OpisPola SelectedField
        {
            get { return _opisPola; }
        }

        private void SaveIt()
        {
            // ValidateChildren fires the Validating handlers of cbPole and tbWartosc; if any of
            // them sets Cancel it returns false and nothing is stored.
            if (this.ValidateChildren())
            {
                _opisPola = (OpisPola)cbPole.SelectedItem;
                switch (_opisPola.Typ)
                {
                    case "D":
                        DateTime dtData = DateTime.Now.Date;
                        DateTime.TryParse(tbWartosc.Text, out dtData);
                        // Stored as day-month-year, e.g. 1 December 2000 becomes "01-12-2000",
                        // whatever the input format; a blank value (allowed-empty field) stays empty.
                        _opisPola.NowaWartosc = tbWartosc.Text.Trim() == string.Empty ? string.Empty : dtData.ToString("dd-MM-yyyy");
                        break;
                    case "T":
                        // Validation keeps an invalid time from reaching here; a blank value
                        // (allowed-empty field) fails the format check and is stored empty.
                        if (ValidateTimeFormat(tbWartosc.Text))
                        {
                            // A bare hour count such as "8" is stored as "8:00"; text that already
                            // has a colon, such as "60:30", is kept as typed.
                            if (!tbWartosc.Text.Contains(':')) { tbWartosc.Text += ":00"; }
                            _opisPola.NowaWartosc = tbWartosc.Text;
                        }
                        else { _opisPola.NowaWartosc = string.Empty; }
                        break;
                    case "B":
                        // The position in the list is stored, so with the built-in yes/no table
                        // "Tak" gives "0" and "Nie" gives "1"; the bound value goes to
                        // NowaWartosc2 below.
                        _opisPola.NowaWartosc = tbWartosc.SelectedIndex.ToString();
                        break;
                    default:
                        _opisPola.NowaWartosc = tbWartosc.Text;
                        break;
                }
                // Only a list-bound entry has a SelectedValue, e.g. "True" for "Tak" in the
                // built-in table. For a plain edit box NowaWartosc2 keeps whatever the object
                // already held.
                if (tbWartosc.SelectedValue != null)
                {
                    _opisPola.NowaWartosc2 = tbWartosc.SelectedValue.ToString();
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MsgBox.Show("Nie wszystkie dane zostały prawidłowo określone");
            }
        }

        private void InicjalizujPole()
        {
            if (((OpisPola)cbPole.SelectedItem).Typ == "S")
            {
                // Text fields cap input at Rozmiar; a null Rozmiar makes Convert.ToInt32 return 0.
                tbWartosc.MaxLength = Convert.ToInt32(((OpisPola)cbPole.SelectedItem).Rozmiar);
            }
            else if (((OpisPola)cbPole.SelectedItem).Typ == "B" &&
                ((OpisPola)cbPole.SelectedItem).ListaWartosci == null)
            {
                // A yes/no field without its own list gets this two-row table. It is stored on the
                // OpisPola itself, so it is built once and reused each time that field is picked
                // again.
                System.Data.DataTable tablicaWartosciTak_Nie = new System.Data.DataTable();
                tablicaWartosciTak_Nie.Columns.Add("Nazwa", typeof(string));
                tablicaWartosciTak_Nie.Columns.Add("Symbol", typeof(bool));
                tablicaWartosciTak_Nie.Rows.Add(new object[] { "Tak", true });
                tablicaWartosciTak_Nie.Rows.Add(new object[] { "Nie", false });
                ((OpisPola)cbPole.SelectedItem).ListaWartosci = new OpisPola.TListaWartosci()
                {
                    PoleWyswietlane = "Nazwa",
                    PoleZwracane = "Symbol",
                    TabelaWartosci = tablicaWartosciTak_Nie
                };
            }
            // Every other field type takes the fixed 20; text fields keep their Rozmiar limit.
            if (((OpisPola)cbPole.SelectedItem).Typ != "S") { tbWartosc.MaxLength = 20; }
            // With a value list, tbWartosc becomes an editable drop-down with autocomplete: the
            // text shown comes from PoleWyswietlane and SelectedValue from PoleZwracane.
            if (((OpisPola)cbPole.SelectedItem).ListaWartosci != null)
            {
                tbWartosc.DropDownStyle = ComboBoxStyle.DropDown;
                tbWartosc.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                tbWartosc.AutoCompleteSource = AutoCompleteSource.ListItems;
                tbWartosc.DisplayMember = ((OpisPola)cbPole.SelectedItem).ListaWartosci.PoleWyswietlane;
                tbWartosc.ValueMember = ((OpisPola)cbPole.SelectedItem).ListaWartosci.PoleZwracane;
                // SQL takes precedence over TabelaWartosci. The query runs again and replaces the
                // list each time this field is picked.
                if (((OpisPola)cbPole.SelectedItem).ListaWartosci.SQL != null)
                {
                    System.Data.DataTable dtWartosci = new System.Data.DataTable();
                    CommonInfo.OpenSQLDataTable(((OpisPola)cbPole.SelectedItem).ListaWartosci.SQL, out dtWartosci);
                    tbWartosc.DataSource = dtWartosci;
                }
                else if (((OpisPola)cbPole.SelectedItem).ListaWartosci.SQL == null
                    && ((OpisPola)cbPole.SelectedItem).ListaWartosci.TabelaWartosci != null)
                {
                    tbWartosc.DataSource = ((OpisPola)cbPole.SelectedItem).ListaWartosci.TabelaWartosci;
                }
            }
            else
            {
                // A field without a value list turns tbWartosc back into a plain edit box and
                // drops the list bound for the previous field.
                tbWartosc.DisplayMember = string.Empty;
                tbWartosc.ValueMember = string.Empty;
                tbWartosc.DataSource = null;
                tbWartosc.DropDownStyle = ComboBoxStyle.Simple;
                tbWartosc.AutoCompleteMode = AutoCompleteMode.None;
                tbWartosc.AutoCompleteSource = AutoCompleteSource.None;
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveIt();
        }

        private void cbPole_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only changes made while the user has focus on cbPole reconfigure tbWartosc. The
            // binding in the constructor and the selection in F_ZamienPole_Shown skip this
            // handler, so Shown calls InicjalizujPole itself.
            if (cbPole.Focused && cbPole.SelectedItem != null) { InicjalizujPole(); }
        }

        private void F_ZamienPole_Shown(object sender, System.EventArgs e)
        {
            cbPole.SelectedIndex = 0;
            if (cbPole.SelectedItem != null) { InicjalizujPole(); }
        }

        private void F_ZamienPole_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview makes this handler see keys before the focused control. Any key found in
            // Parametry.accelHash is marked handled, even when its command is neither Exit nor
            // Save.
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators command = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                command = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (command)
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: SaveIt(); break;
                    default: break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts "H:M" with 1–4 hour digits and 1–2 minute digits, e.g. "60:30"; digits are not
        /// checked in this form. Without a colon, up to 4 characters that fit a short are accepted;
        /// an empty string is not.
        /// </summary>
        private bool ValidateTimeFormat(string time)
        {
            // Only the first two parts of the split are checked, so "1:2:3" passes as hour "1" and
            // minute "2".
            if (time.Contains(':'))
            {
                string[] czesciCzasu = time.Split(':');
                if (!ValidateStringLength(czesciCzasu[0].ToString(), 1, 4)
                    || !ValidateStringLength(czesciCzasu[1].ToString(), 1, 2))
                { return false; }
            }
            else
            {
                if (!ValidateStringLength(time, 0, 4)) { return false; }
                // Convert.ToInt16 throws on an empty string and on non-digits, which is how "" and
                // "ab" are rejected; "-5" fits a short and passes.
                try { Convert.ToInt16(time); }
                catch { return false; }
            }
            return true;
        }

        private bool ValidateStringLength(string text, int minLength, int maxLength)
        {
            int tekstLength = text.Length;
            return (tekstLength >= minLength && tekstLength <= maxLength);
        }

        private void cbPole_Validating(object sender, CancelEventArgs e)
        {
            // An empty selection cancels validation, which makes ValidateChildren in SaveIt return
            // false.
            e.Cancel = (cbPole.SelectedItem == null);
            if (e.Cancel) { errorProv.SetError(cbPole, "Nie wybrano prawidowo pola"); }
        }

        private void cbPole_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(cbPole, string.Empty);
        }

        private void tbWartosc_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbWartosc, string.Empty);
        }

        private void tbWartosc_Validating(object sender, CancelEventArgs e)
        {
            // Fields allowed to be empty skip all checks only when left blank; a value typed into
            // one is checked as in any other field.
            if (cbPole.SelectedItem != null && !(((OpisPola)cbPole.SelectedItem).PoleMozeBycPuste && tbWartosc.Text.Trim() == string.Empty))
            {
                // Against a value list only a matched item passes. The error text is set either
                // way, and tbWartosc_Validated clears it when validation succeeds.
                if (((OpisPola)cbPole.SelectedItem).ListaWartosci != null)
                {
                    e.Cancel = (tbWartosc.SelectedItem == null);
                    errorProv.SetError(tbWartosc, "Wybierz prawidłową wartość z listy");
                }
                else
                {
                    e.Cancel = (tbWartosc.Text.Trim() == string.Empty);
                    if (e.Cancel) { errorProv.SetError(tbWartosc, "Pole nie może być puste"); return; }
                    // Each type check sets Cancel to true first, so an exception inside the try
                    // still leaves the value rejected.
                    if (((OpisPola)cbPole.SelectedItem).Typ.Equals("T", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        e.Cancel = true;
                        try { e.Cancel = !ValidateTimeFormat(tbWartosc.Text); }
                        catch { }
                        if (e.Cancel)
                        {
                            errorProv.SetError(tbWartosc, "Błędny format czasu - \"Przykładowy poprawny 60:30\" (60 godzin, 30 minut)");
                        }
                    }
                    if (((OpisPola)cbPole.SelectedItem).Typ.Equals("D", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        e.Cancel = true;
                        DateTime dt = DateTime.Now.Date;
                        // TryParse follows the current culture, and SaveIt parses the same text
                        // the same way before writing it as "dd-MM-yyyy".
                        try { e.Cancel = !DateTime.TryParse(tbWartosc.Text, out dt); }
                        catch { }
                        if (e.Cancel) { errorProv.SetError(tbWartosc, "Błędny format daty - \"Przykładowa poprawna 01-12-2000\" (1 grudnia 2000)"); return; }
                    }
                    else if (((OpisPola)cbPole.SelectedItem).Typ.Equals("N", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        e.Cancel = true;
                        int wartosc = 0;
                        // int.TryParse rejects decimals such as "12.5" and values beyond the int
                        // range.
                        try { e.Cancel = !int.TryParse(tbWartosc.Text, out wartosc); }
                        catch { }
                        if (e.Cancel) { errorProv.SetError(tbWartosc, "Błędny format liczby"); }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns errorProv, so disposing it also releases the error provider.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit skips validation and is the CancelButton, so Escape or "Zakończ" closes with
        /// Cancel even while tbWartosc holds a value that fails validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_ZamienPole));
            this.lblPole = new Label();
            this.cbPole = new gnComboBoxCtrl();
            this.lblWartosc = new Label();
            this.tbWartosc = new gnComboBoxCtrl();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.errorProv = new ErrorProvider(this.components);
            ((ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPole
            // 
            this.lblPole.AutoSize = true;
            this.lblPole.Location = new System.Drawing.Point(12, 24);
            this.lblPole.Name = "lblPole";
            this.lblPole.Size = new System.Drawing.Size(91, 15);
            this.lblPole.TabIndex = 0;
            this.lblPole.Text = "Pole (kolumna)";
            // 
            // cbPole
            // 
            this.cbPole.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbPole.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbPole.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPole.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPole.FormattingEnabled = true;
            this.cbPole.Location = new System.Drawing.Point(15, 55);
            this.cbPole.Name = "cbPole";
            this.cbPole.Size = new System.Drawing.Size(265, 23);
            this.cbPole.TabIndex = 1;
            this.cbPole.SelectedIndexChanged += new System.EventHandler(this.cbPole_SelectedIndexChanged);
            this.cbPole.Validating += new CancelEventHandler(this.cbPole_Validating);
            this.cbPole.Validated += new System.EventHandler(this.cbPole_Validated);
            // 
            // lblWartosc
            // 
            this.lblWartosc.AutoSize = true;
            this.lblWartosc.Location = new System.Drawing.Point(12, 97);
            this.lblWartosc.Name = "lblWartosc";
            this.lblWartosc.Size = new System.Drawing.Size(84, 15);
            this.lblWartosc.TabIndex = 2;
            this.lblWartosc.Text = "Nowa wartość";
            // 
            // tbWartosc
            // 
            this.tbWartosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartosc.Location = new System.Drawing.Point(12, 132);
            this.tbWartosc.Name = "tbWartosc";
            this.tbWartosc.Size = new System.Drawing.Size(268, 21);
            this.tbWartosc.TabIndex = 3;
            this.tbWartosc.Validating += new CancelEventHandler(this.tbWartosc_Validating);
            this.tbWartosc.Validated += new System.EventHandler(this.tbWartosc_Validated);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(311, 84);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 24;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(311, 53);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_ZamienPole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(417, 178);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbWartosc);
            this.Controls.Add(this.lblWartosc);
            this.Controls.Add(this.cbPole);
            this.Controls.Add(this.lblPole);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ZamienPole";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Zamień wartość pola";
            this.Shown += new System.EventHandler(this.F_ZamienPole_Shown);
            this.KeyDown += new KeyEventHandler(this.F_ZamienPole_KeyDown);
            ((ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Describes one field that can be changed. NazwaPrzyjazna is the text shown in cbPole and
        /// NazwaWBazie the value behind it. Typ selects the handling: "S" text, "B" yes/no, "D"
        /// date, "T" time, "N" whole number, anything else free text. NowaWartosc and NowaWartosc2
        /// are filled by SaveIt.
        /// </summary>
        public class OpisPola
        {
            public string NazwaPrzyjazna { get; set; }
            public string NazwaWBazie { get; set; }
            public string Typ { get; set; }
            public TListaWartosci ListaWartosci { get; set; }
            public bool PoleMozeBycPuste { get; set; }
            /// <summary>
            /// Read only for "S" fields, where it becomes tbWartosc.MaxLength.
            /// </summary>
            public int? Rozmiar { get; set; }
            public string NowaWartosc { get; set; }
            public string NowaWartosc2 { get; set; }

            /// <summary>
            /// Supplies the entries for a drop-down, either from the SQL query, loaded through
            /// CommonInfo.OpenSQLDataTable, or from a ready TabelaWartosci. PoleWyswietlane and
            /// PoleZwracane name its display and value columns.
            /// </summary>
            public class TListaWartosci
            {
                public string PoleWyswietlane { get; set; }
                public string PoleZwracane { get; set; }
                public string SQL { get; set; }
                public System.Data.DataTable TabelaWartosci { get; set; }
            }
        }
    }
}
