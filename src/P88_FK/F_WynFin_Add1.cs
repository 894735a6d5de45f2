/*
 * Adds or edits one row of fktPodN through a small dialog: _ID picks the row to edit (-1 means
 * add) and _IDs is the parent fktPod row. Load shows the parent's unit code and name. Shown calls
 * OpenData, which builds a SqlDataAdapter with hand-written insert and update commands, fills dt,
 * binds the text boxes through bs, and then either adds a new row with defaults or begins editing
 * the loaded one. SaveData writes the checkbox choices into the shared drv, stamps user and time,
 * and pushes dt through da. The checkbox Click handlers keep the two groups of choices consistent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using lanroVio;

namespace P88_FK
{
	public class F_WynFin_Add1 : Form
	{
		#region Variables

		/// <summary>
		/// Row view being added or edited, set only by OpenData; while it is null SaveData returns
		/// at once, so saving does nothing before OpenData has succeeded.
		/// </summary>
		private DataRowView drv;
		/// <summary>
		/// Built in OpenData with select, insert and update commands; SaveData reuses it to write
		/// dt back.
		/// </summary>
		private SqlDataAdapter da;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.Label LJedn;
		private System.Windows.Forms.Label lblSymbolWaluty;
		private System.Windows.Forms.Label label4;
        private GroupBox groupBox2;
        private CheckBox chTp3;
        private CheckBox chTp2;
        private CheckBox chTp1;
        private Label label3;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private norneVia.gnTextBoxCtrl tbLp;
        private GroupBox groupBox1;
        private CheckBox chTk1;
        private CheckBox chTk0;
        private Label label1;
        private norneVia.gnTextBoxCtrl tbKwota;
        /// <summary>
        /// Key of the fktPodN row to edit; the default -1 makes OpenData add a new row instead of
        /// editing.
        /// </summary>
        private int _ID = -1;
        /// <summary>
        /// Parent fktPod key, stored in ID_fktPod of new rows and used by the Load handler to look
        /// up the unit.
        /// </summary>
        private int _IDs = -1;
        /// <summary>
        /// dt holds the rows filled by da; bs sits between dt and the bound text boxes and supplies
        /// Current for drv.
        /// </summary>
        DataTable dt = new DataTable();
        BindingSource bs = new BindingSource();

		#endregion Variables

		#region Form and User Controls

		/// <summary>
		/// Only stores the keys; nothing is read from the database until the Load and Shown events
		/// fire.
		/// </summary>
		public F_WynFin_Add1( int IDs, int ID)
        {
           InitializeComponent();
           _IDs = IDs;
		   _ID = ID;
		}

		#endregion Form and User Controls

        #region Saving

        /// <summary>
        /// The codes saved come from the checkboxes, with precedence: chTp3 gives 3, else chTp2
        /// gives 2, else 1, so if no Typ box is ticked the row is saved as 1; TypPK is 1 only when
        /// chTk1 is ticked.
        /// </summary>
        private void SaveData()
        {
            if (drv == null) return;
            try
            {
                if (chTk1.Checked) drv["TypPK"] = 1;  // przychody
                else drv["TypPK"] = 0;                // koszty

                if (chTp3.Checked) drv["Typ"] = 3;                  // korygujące
                else if (chTp2.Checked) drv["Typ"] = 2;             // korygujące rok bieżący
                else drv["Typ"] = 1;                                // bilansowe

                drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // EndEdit commits the edit opened by BeginEdit or AddNew, moving the typed values
                // into the Current version that every parameter reads, and leaves the row marked
                // Added or Modified so Update picks InsertCommand or UpdateCommand.
                bs.EndEdit();
                da.Update(dt);

                // Reached only when Update did not throw; on a SqlException the message handler
                // runs and the dialog stays open with the user's input intact.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        #endregion Saving

        #region OpenData

        private void OpenData()
        {
            bool ok = false;
            try
            {
                // Selects the single row by key; in add mode this query still runs with -1 and
                // only supplies the table schema for dt.
                string selectStr = string.Format( "SELECT * FROM fktPodN WHERE ID={0}", _ID );
                SqlCommand da_select = new SqlCommand(selectStr, CommonInfo.Conn);
                da = new SqlDataAdapter(da_select);
                // AddWithKey also loads key and column limits, which is where the Nazwa MaxLength
                // used below comes from.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // ID is not in the column list, so the database assigns it; the command reads
                // nothing back into the row.
                string insStm = "INSERT INTO fktPodN\r\n                    (ID_fktPod,Lp,Typ,TypPK,Nazwa,Kwota,Aktualizacja, Uzytkownik)\r\n                    VALUES (@ID_fktPod,@Lp,@Typ,@TypPK,@Nazwa,@Kwota,@Aktualizacja, @Uzytkownik)";
                SqlCommand da_insert = new SqlCommand(insStm, da.SelectCommand.Connection);

                string updStm = "UPDATE fktPodN\r\n                    SET Lp=@Lp,Typ=@Typ,TypPK=@TypPK,Nazwa=@Nazwa,Kwota=@Kwota,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                    WHERE ID=@ID";
                SqlCommand da_update = new SqlCommand(updStm, da.SelectCommand.Connection);

                // Each parameter name must match its @ name in the SQL text, and SourceColumn ties
                // it to the dt column whose Current value is sent when Update runs.
                string column = "ID_fktPod";              
                da_insert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                da_insert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_insert.Parameters["@" + column].SourceColumn = column;
                column = "Lp";
                da_insert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.SmallInt));
                da_insert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_insert.Parameters["@" + column].SourceColumn = column;
                column = "Typ";
                da_insert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.TinyInt));
                da_insert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_insert.Parameters["@" + column].SourceColumn = column;
                column = "TypPK";
                da_insert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.TinyInt));
                da_insert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_insert.Parameters["@" + column].SourceColumn = column;
                column = "Nazwa";
                da_insert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.VarChar));
                da_insert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_insert.Parameters["@" + column].SourceColumn = column;
                column = "Kwota";
                da_insert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                da_insert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_insert.Parameters["@" + column].SourceColumn = column;
                column = "Aktualizacja";
                da_insert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                da_insert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_insert.Parameters["@" + column].SourceColumn = column;
                column = "Uzytkownik";
                da_insert.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                da_insert.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_insert.Parameters["@" + column].SourceColumn = column;

                // dla update
                column = "ID";              
                da_update.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Int));
                da_update.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_update.Parameters["@" + column].SourceColumn = column;

                column = "Lp";
                da_update.Parameters.Add(new SqlParameter("@" + column, SqlDbType.SmallInt));
                da_update.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_update.Parameters["@" + column].SourceColumn = column;

                column = "Typ";
                da_update.Parameters.Add(new SqlParameter("@" + column, SqlDbType.TinyInt));
                da_update.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_update.Parameters["@" + column].SourceColumn = column;

                column = "TypPK";
                da_update.Parameters.Add(new SqlParameter("@" + column, SqlDbType.TinyInt));
                da_update.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_update.Parameters["@" + column].SourceColumn = column;

                column = "Nazwa";
                da_update.Parameters.Add(new SqlParameter("@" + column, SqlDbType.VarChar));
                da_update.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_update.Parameters["@" + column].SourceColumn = column;

                column = "Kwota";
                da_update.Parameters.Add(new SqlParameter("@" + column, SqlDbType.Money));
                da_update.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_update.Parameters["@" + column].SourceColumn = column;

                column = "Aktualizacja";
                da_update.Parameters.Add(new SqlParameter("@" + column, SqlDbType.DateTime));
                da_update.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_update.Parameters["@" + column].SourceColumn = column;

                column = "Uzytkownik";
                da_update.Parameters.Add(new SqlParameter("@" + column, SqlDbType.NVarChar));
                da_update.Parameters["@" + column].SourceVersion = DataRowVersion.Current;
                da_update.Parameters["@" + column].SourceColumn = column;
              
                da.InsertCommand = da_insert;
                da.UpdateCommand = da_update;
             
                da.Fill(dt);
                ok = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (ok)
            {
                bs.DataSource = dt;
                // OnPropertyChanged pushes every change of Text into the row at once; N0 and N2
                // control how Lp and Kwota are displayed.
                tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
              
                // Add mode: AddNew appends a row to dt and makes it Current; the defaults set here
                // also decide which checkboxes get ticked below.
                if (_ID == -1)
                { // DODAWANIE DANYCH
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["ID_fktPod"] = this._IDs;
                    drv["Typ"] = 1;
                    drv["TypPK"] = 0;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The bound text boxes are refreshed so they show the user and time set here
                    // (under Mono ResetCurrentItem does not refresh them).
                    bs.ResetBindings(false);
                }
                else
                { // MODYFIKACJA
                    // Edit mode: Current is the first row of dt, the one returned for _ID;
                    // BeginEdit opens the edit that SaveData closes with EndEdit.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();
                }

                // Mirrors SaveData: 3 and 2 tick their own boxes, and any other value ticks chTp1;
                // for TypPK only 1 ticks chTk1, everything else ticks chTk0.
                if ((byte)drv["Typ"] == 3) chTp3.Checked = true;
                else if ((byte)drv["Typ"] == 2) chTp2.Checked = true;
                else chTp1.Checked = true;

                if ((byte)drv["TypPK"] == 1) chTk1.Checked = true;
                else chTk0.Checked = true;
            }
        }

        #endregion OpenData

        #region FormTools

        /// <summary>
        /// Fills LJedn as "JK - Nazwa" for the parent row. With no matching parent row the label
        /// stays empty; with no unit the LEFT JOIN gives nulls, which Convert.ToString turns into
        /// empty strings, leaving " - ".
        /// </summary>
        private void F_WynFin_Add1_Load(object sender, System.EventArgs e)
        {
            DataTable dtJedn = new DataTable();
            LJedn.Text = "";

            string sqlstr = string.Format(
                "SELECT j.JK,j.Nazwa " +
                "FROM fktPod p " +
                "LEFT OUTER JOIN fksJednKalk j ON p.JK=j.JK " +
                "WHERE p.ID={0}", this._IDs);
            
            CommonInfo.OpenSQLDataTable(sqlstr, out dtJedn);
            
            if (dtJedn.Rows.Count > 0)
                LJedn.Text = Convert.ToString( dtJedn.Rows[0]["JK"] ) + " - " + Convert.ToString( dtJedn.Rows[0]["Nazwa"] );
        }

        /// <summary>
        /// Gets keys first because KeyPreview is true. Keys found in Parametry.accelHash are marked
        /// handled even when they map to something other than Exit or Save.
        /// </summary>
        private void F_WynFin_Add1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey( e.KeyData );
            Accelerators accelerator = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey( key ) == true)
            {
                accelerator = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accelerator)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion FormTools
        
        #region Validation

        /// <summary>
        /// Each text box follows the same pair: Validating cancels on empty text and shows the
        /// error, and Validated clears it once the text is accepted; with AutoValidate set to
        /// EnableAllowFocusChange, focus can still leave the box.
        /// </summary>
        private void tbLp_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(tbLp, string.Empty);
        }

        private void tbLp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbLp.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel) this.errorProv.SetError(tbLp, "Lp musi być podane");
            }
        }

        private void tbNazwa_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(tbNazwa, string.Empty);
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbNazwa.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel) this.errorProv.SetError(tbNazwa, "Nazwa musi być podana");
            }
        }

        private void tbKwota_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(tbKwota, string.Empty);
        }

        private void tbKwota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbKwota.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel) this.errorProv.SetError(tbKwota, "Kwota musi być podana");
            }
        }

        #endregion Validation
        
        #region Przepływ okna

        /// <summary>
        /// OpenData runs here rather than in the constructor or in Load, so the form is already
        /// visible and the Load handler has already filled LJedn.
        /// </summary>
        private void F_WynFin_Add1_Shown(object sender, EventArgs e)
        {
            OpenData();
            tbLp.Focus();
        }
     
        #endregion Przepływ okna

        #region User Controls
     
        /// <summary>
        /// Clicking either TypPK box sets the other to its opposite, so exactly one of the two
        /// stays ticked; the same handlers are also wired to Leave.
        /// </summary>
        private void chTk0_Click(object sender, EventArgs e)
        {
            if (chTk0.Checked) chTk1.Checked = false;
            else chTk1.Checked = true;
        }

        private void chTk1_Click(object sender, EventArgs e)
        {
            if (chTk1.Checked) chTk0.Checked = false;
            else chTk0.Checked = true;
        }

        /// <summary>
        /// Ticking one Typ box clears the other two; unticking leaves all three clear, which
        /// SaveData then saves as Typ 1.
        /// </summary>
        private void chTp1_Click(object sender, EventArgs e)
        {
            if (chTp1.Checked) { chTp2.Checked = false; chTp3.Checked = false; }
        }

        private void chTp2_Click(object sender, EventArgs e)
        {
            if (chTp2.Checked) { chTp1.Checked = false; chTp3.Checked = false; }
        }

        private void chTp3_Click(object sender, EventArgs e)
        {
            if (chTp3.Checked) { chTp1.Checked = false; chTp2.Checked = false; }
        }

        #endregion User Controls
        
        #region Designer


        /// <summary>
        /// Disposing components also disposes errorProv, which was created inside that container.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing ) 
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


#pragma warning disable 1591

		/// <summary>
		/// Besides layout, this wires the event handlers, sets KeyPreview so the KeyDown handler
		/// sees accelerators, and makes btnExit the CancelButton with CausesValidation off, so the
		/// dialog can be left even while a required box is empty.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WynFin_Add1));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LJedn = new System.Windows.Forms.Label();
            this.lblSymbolWaluty = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblDataWprowadzenia = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblWprowadzil = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chTp3 = new System.Windows.Forms.CheckBox();
            this.chTp2 = new System.Windows.Forms.CheckBox();
            this.chTp1 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chTk1 = new System.Windows.Forms.CheckBox();
            this.chTk0 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbKwota = new norneVia.gnTextBoxCtrl();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.tbLp = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(652, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 15;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(652, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // LJedn
            // 
            this.LJedn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(50, 9);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(590, 17);
            this.LJedn.TabIndex = 1;
            this.LJedn.Text = "jedn";
            // 
            // lblSymbolWaluty
            // 
            this.lblSymbolWaluty.AutoSize = true;
            this.lblSymbolWaluty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolWaluty.Location = new System.Drawing.Point(22, 151);
            this.lblSymbolWaluty.Name = "lblSymbolWaluty";
            this.lblSymbolWaluty.Size = new System.Drawing.Size(24, 17);
            this.lblSymbolWaluty.TabIndex = 3;
            this.lblSymbolWaluty.Text = "Lp";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(1, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "jedn.";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(389, 292);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 12;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(57, 292);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chTp3);
            this.groupBox2.Controls.Add(this.chTp2);
            this.groupBox2.Controls.Add(this.chTp1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(25, 79);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(624, 49);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Typ pozycji ";
            // 
            // chTp3
            // 
            this.chTp3.AutoSize = true;
            this.chTp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTp3.Location = new System.Drawing.Point(375, 18);
            this.chTp3.Name = "chTp3";
            this.chTp3.Size = new System.Drawing.Size(225, 24);
            this.chTp3.TabIndex = 2;
            this.chTp3.Text = "korygujące z ubiegłego roku";
            this.chTp3.UseVisualStyleBackColor = true;
            this.chTp3.Click += new System.EventHandler(this.chTp3_Click);
            this.chTp3.Leave += new System.EventHandler(this.chTp3_Click);
            // 
            // chTp2
            // 
            this.chTp2.AutoSize = true;
            this.chTp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTp2.Location = new System.Drawing.Point(165, 18);
            this.chTp2.Name = "chTp2";
            this.chTp2.Size = new System.Drawing.Size(187, 24);
            this.chTp2.TabIndex = 1;
            this.chTp2.Text = "korygujące rok bieżący";
            this.chTp2.UseVisualStyleBackColor = true;
            this.chTp2.Click += new System.EventHandler(this.chTp2_Click);
            this.chTp2.Leave += new System.EventHandler(this.chTp2_Click);
            // 
            // chTp1
            // 
            this.chTp1.AutoSize = true;
            this.chTp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTp1.Location = new System.Drawing.Point(48, 18);
            this.chTp1.Name = "chTp1";
            this.chTp1.Size = new System.Drawing.Size(98, 24);
            this.chTp1.TabIndex = 0;
            this.chTp1.Text = "bilansowe";
            this.chTp1.UseVisualStyleBackColor = true;
            this.chTp1.Click += new System.EventHandler(this.chTp1_Click);
            this.chTp1.Leave += new System.EventHandler(this.chTp1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(134, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Nazwa";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chTk1);
            this.groupBox1.Controls.Add(this.chTk0);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(25, 192);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(244, 49);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Typ kwoty";
            // 
            // chTk1
            // 
            this.chTk1.AutoSize = true;
            this.chTk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTk1.Location = new System.Drawing.Point(121, 18);
            this.chTk1.Name = "chTk1";
            this.chTk1.Size = new System.Drawing.Size(99, 24);
            this.chTk1.TabIndex = 1;
            this.chTk1.Text = "przychody";
            this.chTk1.UseVisualStyleBackColor = true;
            this.chTk1.Click += new System.EventHandler(this.chTk1_Click);
            this.chTk1.Leave += new System.EventHandler(this.chTk1_Click);
            // 
            // chTk0
            // 
            this.chTk0.AutoSize = true;
            this.chTk0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chTk0.Location = new System.Drawing.Point(32, 18);
            this.chTk0.Name = "chTk0";
            this.chTk0.Size = new System.Drawing.Size(73, 24);
            this.chTk0.TabIndex = 0;
            this.chTk0.Text = "koszty";
            this.chTk0.UseVisualStyleBackColor = true;
            this.chTk0.Click += new System.EventHandler(this.chTk0_Click);
            this.chTk0.Leave += new System.EventHandler(this.chTk0_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(304, 217);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "Kwota";
            // 
            // tbKwota
            // 
            this.tbKwota.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKwota.AllowNegativeSign = false;
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.Location = new System.Drawing.Point(356, 211);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(146, 26);
            this.tbKwota.TabIndex = 9;
            this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota_Validating);
            this.tbKwota.Validated += new System.EventHandler(this.tbKwota_Validated);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(190, 145);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(556, 26);
            this.tbNazwa.TabIndex = 6;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // tbLp
            // 
            this.tbLp.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLp.AllowNegativeSign = false;
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLp.Location = new System.Drawing.Point(53, 145);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(65, 26);
            this.tbLp.TabIndex = 4;
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(431, 289);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 13;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(137, 289);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_WynFin_Add1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(773, 329);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.tbLp);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblSymbolWaluty);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_WynFin_Add1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wynik finansowy jednostki    dodawanie / edycja ";
            this.Load += new System.EventHandler(this.F_WynFin_Add1_Load);
            this.Shown += new System.EventHandler(this.F_WynFin_Add1_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WynFin_Add1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


#pragma warning restore 1591

        #endregion Designer
    }
}
