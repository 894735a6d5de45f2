/*
 * Loads one fksJNWykaz row by symbol, or starts a new one of the given type, binds it to the
 * fields and saves it through an adapter whose insert and update commands are built in OpenData.
 * OpenData runs on Load and fills the group list before the row, so the group combo can bind to
 * GrJN. SaveData runs the Validating handlers for symbol and name, stamps user and time, and
 * closes with OK after Update succeeds; Zakończ closes without validating.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using norneVia;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Adds or edits one object of a natural-unit type (fksJNWykaz). An empty Symbol adds a new
    /// object of type TypJN; CurrSymbol gives the saved symbol back to F_JN.
    /// </summary>
    public class F_JN_Add2 : Form
    {
        private readonly string _TypJN;
        private readonly string _Symbol;
        private DataTable dt = new DataTable();
        private DataTable dtGrupy = new DataTable();
        private BindingSource bs = new BindingSource();
        private DataRowView drv;
        private SqlDataAdapter da;

        private IContainer components;
        private Label lblTyp;
        private gnTextBoxCtrl tbSymbol;
        private gnTextBoxCtrl tbNazwa;
        private gnComboBoxCtrl cbGrupa;
        private CheckBox chbNieAktualne;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private Button btnSave;
        private Button btnExit;
        private ErrorProvider errorProv;

        public F_JN_Add2(string TypJN, string Symbol)
        {
            InitializeComponent();
            _TypJN = TypJN ?? string.Empty;
            _Symbol = Symbol ?? string.Empty;
        }

        /// <summary>
        /// Reads the row's current symbol, so after a rename it returns the new one.
        /// </summary>
        public string CurrSymbol { get { return Convert.ToString(drv["Symbol"]); } }

        private void OpenData()
        {
            CommonInfo.OpenSQLDataTable("SELECT GrJN, Napis=GrJN+' - '+IsNull(Nazwa,'') FROM fksJNGrupy ORDER BY GrJN", out dtGrupy);
            cbGrupa.DisplayMember = "Napis";
            cbGrupa.ValueMember = "GrJN";
            cbGrupa.DataSource = dtGrupy;
            // The combo starts with no group selected, so a new object has none unless one is
            // picked.
            cbGrupa.SelectedItem = null;
            lblTyp.Text = "Typ: " + _TypJN + " - " + Convert.ToString(SlownikiSql.Scalar("SELECT Nazwa FROM fksJNTyp WHERE TypJN=@TypJN", "@TypJN", _TypJN));
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM fksJNWykaz WHERE Symbol=@Symbol", CommonInfo.Conn);
                cmd.Parameters.Add("@Symbol", SqlDbType.NVarChar).Value = _Symbol;
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the column lengths and key from the schema; the MaxLength
                // values given to the text boxes below come from it.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.InsertCommand = new SqlCommand("INSERT INTO fksJNWykaz (TypJN, Symbol, Nazwa, GrJN, NieAktualne, Aktualizacja, Uzytkownik) VALUES (@TypJN, @Symbol, @Nazwa, @GrJN, @NieAktualne, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
                // The update finds the row by the symbol it was loaded with, @OldSymbol, so the
                // symbol itself can be changed; TypJN is not in the SET list, so an object keeps
                // its type.
                da.UpdateCommand = new SqlCommand("UPDATE fksJNWykaz SET Symbol=@Symbol, Nazwa=@Nazwa, GrJN=@GrJN, NieAktualne=@NieAktualne, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Symbol=@OldSymbol", CommonInfo.Conn);
                foreach (SqlCommand c in new[] { da.InsertCommand, da.UpdateCommand })
                {
                    c.Parameters.Add("@TypJN", SqlDbType.NVarChar, 0, "TypJN");
                    c.Parameters.Add("@Symbol", SqlDbType.NVarChar, 0, "Symbol");
                    c.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 0, "Nazwa");
                    c.Parameters.Add("@GrJN", SqlDbType.NVarChar, 0, "GrJN");
                    c.Parameters.Add("@NieAktualne", SqlDbType.Bit, 0, "NieAktualne");
                    c.Parameters.Add("@Aktualizacja", SqlDbType.DateTime, 0, "Aktualizacja");
                    c.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar, 0, "Uzytkownik");
                }
                // Not mapped to a column: its value is fixed here to the loaded symbol.
                da.UpdateCommand.Parameters.Add("@OldSymbol", SqlDbType.NVarChar).Value = _Symbol;
                da.Fill(dt);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            bs.DataSource = dt;
            // An empty symbol means a new object; its type comes from the constructor, and the
            // user and time show at once in the read-only fields.
            if (_Symbol.Length == 0)
            {
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["TypJN"] = _TypJN;
                drv["NieAktualne"] = false;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                drv = (DataRowView)bs.Current;
                // BeginEdit lets the bound fields change the row until bs.EndEdit commits it in
                // SaveData.
                drv.BeginEdit();
            }
            tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            cbGrupa.DataBindings.Add("SelectedValue", bs, "GrJN", true, DataSourceUpdateMode.OnPropertyChanged);
            chbNieAktualne.DataBindings.Add("Checked", bs, "NieAktualne", true, DataSourceUpdateMode.OnPropertyChanged, false);
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        }

        private void SaveData()
        {
            // ValidateChildren runs the symbol and name checks even when the user never entered
            // those fields, which matters for a new object with empty fields.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Validate()) return;
            try
            {
                // A cleared group is stored as NULL.
                if (cbGrupa.SelectedItem == null) drv["GrJN"] = DBNull.Value;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // A database error keeps the dialog open with the edits in place.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            string symbol = tbSymbol.Text.Trim();
            e.Cancel = symbol.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Symbol jest polem wymaganym");
                return;
            }
            // A symbol equal to the loaded one, trimmed, skips the lookup, so an edit without a
            // rename passes; any other symbol already present in fksJNWykaz, of any type, is
            // refused.
            if (symbol != _Symbol.Trim() && Convert.ToInt32(SlownikiSql.Scalar("SELECT COUNT(*) FROM fksJNWykaz WHERE Symbol=@Symbol", "@Symbol", symbol)) > 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbSymbol, "Taki symbol już jest");
            }
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // A name of spaces only counts as empty.
            e.Cancel = tbNazwa.Text.Trim().Length == 0;
            if (e.Cancel) errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
        }

        private void F_JN_Add2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Every key in the accelerator table is marked handled, even one that is neither Exit
            // nor Save.
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: SaveData(); break;
                }
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Zakończ has CausesValidation false, so it closes even while a field fails its check;
        /// each Validated handler clears that field's error, and OpenData runs on Load, before the
        /// form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lblTyp = new Label { AutoSize = true, Location = new Point(15, 15), Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold) };
            tbSymbol = new gnTextBoxCtrl { Name = "tbSymbol", Location = new Point(110, 50), Size = new Size(150, 23), CharacterCasing = CharacterCasing.Upper, TabIndex = 1 };
            tbNazwa = new gnTextBoxCtrl { Name = "tbNazwa", Location = new Point(110, 85), Size = new Size(460, 23), TabIndex = 2 };
            cbGrupa = new gnComboBoxCtrl { Name = "cbGrupa", Location = new Point(110, 120), Size = new Size(300, 23), TabIndex = 3 };
            chbNieAktualne = new CheckBox { Name = "chbNieAktualne", Text = "Nieaktualny", Location = new Point(110, 155), AutoSize = true, TabIndex = 4 };
            tbUzytkownik = new gnTextBoxCtrl { Location = new Point(110, 195), Size = new Size(200, 23), ReadOnly = true, TabStop = false };
            tbAktualizacja = new gnTextBoxCtrl { Location = new Point(370, 195), Size = new Size(200, 23), ReadOnly = true, TabStop = false };
            btnSave = new Button { Name = "btnSave", Text = "Zapisz", Location = new Point(590, 12), Size = new Size(100, 27), TabIndex = 5 };
            btnExit = new Button { Name = "btnExit", Text = "Zakończ", Location = new Point(590, 45), Size = new Size(100, 27), CausesValidation = false, DialogResult = DialogResult.Cancel, TabIndex = 6 };
            errorProv = new ErrorProvider(components) { ContainerControl = this };
            SuspendLayout();
            tbSymbol.Validating += tbSymbol_Validating;
            tbSymbol.Validated += (s, e) => errorProv.SetError(tbSymbol, string.Empty);
            tbNazwa.Validating += tbNazwa_Validating;
            tbNazwa.Validated += (s, e) => errorProv.SetError(tbNazwa, string.Empty);
            btnSave.Click += (s, e) => SaveData();
            btnExit.Click += (s, e) => Close();
            Controls.AddRange(new Control[] {
                lblTyp, new Label { Text = "Symbol", Location = new Point(15, 53), AutoSize = true }, tbSymbol,
                new Label { Text = "Nazwa", Location = new Point(15, 88), AutoSize = true }, tbNazwa,
                new Label { Text = "Grupa", Location = new Point(15, 123), AutoSize = true }, cbGrupa, chbNieAktualne,
                new Label { Text = "Aktualizował:", Location = new Point(15, 198), AutoSize = true }, tbUzytkownik,
                new Label { Text = "Dnia:", Location = new Point(325, 198), AutoSize = true }, tbAktualizacja, btnSave, btnExit });
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(705, 235);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_JN_Add2";
            StartPosition = FormStartPosition.CenterParent;
            Text = "JEDNOSTKI NATURALNE - OBIEKTY   dodawanie / edycja";
            Load += (s, e) => OpenData();
            KeyDown += F_JN_Add2_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
