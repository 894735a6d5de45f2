/*
 * Edits a single fksWykazRej row in a modal dialog. OpenData runs on Load and fills the group
 * list. It then reads the row for _NRej through an adapter that also carries the INSERT and UPDATE
 * commands, and it either starts a new row (for -1) or begins editing the fetched one. The
 * controls are bound to that row through bs, so typing changes the row at once. SaveData validates
 * the bound fields, stamps user and time, commits the row, writes it back with da.Update and
 * closes with OK so the caller can read CurrID.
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
    /// Adds or edits one VAT register (fksWykazRej). NRej -1 adds a register to the group GRej
    /// (which the user may change) with the next free number proposed; CurrID gives the saved
    /// number back to F_WykazRejSzcz and F_WykazRej1.
    /// </summary>
    public class F_WykazRejSzcz_Add : Form
    {
        /// <summary>
        /// Group the new register starts in; "" when none was given, so nothing is preset.
        /// </summary>
        private readonly string _GRej;
        /// <summary>
        /// Register to edit, or -1 to add a new one; it also decides whether tbNRej may be typed
        /// in.
        /// </summary>
        private readonly int _NRej;
        /// <summary>
        /// Holds at most the one fetched or added register; its schema comes from the query in
        /// OpenData.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable dtGrupy = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// The row being edited; every control binds to it through bs, and SaveData and CurrID read
        /// it.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Kept after OpenData because SaveData needs its INSERT and UPDATE commands.
        /// </summary>
        private SqlDataAdapter da;

        private IContainer components;
        private gnTextBoxCtrl tbNRej;
        private gnComboBoxCtrl cbGRej;
        private gnTextBoxCtrl tbNazwa;
        private CheckBox chbVatZapl;
        private CheckBox chbSA;
        private CheckBox chbOO;
        private CheckBox chbZal;
        private gnTextBoxCtrl tbStawkaVAT;
        private gnTextBoxCtrl tbGrupyVAT;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private Button btnSave;
        private Button btnExit;
        private ErrorProvider errorProv;

        public F_WykazRejSzcz_Add(string GRej, int NRej)
        {
            InitializeComponent();
            // A null group becomes "" so the Length test in OpenData needs no null check.
            _GRej = GRej ?? string.Empty;
            _NRej = NRej;
        }

        /// <summary>
        /// Read from the edited row, so after a save it is the number actually written, including
        /// one the user typed over the proposed value.
        /// </summary>
        public int CurrID { get { return Convert.ToInt32(drv["NRej"]); } }

        /// <summary>
        /// Runs once on Load. It needs the controls from InitializeComponent, and it must finish
        /// before SaveData, which relies on da and drv.
        /// </summary>
        private void OpenData()
        {
            CommonInfo.OpenSQLDataTable("SELECT GRej, Napis=GRej+' - '+IsNull(Nazwa,'') FROM fksGrupyRej ORDER BY GRej", out dtGrupy);
            cbGRej.DisplayMember = "Napis";
            cbGRej.ValueMember = "GRej";
            cbGRej.DataSource = dtGrupy;
            // Clears the combo's automatic first-item selection; the GRej binding then shows the
            // row's group, or nothing for a new register without a group.
            cbGRej.SelectedItem = null;
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM fksWykazRej WHERE NRej=@NRej", CommonInfo.Conn);
                cmd.Parameters.Add("@NRej", SqlDbType.Int).Value = _NRej;
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the key and column lengths into dt, which the MaxLength
                // settings below read.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.InsertCommand = new SqlCommand("INSERT INTO fksWykazRej (NRej, GRej, Nazwa, VatZapl, SA, OO, Zal, StawkaVAT, GrupyVAT, Aktualizacja, Uzytkownik) VALUES (@NRej, @GRej, @Nazwa, @VatZapl, @SA, @OO, @Zal, @StawkaVAT, @GrupyVAT, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
                da.UpdateCommand = new SqlCommand("UPDATE fksWykazRej SET GRej=@GRej, Nazwa=@Nazwa, VatZapl=@VatZapl, SA=@SA, OO=@OO, Zal=@Zal, StawkaVAT=@StawkaVAT, GrupyVAT=@GrupyVAT, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE NRej=@NRej", CommonInfo.Conn);
                // Both commands take the same eleven parameters, each tied to a column, so
                // da.Update fills them from the row; INSERT uses @NRej as a value and UPDATE uses
                // it in WHERE.
                foreach (SqlCommand c in new[] { da.InsertCommand, da.UpdateCommand })
                {
                    c.Parameters.Add("@NRej", SqlDbType.Int, 0, "NRej");
                    c.Parameters.Add("@GRej", SqlDbType.NVarChar, 0, "GRej");
                    c.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 0, "Nazwa");
                    foreach (string flag in new[] { "VatZapl", "SA", "OO", "Zal" })
                        c.Parameters.Add("@" + flag, SqlDbType.Bit, 0, flag);
                    c.Parameters.Add("@StawkaVAT", SqlDbType.NVarChar, 0, "StawkaVAT");
                    c.Parameters.Add("@GrupyVAT", SqlDbType.NVarChar, 0, "GrupyVAT");
                    c.Parameters.Add("@Aktualizacja", SqlDbType.DateTime, 0, "Aktualizacja");
                    c.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar, 0, "Uzytkownik");
                }
                // For -1 no row matches, yet the fill still gives dt the columns the new row and
                // the bindings need.
                da.Fill(dt);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                // Leaves the controls unbound; the dialog stays open but has no row to save.
                return;
            }
            bs.DataSource = dt;
            if (_NRej == -1)
            {
                // The new row lives in bs until SaveData calls EndEdit, which adds it to dt with
                // the Added state that makes da.Update run INSERT.
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                // Proposes one above the highest number, for example 6 when the highest register
                // is 5, or 1 in an empty table.
                drv["NRej"] = Convert.ToInt32(SlownikiSql.Scalar("SELECT IsNull(MAX(NRej),0)+1 FROM fksWykazRej"));
                if (_GRej.Length > 0) drv["GRej"] = _GRej;
                // Starts the four bit columns at false so an untouched checkbox still saves a
                // value rather than null.
                foreach (string flag in new[] { "VatZapl", "SA", "OO", "Zal" }) drv[flag] = false;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                // The number is the key that the other tables point at, so it stays as it is.
                tbNRej.ReadOnly = true;
                // The fetched row is the only one, so Current is it; BeginEdit lets EndEdit in
                // SaveData commit the changes.
                drv = (DataRowView)bs.Current;
                drv.BeginEdit();
            }
            // OnPropertyChanged writes each change straight into the row, so validation and saving
            // see what is on screen.
            tbNRej.DataBindings.Add("Text", bs, "NRej", true, DataSourceUpdateMode.OnPropertyChanged);
            cbGRej.DataBindings.Add("SelectedValue", bs, "GRej", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            // The text boxes cannot take more characters than the database columns hold.
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            // The last argument shows a null flag as unchecked.
            chbVatZapl.DataBindings.Add("Checked", bs, "VatZapl", true, DataSourceUpdateMode.OnPropertyChanged, false);
            chbSA.DataBindings.Add("Checked", bs, "SA", true, DataSourceUpdateMode.OnPropertyChanged, false);
            chbOO.DataBindings.Add("Checked", bs, "OO", true, DataSourceUpdateMode.OnPropertyChanged, false);
            chbZal.DataBindings.Add("Checked", bs, "Zal", true, DataSourceUpdateMode.OnPropertyChanged, false);
            tbStawkaVAT.DataBindings.Add("Text", bs, "StawkaVAT", true, DataSourceUpdateMode.OnPropertyChanged);
            tbStawkaVAT.MaxLength = dt.Columns["StawkaVAT"].MaxLength;
            tbGrupyVAT.DataBindings.Add("Text", bs, "GrupyVAT", true, DataSourceUpdateMode.OnPropertyChanged);
            tbGrupyVAT.MaxLength = dt.Columns["GrupyVAT"].MaxLength;
            // Display only; SaveData sets these two columns itself just before writing.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        }

        /// <summary>
        /// Order matters: validate, stamp, EndEdit, Update; the dialog closes with OK only after
        /// the database accepted the row.
        /// </summary>
        private void SaveData()
        {
            // Runs the Validating handlers of every enabled child, so a field the user never
            // entered is still checked.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Validates the control that has focus, so its last value is in the row before the
            // commit.
            if (!Validate()) return;
            try
            {
                // Stamped before EndEdit so the user and time go out with the same commit.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                // INSERT for a new row, UPDATE for a modified one; on an SQL error the form stays
                // open with the values kept.
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        private void tbNRej_Validating(object sender, CancelEventArgs e)
        {
            // An existing register keeps its number, so there is nothing to check.
            if (tbNRej.ReadOnly) return;
            int nr;
            // Rejects text that is not a whole number and any number below 1; for example "0" and
            // "3a" both fail.
            e.Cancel = !int.TryParse(tbNRej.Text, out nr) || nr <= 0;
            if (!e.Cancel)
                e.Cancel = Convert.ToInt32(SlownikiSql.Scalar("SELECT COUNT(*) FROM fksWykazRej WHERE NRej=@NRej", "@NRej", nr)) > 0;
            if (e.Cancel) errorProv.SetError(tbNRej, "Numer rejestru musi być liczbą większą od zera, której nie ma jeszcze w wykazie");
        }

        private void cbGRej_Validating(object sender, CancelEventArgs e)
        {
            // An empty combo fails; the Validated handler clears the mark once a group is chosen.
            e.Cancel = cbGRej.SelectedItem == null;
            if (e.Cancel) errorProv.SetError(cbGRej, "Grupa rejestrów musi być wybrana");
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // A name of only spaces counts as empty.
            e.Cancel = tbNazwa.Text.Trim().Length == 0;
            if (e.Cancel) errorProv.SetError(tbNazwa, "Nazwa rejestru musi być wpisana");
        }

        /// <summary>
        /// Keys found in the shared accelerator table are marked handled even when they map to
        /// neither Exit nor Save.
        /// </summary>
        private void F_WykazRejSzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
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
        /// Labels sit at x 15, three pixels lower than the control on the same row.
        /// </summary>
        private static Label Caption(string text, int y)
        {
            return new Label { Text = text, Location = new Point(15, y + 3), AutoSize = true };
        }

        /// <summary>
        /// Zakończ has CausesValidation off, so it closes without the field checks. AutoValidate
        /// EnableAllowFocusChange shows errors without trapping focus, and KeyPreview lets the
        /// form's KeyDown see keys first.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            tbNRej = new gnTextBoxCtrl { Name = "tbNRej", Location = new Point(160, 15), Size = new Size(80, 23), TabIndex = 1 };
            cbGRej = new gnComboBoxCtrl { Name = "cbGRej", Location = new Point(160, 45), Size = new Size(300, 23), TabIndex = 2 };
            tbNazwa = new gnTextBoxCtrl { Name = "tbNazwa", Location = new Point(160, 75), Size = new Size(400, 23), TabIndex = 3 };
            chbVatZapl = new CheckBox { Name = "chbVatZapl", Text = "Okres spr. dla VAT wg daty zapłaty", Location = new Point(160, 105), AutoSize = true, TabIndex = 4 };
            chbSA = new CheckBox { Name = "chbSA", Text = "SA", Location = new Point(160, 130), AutoSize = true, TabIndex = 5 };
            chbOO = new CheckBox { Name = "chbOO", Text = "OO", Location = new Point(240, 130), AutoSize = true, TabIndex = 6 };
            chbZal = new CheckBox { Name = "chbZal", Text = "Zal", Location = new Point(320, 130), AutoSize = true, TabIndex = 7 };
            tbStawkaVAT = new gnTextBoxCtrl { Name = "tbStawkaVAT", Location = new Point(160, 160), Size = new Size(200, 23), TabIndex = 8 };
            tbGrupyVAT = new gnTextBoxCtrl { Name = "tbGrupyVAT", Location = new Point(160, 190), Size = new Size(200, 23), TabIndex = 9 };
            tbUzytkownik = new gnTextBoxCtrl { Location = new Point(160, 230), Size = new Size(180, 23), ReadOnly = true, TabStop = false };
            tbAktualizacja = new gnTextBoxCtrl { Location = new Point(400, 230), Size = new Size(160, 23), ReadOnly = true, TabStop = false };
            btnSave = new Button { Name = "btnSave", Text = "Zapisz", Location = new Point(580, 12), Size = new Size(100, 27), TabIndex = 10 };
            btnExit = new Button { Name = "btnExit", Text = "Zakończ", Location = new Point(580, 45), Size = new Size(100, 27), CausesValidation = false, DialogResult = DialogResult.Cancel, TabIndex = 11 };
            errorProv = new ErrorProvider(components) { ContainerControl = this };
            SuspendLayout();
            tbNRej.Validating += tbNRej_Validating;
            tbNRej.Validated += (s, e) => errorProv.SetError(tbNRej, string.Empty);
            cbGRej.Validating += cbGRej_Validating;
            cbGRej.Validated += (s, e) => errorProv.SetError(cbGRej, string.Empty);
            tbNazwa.Validating += tbNazwa_Validating;
            tbNazwa.Validated += (s, e) => errorProv.SetError(tbNazwa, string.Empty);
            btnSave.Click += (s, e) => SaveData();
            btnExit.Click += (s, e) => Close();
            Controls.AddRange(new Control[] {
                Caption("Rejestr", 15), tbNRej, Caption("Grupa rejestrów", 45), cbGRej, Caption("Nazwa rejestru", 75), tbNazwa,
                chbVatZapl, chbSA, chbOO, chbZal, Caption("Stawka VAT", 160), tbStawkaVAT, Caption("Grupy VAT", 190), tbGrupyVAT,
                Caption("Aktualizował:", 230), tbUzytkownik, new Label { Text = "Dnia:", Location = new Point(350, 233), AutoSize = true }, tbAktualizacja,
                btnSave, btnExit });
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(695, 270);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_WykazRejSzcz_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "REJESTRY VAT   dodawanie / edycja";
            Load += (s, e) => OpenData();
            KeyDown += F_WykazRejSzcz_Add_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
