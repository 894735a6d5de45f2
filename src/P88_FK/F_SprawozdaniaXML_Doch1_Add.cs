/*
 * Edits or adds one row of fksSprFinU in a modal dialog. The constructor only stores its
 * arguments. The Shown handler calls OpenData, which builds a SqlDataAdapter with its own insert
 * and update commands, fills dt by ID and binds the text boxes through bs. OpenData then either
 * starts a new row with AddNew when the query found nothing, or calls BeginEdit on the loaded row.
 * drv, set there, is the row view that the four amount Leave handlers write parsed and rounded
 * values into, while the matching Validating handlers mark text that does not parse. SaveData,
 * reached from the Save button or the Save accelerator, validates the enabled boxes, commits the
 * pending edit, has the adapter insert or update, and then closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Dialog for one row of fksSprFinU. It sets DialogResult.OK only after the row has been
    /// written.
    /// </summary>
    public class F_SprawozdaniaXML_Doch1_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// The row being edited, taken from bs.Current in OpenData: either the new row from AddNew
        /// or the loaded one. It is null until OpenData has bound the data, and the amount Leave
        /// handlers write through it.
        /// </summary>
        private System.Data.DataRowView drv;
        /// <summary>
        /// Created in OpenData and holding the select, insert and update commands. SaveData relies
        /// on those commands being in place when it calls Update.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Sits between dt and every bound box. Its Current item is the row that SaveData commits
        /// with EndEdit.
        /// </summary>
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Filled by the ID query. The form works on the single row that bs exposes as Current.
        /// </summary>
        private System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Used only to build the select text in OpenData.
        /// </summary>
        private int _ID;
        private int _IDs;
        private int _IDss;
        /// <summary>
        /// Chooses whether the four legal-basis boxes are bound or disabled, and is stored in the
        /// Typ column of a new row.
        /// </summary>
        private F_SprawozdaniaXML_Doch1.TypNoty _Typ;
        /// <summary>
        /// Copied into the LNazwa heading in OpenData. It is not written to the database.
        /// </summary>
        private string _Nazwa;
        #region Kod generowany przez Dizajner Windows Form
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbKwota1;
        private System.Windows.Forms.Label lNazwa2;
        /// <summary>
        /// Holds the error marks on the four amount boxes. The Validating handlers set a mark and
        /// the Validated handlers clear it.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lNazwa1;
        private System.Windows.Forms.Label LNazwa;
        private norneVia.gnTextBoxCtrl tbKwota2;
        private System.Windows.Forms.Label label6;
        private norneVia.gnTextBoxCtrl tbLit;
        private System.Windows.Forms.Label label5;
        private norneVia.gnTextBoxCtrl tbPkt;
        private System.Windows.Forms.Label label4;
        private norneVia.gnTextBoxCtrl tbUst;
        private System.Windows.Forms.Label label3;
        private norneVia.gnTextBoxCtrl tbArt;
        private System.Windows.Forms.Label label2;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private norneVia.gnTextBoxCtrl tbLp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private norneVia.gnTextBoxCtrl tbKwota2p;
        private norneVia.gnTextBoxCtrl tbKwota1p;
        /// <summary>
        /// ID selects the row to edit. IDs and IDss fill the two key columns of a new row, and -1
        /// leaves them unset. Nazwa is used only as the heading text.
        /// </summary>
        public F_SprawozdaniaXML_Doch1_Add(int IDs, int IDss, F_SprawozdaniaXML_Doch1.TypNoty Typ, int ID, string Nazwa)
		{
			// Creates the controls and wires their events. No data is read here; loading waits
			// until the Shown event calls OpenData.
			InitializeComponent();
            // The arguments are only stored. Nothing reaches the database until OpenData runs.
            _ID = ID;
            _IDs = IDs;
            _IDss = IDss;
            _Typ = Typ;
            _Nazwa = Nazwa;
                        
		}
        #endregion

        #region Funkcje lokalne

        /// <summary>
        /// Shared by btnSave_Click and the Save accelerator, and the only method that writes to the
        /// database. It reads the row that OpenData has already bound.
        /// </summary>
        private void SaveData()
        {
            // Disabled boxes, such as the legal-basis boxes for PodDochH, are skipped.
            // AutoValidate lets focus leave an invalid box, so this is the step that stops a save
            // with a bad amount.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validates the focused control once more. When it fails, no message is shown and
                // the dialog stays open.
                if (this.Validate())
                {                    
                    try
                    {
                        // Commits the pending edit from AddNew or BeginEdit into the row. Without
                        // it the added row is not yet in dt and edited values are still only
                        // proposed, so Update would write nothing.
                        this.bs.EndEdit();
                        // Update runs the INSERT for a row in Added state and the UPDATE for a
                        // Modified one. An unchanged row sends nothing. Only SqlException is
                        // handled below; any other exception leaves this method and the dialog
                        // stays open.
                        this.da.Update(dt);
                        // The caller sees OK only on this path. Closing any other way leaves the
                        // Cancel result from btnExit or None.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (System.Data.SqlClient.SqlException err)
                    {
                        // The exception goes to CommonInfo.SQLErrorHandlerMsg and the dialog stays
                        // open. EndEdit has already run, so the row keeps its Added or Modified
                        // state in dt and a later save sends the same kind of command again.
                        CommonInfo.SQLErrorHandlerMsg(err);
                    }
                } 
            }
            else
            {
                // Shown when an enabled box fails its Validating check, for example an amount that
                // does not parse. Nothing is committed or written on this path.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Builds the adapter and its commands, fills dt, binds the boxes, and then picks add mode
        /// or edit mode from the row count. It must run before any amount Leave handler, because
        /// those handlers write through drv.
        /// </summary>
        private void OpenData()
        {
            // fill stays false when building the adapter or filling fails. In that case the error
            // text is shown and no box is bound.
            bool fill = false;
            try
            {
                // Set first inside the try, so the heading shows even when building the commands
                // or filling fails.
                LNazwa.Text = _Nazwa;
                // _ID is an int, so the text holds only a number. When no row has this ID, the
                // table stays empty and a new row is started below.
                SqlCommand selectCommand = new SqlCommand(string.Format("select * from  fksSprFinU WHERE ID={0}", _ID), CommonInfo.Conn);
                // Uses the connection from CommonInfo. When that connection is closed, Fill opens
                // it and closes it again.
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey loads the key and the string column lengths along with the data. The
                // MaxLength values applied to the text boxes below depend on it.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                // ID is not sent with the insert, and nothing is read back into dt afterwards.
                SqlCommand commInsert = new SqlCommand(@"INSERT INTO fksSprFinU
                   (ID_fksSprFin,ID_fksSprFinS,Typ,P,Lp, NazwaPozycji,Artykul,Ustep,Punkt,Litera,
                    Kwota1,Kwota2,Kwota1p,Kwota2p,Aktualizacja, Uzytkownik)
                    Values(@ID_fksSprFin,@ID_fksSprFinS,@Typ,@P,@Lp,@NazwaPozycji,@Artykul,@Ustep,@Punkt,@Litera,
                    @Kwota1,@Kwota2,@Kwota1p,@Kwota2p,@Aktualizacja,@Uzytkownik)", da.SelectCommand.Connection);
                // Only the editable columns are written, so ID_fksSprFin, ID_fksSprFinS, Typ and P
                // keep the values set at insert. The row is matched by ID alone, so the last save
                // overwrites any other change to that row.
                SqlCommand commUpdate = new SqlCommand(@"UPDATE fksSprFinU
                    SET Lp=@Lp,NazwaPozycji=@NazwaPozycji,Artykul=@Artykul,Ustep=@Ustep,Punkt=@Punkt,Litera=@Litera,
                    Kwota1=@Kwota1,Kwota2=@kwota2, Kwota1p=@Kwota1p,Kwota2p=@kwota2p,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                    WHERE ID=@ID", da.SelectCommand.Connection);
                
                // Each parameter takes the Current value of the column with the same name when
                // Update runs. Every @name in the SQL text above needs a matching entry here.
                string column;
                // The insert parameter list covers every column in the INSERT text, in the same
                // order. SqlDbType must match the database column: Int for keys and Lp, TinyInt
                // for Typ, Bit for P, NVarChar for text, Money for amounts and DateTime for the
                // timestamp.
                column = "ID_fksSprFin";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Int));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "ID_fksSprFinS";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Int));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "Typ";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.TinyInt));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "P";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Bit));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "Lp";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Int));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "NazwaPozycji";
                // No size is given for the NVarChar parameters, so the size comes from each value
                // when the command runs. The MaxLength limits set on the text boxes later keep
                // input within the column lengths.
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "Artykul";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "Ustep";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "Punkt";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "Litera";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "Kwota1";
                // Money holds four decimal places. The Leave handlers round to two before a value
                // gets here, for example 10.005 is stored as 10.01.
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Money));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "Kwota2";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Money));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "Kwota1p";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Money));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "Kwota2p";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Money));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "Aktualizacja";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.DateTime));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                column = "Uzytkownik";
                commInsert.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                commInsert.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commInsert.Parameters["@" + column].SourceColumn = column;
                // ID is only matched, never set. No box is bound to it, so its Current value is
                // the loaded one.
                column = "ID";
                // The update list starts with the key, then follows the editable columns in the
                // SET clause. Typ, P and the two foreign keys have no parameter here because the
                // UPDATE text does not change them.
                commUpdate.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Int));
                commUpdate.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commUpdate.Parameters["@" + column].SourceColumn = column;
                column = "Lp";
                commUpdate.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Int));
                commUpdate.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commUpdate.Parameters["@" + column].SourceColumn = column;
                column = "NazwaPozycji";
                commUpdate.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                commUpdate.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commUpdate.Parameters["@" + column].SourceColumn = column;
                column = "Artykul";
                commUpdate.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                commUpdate.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commUpdate.Parameters["@" + column].SourceColumn = column;
                column = "Ustep";
                commUpdate.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                commUpdate.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commUpdate.Parameters["@" + column].SourceColumn = column;
                column = "Punkt";
                commUpdate.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                commUpdate.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commUpdate.Parameters["@" + column].SourceColumn = column;
                column = "Litera";
                commUpdate.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                commUpdate.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commUpdate.Parameters["@" + column].SourceColumn = column;
                column = "Kwota1";
                commUpdate.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Money));
                commUpdate.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commUpdate.Parameters["@" + column].SourceColumn = column;
                column = "Kwota2";
                commUpdate.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Money));
                commUpdate.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commUpdate.Parameters["@" + column].SourceColumn = column;
                column = "Kwota1p";
                commUpdate.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Money));
                commUpdate.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commUpdate.Parameters["@" + column].SourceColumn = column;
                column = "Kwota2p";
                commUpdate.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.Money));
                commUpdate.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commUpdate.Parameters["@" + column].SourceColumn = column;
                column = "Aktualizacja";
                commUpdate.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.DateTime));
                commUpdate.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commUpdate.Parameters["@" + column].SourceColumn = column;
                column = "Uzytkownik";
                commUpdate.Parameters.Add(new SqlParameter("@" + column, System.Data.SqlDbType.NVarChar));
                commUpdate.Parameters["@" + column].SourceVersion = System.Data.DataRowVersion.Current;
                commUpdate.Parameters["@" + column].SourceColumn = column;

                // Only insert and update commands are attached, because this dialog never deletes
                // a row.
                da.InsertCommand=commInsert;
                da.UpdateCommand = commUpdate;
     
                // When this throws, the catch below runs before fill is set, so no binding takes
                // place.
                da.Fill(dt);

                fill = true;
            }
            catch(Exception err)
            {
                // Only the exception message is shown. The form stays open with its boxes unbound.
                System.Windows.Forms.MessageBox.Show(err.Message);
            }

            if (fill)
            {
                // From here on, changes to bound boxes flow through bs into the row in dt, or into
                // the pending new row.
                bs.DataSource = dt;
                // Formatted bindings push each keystroke to the row. Lp shows with N0 and the
                // amounts with N2, for example 1234.5 as 1,234.50 under an English culture.
                tbLp.DataBindings.Add("Text", bs, "Lp",true,DataSourceUpdateMode.OnPropertyChanged,null,"N0");
                tbKwota1.DataBindings.Add("Text", bs, "Kwota1", true, DataSourceUpdateMode.OnPropertyChanged,null,"N2");
                tbKwota2.DataBindings.Add("Text", bs, "Kwota2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbKwota1p.DataBindings.Add("Text", bs, "Kwota1p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbKwota2p.DataBindings.Add("Text", bs, "Kwota2p", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                // The name is bound without a format string, so the text goes to the row
                // unchanged.
                tbNazwa.DataBindings.Add("Text", bs, "NazwaPozycji", true, DataSourceUpdateMode.OnPropertyChanged);
                // The limit comes from the schema that AddWithKey loaded. For example, an NVarChar
                // column of length 200 caps the box at 200 characters.
                tbNazwa.MaxLength = dt.Columns["NazwaPozycji"].MaxLength;

                // PodDochH lines carry no legal basis. Those boxes stay unbound and disabled, so
                // their columns keep their loaded values, which are DBNull on a new row.
                if (_Typ != F_SprawozdaniaXML_Doch1.TypNoty.PodDochH)
                {                    
                    tbArt.DataBindings.Add("Text", bs, "Artykul", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbArt.MaxLength = dt.Columns["Artykul"].MaxLength;
                    tbUst.DataBindings.Add("Text", bs, "Ustep", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbUst.MaxLength = dt.Columns["Ustep"].MaxLength;
                    tbPkt.DataBindings.Add("Text", bs, "Punkt", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbPkt.MaxLength = dt.Columns["Punkt"].MaxLength;
                    tbLit.DataBindings.Add("Text", bs, "Litera", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbLit.MaxLength = dt.Columns["Litera"].MaxLength;
                }
                else
                {
                    // Because these boxes are disabled, ValidateChildren in SaveData skips them as
                    // well.
                    tbArt.Enabled = false;
                    tbUst.Enabled = false;
                    tbPkt.Enabled = false;
                    tbLit.Enabled = false;
                }

                // These two boxes are disabled in the designer and bound without a format string,
                // so they only display the stored user and the default DateTime text.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                                
                // An empty result means add mode. AddNew starts a detached row that joins dt only
                // at EndEdit in SaveData.
                if (dt.Rows.Count == 0)
                {
                    // AddNew creates the row view that bs.Current returns on the next line. The
                    // row joins dt only when bs.EndEdit runs in SaveData.
                    bs.AddNew();
                    drv = (System.Data.DataRowView)bs.Current;
                    // A value of -1 leaves the key column unset on the new row.
                    if (_IDs != -1)
                    {
                        // Writes the first key column. Without it the column stays DBNull and the
                        // insert sends NULL.
                        drv["ID_fksSprFin"] = _IDs;
                    }
                    if (_IDss != -1)
                    {
                        drv["ID_fksSprFinS"] = _IDss;
                    }
                    // Rows created here always have P false and Typ from the caller. The cast to
                    // Byte matches the TinyInt parameter, so the enum value must lie within 0 to
                    // 255.
                    drv["P"] = 0;
                    // The cast turns the enum value into the byte that the TinyInt Typ parameter
                    // expects. For example, an enum value of 3 is stored as 3.
                    drv["Typ"] = (Byte)_Typ;

                    // The user and timestamp are set only for a new row. When editing, the loaded
                    // values are written back unchanged.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // Local time at the moment the dialog opens, not at the moment of saving.
                    drv["Aktualizacja"] = System.DateTime.Now;                    
                    // Values set through drv do not reach the bound boxes until this refresh.
                    bs.ResetBindings(false);
                }
                else
                {
                    // In edit mode the form uses the first row that the ID query returned.
                    drv = (System.Data.DataRowView)bs.Current;
                    // A row with P set gets a read-only name and hidden legal-basis boxes. Lp and
                    // the amounts stay editable.
                    if ((bool)drv["P"])
                    {
                        // ReadOnly keeps the name box enabled and bound, so it is still validated
                        // and its loaded value is written back unchanged.
                        tbNazwa.ReadOnly=true;
                        // For a type other than PodDochH, the hidden boxes stay bound, so their
                        // loaded values are saved as they were.
                        tbArt.Visible = false;
                        tbUst.Visible = false;
                        tbPkt.Visible = false;
                        tbLit.Visible = false;                        
                    }
                    // Holds edits as proposed values until bs.EndEdit in SaveData. Closing without
                    // saving leaves the database untouched.
                    drv.BeginEdit();
                }
                LNazwa.Text = _Nazwa;
            }

        }
        #endregion
        private void F_SprawozdaniaXML_Doch1_Add_Load(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Data loads in Shown rather than Load, so the form is already visible when an error
        /// message appears. Focus moves to the first amount only after the bindings exist.
        /// </summary>
        private void F_SprawozdaniaXML_Doch1_Add_Shown(object sender, System.EventArgs e)
        {
            // Loading comes first so the amount box already has its binding when it takes focus.
            // Focus then sits in tbKwota1 and its Leave handler runs when the user moves on.
            OpenData();
            tbKwota1.Focus();                       
        }

        /// <summary>
        /// Runs the same save path as the Save accelerator.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();    
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // btnExit has DialogResult Cancel, so the caller sees Cancel. The pending BeginEdit or
            // AddNew is never committed, so the database is unchanged.
            this.Close();    
        }

        /// <summary>
        /// KeyPreview routes keys here before the focused box. Any key found in the accelerator
        /// table is marked handled, even one mapped to something other than Exit or Save, so it
        /// does not reach the box.
        /// </summary>
        private void F_SprawozdaniaXML_Doch1_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // Cleared first, so keys that are not in the accelerator table pass on to the focused
            // box.
            e.Handled = false;
            // Wraps the full key combination, including modifiers, for the lookup in the
            // accelerator table.
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators element = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                // The table maps the key to an Accelerators value. Only Exit and Save have a case,
                // so any other mapped key does nothing beyond being marked handled.
                element = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (element)
                {
                    case lanroVio.Accelerators.Exit:
                        // Closes the dialog without saving, in the same way btnExit does.
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        // Takes the same path as btnSave, so the same validation and the same
                        // result apply.
                        SaveData();
                        break;
                }
                e.Handled = true;
            }        
        }

        /// <summary>
        /// Empty text is accepted and is later stored as DBNull. Convert.ToDecimal parses with the
        /// current culture. The error mark stays until Validated clears it.
        /// </summary>
        private void tbKwota1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cleared first, so an empty box always passes. An empty box is later stored as DBNull
            // by tbKwota1_Leave.
            e.Cancel=false;
            if (tbKwota1.TextLength > 0)
            {
                try
                {
                    // The parsed value is discarded; only success matters here. Text such as abc
                    // raises FormatException, and a number beyond the decimal range raises
                    // OverflowException, and both land in the catch below.
                    Convert.ToDecimal(tbKwota1.Text);
                }
                catch
                {
                    e.Cancel = true;
                }
            }
            if (e.Cancel)
            {
                // With AutoValidate set to EnableAllowFocusChange, focus still moves on. The mark
                // is the only signal the user gets until SaveData refuses to save.
                errorProv.SetError(tbKwota1, "Kwota nie jest poprawna");
            }
        }

        /// <summary>
        /// Runs only when Validating was not cancelled, so the mark clears once the text parses or
        /// the box is empty.
        /// </summary>
        private void tbKwota1_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbKwota1, string.Empty);
        }

        /// <summary>
        /// Same check as tbKwota1_Validating, applied to the Kwota1p box.
        /// </summary>
        private void tbKwota1p_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbKwota1p.TextLength > 0)
            {
                try
                {
                    Convert.ToDecimal(tbKwota1p.Text);
                }
                catch
                {
                    e.Cancel = true;
                }
            }
            if (e.Cancel)
            {
                // Marks the Kwota1p box. ValidateChildren in SaveData then fails, so saving stops.
                errorProv.SetError(tbKwota1p, "Kwota nie jest poprawna");
            }
        }

        /// <summary>
        /// Clears the Kwota1p mark after a successful check.
        /// </summary>
        private void tbKwota1p_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbKwota1p, string.Empty);
        }

        /// <summary>
        /// Same check as tbKwota1_Validating, applied to the Kwota2 box.
        /// </summary>
        private void tbKwota2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbKwota2.TextLength > 0)
            {
                try
                {
                    Convert.ToDecimal(tbKwota2.Text);
                }
                catch
                {
                    e.Cancel = true;
                }
            }
            if (e.Cancel)
            {
                // Marks the Kwota2 box. SaveData then refuses to save.
                errorProv.SetError(tbKwota2, "Kwota nie jest poprawna");
            }
        }

        /// <summary>
        /// Clears the Kwota2 mark after a successful check.
        /// </summary>
        private void tbKwota2_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbKwota2, string.Empty);
        }

        /// <summary>
        /// Same check as tbKwota1_Validating, applied to the Kwota2p box.
        /// </summary>
        private void tbKwota2p_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbKwota2p.TextLength > 0)
            {
                try
                {
                    Convert.ToDecimal(tbKwota2p.Text);
                }
                catch
                {
                    e.Cancel = true;
                }
            }
            if (e.Cancel)
            {
                // Marks the Kwota2p box. SaveData then refuses to save.
                errorProv.SetError(tbKwota2p, "Kwota nie jest poprawna");
            }
        }

        /// <summary>
        /// Clears the Kwota2p mark after a successful check.
        /// </summary>
        private void tbKwota2p_Validated(object sender, System.EventArgs e)
        {

            errorProv.SetError(tbKwota2p, string.Empty);
        }

        /// <summary>
        /// Leave fires before Validating. Text that does not parse is left in the box, not set on
        /// the row, so the later Validating check marks it. Empty text stores DBNull instead
        /// of a number.
        /// </summary>
        private void tbKwota1_Leave(object sender, EventArgs e)
        {
            if (tbKwota1.TextLength == 0)
            {
                // An empty box stores DBNull, so the insert or update sends NULL rather than zero.
                drv["Kwota1"] = System.DBNull.Value; ;
            }
            else
            {
                decimal val = 0;
                try
                {
                    val = Convert.ToDecimal(tbKwota1.Text);
                }
                catch
                {
                    // Returning here also skips ResetBindings. The unparsed text stays visible so
                    // that Validating can mark it.
                    return;
                }
                // Rounds half away from zero to two places to match the N2 display. For example,
                // 12.345 becomes 12.35 and -12.345 becomes -12.35.
                val = Math.Round(val, 2, MidpointRounding.AwayFromZero);
                drv["Kwota1"] = val;
                // Puts the rounded value back into the box in the current culture before the
                // refresh below reformats it with N2. For example, 7.1 becomes 7.10.
                tbKwota1.Text = Convert.ToString(val);
            }
            // Refreshes the bound boxes from the row so the N2 format replaces the raw text. For
            // example, 1234.5 shows again with two decimals and the current culture's group
            // separator.
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Same steps as tbKwota1_Leave, applied to the Kwota1p box and column.
        /// </summary>
        private void tbKwota1p_Leave(object sender, EventArgs e)
        {
            if (tbKwota1p.TextLength == 0)
            {
                // An empty Kwota1p box stores DBNull.
                drv["Kwota1p"] = System.DBNull.Value; ;
            }
            else
            {
                decimal val = 0;
                try
                {
                    val = Convert.ToDecimal(tbKwota1p.Text);
                }
                catch
                {
                    return;
                }
                // For example, 0.125 rounds to 0.13 and 0.124 rounds to 0.12.
                val = Math.Round(val, 2, MidpointRounding.AwayFromZero);
                drv["Kwota1p"] = val;
                tbKwota1p.Text = Convert.ToString(val);
            }
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Same steps as tbKwota1_Leave, applied to the Kwota2 box and column.
        /// </summary>
        private void tbKwota2_Leave(object sender, EventArgs e)
        {
            if (tbKwota2.TextLength == 0)
            {
                // An empty Kwota2 box stores DBNull.
                drv["Kwota2"] = System.DBNull.Value; ;
            }
            else
            {
                decimal val = 0;
                try
                {
                    val = Convert.ToDecimal(tbKwota2.Text);
                }
                catch
                {
                    return;
                }
                // Rounds half away from zero to two places, for example 99.995 becomes 100.00.
                val = Math.Round(val, 2, MidpointRounding.AwayFromZero);
                drv["Kwota2"] = val;
                tbKwota2.Text = Convert.ToString(val);
            }
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Same steps as tbKwota1_Leave, applied to the Kwota2p box and column.
        /// </summary>
        private void tbKwota2p_Leave(object sender, EventArgs e)
        {
            if (tbKwota2p.TextLength == 0)
            {
                // An empty Kwota2p box stores DBNull.
                drv["Kwota2p"] = System.DBNull.Value; ;
            }
            else
            {
                decimal val = 0;
                try
                {
                    val = Convert.ToDecimal(tbKwota2p.Text);
                }
                catch
                {
                    return;
                }
                val = Math.Round(val, 2, MidpointRounding.AwayFromZero);
                drv["Kwota2p"] = val;
                tbKwota2p.Text = Convert.ToString(val);
            }
            // Refreshes every bound box from the row so that Kwota2p shows in N2 format.
            bs.ResetBindings(false);
        }

        #region Windows kod wygenerowany przez Win Form Designer
        /// <summary>
        /// Disposes the designer container that holds errorProv, then lets the base form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					// This runs only when disposing is true. On the finalizer path, managed
					// components are not touched.
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// btnExit has CausesValidation off, so the dialog can be closed while an amount is
		/// invalid.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Doch1_Add));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lNazwa2 = new System.Windows.Forms.Label();
            this.lNazwa1 = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.LNazwa = new System.Windows.Forms.Label();
            this.tbKwota2 = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbKwota1 = new norneVia.gnTextBoxCtrl();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.tbArt = new norneVia.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbUst = new norneVia.gnTextBoxCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.tbPkt = new norneVia.gnTextBoxCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.tbLit = new norneVia.gnTextBoxCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.tbLp = new norneVia.gnTextBoxCtrl();
            this.tbKwota2p = new norneVia.gnTextBoxCtrl();
            this.tbKwota1p = new norneVia.gnTextBoxCtrl();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(261, 300);
            label11.Name = "lblUzytkownik";
            label11.Size = new System.Drawing.Size(40, 15);
            label11.TabIndex = 24;
            label11.Text = @"przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(6, 300);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 22;
            lblAktualizacja.Text = @"Aktualizacja:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(786, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 27;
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
            this.btnSave.Location = new System.Drawing.Point(786, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 26;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lNazwa2
            // 
            this.lNazwa2.AutoSize = true;
            this.lNazwa2.Location = new System.Drawing.Point(14, 197);
            this.lNazwa2.Name = "lNazwa2";
            this.lNazwa2.Size = new System.Drawing.Size(165, 15);
            this.lNazwa2.TabIndex = 14;
            this.lNazwa2.Text = "Kwota z zysków kapitałowych";
            // 
            // lNazwa1
            // 
            this.lNazwa1.AutoSize = true;
            this.lNazwa1.Location = new System.Drawing.Point(15, 226);
            this.lNazwa1.Name = "lNazwa1";
            this.lNazwa1.Size = new System.Drawing.Size(125, 15);
            this.lNazwa1.TabIndex = 16;
            this.lNazwa1.Text = "Kwota z innych źródeł";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // LNazwa
            // 
            this.LNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNazwa.Location = new System.Drawing.Point(6, 15);
            this.LNazwa.Name = "LNazwa";
            this.LNazwa.Size = new System.Drawing.Size(761, 22);
            this.LNazwa.TabIndex = 0;
            this.LNazwa.Text = "Nazwa";
            // 
            // tbKwota2
            // 
            this.tbKwota2.AutoSelectText = false;
            this.tbKwota2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota2.Location = new System.Drawing.Point(196, 223);
            this.tbKwota2.Name = "tbKwota2";
            this.tbKwota2.Size = new System.Drawing.Size(132, 23);
            this.tbKwota2.TabIndex = 17;
            this.tbKwota2.Leave += new System.EventHandler(this.tbKwota2_Leave);
            this.tbKwota2.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota2_Validating);
            this.tbKwota2.Validated += new System.EventHandler(this.tbKwota2_Validated);
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(307, 297);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 25;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(87, 297);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 23;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbKwota1
            // 
            this.tbKwota1.AutoSelectText = false;
            this.tbKwota1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota1.Location = new System.Drawing.Point(196, 194);
            this.tbKwota1.Name = "tbKwota1";
            this.tbKwota1.Size = new System.Drawing.Size(132, 23);
            this.tbKwota1.TabIndex = 15;
            this.tbKwota1.Leave += new System.EventHandler(this.tbKwota1_Leave);
            this.tbKwota1.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota1_Validating);
            this.tbKwota1.Validated += new System.EventHandler(this.tbKwota1_Validated);
            // 
            // tbNazwa
            // 
            this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(169, 110);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(703, 23);
            this.tbNazwa.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Nazwa pozycji";
            // 
            // tbArt
            // 
            this.tbArt.AutoSelectText = false;
            this.tbArt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbArt.FocusedForeColor = System.Drawing.Color.Black;
            this.tbArt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbArt.Location = new System.Drawing.Point(214, 139);
            this.tbArt.Name = "tbArt";
            this.tbArt.Size = new System.Drawing.Size(72, 23);
            this.tbArt.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "Podstawa prawna";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(166, 142);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Artykuł";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(304, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 15);
            this.label4.TabIndex = 8;
            this.label4.Text = "Ustęp";
            // 
            // tbUst
            // 
            this.tbUst.AutoSelectText = false;
            this.tbUst.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUst.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUst.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUst.Location = new System.Drawing.Point(352, 139);
            this.tbUst.Name = "tbUst";
            this.tbUst.Size = new System.Drawing.Size(72, 23);
            this.tbUst.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(443, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 15);
            this.label5.TabIndex = 10;
            this.label5.Text = "Punkt";
            // 
            // tbPkt
            // 
            this.tbPkt.AutoSelectText = false;
            this.tbPkt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPkt.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPkt.Location = new System.Drawing.Point(491, 139);
            this.tbPkt.Name = "tbPkt";
            this.tbPkt.Size = new System.Drawing.Size(72, 23);
            this.tbPkt.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(582, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 15);
            this.label6.TabIndex = 12;
            this.label6.Text = "Litera";
            // 
            // tbLit
            // 
            this.tbLit.AutoSelectText = false;
            this.tbLit.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLit.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLit.Location = new System.Drawing.Point(630, 139);
            this.tbLit.Name = "tbLit";
            this.tbLit.Size = new System.Drawing.Size(72, 23);
            this.tbLit.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 15);
            this.label7.TabIndex = 1;
            this.label7.Text = "Lp";
            // 
            // tbLp
            // 
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLp.Location = new System.Drawing.Point(170, 78);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(72, 23);
            this.tbLp.TabIndex = 2;
            // 
            // tbKwota2p
            // 
            this.tbKwota2p.AutoSelectText = false;
            this.tbKwota2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota2p.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota2p.Location = new System.Drawing.Point(431, 218);
            this.tbKwota2p.Name = "tbKwota2p";
            this.tbKwota2p.Size = new System.Drawing.Size(132, 23);
            this.tbKwota2p.TabIndex = 21;
            this.tbKwota2p.Leave += new System.EventHandler(this.tbKwota2p_Leave);
            this.tbKwota2p.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota2p_Validating);
            this.tbKwota2p.Validated += new System.EventHandler(this.tbKwota2p_Validated);
            // 
            // tbKwota1p
            // 
            this.tbKwota1p.AutoSelectText = false;
            this.tbKwota1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota1p.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota1p.Location = new System.Drawing.Point(431, 189);
            this.tbKwota1p.Name = "tbKwota1p";
            this.tbKwota1p.Size = new System.Drawing.Size(132, 23);
            this.tbKwota1p.TabIndex = 19;
            this.tbKwota1p.Leave += new System.EventHandler(this.tbKwota1p_Leave);
            this.tbKwota1p.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota1p_Validating);
            this.tbKwota1p.Validated += new System.EventHandler(this.tbKwota1p_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(384, 192);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 15);
            this.label8.TabIndex = 18;
            this.label8.Text = "ub.rok";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(383, 221);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 15);
            this.label9.TabIndex = 20;
            this.label9.Text = "ub.rok";
            // 
            // F_SprawozdaniaXML_Doch1_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(897, 330);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbKwota2p);
            this.Controls.Add(this.tbKwota1p);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbLp);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbLit);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbPkt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbUst);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbArt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbKwota2);
            this.Controls.Add(this.LNazwa);
            this.Controls.Add(this.lNazwa1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(label11);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.tbKwota1);
            this.Controls.Add(this.lNazwa2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SprawozdaniaXML_Doch1_Add";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sprawozdania finansowe";
            this.Load += new System.EventHandler(this.F_SprawozdaniaXML_Doch1_Add_Load);
            this.Shown += new System.EventHandler(this.F_SprawozdaniaXML_Doch1_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SprawozdaniaXML_Doch1_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
