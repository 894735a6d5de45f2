/*
 * Adds a market segment row to table tslSegmenty or edits an existing one, depending on the symbol
 * passed to the constructor. On Load, OpenData builds a SqlDataAdapter that selects the rows for
 * that symbol and gives it hand-built insert and update commands. It fills a DataTable and binds
 * both text boxes to it through a BindingSource. Validating handlers require a non-empty symbol, a
 * symbol not already in the table when adding, and a name of at least three characters. SaveData
 * is reached from the Save button or the Save accelerator and uses the adapter that OpenData
 * creates; it writes the row back and closes the dialog with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;


namespace TorsaTec
{
    public class F_SegmentRynku_Add : Form
    {
        #region Dane deklaracyjne
        /// <summary>
        /// Current row of the bound table; only OpenData assigns it, in both add and edit mode.
        /// </summary>
        DataRowView drv;
        DataTable tslSegmentRynku = new DataTable();
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Empty means add mode, anything else is the symbol of the row to edit.
        /// </summary>
        private string _symbol;
        private SqlDataAdapter da;
        private SqlConnection conn;
	private System.ComponentModel.IContainer components;
        private norneVia.gnTextBoxCtrl tbSymbol;
        private norneVia.gnTextBoxCtrl tbOpis;
        private System.Windows.Forms.ErrorProvider errorProv;
        private Button btnExit;
        private Panel panButtons;
        private Button btnSave;
        #endregion

        #region Konstruktor
        public F_SegmentRynku_Add(string symbol)
        {
            InitializeComponent();
            // Null is turned into empty here, so OpenData and tbSymbol_Validating can test Length
            // and compare to string.Empty without null checks.
            _symbol = symbol ?? string.Empty;
            // Typed letters become upper case, so "ab" is bound and saved as "AB".
            tbSymbol.CharacterCasing = CharacterCasing.Upper;
        }
        #endregion

        #region Właściwości
        /// <summary>
        /// Read by the caller after the dialog returns OK, it gives the symbol as saved, including
        /// a renamed one.
        /// </summary>
        public string CurrSymbol
        {
            get
            {
                return Convert.ToString(drv["SymbolRynku"]);
            }
        }
        #endregion

        #region Metody
        private void SaveData()
        {
            // Runs the Validating handler of every enabled child, so an empty or duplicate symbol
            // or a short name stops the save before any database call.
            if(ValidateChildren(ValidationConstraints.Enabled))
            {
                if(Validate())
                {
                    try
                    {
                        // Commits the pending edit from the bound controls into the row; without
                        // it the row's state would not be Added or Modified and Update would write
                        // nothing.
                        bs.EndEdit();
                        // Sends the insert command for an Added row and the update command for a
                        // Modified row, opening the closed connection for the call.
                        da.Update(tslSegmentRynku);
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException e)
                    {
                        // The dialog stays open with the user's input, so the save can be tried
                        // again after the error is shown.
                        bool go_on =CommonInfo.SQLErrorHandlerMsg(e);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void OpenData()
        {
            bool dataOpened=false;

            try
            {
                conn = new SqlConnection(CommonInfo.ConnectionString);
                string sqltext = "select * from tslSegmenty WHERE SymbolRynku=@SymbolSzukany";
                SqlCommand cmd = new SqlCommand(sqltext, conn);
                // The symbol goes in as a parameter, so quotes in it need no escaping here.
                cmd.Parameters.AddWithValue("@SymbolSzukany", _symbol ?? string.Empty);
                conn.Open();

                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the key and the column lengths, which set the text box
                // MaxLength values below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand insCmd = new SqlCommand("insert into tslSegmenty\r\n                                                        (SymbolRynku, Nazwa, Aktualizacja, Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@SymbolRynku, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // WHERE uses the original symbol and SET writes the current one, so renaming "A"
                // to "B" updates the row still stored as "A".
                SqlCommand updCmd = new SqlCommand("update tslSegmenty set SymbolRynku=@SymbolRynkuNowy, Nazwa=@Nazwa, \r\n                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE SymbolRynku = @SymbolRynku", da.SelectCommand.Connection);
                // Each parameter is named "@" plus its column, and SourceColumn plus SourceVersion
                // tell Update which value of the row to send.
                string c = "SymbolRynku";
                //insert        
                insCmd.Parameters.Add(new SqlParameter("@" + c, SqlDbType.NVarChar));
                insCmd.Parameters["@" + c].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + c].SourceColumn = c;
                c = "Nazwa";
                insCmd.Parameters.Add(new SqlParameter("@" + c, SqlDbType.NVarChar));
                insCmd.Parameters["@" + c].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + c].SourceColumn = c;
                c = "Aktualizacja";
                insCmd.Parameters.Add(new SqlParameter("@" + c, SqlDbType.DateTime));
                insCmd.Parameters["@" + c].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + c].SourceColumn = c;
                c = "Uzytkownik";
                insCmd.Parameters.Add(new SqlParameter("@" + c, SqlDbType.NVarChar));
                insCmd.Parameters["@" + c].SourceVersion = DataRowVersion.Current; insCmd.Parameters["@" + c].SourceColumn = c;

                //update
                c = "SymbolRynku";
                updCmd.Parameters.Add(new SqlParameter("@" + c, SqlDbType.NVarChar));
                updCmd.Parameters["@" + c].SourceVersion = DataRowVersion.Original; updCmd.Parameters["@" + c].SourceColumn = c;
                updCmd.Parameters.Add(new SqlParameter("@" + c + "Nowy", SqlDbType.NVarChar));
                updCmd.Parameters["@" + c + "Nowy"].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + c + "Nowy"].SourceColumn = c;
                c = "Nazwa";
                updCmd.Parameters.Add(new SqlParameter("@" + c, SqlDbType.NVarChar));
                updCmd.Parameters["@" + c].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + c].SourceColumn = c;
                c = "Aktualizacja";
                updCmd.Parameters.Add(new SqlParameter("@" + c, SqlDbType.DateTime));
                updCmd.Parameters["@" + c].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + c].SourceColumn = c;
                c = "Uzytkownik";
                updCmd.Parameters.Add(new SqlParameter("@" + c, SqlDbType.NVarChar));
                updCmd.Parameters["@" + c].SourceVersion = DataRowVersion.Current; updCmd.Parameters["@" + c].SourceColumn = c;

                da.InsertCommand = insCmd;
                da.UpdateCommand = updCmd;

                // Fill also builds the table's columns, which the bindings and MaxLength lines
                // below need even when no row matches.
                da.Fill(tslSegmentRynku);
                conn.Close();
                dataOpened = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                // Nothing is bound then, so the dialog closes instead of saving nothing.
                DialogResult = DialogResult.Cancel;
            }

            // After a failed load nothing is bound and drv stays null.
            if (dataOpened)
            {
                bs.DataSource = tslSegmentRynku;
                tbSymbol.DataBindings.Add("Text", bs, "SymbolRynku");
                // The checks come after the bindings: under Mono a binding's own check would clear them.
                this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
                tbOpis.DataBindings.Add("Text", bs, "Nazwa");
                this.tbOpis.Validating += new System.ComponentModel.CancelEventHandler(this.tbOpis_Validating);
                tbSymbol.MaxLength=tslSegmentRynku.Columns["SymbolRynku"].MaxLength;
                tbOpis.MaxLength=tslSegmentRynku.Columns["Nazwa"].MaxLength;

                // An empty symbol (null is taken as empty) means adding a new segment; any other
                // value opens the row found by the select for editing.
                if (_symbol.Length == 0)
                {
                    // AddNew appends a row and makes it current; user and timestamp are set in
                    // code because the form has no fields for them.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Refreshes the bound controls so they show the new current row.
                    bs.ResetCurrentItem();
                    
                }
                else
                {
                    // Edit mode takes the first row the select returned; BeginEdit keeps the
                    // original values that the update's WHERE clause uses.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();
                }
            }
        }
        #endregion
        #region Metody zdarzeniowe
        /// <summary>
        /// Loading happens here rather than in the constructor, so Cancel set on a failure ends the
        /// shown dialog.
        /// </summary>
        private void F_SegmentRynku_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit has CausesValidation off and DialogResult Cancel, so it closes even while a
            // field is invalid.
            Close();
        }

        private void F_SegmentRynku_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview is on, so the form sees keys before the focused text box does.
            AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
            Accelerators fires = Accelerators.Unspecified;

            // Only keys found in the map are handled, and they are marked Handled even when the
            // action is neither Exit nor Save.
            if (Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                fires = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (fires)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }        
        }
        private void F_SegmentRynku_Add_Shown(object sender, EventArgs e)
        {
            // The symbol box is tried first; the name box takes focus when the symbol box cannot.
            if (tbSymbol.CanFocus)
            {
                tbSymbol.Focus();
            }
            else
            {
                tbOpis.Focus();
            }

        }
        private void tbOpis_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // Spaces don't count: "  ab  " trims to 2 characters and fails.
            if (tbOpis.Text.Trim().Length < 3)
            {
                errorProv.SetError(tbOpis, "Nazwa nie może być krótsza niż 3 znaki!!");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Clears the error once the value passes validation.
        /// </summary>
        private void tbOpis_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbOpis, "");
                    }

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;

            if (tbSymbol.Text.Trim().Length < 1)
            {
                errorProv.SetError(tbSymbol, "Symbol statusu musi mieć co najmniej 1 znak!!");
                e.Cancel = true;
            }
            else
            {
                // Quotes are doubled before the symbol goes into the SQL literal, so O'K is sent
                // as O''K.
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(SymbolRynku) FROM tslSegmenty WHERE SymbolRynku='{0}'", tbSymbol.Text.Replace("'", "''")))) > 0)
                {
                    // Only add mode rejects an existing symbol; in edit mode the row being edited
                    // matches its own symbol.
                    if (_symbol == string.Empty)
                    {
                        e.Cancel = true;
                        errorProv.SetError(tbSymbol, "Taki symbol rynku już istnieje");
                    }
                }
            }
        }
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, "");
        }
        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The form owns the connection OpenData created and disposes it together with its
            // components.
            if (disposing && (conn != null))
            {
                conn.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblSymbol;
            System.Windows.Forms.Label lblOpis;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SegmentRynku_Add));
            this.tbSymbol = new norneVia.gnTextBoxCtrl();
            this.tbOpis = new norneVia.gnTextBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panButtons = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            lblSymbol = new System.Windows.Forms.Label();
            lblOpis = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSymbol
            // 
            lblSymbol.AutoSize = true;
            lblSymbol.Location = new System.Drawing.Point(7, 20);
            lblSymbol.Name = "lblSymbol";
            lblSymbol.Size = new System.Drawing.Size(51, 15);
            lblSymbol.TabIndex = 2;
            lblSymbol.Text = "Symbol:";
            // 
            // lblOpis
            // 
            lblOpis.AutoSize = true;
            lblOpis.Location = new System.Drawing.Point(23, 50);
            lblOpis.Name = "lblOpis";
            lblOpis.Size = new System.Drawing.Size(35, 15);
            lblOpis.TabIndex = 3;
            lblOpis.Text = "Opis:";
            // 
            // tbSymbol
            // 
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(64, 17);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(42, 21);
            this.tbSymbol.TabIndex = 3;
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // tbOpis
            // 
            this.tbOpis.AutoSelectText = false;
            this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpis.Location = new System.Drawing.Point(64, 47);
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(304, 21);
            this.tbOpis.TabIndex = 4;
            this.tbOpis.Validated += new System.EventHandler(this.tbOpis_Validated);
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
            this.panButtons.Location = new System.Drawing.Point(386, 0);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(109, 87);
            this.panButtons.TabIndex = 5;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(12, 45);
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
            this.btnSave.Location = new System.Drawing.Point(12, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // F_SegmentRynku_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(495, 87);
            this.Controls.Add(this.panButtons);
            this.Controls.Add(lblOpis);
            this.Controls.Add(this.tbOpis);
            this.Controls.Add(lblSymbol);
            this.Controls.Add(this.tbSymbol);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SegmentRynku_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dodawanie / edycja segmentu rynku";
            this.Load += new System.EventHandler(this.F_SegmentRynku_Add_Load);
            this.Shown += new System.EventHandler(this.F_SegmentRynku_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SegmentRynku_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
