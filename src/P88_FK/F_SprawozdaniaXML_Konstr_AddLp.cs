/*
 * Adds or edits one row of table fkrZest_lp. The row pairs a row number for the current year (Lp)
 * with a row number for the previous year (LpP), within a report identified by Zestawienie and by
 * the JK and RokObr values. The Load handler fills the header labels. The Shown handler then calls
 * OpenData, which builds the adapter with its INSERT and UPDATE commands, fills the table, creates
 * or picks the row and binds the text boxes. SaveData runs from the Save button or the save
 * accelerator key; it validates both number fields, stamps user and time, writes the row back and
 * closes the dialog with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using norneVia;
using System.Data;
using System.Data.SqlClient;

namespace P88_FK
{
    /// <summary>
    /// A caller learns that a row was saved only from DialogResult.OK, because SaveData is the only
    /// place that sets it.
    /// </summary>
    public class F_SprawozdaniaXML_Konstr_AddLp : Form
    {
        /// <summary>
        /// These initializers read CommonInfo, but the constructor overwrites both values with its
        /// arguments.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2, _RokObrP;
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// The row being edited; it stays null when OpenData fails, and SaveData then does nothing.
        /// </summary>
        private DataRowView drv;
        SqlDataAdapter da = null;
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// The value -1 means a new row is added; any other value is the ID of the row to load and
        /// edit.
        /// </summary>
        int _IDlp;
        /// <summary>
        /// The report number; values 1 to 6 choose the caption in OpenData, and other values leave
        /// the designer text "Spr".
        /// </summary>
        int _Spr;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lSpr;
        private norneVia.gnTextBoxCtrl tbLp;
        private System.Windows.Forms.Label lAktRok;
        private System.Windows.Forms.Label lNapis;
        private System.Windows.Forms.Label lPoprzRok;
        private norneVia.gnTextBoxCtrl tbLpP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Only stores the arguments; no data is read until the form is shown.
        /// </summary>
        public F_SprawozdaniaXML_Konstr_AddLp(int IDlp, int Spr, Int16 JK, string RokObr, string RokObrP)
        {
            InitializeComponent();
            _IDlp = IDlp;
            _Spr = Spr;
            _JK = JK;
            _RokObr = RokObr;
            _RokObrP = RokObrP;
        }
        /// <summary>
        /// Writes only when a row exists, every enabled child passes its Validating handler and the
        /// form's Validate succeeds. The warning box appears only when ValidateChildren fails.
        /// </summary>
        private void SaveData()
        {
            if (drv == null) return;
            // This re-runs the tbLp and tbLpP checks even if the user never left those boxes; the
            // disabled display boxes are skipped.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The stamps are refreshed at save time, so the values set on add are
                        // replaced by the moment of saving.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = System.DateTime.Now;
                        // Commits the pending AddNew or BeginEdit, so the row becomes Added or
                        // Modified before Update looks at row states.
                        bs.EndEdit();
                        // An Added row runs InsertCommand and a Modified row runs UpdateCommand;
                        // no DeleteCommand is set.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // On a SQL error the dialog stays open with the edits kept, so the user
                        // can correct them and save again.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                    "Uwaga",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Runs once from Shown. On success it leaves bs bound to dt, sets drv, and binds the four
        /// text boxes.
        /// </summary>
        private void OpenData()
        {
            bool isOK = false;
            try
            {
                DataTable xx = new DataTable();
                switch (_Spr)
                {
                    case 1:
                        lSpr.Text = "1. Bilans";
                        break;
                    case 2:
                        lSpr.Text = "2. Rachunek zysków i strat (wariant kalkulacyjny)";
                        break;
                    case 3:
                        lSpr.Text = "3. Rachunek zysków i strat (wariant porównawczy)";
                        break;
                    case 4:
                        lSpr.Text = "4. Rachunek przepływów pieniężnych (metoda pośrednia)";
                        break;
                    case 5:
                        lSpr.Text = "5. Rachunek przepływów pieniężnych (metoda bezpośrednia)";
                        break;
                    case 6:
                        lSpr.Text = "6. Zestawienie zmian w kapitale (funduszu) własnym";
                        break;
                }
                // For _IDlp = -1 the query is run with ID=-1, and the new row is then created with
                // bs.AddNew below.
                SqlCommand c = new SqlCommand(String.Format("select * from  fkrZest_lp WHERE ID={0}", _IDlp), CommonInfo.Conn);
                da = new SqlDataAdapter(c);
                // AddWithKey brings the primary key into dt during Fill, so the table knows its
                // key column.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // The insert lists every column except ID, so the ID value comes from the
                // database.
                SqlCommand inscmd = new SqlCommand(@"INSERT INTO fkrZest_lp (JK,Zestawienie,RokObr,Lp,RokObrP,LpP,Aktualizacja,Uzytkownik)
                                                                   Values (@JK,@Zestawienie,@RokObr,@Lp,@RokObrP,@LpP,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // The update changes only the two numbers and the stamps; JK, Zestawienie and the
                // years keep their stored values.
                SqlCommand updcmd = new SqlCommand(@"UPDATE fkrZest_lp 
                                                                    SET Lp=@Lp,LpP=@LpP,
                                                                    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                                    WHERE ID=@ID", da.SelectCommand.Connection);
            
                // Each parameter takes its value from the column with the same name, in its
                // Current version, so the edited values are sent.
                string paramName = "JK";
                inscmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                inscmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Zestawienie";
                inscmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                inscmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "RokObr";
                inscmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                inscmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Lp";
                inscmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                inscmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "RokObrP";
                inscmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                inscmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "LpP";
                inscmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                inscmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Aktualizacja";
                inscmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                inscmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Uzytkownik";
                inscmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                inscmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                inscmd.Parameters["@" + paramName].SourceColumn = paramName;

                // ID takes no part in the SET clause and only chooses the row in WHERE.
                paramName = "ID";
                updcmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                updcmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updcmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Lp";
                updcmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                updcmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updcmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "lpP";
                updcmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                updcmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updcmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Aktualizacja";
                updcmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                updcmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updcmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Uzytkownik";
                updcmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                updcmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updcmd.Parameters["@" + paramName].SourceColumn = paramName;

                da.InsertCommand = inscmd;
                da.UpdateCommand = updcmd;
                da.Fill(dt);
                isOK = true;
            }
            catch (Exception xx)
            {
                // After any failure isOK stays false, so nothing is bound, drv stays null and Save
                // does nothing.
                System.Windows.Forms.MessageBox.Show(xx.Message);
            }

            if (isOK)
            {
                bs.DataSource = dt;
                if (_IDlp == -1)
                {
                    // The user does not see JK, Zestawienie or the years, so they are preset here
                    // on the new row.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["JK"] = _JK;
                    drv["Zestawienie"] = _Spr;
                    drv["RokObr"] = _RokObr;
                    drv["RokObrP"] = _RokObrP;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;
                }
                else
                {
                    drv = (DataRowView)bs.Current;
                    // Opens an edit that bs.EndEdit in SaveData later commits.
                    drv.BeginEdit();
                }
                // OnPropertyChanged writes each keystroke into the row, not only on leaving the
                // box.
                tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged);
                tbLpP.DataBindings.Add("Text", bs, "LpP", true, DataSourceUpdateMode.OnPropertyChanged);
                // The disabled boxes for user and time only display the stamps and use the default
                // update mode.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            }
        }
             
        /// <summary>
        /// For example, with _IDlp = -1 the header uses the add wording, and the year labels show
        /// _RokObr and _RokObrP after "Lp - ".
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddLp_Load(object sender, EventArgs e)
        {
            if (_IDlp == -1)
                lNapis.Text = "Lp-poprzednie lata - dodawanie";
            else
                lNapis.Text = "Lp-poprzednie lata - edycja";
            lAktRok.Text = "Lp - " + _RokObr;
            lPoprzRok.Text = "Lp  - " + _RokObrP;
        }

        /// <summary>
        /// Data loads only after the form is visible, so load errors appear over the open dialog.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddLp_Shown(object sender, EventArgs e)
        {
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// KeyPreview is true, so the form sees keys before the focused box. Exit closes and Save
        /// calls SaveData.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_AddLp_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators a = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                a = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (a)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                // Keys not found in accelHash stay unhandled and reach the focused control.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the error icon once tbLp passes its check.
        /// </summary>
        private void tbZest_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, String.Empty);
        }
        /// <summary>
        /// An empty tbLp cancels validation and shows an error icon. Because AutoValidate is
        /// EnableAllowFocusChange, focus can still leave the box, and SaveData checks it again.
        /// </summary>
        private void tbZest_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbLp.TextLength == 0)
            {
                e.Cancel = true;
            }
     
            if (e.Cancel)
                errorProv.SetError(tbLp, "Lp aktulnego roku musi być podane");

        }

        private void tbWiersz_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLpP, String.Empty);
        }
        /// <summary>
        /// Same rule as for tbLp, applied to the previous-year number in tbLpP.
        /// </summary>
        private void tbWiersz_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbLpP.TextLength == 0)
            {
                e.Cancel = true;
            }

            if (e.Cancel)
                errorProv.SetError(tbLpP, "Lp poprzedniego roku musi być podane");

        }

        /// <summary>
        /// Disposes the designer container, which holds the ErrorProvider, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit has CausesValidation false and is the CancelButton, so Escape or Exit closes
        /// without running the field checks. Both number boxes accept digits only, up to six
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Konstr_AddLp));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbLpP = new norneVia.gnTextBoxCtrl();
            this.tbLp = new norneVia.gnTextBoxCtrl();
            this.lSpr = new System.Windows.Forms.Label();
            this.lAktRok = new System.Windows.Forms.Label();
            this.lNapis = new System.Windows.Forms.Label();
            this.lPoprzRok = new System.Windows.Forms.Label();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(276, 200);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 8;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(21, 200);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 6;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(635, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(635, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbLpP
            // 
            this.tbLpP.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLpP.AutoSelectText = false;
            this.tbLpP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLpP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLpP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLpP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbLpP, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbLpP.Location = new System.Drawing.Point(125, 119);
            this.tbLpP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbLpP.MaxLength = 6;
            this.tbLpP.Name = "tbLpP";
            this.tbLpP.Size = new System.Drawing.Size(69, 23);
            this.tbLpP.TabIndex = 5;
            this.tbLpP.Validating += new System.ComponentModel.CancelEventHandler(this.tbWiersz_Validating);
            this.tbLpP.Validated += new System.EventHandler(this.tbWiersz_Validated);
            // 
            // tbLp
            // 
            this.tbLp.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLp.AutoSelectText = false;
            this.tbLp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbLp.Location = new System.Drawing.Point(125, 89);
            this.tbLp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbLp.MaxLength = 6;
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(69, 23);
            this.tbLp.TabIndex = 3;
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbZest_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbZest_Validated);
            // 
            // lSpr
            // 
            this.lSpr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lSpr.Location = new System.Drawing.Point(5, 48);
            this.lSpr.Name = "lSpr";
            this.lSpr.Size = new System.Drawing.Size(605, 26);
            this.lSpr.TabIndex = 1;
            this.lSpr.Text = "Spr";
            // 
            // lAktRok
            // 
            this.lAktRok.AutoSize = true;
            this.lAktRok.Location = new System.Drawing.Point(215, 92);
            this.lAktRok.Name = "lAktRok";
            this.lAktRok.Size = new System.Drawing.Size(72, 15);
            this.lAktRok.TabIndex = 2;
            this.lAktRok.Text = "Aktualny rok";
            // 
            // lNapis
            // 
            this.lNapis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lNapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNapis.Location = new System.Drawing.Point(5, -1);
            this.lNapis.Name = "lNapis";
            this.lNapis.Size = new System.Drawing.Size(605, 26);
            this.lNapis.TabIndex = 0;
            this.lNapis.Text = "Lp-poprzednie lata";
            // 
            // lPoprzRok
            // 
            this.lPoprzRok.AutoSize = true;
            this.lPoprzRok.Location = new System.Drawing.Point(215, 122);
            this.lPoprzRok.Name = "lPoprzRok";
            this.lPoprzRok.Size = new System.Drawing.Size(83, 15);
            this.lPoprzRok.TabIndex = 4;
            this.lPoprzRok.Text = "Poprzedni rok";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(322, 197);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 9;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(102, 197);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 7;
            this.tbAktualizacja.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 13;
            this.label1.Text = "poprzedni rok";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "aktualny rok";
            // 
            // F_SprawozdaniaXML_Konstr_AddLp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(746, 228);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lPoprzRok);
            this.Controls.Add(this.tbLpP);
            this.Controls.Add(this.lNapis);
            this.Controls.Add(this.lAktRok);
            this.Controls.Add(this.tbLp);
            this.Controls.Add(this.lSpr);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SprawozdaniaXML_Konstr_AddLp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konstrukcja sprawozdania finansowego";
            this.Load += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_AddLp_Load);
            this.Shown += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_AddLp_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SprawozdaniaXML_Konstr_AddLp_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
