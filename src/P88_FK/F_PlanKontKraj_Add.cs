/*
 * Edits the foreign-language name of one chart-of-accounts row for one country, read from and
 * written to fktPlanKontObceNazwy. The constructor only stores the account UID and country id, and
 * Load runs OpenData. OpenData fills the header labels, picks add or edit mode from a left join,
 * and builds a SqlDataAdapter whose select, insert and update all run on CommonInfo.Conn. It then
 * fills dt, binds the text boxes through bs and leaves drv on the row being edited. The Save
 * button or the Save accelerator calls SaveData, which writes that row back through da; SaveData
 * does nothing until OpenData has set drv.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Dialog that creates or edits one row of fktPlanKontObceNazwy, the name of the account _UID
    /// for country _IDKraju. On save the dialog result is OK; Exit and Escape give Cancel.
    /// </summary>
    public class F_PlanKontKraj_Add : Form
    {
        /// <summary>
        /// Receives the select's rows in OpenData; bs shows it in the controls and da.Update writes
        /// its changed rows back.
        /// </summary>
        DataTable dt = new DataTable();
        BindingSource bs = new BindingSource();
        /// <summary>
        /// The row being added or edited; it stays null when OpenData fails, and SaveData then
        /// returns at once.
        /// </summary>
        DataRowView drv;

        String _IDKraju;
        String _RokObr;
        /// <summary>
        /// Holds the account's cost unit from the account query, or 0 when that column is null;
        /// here it only feeds the LJedn label.
        /// </summary>
        Int16 _JK;
        Guid _UID;

        /// <summary>
        /// Created in OpenData with its select, insert and update commands; SaveData calls Update
        /// on it, so OpenData must have run first.
        /// </summary>
        System.Data.SqlClient.SqlDataAdapter da;

        private System.ComponentModel.Container components = null;
        private norneVia.gnTextBoxCtrl tbNazwaObca;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbKonto;
        private System.Windows.Forms.Label LNrPaczki;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label LJedn;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LKraj;
        private System.Windows.Forms.Label LRok;

        /// <summary>
        /// Only keeps the two keys; nothing is read from the database until the Load event runs
        /// OpenData.
        /// </summary>
        public F_PlanKontKraj_Add(Guid UIDk, String IDKraju)
        {
            InitializeComponent();

            this._UID = UIDk;
            this._IDKraju = IDKraju;
        }

        /// <summary>
        /// Stamps the user and today's date (time cut off) on the row, commits the edit, and writes
        /// it with the insert or update command that matches the row state. On a SQL error the
        /// dialog stays open with the edit kept.
        /// </summary>
        void SaveData()
        {
            if (drv == null) return;
            try
            {
                drv["Uzytkownik"] = CommonInfo.LoginName;
                // Date drops the time part, so a save at 14:35 stores midnight of that day; this
                // also replaces the full time put in a new row by OpenData.
                drv["Aktualizacja"] = DateTime.Now.Date;

                // For a row added through bs.AddNew, the row joins dt only when the edit is ended,
                // and an edited row gets state Modified; without this, da.Update would find no
                // insert or update to send.
                bs.EndEdit();
                // Update picks InsertCommand for an Added row and UpdateCommand for a Modified
                // one; the two stamps above make the row changed even when the name was not
                // touched.
                da.Update(dt);

               
                // Reached only when Update returned without a SqlException, so the caller sees OK
                // only after the write.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch (System.Data.SqlClient.SqlException sqle)
            {
                CommonInfo.SQLErrorHandlerMsg(sqle);
            }
        }

        /// <summary>
        /// Runs in three steps: label lookups, adapter setup with fill, then binding and choosing
        /// the row to edit; it is called once, from Load.
        /// </summary>
        void OpenData()
        {
            // Stays false when the account UID is not found, as well as when a name row already
            // exists.
            bool zakladanie = false;
            this.LJedn.Text = "";
            this.LRok.Text = "";
            this.LKraj.Text = "";

            // Quotes are doubled because the two lookups below build their SQL by string
            // formatting; a null country id becomes an empty string, so the lookups find no
            // country row.
            String idKrajuSql = (_IDKraju ?? String.Empty).Replace("'", "''");

            //Pobieranie pozostałych danych 
            DataTable dt1 = new DataTable();
            // OpenSQLDataTable hands back a new table through out; with no matching country the
            // label stays empty.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa FROM tslKraje WHERE IDKraju='{0}'", idKrajuSql), out dt1);
            if (dt1.Rows.Count > 0)
            {
                this.LKraj.Text = "kraj: " + (String)dt1.Rows[0]["Nazwa"];
            }

            dt1 = new DataTable();
            // The subquery limits the name table to this country before the left join, so the
            // account row comes back whether or not a name exists, and n.IDKraju tells which case
            // it is.
            CommonInfo.OpenSQLDataTable(String.Format(
                                @"SELECT k.Konto, k.Nazwa, k.JK, NazwaJK=IsNull(j.Nazwa,''), k.RokObr, n.IDKraju
            FROM fktPlanKont k 
            LEFT OUTER JOIN fksJednKalk j ON k.JK=j.JK
            LEFT OUTER JOIN (SELECT * FROM fktPlanKontObceNazwy WHERE IDKraju='{0}') n ON k.UID=n.UID_fktPlanKont
            WHERE k.UID='{1}'", idKrajuSql, _UID)
            , out dt1);
            if (dt1.Rows.Count > 0)
            {
                _JK = dt1.Rows[0]["JK"] == DBNull.Value ? (Int16)0 : Convert.ToInt16(dt1.Rows[0]["JK"]);
                // Cost unit 12 with no matching unit name gives "12 - ", since the query turns a
                // missing name into an empty string.
                this.LJedn.Text = Convert.ToString(_JK) + " - " + (String)dt1.Rows[0]["NazwaJK"];
                this.LRok.Text = "rok obrotowy: " + (String)dt1.Rows[0]["RokObr"];
                // A null IDKraju from the left join means no name exists yet for this account and
                // country, so the dialog will add a new row instead of editing one.
                if (dt1.Rows[0]["IDKraju"] == DBNull.Value)
                {
                    zakladanie = true;
                }
            }
            
            
            // Only a successful fill leads to the binding below; otherwise the controls stay
            // unbound, drv stays null and SaveData does nothing.
            bool success = false;
            try
            {
                // Set up query
                string selectStr = @"select * from fktPlanKontObceNazwy WHERE (UID_fktPlanKont=@UID) AND (IDKraju=@IDKrajuSel)";
                System.Data.SqlClient.SqlCommand selectCommand = new System.Data.SqlClient.SqlCommand(selectStr, CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@UID", _UID);
                // A null country id is sent as an empty string, the same value the two lookups
                // above used.
                selectCommand.Parameters.AddWithValue("@IDKrajuSel", (object)_IDKraju ?? String.Empty);
                da = new System.Data.SqlClient.SqlDataAdapter(selectCommand);
                // AddWithKey loads the primary key and column lengths with the schema; MaxLength
                // of Nazwa, used below, depends on it.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //query-i updat'ujaca i "insertujaca"
                string ins = @"INSERT INTO fktPlanKontObceNazwy
                                                        (UID_fktPlanKont,IDKraju,Nazwa,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID_fktPlanKont,@IDKraju, @Nazwa,@Aktualizacja, @Uzytkownik)";
                // The insert and update reuse the select's connection, so da.Update in SaveData
                // runs all three on CommonInfo.Conn.
                System.Data.SqlClient.SqlCommand insertCommand = new System.Data.SqlClient.SqlCommand(ins, da.SelectCommand.Connection);

                String upd = @"UPDATE fktPlanKontObceNazwy
                                                        SET Nazwa=@Nazwa,Aktualizacja=@Aktualizacja, Uzytkownik= @Uzytkownik
                                                        WHERE (UID_fktPlanKont=@UID_fktPlanKont) AND (IDKraju=@IDKraju)";
                System.Data.SqlClient.SqlCommand updateCommand = new System.Data.SqlClient.SqlCommand(upd, da.SelectCommand.Connection);

                //Dodawanie parametrow INSERT'a
                String pname = "UID_fktPlanKont";
                // Each parameter takes the Current version of the column with its own name, so it
                // carries whatever the row holds at the moment da.Update runs.
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.UniqueIdentifier));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "IDKraju";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Nazwa";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Aktualizacja";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Uzytkownik";
                insertCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + pname].SourceColumn = pname;

                //Dodawanie parametrow UPDATE'a
                pname = "Nazwa";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Aktualizacja";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.DateTime));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Uzytkownik";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                // The update finds the row by account UID and country, so these two key columns
                // must never be changed on an existing row.
                pname = "UID_fktPlanKont";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "IDKraju";
                updateCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + pname].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + pname].SourceColumn = pname;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                // In add mode the select matches no row, so dt gets its columns and key but no
                // rows; in edit mode it gets the existing name row.
                da.Fill(dt);

                success = true;
            }
            catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }

            if (success)
            {
                // The data source is set only after Fill, so the bindings below find the columns
                // of fktPlanKontObceNazwy.
                bs.DataSource = dt;

                // dt1 holds the account row here; if the account UID was not found, dt1 is empty
                // and this line throws.
                tbKonto.Text = (String)dt1.Rows[0]["Konto"];
                tbNazwa.Text = (String)dt1.Rows[0]["Nazwa"];

                // OnPropertyChanged writes each keystroke into the row at once, so the value is
                // already in the row when the accelerator Save is pressed without leaving the
                // field.
                tbNazwaObca.DataBindings.Add("Text", bs, "Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                // With AddWithKey a text column gets its database length; a column without a limit
                // gives -1.
                tbNazwaObca.MaxLength = dt.Columns["Nazwa"].MaxLength;

                // The user and date boxes are read-only and use the default update mode; they only
                // show the row's values.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // Adding a new row puts the keys, user and time into it before the user types, so
                // the insert always carries the account and country.
                if (zakladanie)
                {
                    // The new row stays pending in bs until EndEdit in SaveData; closing the
                    // dialog without saving never calls da.Update, so nothing is inserted.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;

                    drv["UID_fktPlanKont"] = _UID;
                    drv["IDKraju"] = _IDKraju;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // Here the time is kept for display; SaveData replaces it with the date alone
                    // before writing.
                    drv["Aktualizacja"] = DateTime.Now;

                    // Refreshes the bound user and date boxes, which were bound before these
                    // values were set.
                    bs.ResetBindings(false);
                }
                else
                {
                    // When editing, the loaded row is the only current item; an existing row for
                    // this key is assumed, since bs.Current would be null without it.
                    drv = (DataRowView)bs.Current;
                    // Opens an edit on the loaded row; bs.EndEdit in SaveData commits it so the
                    // row becomes Modified.
                    drv.BeginEdit();
                }
            }
        }


        /// <summary>
        /// Loading runs after the constructor has stored the keys, which OpenData needs for every
        /// query.
        /// </summary>
        private void F_PlanKontKraj_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void F_PlanKontKraj_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // Starts unhandled so that keys not in the accelerator table reach the focused
            // control.
            e.Handled = false;
            AcceleratorKey ack = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;

            // The key is checked against an AcceleratorKey but the table is then read with the raw
            // KeyData, so both must map to the same entry.
            if (Parametry.accelHash.ContainsKey(ack))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];

                // Accelerators other than Exit and Save match no case, yet they are still marked
                // handled below.
                switch (accel)
                {
                    case Accelerators.Exit: Close(); break;
                    // Goes the same way as the Save button, so the OnPropertyChanged binding on
                    // the name box matters here.
                    case Accelerators.Save: SaveData(); break;
                }

                // The key counts as handled only when it is in the accelerator table; other keys
                // go on to the focused control.
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Same path as the Save accelerator; the dialog closes only when the write succeeds.
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes without writing; a pending new or edited row is dropped with the form.
            Close();
        }

        /// <summary>
        /// Disposes the designer container, which holds errorProv, then lets the base form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview lets the form's KeyDown see accelerator keys before the focused control, and
        /// CancelButton makes Escape act as btnExit. The account number, account name, user and
        /// date boxes are read-only, so tbNazwaObca is the only field the user can change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PlanKontKraj_Add));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.LNrPaczki = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LJedn = new System.Windows.Forms.Label();
            this.tbNazwaObca = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbKonto = new norneVia.gnTextBoxCtrl();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.LRok = new System.Windows.Forms.Label();
            this.LKraj = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(372, 217);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 7;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(40, 217);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 5;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(13, 157);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(85, 17);
            this.lblNazwa.TabIndex = 3;
            this.lblNazwa.Text = "Nazwa obca";
            // 
            // LNrPaczki
            // 
            this.LNrPaczki.AutoSize = true;
            this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNrPaczki.Location = new System.Drawing.Point(13, 93);
            this.LNrPaczki.Name = "LNrPaczki";
            this.LNrPaczki.Size = new System.Drawing.Size(45, 17);
            this.LNrPaczki.TabIndex = 1;
            this.LNrPaczki.Text = "Konto";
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
            this.btnExit.Location = new System.Drawing.Point(672, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 10;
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
            this.btnSave.Location = new System.Drawing.Point(672, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // LJedn
            // 
            this.LJedn.AutoSize = true;
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(12, 9);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(35, 15);
            this.LJedn.TabIndex = 0;
            this.LJedn.Text = "jedn";
            // 
            // tbNazwaObca
            // 
            this.tbNazwaObca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwaObca.AutoSelectText = false;
            this.tbNazwaObca.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwaObca.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwaObca.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwaObca.Location = new System.Drawing.Point(111, 151);
            this.tbNazwaObca.Name = "tbNazwaObca";
            this.tbNazwaObca.Size = new System.Drawing.Size(655, 26);
            this.tbNazwaObca.TabIndex = 4;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(414, 214);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 8;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(120, 214);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 6;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbKonto
            // 
            this.tbKonto.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKonto.AllowNegativeSign = false;
            this.tbKonto.AutoSelectText = true;
            this.tbKonto.BackColor = System.Drawing.SystemColors.Control;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKonto.Location = new System.Drawing.Point(111, 87);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.ReadOnly = true;
            this.tbKonto.Size = new System.Drawing.Size(401, 26);
            this.tbKonto.TabIndex = 2;
            // 
            // tbNazwa
            // 
            this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.BackColor = System.Drawing.SystemColors.Control;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(111, 119);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.ReadOnly = true;
            this.tbNazwa.Size = new System.Drawing.Size(655, 26);
            this.tbNazwa.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(13, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "Nazwa";
            // 
            // LRok
            // 
            this.LRok.AutoSize = true;
            this.LRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LRok.Location = new System.Drawing.Point(13, 30);
            this.LRok.Name = "LRok";
            this.LRok.Size = new System.Drawing.Size(27, 15);
            this.LRok.TabIndex = 13;
            this.LRok.Text = "rok";
            // 
            // LKraj
            // 
            this.LKraj.AutoSize = true;
            this.LKraj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LKraj.Location = new System.Drawing.Point(13, 51);
            this.LKraj.Name = "LKraj";
            this.LKraj.Size = new System.Drawing.Size(31, 15);
            this.LKraj.TabIndex = 14;
            this.LKraj.Text = "kraj";
            // 
            // F_PlanKontKraj_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(793, 247);
            this.Controls.Add(this.LKraj);
            this.Controls.Add(this.LRok);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.tbNazwaObca);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbKonto);
            this.Controls.Add(this.LNrPaczki);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PlanKontKraj_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nazwy kont w innych językach   -  edycja";
            this.Load += new System.EventHandler(this.F_PlanKontKraj_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PlanKontKraj_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
