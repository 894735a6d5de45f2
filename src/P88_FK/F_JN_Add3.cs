/*
 * Loads one fksJNCecha row by UID, or starts a new one for the object Symbol, binds it to the name
 * and unit-of-measure fields and saves it through an adapter with insert and update commands built
 * in OpenData. OpenData runs on Load, filling the unit list and the heading with the object's name
 * before the row. SaveData checks the feature name, stamps user and time, runs Update and closes
 * with OK.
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
    /// Adds or edits one feature (fksJNCecha) of a natural-unit object: its name and unit of
    /// measure. Guid.Empty adds a feature to the object Symbol; CurrUID gives the saved row back
    /// to F_JN.
    /// </summary>
    public class F_JN_Add3 : Form
    {
        private readonly string _TypJN;
        private readonly string _Symbol;
        private readonly Guid _UID;
        private DataTable dt = new DataTable();
        private DataTable dtJM = new DataTable();
        private BindingSource bs = new BindingSource();
        private DataRowView drv;
        private SqlDataAdapter da;

        private IContainer components;
        private Label lblObiekt;
        private gnTextBoxCtrl tbCecha;
        private gnComboBoxCtrl cbJM;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private Button btnSave;
        private Button btnExit;
        private ErrorProvider errorProv;

        public F_JN_Add3(string TypJN, string Symbol, Guid UID)
        {
            InitializeComponent();
            _TypJN = TypJN ?? string.Empty;
            _Symbol = Symbol ?? string.Empty;
            _UID = UID;
        }

        /// <summary>
        /// For a new feature this is the Guid made in OpenData, present before any save.
        /// </summary>
        public Guid CurrUID { get { return (Guid)drv["UID"]; } }

        private void OpenData()
        {
            CommonInfo.OpenSQLDataTable("SELECT JM FROM tslJednostkaMiary ORDER BY JM", out dtJM);
            cbJM.DisplayMember = "JM";
            cbJM.ValueMember = "JM";
            cbJM.DataSource = dtJM;
            // No unit is selected at first, so a new feature starts without one.
            cbJM.SelectedItem = null;
            lblObiekt.Text = _TypJN + "   " + _Symbol + " - " + Convert.ToString(SlownikiSql.Scalar("SELECT Nazwa FROM fksJNWykaz WHERE Symbol=@Symbol", "@Symbol", _Symbol));
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM fksJNCecha WHERE UID=@UID", CommonInfo.Conn);
                cmd.Parameters.Add("@UID", SqlDbType.UniqueIdentifier).Value = _UID;
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the column lengths from the schema, used below as the name
                // field's MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.InsertCommand = new SqlCommand("INSERT INTO fksJNCecha (UID, Symbol, Cecha, JM, Aktualizacja, Uzytkownik) VALUES (@UID, @Symbol, @Cecha, @JM, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
                // The update is keyed on UID and leaves Symbol out of its SET list, so a feature
                // stays with its object.
                da.UpdateCommand = new SqlCommand("UPDATE fksJNCecha SET Cecha=@Cecha, JM=@JM, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", CommonInfo.Conn);
                foreach (SqlCommand c in new[] { da.InsertCommand, da.UpdateCommand })
                {
                    c.Parameters.Add("@UID", SqlDbType.UniqueIdentifier, 0, "UID");
                    c.Parameters.Add("@Symbol", SqlDbType.NVarChar, 0, "Symbol");
                    c.Parameters.Add("@Cecha", SqlDbType.NVarChar, 0, "Cecha");
                    c.Parameters.Add("@JM", SqlDbType.NVarChar, 0, "JM");
                    c.Parameters.Add("@Aktualizacja", SqlDbType.DateTime, 0, "Aktualizacja");
                    c.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar, 0, "Uzytkownik");
                }
                da.Fill(dt);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            bs.DataSource = dt;
            // Guid.Empty means a new feature: the row gets its own Guid at once, since UID is the
            // key both commands use.
            if (_UID == Guid.Empty)
            {
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["UID"] = Guid.NewGuid();
                drv["Symbol"] = _Symbol;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                drv = (DataRowView)bs.Current;
                // BeginEdit holds the bound changes until bs.EndEdit in SaveData.
                drv.BeginEdit();
            }
            tbCecha.DataBindings.Add("Text", bs, "Cecha", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCecha.MaxLength = dt.Columns["Cecha"].MaxLength;
            cbJM.DataBindings.Add("SelectedValue", bs, "JM", true, DataSourceUpdateMode.OnPropertyChanged);
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        }

        private void SaveData()
        {
            // ValidateChildren runs the name check even if the field was never entered, so an
            // empty new feature cannot be saved.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Validate()) return;
            try
            {
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // On a database error the dialog stays open with the edits kept.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        private void tbCecha_Validating(object sender, CancelEventArgs e)
        {
            // A name of spaces only is refused; the error mark is cleared again in the Validated
            // handler.
            e.Cancel = tbCecha.Text.Trim().Length == 0;
            if (e.Cancel) errorProv.SetError(tbCecha, "Nazwa cechy jest polem wymaganym");
        }

        private void F_JN_Add3_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Keys found in the accelerator table are marked handled even when they are neither
            // Exit nor Save.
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
        /// Zakończ does not cause validation and carries DialogResult Cancel, so it closes even
        /// while the name fails its check.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lblObiekt = new Label { AutoSize = true, Location = new Point(15, 15), Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold) };
            tbCecha = new gnTextBoxCtrl { Name = "tbCecha", Location = new Point(130, 50), Size = new Size(440, 23), TabIndex = 1 };
            cbJM = new gnComboBoxCtrl { Name = "cbJM", Location = new Point(130, 85), Size = new Size(150, 23), TabIndex = 2 };
            tbUzytkownik = new gnTextBoxCtrl { Location = new Point(130, 130), Size = new Size(180, 23), ReadOnly = true, TabStop = false };
            tbAktualizacja = new gnTextBoxCtrl { Location = new Point(370, 130), Size = new Size(200, 23), ReadOnly = true, TabStop = false };
            btnSave = new Button { Name = "btnSave", Text = "Zapisz", Location = new Point(590, 12), Size = new Size(100, 27), TabIndex = 3 };
            btnExit = new Button { Name = "btnExit", Text = "Zakończ", Location = new Point(590, 45), Size = new Size(100, 27), CausesValidation = false, DialogResult = DialogResult.Cancel, TabIndex = 4 };
            errorProv = new ErrorProvider(components) { ContainerControl = this };
            SuspendLayout();
            tbCecha.Validating += tbCecha_Validating;
            tbCecha.Validated += (s, e) => errorProv.SetError(tbCecha, string.Empty);
            btnSave.Click += (s, e) => SaveData();
            btnExit.Click += (s, e) => Close();
            Controls.AddRange(new Control[] {
                lblObiekt, new Label { Text = "Nazwa cechy", Location = new Point(15, 53), AutoSize = true }, tbCecha,
                new Label { Text = "Jedn. miary", Location = new Point(15, 88), AutoSize = true }, cbJM,
                new Label { Text = "Aktualizował:", Location = new Point(15, 133), AutoSize = true }, tbUzytkownik,
                new Label { Text = "Dnia:", Location = new Point(325, 133), AutoSize = true }, tbAktualizacja, btnSave, btnExit });
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(705, 170);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_JN_Add3";
            StartPosition = FormStartPosition.CenterParent;
            Text = "JEDNOSTKI NATURALNE - CECHY   dodawanie / edycja";
            Load += (s, e) => OpenData();
            KeyDown += F_JN_Add3_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
