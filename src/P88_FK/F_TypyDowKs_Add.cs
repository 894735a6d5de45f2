/*
 * Edits one row of fksTypyDow through a SqlDataAdapter with hand-written INSERT and UPDATE
 * commands. On Load, OpenData fills the register and scheme lists, reads the row for the given
 * symbol and binds the controls to it. SaveData then validates the fields, stamps the user and
 * time and writes the row back. With an empty symbol the query returns no row and a new one is
 * added; the dialog ends with OK only after a successful write.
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
    /// Adds or edits one type of accounting voucher (fksTypyDow): its VAT register, posting scheme
    /// and the automatic-voucher flag. An empty Typ adds a type; CurrTyp gives the saved type back
    /// to F_TypyDowKs. Numeracja opens F_NumDow_Add with the number counter of this type in the
    /// current unit and period.
    /// </summary>
    public class F_TypyDowKs_Add : Form
    {
        /// <summary>
        /// Symbol of the edited type; empty when a type is added.
        /// </summary>
        private readonly string _Typ;
        private DataTable dt = new DataTable();
        private DataTable dtRej = new DataTable();
        private DataTable dtSK = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// The bound row, set in OpenData and used by SaveData and CurrTyp, so both need the form
        /// to have loaded.
        /// </summary>
        private DataRowView drv;
        private SqlDataAdapter da;

        private IContainer components;
        private gnTextBoxCtrl tbTyp;
        private gnTextBoxCtrl tbNazwa;
        private gnComboBoxCtrl cbRejestr;
        private gnComboBoxCtrl cbSzablon;
        private CheckBox chbDowodAut;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private Button btnSave;
        private Button btnExit;
        private Button btnNumeracja;
        private ErrorProvider errorProv;

        public F_TypyDowKs_Add(string Typ)
        {
            InitializeComponent();
            _Typ = Typ ?? string.Empty;
        }

        /// <summary>
        /// Read by the caller after an OK result; it returns the symbol of the bound row, which is
        /// the one just saved.
        /// </summary>
        public string CurrTyp { get { return Convert.ToString(drv["Typ"]); } }

        private void OpenData()
        {
            CommonInfo.OpenSQLDataTable("SELECT NRej, Napis=convert(varchar(10),NRej)+' - '+IsNull(Nazwa,'') FROM fksWykazRej ORDER BY NRej", out dtRej);
            cbRejestr.DisplayMember = "Napis";
            cbRejestr.ValueMember = "NRej";
            cbRejestr.DataSource = dtRej;
            // Cleared so no entry is preselected; the binding below then shows the row's own NRej.
            cbRejestr.SelectedItem = null;
            CommonInfo.OpenSQLDataTable("SELECT SK, Napis=convert(varchar(10),SK)+' - '+IsNull(Nazwa,'') FROM fksAutomaty ORDER BY SK", out dtSK);
            cbSzablon.DisplayMember = "Napis";
            cbSzablon.ValueMember = "SK";
            cbSzablon.DataSource = dtSK;
            cbSzablon.SelectedItem = null;
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM fksTypyDow WHERE Typ=@Typ", CommonInfo.Conn);
                // For a new type the symbol is empty, so the query returns only the schema.
                cmd.Parameters.Add("@Typ", SqlDbType.VarChar).Value = _Typ;
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the key and the column lengths, which set MaxLength of the
                // text boxes below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.InsertCommand = new SqlCommand("INSERT INTO fksTypyDow (Typ, Nazwa, NRej, SK, DowodAut, Aktualizacja, Uzytkownik) VALUES (@Typ, @Nazwa, @NRej, @SK, @DowodAut, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
                da.UpdateCommand = new SqlCommand("UPDATE fksTypyDow SET Nazwa=@Nazwa, NRej=@NRej, SK=@SK, DowodAut=@DowodAut, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Typ=@Typ", CommonInfo.Conn);
                // Both commands take the same parameters, each mapped to the column of its name,
                // so Update sends the row's current values. The UPDATE finds the row by Typ, which
                // is read-only when a type is edited.
                foreach (SqlCommand c in new[] { da.InsertCommand, da.UpdateCommand })
                {
                    c.Parameters.Add("@Typ", SqlDbType.VarChar, 0, "Typ");
                    c.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 0, "Nazwa");
                    c.Parameters.Add("@NRej", SqlDbType.Int, 0, "NRej");
                    c.Parameters.Add("@SK", SqlDbType.NVarChar, 0, "SK");
                    c.Parameters.Add("@DowodAut", SqlDbType.Bit, 0, "DowodAut");
                    c.Parameters.Add("@Aktualizacja", SqlDbType.DateTime, 0, "Aktualizacja");
                    c.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar, 0, "Uzytkownik");
                }
                da.Fill(dt);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                // After a read error the form stays open with nothing bound.
                return;
            }
            bs.DataSource = dt;
            if (_Typ.Length == 0)
            {
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["DowodAut"] = false;
                // User and time are shown at once, and SaveData stamps them again.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // The counter belongs to a saved type.
                btnNumeracja.Enabled = false;
            }
            else
            {
                // Vouchers and counters point at the type by its symbol, so it stays as it is.
                tbTyp.ReadOnly = true;
                drv = (DataRowView)bs.Current;
                // The edit is opened here and committed by bs.EndEdit in SaveData.
                drv.BeginEdit();
            }
            tbTyp.DataBindings.Add("Text", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTyp.MaxLength = dt.Columns["Typ"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            cbRejestr.DataBindings.Add("SelectedValue", bs, "NRej", true, DataSourceUpdateMode.OnPropertyChanged);
            cbSzablon.DataBindings.Add("SelectedValue", bs, "SK", true, DataSourceUpdateMode.OnPropertyChanged);
            // A DBNull in DowodAut shows as an unchecked box.
            chbDowodAut.DataBindings.Add("Checked", bs, "DowodAut", true, DataSourceUpdateMode.OnPropertyChanged, false);
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        }

        private void SaveData()
        {
            // Runs each enabled control's Validating handler: the symbol must be given and unused,
            // and the name must be given.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Also validates the control that has focus, so a field still being edited is checked
            // before the save.
            if (!Validate()) return;
            try
            {
                // A cleared register or scheme is stored as NULL.
                if (cbRejestr.SelectedItem == null) drv["NRej"] = DBNull.Value;
                if (cbSzablon.SelectedItem == null) drv["SK"] = DBNull.Value;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // EndEdit puts the bound values into the row. Update then inserts an added row or
                // updates a modified one.
                bs.EndEdit();
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // On a database error the form stays open with the edits kept, so the user can
                // correct them and save again.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        private void Numeracja()
        {
            // The unit and period come from the program's current context, not from the caller.
            short jk = Convert.ToInt16(CommonInfo.CurrentIDContext);
            string okrSpr = CommonInfo.CurrentStringContext ?? string.Empty;
            object uid = SlownikiSql.Scalar("SELECT UID FROM fksNumeracjaDow WHERE JK=@JK AND OkrSpr=@OkrSpr AND Typ=@Typ",
                "@JK", jk, "@OkrSpr", okrSpr, "@Typ", _Typ);
            // When the type has no counter yet, F_NumDow_Add opens with Guid.Empty.
            using (F_NumDow_Add frm = new F_NumDow_Add(uid == null ? Guid.Empty : (Guid)uid, jk, okrSpr))
            {
                frm.ShowDialog();
            }
        }

        private void tbTyp_Validating(object sender, CancelEventArgs e)
        {
            // An edited type keeps its symbol, so only a new one is checked.
            if (tbTyp.ReadOnly) return;
            string typ = tbTyp.Text.Trim();
            // The check is made against the database: a symbol already stored gives a count of 1
            // and flags the field.
            e.Cancel = typ.Length == 0 || Convert.ToInt32(SlownikiSql.Scalar("SELECT COUNT(*) FROM fksTypyDow WHERE Typ=@Typ", "@Typ", typ)) > 0;
            if (e.Cancel) errorProv.SetError(tbTyp, "Typ musi być podany i nie może się powtarzać");
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa.Text.Trim().Length == 0;
            if (e.Cancel) errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
        }

        private void F_TypyDowKs_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Keys found in the accelerator table are consumed; only Exit and Save act here.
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
            // components holds the error provider, so it is disposed together with the form.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The caption sits 3 px lower than the field at the same y so the two line up.
        /// </summary>
        private static Label Caption(string text, int y)
        {
            return new Label { Text = text, Location = new Point(15, y + 3), AutoSize = true };
        }

        private void InitializeComponent()
        {
            components = new Container();
            tbTyp = new gnTextBoxCtrl { Name = "tbTyp", Location = new Point(150, 15), Size = new Size(60, 23), CharacterCasing = CharacterCasing.Upper, TabIndex = 1 };
            tbNazwa = new gnTextBoxCtrl { Name = "tbNazwa", Location = new Point(150, 45), Size = new Size(400, 23), TabIndex = 2 };
            cbRejestr = new gnComboBoxCtrl { Name = "cbRejestr", Location = new Point(150, 75), Size = new Size(400, 23), TabIndex = 3 };
            cbSzablon = new gnComboBoxCtrl { Name = "cbSzablon", Location = new Point(150, 105), Size = new Size(400, 23), TabIndex = 4 };
            chbDowodAut = new CheckBox { Name = "chbDowodAut", Text = "Dowód automatyczny", Location = new Point(150, 135), AutoSize = true, TabIndex = 5 };
            tbUzytkownik = new gnTextBoxCtrl { Location = new Point(150, 175), Size = new Size(180, 23), ReadOnly = true, TabStop = false };
            tbAktualizacja = new gnTextBoxCtrl { Location = new Point(390, 175), Size = new Size(160, 23), ReadOnly = true, TabStop = false };
            btnSave = new Button { Name = "btnSave", Text = "Zapisz", Location = new Point(570, 12), Size = new Size(110, 27), TabIndex = 6 };
            btnExit = new Button { Name = "btnExit", Text = "Zakończ", Location = new Point(570, 45), Size = new Size(110, 27), CausesValidation = false, DialogResult = DialogResult.Cancel, TabIndex = 7 };
            btnNumeracja = new Button { Name = "btnNumeracja", Text = "Numeracja", Location = new Point(570, 100), Size = new Size(110, 27), CausesValidation = false, TabIndex = 8 };
            errorProv = new ErrorProvider(components) { ContainerControl = this };
            SuspendLayout();
            tbTyp.Validating += tbTyp_Validating;
            tbTyp.Validated += (s, e) => errorProv.SetError(tbTyp, string.Empty);
            tbNazwa.Validating += tbNazwa_Validating;
            tbNazwa.Validated += (s, e) => errorProv.SetError(tbNazwa, string.Empty);
            btnSave.Click += (s, e) => SaveData();
            btnExit.Click += (s, e) => Close();
            btnNumeracja.Click += (s, e) => Numeracja();
            Controls.AddRange(new Control[] {
                Caption("Typ", 15), tbTyp, Caption("Nazwa", 45), tbNazwa, Caption("Rejestr VAT", 75), cbRejestr,
                Caption("Schemat księgowań", 105), cbSzablon, chbDowodAut,
                Caption("Aktualizował:", 175), tbUzytkownik, new Label { Text = "Dnia:", Location = new Point(340, 178), AutoSize = true }, tbAktualizacja,
                btnSave, btnExit, btnNumeracja });
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(695, 215);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_TypyDowKs_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "TYPY DOWODÓW KSIĘGOWYCH   dodawanie / edycja";
            Load += (s, e) => OpenData();
            KeyDown += F_TypyDowKs_Add_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
