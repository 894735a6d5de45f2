/*
 * Shows a modal dialog that books one entry line of an accounting document to an account the user
 * picks. The constructor receives the document and line identifiers, the amount, the side, an
 * ordinal, the unit and the year. Shown fills the header, the amount and a default account read
 * from fksJednKalk. Konto resolves account text to a fktPlanKont UID and is the only method that
 * sets a found UID in _UIDk, which SaveData needs before it writes. SaveData stores the chosen
 * account as the unit's default for that side, inserts the line into fktDowodyKsSzcz and closes
 * with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using norneVia;
using lanroVio;
namespace P88_FK
{
    public class F_Dekret_SaldoRK : System.Windows.Forms.Form
    {
        private DataRowView drv;
        private string _RokObr;
        private short _JK;
        private Guid _UIDd;
        private Guid _UIDds;
        private decimal _Kwota;
        /// <summary>
        /// A value of 1 means Wn and KontoSwn. In SaveData any other value means Ma and KontoSma,
        /// but Shown reads a default account only for 0.
        /// </summary>
        private byte _Strona;
        /// <summary>
        /// A value of 0 is written as SQL NULL into lpw. Any other value is written as a number.
        /// </summary>
        private long _Lp;
        #region Designer
        private System.ComponentModel.IContainer components;
        private norneVia.gnTextBoxCtrl tbTresc;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label LDow;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblKonto;
        private System.Windows.Forms.Label lblBiezacySTan;
        private norneVia.gnTextBoxCtrl tbKonto;
        private System.Windows.Forms.Button btnKonto;
        private norneVia.gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label label1;
        private norneVia.gnTextBoxCtrl tbStrona;
        #endregion 

        /// <summary>
        /// Guid.Empty means no valid account has been resolved yet. Konto sets it, and
        /// tbKonto_Leave clears it when the text is blank.
        /// </summary>
        private Guid _UIDk = Guid.Empty;

        public F_Dekret_SaldoRK(Guid UIDds, Guid UIDd, decimal Kwota, byte Strona,long Lp,short JK,string RokObr)
        {
            InitializeComponent();
            _UIDd = UIDd;
            _UIDds = UIDds;
            _JK = JK;
            _RokObr = RokObr;
            _Kwota = Kwota;
            _Strona = Strona;
            _Lp = Lp;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the quoted literals of the SQL strings
        /// built here. Null passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The steps run in order: field validation, account recheck, amount normalisation, then
        /// the two writes. Any failed step returns before anything is written.
        /// </summary>
        private void SaveData()
        {
            // Runs the Validating handlers of enabled child controls. An empty account, amount or
            // text cancels, and the warning box below is shown.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    // _UIDk is set only by Konto(), so an account that fails the lookup blocks the
                    // save silently.
                    Konto(tbKonto.Text.Trim());
                    if (_UIDk == Guid.Empty)
                        return; // podane konto nie zostalo sprawdzone

                    if (tbKwota.TextLength > 0) // sprawdzenie czy kwota nie jest zero
                    {
                        decimal decValue = 0;
                        // Text that cannot be parsed becomes 0, which then ends the save without
                        // any message.
                        try
                        { decValue = Convert.ToDecimal(tbKwota.Text); }
                        catch
                        { decValue = 0; }
                        // Rounds half away from zero, so a parsed 2.345 becomes 2.35 and -2.345
                        // becomes -2.35.
                        decValue = Math.Round(decValue, 2, MidpointRounding.AwayFromZero);
                        // Writes the rounded value back because the INSERT reads tbKwota.Text, not
                        // decValue. The text uses the current culture's separator, so the INSERT
                        // replaces a comma with a dot.
                        tbKwota.Text = Convert.ToString(decValue);
                        if (decValue == 0)
                            return;
                    }

                    try
                    {
                        // Saves the account as the unit's default for this side, so the next
                        // opening of the dialog pre-fills it in Shown.
                        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fksJednKalk SET {0}='{1}' WHERE JK={2}",_Strona==1?"KontoSwn":"KontoSma",EscapeSql(tbKonto.Text.Trim()), _JK));
                        // Uses _UIDds as the new row's UID and links it to the document _UIDd and
                        // the resolved account _UIDk. WskTriger is always 1.
                        CommonInfo.ExecuteNonQuerySQL(
                           string.Format(@"INSERT INTO fktDowodyKsSzcz (UID,UID_fktDowodyKs,UID_fktPlanKont,Tresc,Strona,Kwota,lpw,WskTriger) 
                        Values ('{0}','{1}','{2}','{3}','{4}',{5},{6},1)", _UIDds,_UIDd,_UIDk,EscapeSql(tbTresc.Text.Trim()),_Strona,tbKwota.Text.Trim().Replace(",","."),_Lp==0?"Null":_Lp.ToString())
                       );

                        // Only a run without an SqlException reaches this line. The caller sees
                        // OK, while a database error leaves the form open after the message.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
        }

    
        private void F_Dekret_SaldoRK_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before its controls. Any key found in
        /// Parametry.accelHash is marked handled, even when it is neither Exit nor Save.
        /// </summary>
        private void F_Dekret_SaldoRK_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case Accelerators.Exit:
                        Close();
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
            Close();
        }

        private void tbKonto_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbKonto, String.Empty);
        }

        /// <summary>
        /// Checks only that the field is not empty. Konto checks whether the account exists, when
        /// focus leaves the field and again in SaveData.
        /// </summary>
        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbKonto.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKonto, "Pole wymagane");
                return;
            }
        }

        private void tbKwota_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbKwota, String.Empty);
        }

        /// <summary>
        /// Checks only that the field is not empty. SaveData parses the number and rejects zero.
        /// </summary>
        private void tbKwota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbKwota.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKwota, "Pole wymagane");
                return;
            }

        }

        private void tbTresc_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbTresc, String.Empty);
        }

        private void tbTresc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbTresc.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbTresc, "Pole wymagane");
                return;
            }

        }
      
        private void btnKonto_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty);
        }

        /// <summary>
        /// Searches the same filtered set of fktPlanKont rows that Konto accepts: this unit and
        /// year, Rozrachunki 0, Fifo null or 0, Wprow 1. A chosen account therefore resolves when
        /// Konto is called.
        /// </summary>
        private void WyszukajKonto(string PoczKonta)
        {
            string knt = string.Empty;
            lanroVio.F_SearchForm Wybor = new lanroVio.F_SearchForm();
            Wybor.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={0}) AND (RokObr='{1}') AND (Rozrachunki=0) AND (IsNull(Fifo,0)=0) AND (Wprow=1) AND <SearchFields> ORDER BY Konto",_JK,EscapeSql(_RokObr));
            Wybor.KeyField = "Konto";
            Wybor.KeyFieldVisble = true;
            Wybor.Fields4Filter = new string[] { "Konto", "Nazwa" };
            Wybor.Fields4FilterType = new string[] { "S", "S" };
            Wybor.FieldsNames = new string[] { "Konto", "Nazwa" };
            Wybor.AddOnFields = new string[] {"Wprow"};
            Wybor.AddOnFieldsNames = new string[] {"Wprow"};
            Wybor.DefaultField = "Konto";
            Wybor.DefaultValues = new string[] {PoczKonta,""};
            // With a non-empty prefix such as "201", the dialog searches for accounts starting
            // with 201 as soon as it opens.
            if (PoczKonta != string.Empty)
            {
                Wybor.DefaultFieldOperand = lanroVio.F_SearchForm.Operands.StartsWith;
                Wybor.AutoSearch = true;
            }
            Wybor.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (Wybor.ShowDialog() == DialogResult.OK)
                if (Wybor.KeyValue != null)
                {
                    knt = (string) Wybor.KeyValue;
               }

            // Cancelling or getting a null key leaves knt empty. tbKonto and _UIDk are then left
            // as they were, and only the prompt is shown.
            if (knt != string.Empty)
            {
                tbKonto.Text = knt;
                Konto(knt);
            }
            else
            {
                lblKonto.Text = "Podaj konto !!!";
            }
        }

        /// <summary>
        /// Runs once the form is displayed. It reads the document number, sets the side text and
        /// the amount, then pre-fills the account.
        /// </summary>
        private void F_Dekret_SaldoRK_Shown(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM fktDowodyKs  WHERE UID='{0}'", _UIDd), out dt);
            if (dt.Rows.Count!=0)
            {
                LDow.Text = " dowód księgowy:  " + (string)dt.Rows[0]["NrDow"];
            }

            if (_Strona==1)
                tbStrona.Text = "Wn";
            else
                tbStrona.Text = "Ma";
            // Formats with two decimals, for example 1234.5 becomes 1234.50, using the current
            // culture's decimal separator.
            tbKwota.Text = _Kwota.ToString("0.00");
            dt = new DataTable();
            CommonInfo.OpenSQLDataTable(string.Format(@"SELECT KontoSwn,KontoSma FROM fksJednKalk  WHERE JK={0}", _JK), out dt);
            if (dt.Rows.Count != 0)
            {
                // Takes the default account for this side only when it is not NULL. A side value
                // other than 0 or 1 gets no default.
                if (_Strona == 1 && dt.Rows[0]["KontoSwn"] != DBNull.Value)
                    tbKonto.Text = (string)dt.Rows[0]["KontoSwn"];
                else if (_Strona == 0 && dt.Rows[0]["KontoSma"] != DBNull.Value)
                    tbKonto.Text = (string)dt.Rows[0]["KontoSma"];
            }
            if (tbKonto.Text.Length > 0)
            {
                // Resolves the pre-filled account so that _UIDk and the name label match it before
                // the user edits anything.
                Konto(tbKonto.Text);
           }
            else
            {
                lblKonto.Text = "Podaj konto !!!";
            }
        }

        /// <summary>
        /// A blank field clears the resolved account. An account that is not found opens the search
        /// with the typed text as a starts-with prefix.
        /// </summary>
        private void tbKonto_Leave(object sender, EventArgs e)
        {
            string konto = tbKonto.Text.Trim();
            if (konto.Length == 0)
            {
                _UIDk = Guid.Empty;
                lblKonto.Text = "Podaj konto !!!";
                return;
            }
            Konto(konto);
            if (_UIDk == System.Guid.Empty)
                WyszukajKonto(konto);
        }

        /// <summary>
        /// Matches the account text exactly, under the same filters as the search dialog. With no
        /// match _UIDk is cleared; otherwise the first row's name and UID are taken.
        /// </summary>
        private void Konto(string konto)
        {
            DataTable dt;
            CommonInfo.OpenSQLDataTable(string.Format(@"select  UID,Nazwa FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}') AND (Wprow=1) AND (Rozrachunki=0) AND (IsNull(Fifo,0)=0)  ", _JK,EscapeSql(_RokObr)
                    ,EscapeSql(konto)), out dt);

            if (dt.Rows.Count == 0)
            {
                _UIDk = Guid.Empty;
                lblKonto.Text = "Podaj prawidłowe konto !!!"; ;
            }
            else
            {
                lblKonto.Text = (string)dt.Rows[0]["Nazwa"];
                _UIDk = (Guid)dt.Rows[0]["UID"];
            }



        }

        #region kod wygenerowany przez projektanta

        /// <summary>
        /// Clean up any resources being used.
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
        /// btnExit and btnKonto have CausesValidation false, so closing and searching work while
        /// required fields are empty. AutoValidate EnableAllowFocusChange lets focus leave an
        /// invalid field, which leaves ValidateChildren in SaveData as the gate before saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dekret_SaldoRK));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbKonto = new norneVia.gnTextBoxCtrl();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LDow = new System.Windows.Forms.Label();
            this.tbTresc = new norneVia.gnTextBoxCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblKonto = new System.Windows.Forms.Label();
            this.lblBiezacySTan = new System.Windows.Forms.Label();
            this.btnKonto = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbKwota = new norneVia.gnTextBoxCtrl();
            this.tbStrona = new norneVia.gnTextBoxCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(9, 215);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(96, 17);
            this.lblNazwa.TabIndex = 4;
            this.lblNazwa.Text = "Treść dekretu";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto.Location = new System.Drawing.Point(110, 6);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(520, 26);
            this.tbKonto.TabIndex = 2;
            this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(868, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 14;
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
            this.btnSave.Location = new System.Drawing.Point(868, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // LDow
            // 
            this.LDow.AutoSize = true;
            this.LDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LDow.Location = new System.Drawing.Point(12, 9);
            this.LDow.Name = "LDow";
            this.LDow.Size = new System.Drawing.Size(111, 15);
            this.LDow.TabIndex = 0;
            this.LDow.Text = "dowód księgowy";
            // 
            // tbTresc
            // 
            this.tbTresc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTresc.AutoSelectText = false;
            this.tbTresc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTresc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTresc.Location = new System.Drawing.Point(109, 209);
            this.tbTresc.MaxLength = 100;
            this.tbTresc.Name = "tbTresc";
            this.tbTresc.Size = new System.Drawing.Size(706, 26);
            this.tbTresc.TabIndex = 5;
            this.tbTresc.Text = "Różnica kursowa";
            this.tbTresc.Validating += new System.ComponentModel.CancelEventHandler(this.tbTresc_Validating);
            this.tbTresc.Validated += new System.EventHandler(this.tbTresc_Validated);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblKonto);
            this.panel1.Controls.Add(this.lblBiezacySTan);
            this.panel1.Controls.Add(this.tbKonto);
            this.panel1.Controls.Add(this.btnKonto);
            this.panel1.Location = new System.Drawing.Point(-1, 95);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(963, 60);
            this.panel1.TabIndex = 15;
            // 
            // lblKonto
            // 
            this.lblKonto.AutoSize = true;
            this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKonto.ForeColor = System.Drawing.Color.Red;
            this.lblKonto.Location = new System.Drawing.Point(91, 36);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(87, 17);
            this.lblKonto.TabIndex = 5;
            this.lblKonto.Text = "nazwa konta";
            // 
            // lblBiezacySTan
            // 
            this.lblBiezacySTan.AutoSize = true;
            this.lblBiezacySTan.Location = new System.Drawing.Point(687, 10);
            this.lblBiezacySTan.Name = "lblBiezacySTan";
            this.lblBiezacySTan.Size = new System.Drawing.Size(43, 15);
            this.lblBiezacySTan.TabIndex = 3;
            this.lblBiezacySTan.Text = "Strona";
            // 
            // btnKonto
            // 
            this.btnKonto.CausesValidation = false;
            this.btnKonto.FlatAppearance.BorderSize = 0;
            this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
            this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto.Location = new System.Drawing.Point(10, 6);
            this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto.Name = "btnKonto";
            this.btnKonto.Size = new System.Drawing.Size(75, 28);
            this.btnKonto.TabIndex = 0;
            this.btnKonto.TabStop = false;
            this.btnKonto.Text = "&Konto";
            this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto.UseVisualStyleBackColor = true;
            this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 17);
            this.label1.TabIndex = 16;
            this.label1.Text = "Kwota";
            // 
            // tbKwota
            // 
            this.tbKwota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.Location = new System.Drawing.Point(109, 164);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(239, 26);
            this.tbKwota.TabIndex = 17;
            this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota_Validating);
            this.tbKwota.Validated += new System.EventHandler(this.tbKwota_Validated);
            // 
            // tbStrona
            // 
            this.tbStrona.AutoSelectText = false;
            this.tbStrona.BackColor = System.Drawing.SystemColors.Control;
            this.tbStrona.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbStrona.FocusedForeColor = System.Drawing.Color.Black;
            this.tbStrona.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbStrona, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbStrona.Location = new System.Drawing.Point(735, 99);
            this.tbStrona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbStrona.Name = "tbStrona";
            this.tbStrona.ReadOnly = true;
            this.tbStrona.Size = new System.Drawing.Size(56, 26);
            this.tbStrona.TabIndex = 6;
            // 
            // F_Dekret_SaldoRK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(989, 247);
            this.Controls.Add(this.tbStrona);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.LDow);
            this.Controls.Add(this.tbTresc);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Dekret_SaldoRK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Saldo dowodu ksiegowego jako różnica kursowa";
            this.Load += new System.EventHandler(this.F_Dekret_SaldoRK_Load);
            this.Shown += new System.EventHandler(this.F_Dekret_SaldoRK_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dekret_SaldoRK_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
