/*
 * A modal dialog that adds a new client-type row to tslTypyKlientow or edits an existing one. On
 * Load, OpenData selects the row for the key given to the constructor, attaches insert and update
 * commands to the adapter, fills a DataTable and binds both text boxes to it through a
 * BindingSource; an empty key starts a new row instead. Saving runs control validation, commits
 * the pending edit and pushes the table through the adapter, closing with DialogResult.OK only
 * when that succeeds. Validating handlers enforce minimum lengths and, in add mode, reject a key
 * already in the table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TorsaTec
{
public class F_TypyKlientow_Add : System.Windows.Forms.Form
{
    #region Fields
    private norneVia.gnTextBoxCtrl tbTypKlienta;
    private norneVia.gnTextBoxCtrl tbNazwa;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    /// <summary>
    /// Holds the rows the select returns for the given key, plus the new row in add mode; the
    /// adapter writes it back in SaveData.
    /// </summary>
    private System.Data.DataTable tslTypyKlientow = new DataTable();
    private System.Windows.Forms.BindingSource bs = new BindingSource();
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Panel panButtons;
    /// <summary>
    /// The row being added or edited; it is set only after OpenData binds successfully, so
    /// CurrTypKlienta must be read after Load.
    /// </summary>
    private System.Data.DataRowView drv;
    /// <summary>
    /// Key of the row to edit; an empty string selects add mode in OpenData and enables the
    /// duplicate check in tbTypKlienta_Validating.
    /// </summary>
    private string _typKlienta;
    private SqlDataAdapter da;
    private SqlConnection conn;
    #endregion

    public F_TypyKlientow_Add(string typKlienta)
        {
            InitializeComponent();
            // Null becomes empty so the Length test in OpenData and the String.Empty comparison in
            // validation work on a plain string.
            _typKlienta = typKlienta ?? string.Empty;
            tbTypKlienta.CharacterCasing = CharacterCasing.Upper;
        }

    #region Properties
    public string CurrTypKlienta
    {
        get
        {
            // Read after a successful save to get the stored key, for example the newly typed key
            // in add mode.
            return Convert.ToString(drv["Typ_Klienta"]);
        }
    }

    #endregion

    #region METHODS
    private void SaveData()
    {
        // With ValidationConstraints.Enabled, Validating runs only on enabled controls, so the
        // locked key box is skipped in edit mode; the result is false if any handler set Cancel.
        if (this.ValidateChildren(ValidationConstraints.Enabled))
        {
            if (this.Validate())
            {
                try
                {
                    // EndEdit commits the AddNew row or the edit begun with BeginEdit, so the row
                    // becomes Added or Modified before Update.
                    this.bs.EndEdit();
                    // Update runs InsertCommand for Added rows and UpdateCommand for Modified
                    // rows; if it throws, the dialog stays open and shows the message.
                    this.da.Update(this.tslTypyKlientow);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Błąd");
                }
            }
        }
        else
        {
            MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);
        }
    }

    private void OpenData()
    {
        // Stays false if any step throws, so no controls are bound and drv stays null.
        bool proceed = false;
        try
        {
            conn = new System.Data.SqlClient.SqlConnection(lanroVio.CommonInfo.ConnectionString);
            string sSQL = "select * from tslTypyKlientow where " +
                                        "Typ_Klienta=@Typ_KlientaSel";
            SqlCommand cmd = new SqlCommand(sSQL, conn);
            cmd.Parameters.AddWithValue("@Typ_KlientaSel", this._typKlienta ?? string.Empty);

            // The connection is kept open in the conn field and disposed in Dispose; Fill leaves a
            // connection it did not open still open.
            conn.Open();
            //create new dataadapter and new command for the
            //dataadapter, pass the command object to the dataadapter
            //constructor
            this.da = new SqlDataAdapter(cmd);
            // AddWithKey also loads the primary key and column MaxLength values, which are later
            // copied to the text boxes.
            this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            SqlCommand insertCommand = new SqlCommand(
                                @"insert into tslTypyKlientow 
                                                        (Typ_Klienta, Nazwa, Aktualizacja, Uzytkownik)
                                                        values
                                                        (@Typ_Klienta, @Nazwa, @Aktualizacja, @Uzytkownik)"
                                , this.da.SelectCommand.Connection);
            
            SqlCommand modifyCommand =
                new SqlCommand(
                                @"update tslTypyKlientow SET
                                                        Typ_Klienta=@Typ_Klienta, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Typ_Klienta=@Typ_KlientaOryg", this.da.SelectCommand.Connection);
            // Each parameter name minus its leading @ is the column name, so Substring(1) turns
            // "@Nazwa" into the SourceColumn "Nazwa".
            string paramName = "@Typ_Klienta";
            insertCommand.Parameters.Add(new SqlParameter(paramName, SqlDbType.NVarChar));
            insertCommand.Parameters[paramName].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters[paramName].SourceColumn = paramName.Substring(1);

            paramName = "@Nazwa";
            insertCommand.Parameters.Add(new SqlParameter(paramName, SqlDbType.NVarChar));
            insertCommand.Parameters[paramName].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters[paramName].SourceColumn = paramName.Substring(1);

            paramName = "@Aktualizacja";
            insertCommand.Parameters.Add(new SqlParameter(paramName, SqlDbType.DateTime));
            insertCommand.Parameters[paramName].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters[paramName].SourceColumn = paramName.Substring(1);

            paramName = "@Uzytkownik";
            insertCommand.Parameters.Add(new SqlParameter(paramName, SqlDbType.NVarChar));
            insertCommand.Parameters[paramName].SourceVersion = DataRowVersion.Current;
            insertCommand.Parameters[paramName].SourceColumn = paramName.Substring(1);

            // The Original row version supplies the key the row was loaded with, so the WHERE
            // clause still finds the row if Typ_Klienta was changed.
            paramName = "@Typ_KlientaOryg";
            modifyCommand.Parameters.Add(new SqlParameter(paramName, SqlDbType.NVarChar));
            modifyCommand.Parameters[paramName].SourceVersion = DataRowVersion.Original;
            modifyCommand.Parameters[paramName].SourceColumn = "Typ_Klienta";

            paramName = "@Typ_Klienta";
            modifyCommand.Parameters.Add(new SqlParameter(paramName, SqlDbType.NVarChar));
            modifyCommand.Parameters[paramName].SourceVersion = DataRowVersion.Current;
            modifyCommand.Parameters[paramName].SourceColumn = paramName.Substring(1);

            paramName = "@Nazwa";
            modifyCommand.Parameters.Add(new SqlParameter(paramName, SqlDbType.NVarChar));
            modifyCommand.Parameters[paramName].SourceVersion = DataRowVersion.Current;
            modifyCommand.Parameters[paramName].SourceColumn = paramName.Substring(1);

            paramName = "@Aktualizacja";
            modifyCommand.Parameters.Add(new SqlParameter(paramName, SqlDbType.DateTime));
            modifyCommand.Parameters[paramName].SourceVersion = DataRowVersion.Current;
            modifyCommand.Parameters[paramName].SourceColumn = paramName.Substring(1);

            paramName = "@Uzytkownik";
            modifyCommand.Parameters.Add(new SqlParameter(paramName, SqlDbType.NVarChar));
            modifyCommand.Parameters[paramName].SourceVersion = DataRowVersion.Current;
            modifyCommand.Parameters[paramName].SourceColumn = paramName.Substring(1);

            this.da.InsertCommand = insertCommand;
            this.da.UpdateCommand = modifyCommand;

            // Commands are attached before Fill; only the select runs now, and insert and update
            // wait for SaveData.
            this.da.Fill(this.tslTypyKlientow);
            proceed = true;
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message);
        }
        if (proceed)
        {
            this.bs.DataSource = this.tslTypyKlientow;
            tbTypKlienta.DataBindings.Add("Text", bs,"Typ_Klienta");
            // The checks come after the bindings: under Mono a binding's own check would clear them.
            this.tbTypKlienta.Validating += new System.ComponentModel.CancelEventHandler(this.tbTypKlienta_Validating);
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            // Limits typing to the column sizes read from the schema at Fill.
            tbTypKlienta.MaxLength = tslTypyKlientow.Columns["Typ_Klienta"].MaxLength;
            tbNazwa.MaxLength = tslTypyKlientow.Columns["Nazwa"].MaxLength;
            // Add mode: a new row is created with its audit columns set, and the key box is left
            // editable.
            if (this._typKlienta.Length == 0)
            {
                bs.AddNew();
                drv = (System.Data.DataRowView)bs.Current;
                // The user and timestamp are stamped once when the dialog opens, not when Save is
                // pressed.
                drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                drv["Aktualizacja"] = System.DateTime.Now;
                tbTypKlienta.Enabled = true;
                // Refreshes the bound controls so they show the values just written into the new
                // row.
                bs.ResetCurrentItem();
            }
            else
            {
                drv = (System.Data.DataRowView)bs.Current;
                // Edit mode: the key box is locked, so ValidateChildren skips its check and the
                // update's original-key WHERE stays aligned.
                tbTypKlienta.Enabled = false;
                // Holds changes in the row until bs.EndEdit in SaveData commits them.
                drv.BeginEdit();
            }
        }
    }
    #endregion


    private void F_TypyKlientow_Add_Load(object sender, System.EventArgs e)
    {
        OpenData();
    }

    private void btnSave_Click(object sender, System.EventArgs e)
    {
        SaveData();
    }

    private void btnExit_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    private void F_TypyKlientow_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Keys not found in the shared accelerator table pass on to the focused control;
        // KeyPreview lets the form see them first.
        e.Handled = false;
        lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
        lanroVio.Accelerators accelType = lanroVio.Accelerators.Unspecified;
        if (lanroVio.Parametry.accelHash.ContainsKey(key))
        {
            accelType = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
            switch (accelType)
            {
                case lanroVio.Accelerators.Exit:
                    this.Close();
                    break;
                case lanroVio.Accelerators.Save:
                    SaveData();
                    break;

            }
            // Any mapped key is consumed, even one whose action is neither Exit nor Save.
            e.Handled = true;
        }
    }

    private void F_TypyKlientow_Add_Shown(object sender, System.EventArgs e)
    {
        // In edit mode the key box is disabled, CanFocus is false, and focus goes to the name box
        // instead.
        if (tbTypKlienta.CanFocus)
        {
            tbTypKlienta.Focus();
        }
        else
        {
            tbNazwa.Focus();
        }
    }

    private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = false;
        // Length is checked after trimming, so "  ab " counts as 2 characters and fails.
        if (tbNazwa.Text.Trim().Length < 3)
        {
            errorProv.SetError(tbNazwa, "Nazwa nie może być krótsza niż 3 znaki!!");
            e.Cancel = true;
        }
    }

    private void tbNazwa_Validated(object sender, System.EventArgs e)
    {
        // Runs only after Validating passed, clearing any earlier error icon.
        errorProv.SetError(tbNazwa, "");
    }

    private void tbTypKlienta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        e.Cancel = false;
        if (tbTypKlienta.Text.Trim().Length < 1)
            {
                errorProv.SetError(tbTypKlienta, "Typ klienta musi mieć co najmniej 1 znak!!");
                e.Cancel = true;
                return;
            }
            else
            {
                // Counts stored rows with the typed key, doubling single quotes so the text stays
                // inside the SQL literal; the text is already upper-cased by CharacterCasing.
                int exists = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(Typ_Klienta) FROM tslTypyKlientow WHERE Typ_Klienta='{0}'", tbTypKlienta.Text.Replace("'", "''"))));
                // A duplicate is rejected only in add mode; when editing, the row's own key would
                // always count as one match.
                if ( exists > 0 && this._typKlienta == String.Empty)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbTypKlienta, "Taki typ klienta już istnieje");
                }
            }
    }

    private void tbTypKlienta_Validated(object sender, System.EventArgs e)
    {
         errorProv.SetError(tbTypKlienta, "");
    }

    #region Windows Form Designer generated code
    private System.ComponentModel.IContainer components ;
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if (disposing)
        {
            if (components != null) 
            {
                components.Dispose();
            }
            // Releases the connection that OpenData opened and left open for later adapter
            // updates.
            if (conn != null)
            {
                conn.Dispose();
            }
        }
        base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
     {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TypyKlientow_Add));
         this.tbTypKlienta = new norneVia.gnTextBoxCtrl();
         this.tbNazwa = new norneVia.gnTextBoxCtrl();
         this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
         this.panButtons = new System.Windows.Forms.Panel();
         this.btnExit = new System.Windows.Forms.Button();
         this.btnSave = new System.Windows.Forms.Button();
         ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
         this.panButtons.SuspendLayout();
         this.SuspendLayout();
         // 
         // tbTypKlienta
         // 
         this.tbTypKlienta.Location = new System.Drawing.Point(86, 26);
         this.tbTypKlienta.Name = "tbTypKlienta";
         this.tbTypKlienta.Size = new System.Drawing.Size(51, 21);
         this.tbTypKlienta.TabIndex = 3;
         this.tbTypKlienta.Validated += new System.EventHandler(this.tbTypKlienta_Validated);
         // 
         // tbNazwa
         // 
         this.tbNazwa.Location = new System.Drawing.Point(86, 53);
         this.tbNazwa.Name = "tbNazwa";
         this.tbNazwa.Size = new System.Drawing.Size(229, 21);
         this.tbNazwa.TabIndex = 4;
         this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
         // 
         // errorProv
         // 
         this.errorProv.ContainerControl = this;
         // 
         // panButtons
         // 
         this.panButtons.Controls.Add(this.btnExit);
         this.panButtons.Controls.Add(this.btnSave);
         this.panButtons.Dock = System.Windows.Forms.DockStyle.Right;
         this.panButtons.Location = new System.Drawing.Point(358, 0);
         this.panButtons.Name = "panButtons";
         this.panButtons.Size = new System.Drawing.Size(109, 97);
         this.panButtons.TabIndex = 6;
         // 
         // btnExit
         // 
         this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnExit.CausesValidation = false;
         this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
         this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnExit.Location = new System.Drawing.Point(12, 51);
         this.btnExit.Name = "btnExit";
         this.btnExit.Size = new System.Drawing.Size(94, 25);
         this.btnExit.TabIndex = 1;
         this.btnExit.Text = "Zakończ";
         this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnExit.UseVisualStyleBackColor = true;
         this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
         // 
         // btnSave
         // 
         this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
         this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnSave.Location = new System.Drawing.Point(12, 20);
         this.btnSave.Name = "btnSave";
         this.btnSave.Size = new System.Drawing.Size(94, 25);
         this.btnSave.TabIndex = 0;
         this.btnSave.Text = "Zapisz";
         this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnSave.UseVisualStyleBackColor = true;
         this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
         // 
         // lblTypKlienta
         // 
         System.Windows.Forms.Label lblTypKlienta = new Label();
         lblTypKlienta.AutoSize = true;
         lblTypKlienta.Location = new System.Drawing.Point(10, 29);
         lblTypKlienta.Name = "lblTypKlienta";
         lblTypKlienta.Size = new System.Drawing.Size(68, 15);
         lblTypKlienta.TabIndex = 2;
         lblTypKlienta.Text = "Typ klienta:";
         // 
         // nazwaLabel
         // 
         System.Windows.Forms.Label nazwaLabel = new Label();
         nazwaLabel.AutoSize = true;
         nazwaLabel.Location = new System.Drawing.Point(30, 56);
         nazwaLabel.Name = "nazwaLabel";
         nazwaLabel.Size = new System.Drawing.Size(48, 15);
         nazwaLabel.TabIndex = 3;
         nazwaLabel.Text = "Nazwa:";
         // 
         // F_TypyKlientow_Add
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
         this.CancelButton = this.btnExit;
         this.ClientSize = new System.Drawing.Size(467, 97);
         this.Controls.Add(this.panButtons);
         this.Controls.Add(nazwaLabel);
         this.Controls.Add(this.tbNazwa);
         this.Controls.Add(lblTypKlienta);
         this.Controls.Add(this.tbTypKlienta);
         this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.KeyPreview = true;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "F_TypyKlientow_Add";
         this.ShowIcon = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Dodawanie / edycja typów klientów";
         this.Load += new System.EventHandler(this.F_TypyKlientow_Add_Load);
         this.Shown += new System.EventHandler(this.F_TypyKlientow_Add_Shown);
         this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TypyKlientow_Add_KeyDown);
         ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
         this.panButtons.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();

     }

    #endregion
    #endregion

  }
}
