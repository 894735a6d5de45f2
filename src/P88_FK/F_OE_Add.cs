/*
 * Adds or edits one row of the fksObiektyEwidencyjne table in a dialog, through a SqlDataAdapter,
 * a DataTable and a BindingSource shared by the methods below. The constructor picks add or edit
 * mode from the Guid it gets. When the form is shown, OpenData loads the row or creates a new one,
 * and the Shown handler then binds the controls to it. SaveData first runs the Validating
 * handlers, which require a non-empty, unique OE symbol and, on edit, refuse to change a symbol
 * that already has postings; only then does the adapter write the row. In add mode the form stays
 * open for the next row; in edit mode it closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using norneVia;
using System.Data.SqlClient;

namespace P88_FK
{
    public class F_OE_Add : Form
    {
        /// <summary>
        /// UID of the last row saved, read through CurrUID. It stays Guid.Empty until a save
        /// succeeds.
        /// </summary>
        private Guid _uidZ = Guid.Empty;
        /// <summary>
        /// UID of an earlier row whose OE value is offered as a suggestion in each new row. It is
        /// set by SetUID4Clone and again after every save.
        /// </summary>
        private Guid _prevUID = Guid.Empty;
        /// <summary>
        /// UID of the row being worked on. Guid.Empty means a row is still to be created, and
        /// OpenData then replaces it with a new Guid.
        /// </summary>
        private Guid _uid;

        /// <summary>
        /// Holds the loaded or added rows. It is reused across saves in add mode, so rows saved
        /// earlier stay in it, and after Update they are no longer written again.
        /// </summary>
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Current row view. It is null until OpenData sets it, and it stays null if an edited
        /// record is not found.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Set once in the constructor. It decides whether SaveData keeps the form open for another
        /// row and whether Exit reports OK.
        /// </summary>
        private bool AddKonto;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Panel panInfoAktualizacja;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.CheckBox chbAktualny;
        private norneVia.gnTextBoxCtrl tbKonto;
    
        public F_OE_Add(Guid uid)
        {
            InitializeComponent();
            
            _uid = uid;
            // The mode is fixed here. Later changes to _uid, such as the reset in SaveData, do not
            // switch it.
            if(uid != Guid.Empty)
            {
                AddKonto = false;
            }
            else
            {
                AddKonto = true; 
            }
        }
        public Guid CurrUID
        {
            get {return _uidZ;}
        }

        public string CurrOE
        {
            // Reads from drv, so calling this before the form has been shown throws a
            // NullReferenceException.
            get {return drv["OE"] as string ?? string.Empty;}
        }

        public string CurrNazwa
        {
            get {return drv["Nazwa"] as string ?? string.Empty;}
        }

        /// <summary>
        /// Must be set before the form is shown, because OpenData reads _prevUID only while it
        /// creates the new row.
        /// </summary>
        public Guid SetUID4Clone  //wykorzystywane w klonowaniu do podpowiadania podgrupy
        {
            set
            {
                _prevUID = value;
            }
        }
        private void OpenData()
        {
            bool open = false;
            try
            {
                // Selects by UID, so at most the one edited row comes back. In add mode the query
                // uses Guid.Empty, and the fill mainly supplies the table schema for the row added
                // later.
                SqlCommand sqlcmd = new SqlCommand(string.Format("select * from fksObiektyEwidencyjne WHERE UID='{0}'", _uid), CommonInfo.Conn);
                da = new SqlDataAdapter(sqlcmd);
                
                // AddWithKey loads the primary key and the column lengths. The Shown handler uses
                // those lengths as the text boxes' MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand ins = new SqlCommand("INSERT INTO fksObiektyEwidencyjne\r\n"+
                                                        "(UID, OE, Nazwa, Aktualny,Aktualizacja, Uzytkownik)\r\n"+
                                                        "VALUES \r\n"+
                                                        "(@UID, @OE, @Nazwa, @Aktualny,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand upd = new SqlCommand("UPDATE fksObiektyEwidencyjne\r\n"+
                                                        "SET OE=@OE, Nazwa=@Nazwa, Aktualny=@Aktualny,\r\n"+
                                                            "Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n"+
                                                        "WHERE UID=@UID", da.SelectCommand.Connection);
 
                // Both commands get the same six parameters. Each is mapped through SourceColumn
                // to the column of the same name and reads the Current row version, so the adapter
                // fills them from the row at Update time. The UPDATE matches on the UID column,
                // which is not changed after the row is created.
                string parm;
                parm = "UID";
                ins.Parameters.Add( new SqlParameter("@"+parm,SqlDbType.UniqueIdentifier));
                ins.Parameters["@"+parm].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@"+parm].SourceColumn = parm;
                parm = "OE";
                ins.Parameters.Add( new SqlParameter("@" + parm, SqlDbType.NVarChar));
                ins.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + parm].SourceColumn = parm;
                parm = "Nazwa";
                ins.Parameters.Add( new SqlParameter("@" + parm, SqlDbType.NVarChar));
                ins.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + parm].SourceColumn = parm;
                parm = "Aktualny";
                ins.Parameters.Add( new SqlParameter("@" + parm, SqlDbType.Bit));
                ins.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + parm].SourceColumn = parm;
                parm = "Aktualizacja";
                ins.Parameters.Add( new SqlParameter("@" + parm, SqlDbType.DateTime));
                ins.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + parm].SourceColumn = parm;
                parm = "Uzytkownik";
                ins.Parameters.Add( new SqlParameter("@" + parm, SqlDbType.NVarChar));
                ins.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + parm].SourceColumn = parm;

                parm = "UID";
                upd.Parameters.Add( new SqlParameter("@" + parm, SqlDbType.UniqueIdentifier));
                upd.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + parm].SourceColumn = parm;
                parm = "OE";
                upd.Parameters.Add( new SqlParameter("@" + parm, SqlDbType.NVarChar));
                upd.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + parm].SourceColumn = parm;
                parm = "Nazwa";
                upd.Parameters.Add( new SqlParameter("@" + parm, SqlDbType.NVarChar));
                upd.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + parm].SourceColumn = parm;
                parm = "Aktualny";
                upd.Parameters.Add( new SqlParameter("@" + parm, SqlDbType.Bit));
                upd.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + parm].SourceColumn = parm;
                parm = "Aktualizacja";
                upd.Parameters.Add( new SqlParameter("@" + parm, SqlDbType.DateTime));
                upd.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + parm].SourceColumn = parm;
                parm = "Uzytkownik";
                upd.Parameters.Add( new SqlParameter("@" + parm, SqlDbType.NVarChar));
                upd.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + parm].SourceColumn = parm;

                da.InsertCommand = ins;
                da.UpdateCommand = upd;
                // A failure here or in any step above leaves open false and shows the message, and
                // nothing is bound.
                da.Fill(dt);
                open = true;
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
            if(open)
            {
                bs.DataSource = dt;
                // Guid.Empty means add mode. A new row gets a fresh UID and starts as active.
                // It is made current by hand: under Mono AddNew leaves the position on the saved row.
                if(_uid == Guid.Empty)   //dodajemy wiersz
                {
                    drv = (DataRowView)bs.AddNew();
                    bs.Position = bs.IndexOf(drv);
                    // Storing the new Guid in _uid as well keeps SaveData and later lookups
                    // pointed at the row just added.
                    _uid = Guid.NewGuid();
                    drv["UID"] = _uid;
                    drv["Aktualny"] = 1;
                    // Only OE is copied from the earlier row; Nazwa stays empty. If that row no
                    // longer exists, nothing is copied.
                    if( _prevUID != Guid.Empty)         //podpowiadamy nazwe podgrupy z poprzednio zapisanej podgrupy
                    {
                        DataTable dtx = new DataTable();
                        CommonInfo.OpenSQLDataTable(string.Format( "SELECT * FROM fksObiektyEwidencyjne WHERE UID='{0}'",_prevUID), out dtx);
                        if(dtx.Rows.Count > 0)
                            drv["OE"] = dtx.Rows[0]["OE"];
                    }
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // ResetBindings makes bound controls show values set directly on the row
                    // view (under Mono ResetCurrentItem does not).
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = (DataRowView)bs.Current;
                    // A record deleted meanwhile leaves no row: drv stays null and SaveData saves
                    // nothing.
                    if (drv == null) return;
                    // Keeps the edits pending until bs.EndEdit in SaveData commits them.
                    drv.BeginEdit();
                    bs.ResetCurrentItem();

                }
            }
        }

        private void SaveData()
        {
            // ValidateChildren raises Validating on every enabled child control, so the OE and
            // name checks run even on fields the user never entered. Any failed check shows the
            // warning instead of saving.
            if(this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if ( drv != null && this.Validate() )
                {
                    try
                    {
                        // The user and timestamp are written just before EndEdit, so the committed
                        // row carries them.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // After a save in add mode, the next new row suggests the OE of the row
                        // just saved. _uidZ makes the saved UID available through CurrUID.
                        _prevUID = _uid;
                        _uidZ = _uid;
                        drv["Aktualny"] = chbAktualny.Checked;
                        bs.EndEdit();
                        
                        // Update sends the INSERT for an added row and the UPDATE for a modified
                        // one. On a SqlException the handler below reports it and the form stays
                        // open with the row still in place.
                        da.Update(dt);
                        tbKonto.Focus();
                        if(AddKonto)
                        {
                            // If the F_OE list form is open, it is reloaded with the saved row's
                            // UID.
                            Form frm = CommonInfo.FindFormOpen("F_OE");
                            if(frm != null)
                            {
                                ((F_OE)(frm)).LoadData(drv["UID"] != DBNull.Value ? (Guid)drv["UID"] : Guid.Empty);
                            } 
                            // Resetting _uid sends OpenData down the add path. It builds a new
                            // adapter, the fill by Guid.Empty adds nothing, and a fresh row is
                            // appended next to the saved one, which is now Unchanged. The bindings
                            // made in the Shown handler stay attached to the same table.
                            _uid = Guid.Empty;
                            OpenData();
                            tbKonto.Focus();
                        }
                        else
                        {
                            // Edit mode saves only once and returns OK to the caller.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    } catch (SqlException se)
                    {
                        CommonInfo.SQLErrorHandlerMsg(se);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                    "UWaga", MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
        }
        private void Exit()
        {
            // In add mode the caller gets OK even if nothing was saved in this session.
            if(AddKonto) this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #region event handlers

        #region Control event handlers

        /// <summary>
        /// OpenData has to run before the bindings are added, so that they attach to the loaded or
        /// new row, and so that the column MaxLength values come from the schema filled with
        /// AddWithKey.
        /// </summary>
        private void F_JK_PlanKont_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
            // OnPropertyChanged copies each keystroke into the row, and a null value is shown as
            // an empty string.
            tbKonto.DataBindings.Add("Text", bs, "OE", true,DataSourceUpdateMode.OnPropertyChanged,string.Empty);
            tbKonto.MaxLength = dt.Columns["OE"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true,DataSourceUpdateMode.OnPropertyChanged,string.Empty);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            chbAktualny.DataBindings.Add("Checked", bs, "Aktualny", true,DataSourceUpdateMode.OnPropertyChanged);
            // Bound with default settings, these show the audit values in read-only boxes.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbKonto.Focus();
        }
        
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Exit();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

    #endregion control event handlers
        private void F_JK_PlanKont_Add_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control does. A key found in
        /// Parametry.accelHash is marked handled even when it maps to neither Exit nor Save.
        /// </summary>
        private void F_JK_PlanKont_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled=false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            if(Parametry.accelHash.ContainsKey(key))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch( accel )
                {
                    case Accelerators.Exit:
                        this.Exit();
                        break;
                    case Accelerators.Save:
                        this.SaveData();
                        break;
                }
                e.Handled = true;
            }	
        }

        #region validating
        /// <summary>
        /// An empty symbol always fails. In edit mode the stored row is read, and the checks run
        /// only if OE has changed. For example, if a row stored as A1 is changed to B2, the check
        /// fails when any row already has OE B2. Otherwise it fails when fktDowodyKsSzcz has rows
        /// with OE A1. In add mode only uniqueness is checked. Single quotes in the symbol are
        /// doubled before it goes into the query text.
        /// </summary>
        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string konto = tbKonto.Text;
            e.Cancel = konto.Length == 0;
            if(e.Cancel)
            {
                errorProv.SetError(tbKonto,"Symbol OE jest wymagany");
            }
            else
            {
                if(!AddKonto)
                {
                    DataTable dt = new DataTable();
                    CommonInfo.OpenSQLDataTable(string.Format( "SELECT * FROM fksObiektyEwidencyjne WHERE UID='{0}'",_uid), out dt);
                    // The comparison is an exact, case-sensitive string match, so changing only
                    // the letter case counts as a change.
                    if(dt.Rows.Count > 0 && ( (string)dt.Rows[0]["OE"] != konto)) //edycja i zmieniony nr konta
                    {
                        // sprawdzenie czy po zmianie nie istnieje już taki symbol OE
                        if(Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                            string.Format("SELECT COUNT(*) FROM fksObiektyEwidencyjne WHERE OE='{0}'", konto.Replace("'", "''"))))>0)
                        {
                            e.Cancel = true;
                            errorProv.SetError(tbKonto,"Taki symbol OE już jest");
                            return;
                        }

                        // konto now holds the stored symbol, so the postings check looks up the
                        // old OE and not the new one.
                        konto = (string)dt.Rows[0]["OE"];
                        if(Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                            string.Format("SELECT COUNT(*) FROM fktDowodyKsSzcz WHERE OE='{0}'", konto.Replace("'", "''"))))>0)
                        {
                            e.Cancel = true;
                            errorProv.SetError(tbKonto,"Są księgowania - nie można zmieniać OE !");
                            return;
                        }
                    }
                }
                else
                {
                    if(Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                        string.Format("SELECT COUNT(*) FROM fksObiektyEwidencyjne WHERE OE='{0}'", konto.Replace("'", "''"))))>0)
                    {
                        e.Cancel = true;
                        errorProv.SetError(tbKonto,"Taki symbol OE już jest");
                        return;
                    }
                }
            }
        }

        private void tbKonto_Validated(object sender, System.EventArgs e)
        {
            // Clears the error once the field passes its check.
            errorProv.SetError(tbKonto,string.Empty);
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only an empty field fails; a name made of spaces is accepted.
            e.Cancel = tbNazwa.TextLength == 0;
            if(e.Cancel)
            {
                errorProv.SetError(tbNazwa,"Nazwa OE jest wymagana");
            }
        }

        private void tbNazwa_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbNazwa,string.Empty);
        }
    #endregion validating
        #endregion event handlers

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OE_Add));
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblNazwa = new System.Windows.Forms.Label();
            this.panInfoAktualizacja = new System.Windows.Forms.Panel();
            this.chbAktualny = new System.Windows.Forms.CheckBox();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.tbKonto = new norneVia.gnTextBoxCtrl();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panInfoAktualizacja.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(488, 8);
            label2.Name = "lblDataWprowadzenia";
            label2.Size = new System.Drawing.Size(46, 20);
            label2.TabIndex = 2;
            label2.Text = "Dnia:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(60, 8);
            label3.Name = "lblWprowadzil";
            label3.Size = new System.Drawing.Size(102, 20);
            label3.TabIndex = 0;
            label3.Text = "Aktualizował:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Symbol OE";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(786, 69);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(102, 34);
            this.btnExit.TabIndex = 7;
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
            this.btnSave.Location = new System.Drawing.Point(786, 28);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 34);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(24, 76);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(57, 20);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";
            // 
            // panInfoAktualizacja
            // 
            this.panInfoAktualizacja.Controls.Add(this.tbAktualizacja);
            this.panInfoAktualizacja.Controls.Add(label2);
            this.panInfoAktualizacja.Controls.Add(this.tbUzytkownik);
            this.panInfoAktualizacja.Controls.Add(label3);
            this.panInfoAktualizacja.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panInfoAktualizacja.Location = new System.Drawing.Point(0, 202);
            this.panInfoAktualizacja.Margin = new System.Windows.Forms.Padding(0);
            this.panInfoAktualizacja.Name = "panInfoAktualizacja";
            this.panInfoAktualizacja.Size = new System.Drawing.Size(904, 38);
            this.panInfoAktualizacja.TabIndex = 5;
            // 
            // chbAktualny
            // 
            this.chbAktualny.AutoSize = true;
            this.chbAktualny.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbAktualny.Location = new System.Drawing.Point(128, 107);
            this.chbAktualny.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbAktualny.Name = "chbAktualny";
            this.chbAktualny.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbAktualny.Size = new System.Drawing.Size(89, 24);
            this.chbAktualny.TabIndex = 4;
            this.chbAktualny.Text = "Aktualny";
            this.chbAktualny.UseVisualStyleBackColor = true;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(542, 4);
            this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(256, 26);
            this.tbAktualizacja.TabIndex = 3;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(169, 5);
            this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(310, 26);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(120, 73);
            this.tbNazwa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(614, 26);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Location = new System.Drawing.Point(120, 25);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(330, 26);
            this.tbKonto.TabIndex = 1;
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // F_OE_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(904, 240);
            this.Controls.Add(this.tbKonto);
            this.Controls.Add(this.chbAktualny);
            this.Controls.Add(this.panInfoAktualizacja);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_OE_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Obiekty ewidencyjne    dodawanie / edycja ";
            this.Load += new System.EventHandler(this.F_JK_PlanKont_Add_Load);
            this.Shown += new System.EventHandler(this.F_JK_PlanKont_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JK_PlanKont_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panInfoAktualizacja.ResumeLayout(false);
            this.panInfoAktualizacja.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
