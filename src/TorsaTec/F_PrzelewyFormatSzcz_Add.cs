/*
 * Provides a dialog for adding or editing one row of the kdsTransBanki format table
 * kdsTransBankiSzcz, selected by a parent format ID and a row ID where -1 means a new row. Load
 * fills the three lookup combo boxes first. Shown then reads the format name, calls OpenData to
 * build the adapter and current row, and only after that binds every control to the shared
 * BindingSource. SaveData validates, stamps user and time, commits through the adapter and
 * refreshes the parent list. In add mode it then calls OpenData again so the same bindings move to
 * a fresh blank row.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using lanroVio;

#endregion using

namespace TorsaTec
{
    /// <summary>
    /// Modal editor for one kdsTransBankiSzcz row. It keeps a single current row in drv, and all
    /// edits reach the database through the adapter da built in OpenData.
    /// </summary>
    public class F_PrzelewyFormatSzcz_Add : Form
    {
        /// <summary>
        /// Parent format key. It is written into the insert SQL, into ID_kdsTransBanki of new rows,
        /// and into the query for the format name shown in lblInfo.
        /// </summary>
        private int _ID = -1;
        /// <summary>
        /// Row key to edit. The value -1 switches OpenData and SaveData into add mode.
        /// </summary>
        private int _IDPoz;
        private FormSettingStore frmSettings;
        /// <summary>
        /// Parent list form; its LoadData is called after every successful save.
        /// </summary>
        private F_PrzelewyFormatSzcz frmPrzelewyFormatSzcz;
        /// <summary>
        /// Result of the format-name query in the Shown handler; only Rows[0]["Format"] is read.
        /// </summary>
        private DataTable dokInfo;
        /// <summary>
        /// Table behind bs, refilled by every OpenData call; its schema also supplies MaxLength for
        /// the Przed and Po text boxes.
        /// </summary>
        private DataTable dt;
        private DataTable dtTyp;
        private DataTable dtTypP;
        private DataTable dtJak;
        /// <summary>
        /// Adapter that both fills dt and writes it back, using the insert and update commands
        /// attached in OpenData.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// The row currently being edited, set by OpenData from bs.Current.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Single binding source shared by all editable controls. It is created once, so bindings
        /// added in Shown survive OpenData swapping its DataSource.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components;


        #region Konstruktor

        /// <summary>
        /// Only stores the keys and the parent form; no data is read until the Load and Shown
        /// events.
        /// </summary>
        public F_PrzelewyFormatSzcz_Add(F_PrzelewyFormatSzcz fPrzelewyFormatSzcz, int ID, int IDPoz)
        {
            InitializeComponent();
            this._ID = ID;
            this._IDPoz = IDPoz;
            frmSettings = new FormSettingStore(this.Name);
            this.frmPrzelewyFormatSzcz = fPrzelewyFormatSzcz;
        }

        #endregion

        /// <summary>
        /// Reads the ID column of the current row. drv is assigned only in OpenData, so this needs
        /// OpenData to have run, and a new unsaved row can hold DBNull there.
        /// </summary>
        public Int32 CurrID
        {
            get
            {
                return Convert.ToInt32(drv["ID"]);
            }
        }

        #region Funkcje klasy

        /// <summary>
        /// Builds in-memory lookup tables and binds them to the three combo boxes. It runs from
        /// Load, before Shown adds the SelectedValue bindings, so ValueMember and DataSource are in
        /// place when those bindings are created. The data-bound lists then supply the entries the
        /// combos show.
        /// </summary>
        private void Slowniki()
        {
            #region Słownik : Typ Wiersza

            // Row-type lookup stored in Typ: 0 start of file, 1 transfer row, 2 end of file. The
            // ID column is Byte to match the TinyInt column it is bound to.
            this.dtTyp = new DataTable();
            DataColumn colTypID = new DataColumn("ID", typeof(System.Byte));
            this.dtTyp.Columns.Add(colTypID);
            DataColumn colTypNazwa = new DataColumn("Nazwa", typeof(System.String));
            this.dtTyp.Columns.Add(colTypNazwa);

            DataRow row = this.dtTyp.NewRow();
            row[colTypID] = 0;
            row[colTypNazwa] = "wiersz początku pliku";
            this.dtTyp.Rows.Add(row);

            row = this.dtTyp.NewRow();
            row[colTypID] = 1;
            row[colTypNazwa] = "wiersz przelewu";
            this.dtTyp.Rows.Add(row);

            row = this.dtTyp.NewRow();
            row[colTypID] = 2;
            row[colTypNazwa] = "wiersz końca pliku";
            this.dtTyp.Rows.Add(row);

            // DisplayMember and ValueMember are set before DataSource, so the list binds once with
            // the final members.
            this.cbTyp.DisplayMember = "Nazwa";
            this.cbTyp.ValueMember = "ID";
            this.cbTyp.DataSource = dtTyp;

            #endregion

            #region Słownik : Typ Przelewu

            // Transfer-type lookup stored in TypP. Entry 0 has a blank name and is the value a new
            // row or a non-transfer row gets.
            this.dtTypP = new DataTable();
            DataColumn colTypPID = new DataColumn("ID", typeof(System.Byte));
            this.dtTypP.Columns.Add(colTypPID);
            DataColumn colTypPNazwa = new DataColumn("Nazwa", typeof(System.String));
            this.dtTypP.Columns.Add(colTypPNazwa);

            row = this.dtTypP.NewRow();
            row[colTypPID] = 0;
            row[colTypPNazwa] = " ";
            this.dtTypP.Rows.Add(row);

            row = this.dtTypP.NewRow();
            row[colTypPID] = 1;
            row[colTypPNazwa] = "podzielona płatność";
            this.dtTypP.Rows.Add(row);

            row = this.dtTypP.NewRow();
            row[colTypPID] = 2;
            row[colTypPNazwa] = "przelew standard";
            this.dtTypP.Rows.Add(row);

            this.cbTypP.DisplayMember = "Nazwa";
            this.cbTypP.ValueMember = "ID";
            this.cbTypP.DataSource = dtTypP;

            #endregion

            #region Słownik : Strona uzupełnienia

            // Padding-side lookup stored in Jak as a one-letter symbol, L for left or P for right,
            // so ValueMember is the string Symbol column.
            this.dtJak = new DataTable();
            DataColumn colJakSymbol = new DataColumn("Symbol", typeof(System.String));
            this.dtJak.Columns.Add(colJakSymbol);
            DataColumn colJakNazwa = new DataColumn("Nazwa", typeof(System.String));
            this.dtJak.Columns.Add(colJakNazwa);

            
            row = this.dtJak.NewRow();
            row[colJakSymbol] = "L";
            row[colJakNazwa] = "lewa";
            this.dtJak.Rows.Add(row);

            row = this.dtJak.NewRow();
            row[colJakSymbol] = "P";
            row[colJakNazwa] = "prawa";
            this.dtJak.Rows.Add(row);

            this.cbJak.DisplayMember = "Nazwa";
            this.cbJak.ValueMember = "Symbol";
            this.cbJak.DataSource = dtJak;

            #endregion
        }

        /// <summary>
        /// Creates a fresh table and adapter for row _IDPoz and attaches the insert and update
        /// commands. It then puts bs either on a new defaulted row or in edit mode on the loaded
        /// row. Any exception is only shown as a message, and then bs and drv are left untouched.
        /// </summary>
        private void OpenData()
        {
            bool bOK = false;

            try
            {
                dt = new DataTable();

                // For a new row _IDPoz is -1, so the query normally returns no row and the fill
                // supplies only the column schema.
                string sqlSelectCommand = string.Format(@"SELECT * FROM kdsTransBankiSzcz
                    WHERE ID ={0}", this._IDPoz);

                SqlCommand cmdSelectCommand = new SqlCommand(sqlSelectCommand, CommonInfo.Conn);
                da = new SqlDataAdapter(cmdSelectCommand);
                // AddWithKey makes Fill load the primary key and column details such as MaxLength,
                // which Shown reads for tbPrzed and tbPo.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The parent key is placed directly into the statement text, so inserted rows
                // always belong to format _ID, whatever the row holds.
                string sqlInsertCommand = string.Format(@"insert into kdsTransBankiSzcz (ID_kdsTransBanki,Typ,TypP,Lp,Lp1,Przed,Po,Pole,ILoscZn,OdZn,Znak,Jak,Aktualizacja,Uzytkownik)
                                  Values ({0},@Typ,@TypP,@Lp,@Lp1,@Przed,@Po,@Pole,@ILoscZn,@OdZn,@Znak,@Jak,@Aktualizacja, @Uzytkownik)"
                        , _ID);

                // Both write commands reuse the select command's connection, so the adapter works
                // on one shared connection.
                SqlCommand cmdInsertCommand = new SqlCommand(sqlInsertCommand, da.SelectCommand.Connection);

                string sqlUpdateCommand = @"Update kdsTransBankiSzcz SET Typ=@Typ,TypP=@TypP,Lp=@Lp,Lp1=@Lp1,Przed=@Przed,Po=@Po,Pole=@Pole,ILoscZn=@IloscZn,OdZn=@OdZn,
                Znak=@Znak,Jak=@Jak,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID";

                SqlCommand cmdUpdateCommand = new SqlCommand(sqlUpdateCommand, da.SelectCommand.Connection);

                // Each parameter uses SourceColumn and the Current row version, so during Update
                // the adapter copies the edited value of the same-named dt column into it. A
                // column added to the SQL needs a matching parameter here.
                string parName = "ID_kdsTransBanki";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Typ";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "TypP";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Lp";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Lp1";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Przed";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Po";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "IloscZn";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "OdZn";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Znak";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Pole";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Jak";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.DateTime));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Uzytkownik";
                cmdInsertCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                cmdInsertCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsertCommand.Parameters["@" + parName].SourceColumn = parName;

                // The WHERE key comes from the row's current ID, which bindings never change
                // because no control is bound to ID.
                parName = "ID";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Typ";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "TypP";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Lp";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Lp1";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Przed";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Po";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Pole";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Znak";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "IloscZn";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "OdZn";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.TinyInt));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Jak";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.VarChar));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.DateTime));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Uzytkownik";
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                cmdUpdateCommand.Parameters["@" + parName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdateCommand.Parameters["@" + parName].SourceColumn = parName;

                // Update picks the insert command for Added rows and the update command for
                // Modified rows. No delete command is attached, so this form cannot remove rows.
                da.InsertCommand = cmdInsertCommand;
                da.UpdateCommand = cmdUpdateCommand;

                // Fill runs after all command setup, so a select failure skips the binding steps
                // below through bOK.
                da.Fill(dt);
                bOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (bOK)
            {
                // Replacing DataSource on the same bs keeps any existing control bindings; they
                // simply move to the new table.
                bs.DataSource = dt;

                if (this._IDPoz == -1)
                {
                    // AddNew appends a detached row that becomes Added in dt once EndEdit runs in
                    // SaveData.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["ID_kdsTransBanki"] = this._ID;
                    // A new row defaults to a transfer row (Typ 1) with the blank transfer type
                    // (TypP 0).
                    drv["Typ"] = 1;
                    drv["TypP"] = 0;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // Values were set through drv, not through the controls, so the bound controls
                    // are refreshed to show them (after a save the bindings already exist; under
                    // Mono ResetCurrentItem does not refresh them).
                    bs.ResetBindings(false);
                }
                else
                {
                    // The filled row for _IDPoz is current. BeginEdit starts an edit that
                    // bs.EndEdit in SaveData commits.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Saves the current row only if every enabled child passes validation. Add mode keeps the
        /// form open on a new blank row, while edit mode closes it with DialogResult.OK. Only
        /// SqlException is caught here; any other exception goes to the caller.
        /// </summary>
        private void SaveData()
        {
            // Captured before saving, because the add branch below resets _IDPoz and calls
            // OpenData again.
            bool addMode = this._IDPoz == -1;  

            // Runs the Validating handlers of all enabled controls, including the Lp and Lp1 zero
            // checks, whatever control has focus.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // Focus moves to tbLp before the audit columns are stamped and the row is
                        // committed.
                        this.tbLp.Focus();
                        // User and time are stamped on every save, so they reflect the last
                        // change, not only creation.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        this.bs.EndEdit();
                        // Only rows changed since the last fill are sent; with one row in dt that
                        // is the row being edited.
                        da.Update(dt);
                        // The parent reloads and receives the saved row's ID, or -1 when the row
                        // holds no ID value, as happens when the insert reads nothing back.
                        frmPrzelewyFormatSzcz.LoadData(drv["ID"] != DBNull.Value ? Convert.ToInt32(drv["ID"]) : -1);
                        if (addMode)
                        {   // jeżeli tryb nowego wiersza dodajemy już zatwierdzony wiersz i wracamy do dodawania nowego wiersza
                            // Forces OpenData down its add branch even if the form was opened for
                            // an existing row. This line is reached only in add mode, where _IDPoz
                            // is already -1.
                            this._IDPoz = -1;
                            this.OpenData();
                            this.cbTyp.Focus();
                        }
                        else
                        {   // jeżeli nie wracamy do listy wierszy
                            // Set before Close, so a caller using ShowDialog receives OK only
                            // after a successful edit.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    catch (SqlException sqlExc)
                    {
                        // The SQL error goes to the shared handler and the form stays open with
                        // the unsaved row.
                        CommonInfo.SQLErrorHandlerMsg(sqlExc);
                    }
                }
            }
            else
            {
                // Reached when some Validating handler cancelled, for example Lp left at 0.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Obsługa zdarzeń formularza

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Same path as the Save accelerator in the KeyDown handler.
            this.SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit is also the form's CancelButton and does not cause validation, so closing
            // works even when a field is invalid.
            this.Close();
        }

        #endregion

        #region Obsługa zdarzeń klasy

        /// <summary>
        /// Only the lookups are built here; data loading and binding wait for Shown, which needs
        /// the lookups already bound.
        /// </summary>
        private void F_PrzelewyFormatSzcz_Add_Load(object sender, EventArgs e)
        {
            this.Slowniki();


        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. The key is looked up in
        /// the shared accelerator table: Exit closes, Save saves, and Search is accepted but does
        /// nothing. Any key found in the table is marked handled so it does not reach the control.
        /// </summary>
        private void F_PrzelewyFormatSzcz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyCode = new AcceleratorKey(e.KeyData);
            Accelerators accelCode = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(keyCode))
            {
                accelCode = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (accelCode)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        this.SaveData();
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loads the format name, then the data, then adds all control bindings. The order matters
        /// because the bindings need bs to have a data source and OpenData's schema for the
        /// MaxLength values. If no format row exists for _ID, it shows a message and returns before
        /// OpenData, so no control is bound.
        /// </summary>
        private void F_PrzelewyFormatSzcz_Add_Shown(object sender, EventArgs e)
        {
            // odczyt danych o formacie 
            CommonInfo.OpenSQLDataTable(string.Format(@"select Format from  kdsTransBanki  WHERE ID={0}"
                            , this._ID), out this.dokInfo);

            if (this.dokInfo.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpiły problemy z odczytem nazwy formatu");
                return;
            }
            else
            {
            // The as cast leaves the label empty when Format is DBNull instead of throwing.
            this.lblInfo.Text = this.dokInfo.Rows[0]["Format"] as string;
            }
            // Runs after the lookups from Load exist, and before the bindings below.
            this.OpenData();

            // Formatting enabled with OnPropertyChanged writes each keystroke into the row right
            // away, so drv already holds the typed values when SaveData stamps and commits.
            this.tbLp.DataBindings.Add("Text", this.bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged);
            // Three digits fit the TinyInt range up to 255, but values 256 to 999 can still be
            // typed.
            this.tbLp.MaxLength = 3;
            this.tbLp1.DataBindings.Add("Text", this.bs, "Lp1", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbLp1.MaxLength = 3;
            this.tbIloscZn.DataBindings.Add("Text", this.bs, "IloscZn", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbIloscZn.MaxLength = 3;
            this.tbOdZn.DataBindings.Add("Text", this.bs, "OdZn", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbOdZn.MaxLength = 3;
            this.tbZnak.DataBindings.Add("Text", this.bs, "Znak", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbZnak.MaxLength = 1;
            this.tbPrzed.DataBindings.Add("Text", this.bs, "Przed", true, DataSourceUpdateMode.OnPropertyChanged);
            // Taken from the schema loaded by AddWithKey, so the box matches the database column
            // width.
            this.tbPrzed.MaxLength = dt.Columns["Przed"].MaxLength;
            this.tbPo.DataBindings.Add("Text", this.bs, "Po", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbPo.MaxLength = dt.Columns["Po"].MaxLength;
            this.cbPole.DataBindings.Add("Text", this.bs, "Pole", true, DataSourceUpdateMode.OnPropertyChanged);
            // Fixed at 20 characters; cbPole's Text is bound, so a typed name outside the designer
            // list is stored as entered.
            this.cbPole.MaxLength = 20;
            // SelectedValue bindings depend on the ValueMember set in Slowniki: Byte IDs for Typ
            // and TypP, and the L or P symbol for Jak.
            this.cbTyp.DataBindings.Add("SelectedValue", this.bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbTypP.DataBindings.Add("SelectedValue", this.bs, "TypP", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbJak.DataBindings.Add("SelectedValue", this.bs, "Jak", true, DataSourceUpdateMode.OnPropertyChanged);
            // Audit fields use the default update mode and read-only boxes; their values come only
            // from code in OpenData and SaveData.
            this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");
            this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
        }

        /// <summary>
        /// Cancels when TextAsInt gives 0, so a row number of 0 is rejected. AutoValidate is
        /// EnableAllowFocusChange, so focus may still leave the box, but ValidateChildren in
        /// SaveData then fails.
        /// </summary>
        private void tbLP_Validating(object sender, CancelEventArgs e)
        {
            if ((this.tbLp.TextAsInt() == 0))
            {
                e.Cancel = true;
                errorProv.SetError(tbLp, "Błędna wartość");
            }
        }

        /// <summary>
        /// Runs only after validation passes, clearing the icon set by the Validating handler.
        /// </summary>
        private void tbLP_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, String.Empty);
        }

        private void tbLp1_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp1, String.Empty);
        }

        /// <summary>
        /// Same zero check as for Lp, applied to the position number within the row.
        /// </summary>
        private void tbLp1_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbLp1.TextAsInt() == 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbLp1, "Błędna wartość");
            }
        }

        /// <summary>
        /// The Focused guard ignores index changes made by binding, such as ResetBindings or
        /// setting the data source, and reacts only to the user.
        /// </summary>
        private void cbTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.cbTyp.Focused)
                return;

            // Example: picking "wiersz końca pliku" gives 2, so TypP is set to 0 and the combo
            // shows the blank entry.
            if (Convert.ToInt32(cbTyp.SelectedValue) == 1)
            {
                cbTypP.Enabled = true;
            }
            else
            {
                // Any row type other than a transfer resets TypP to 0. ResetBindings then
                // pushes that value back to cbTypP (under Mono ResetCurrentItem does not).
                drv["TypP"] = 0;
                this.bs.ResetBindings(false);
                cbTypP.Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// Standard designer disposal of the component container, which owns errorProv and toolTip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PrzelewyFormatSzcz_Add));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
            this.cbJak = new norneVia.gnComboBoxCtrl();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbZnak = new norneVia.gnTextBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.tbOdZn = new norneVia.gnTextBoxCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.tbIloscZn = new norneVia.gnTextBoxCtrl();
            this.tbPrzed = new norneVia.gnTextBoxCtrl();
            this.cbTypP = new norneVia.gnComboBoxCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbLp1 = new norneVia.gnTextBoxCtrl();
            this.label9 = new System.Windows.Forms.Label();
            this.cbPole = new norneVia.gnComboBoxCtrlEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPo = new norneVia.gnTextBoxCtrl();
            this.cbTyp = new norneVia.gnComboBoxCtrl();
            this.lblBiezacySTan = new System.Windows.Forms.Label();
            this.tbLp = new norneVia.gnTextBoxCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.flpHeader.SuspendLayout();
            this.gbDanePodstawowe.SuspendLayout();
            this.panKeys.SuspendLayout();
            this.panInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(394, 4);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(14, 7);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.gbDanePodstawowe);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.Location = new System.Drawing.Point(0, 30);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(720, 429);
            this.flpHeader.TabIndex = 1;
            // 
            // gbDanePodstawowe
            // 
            this.gbDanePodstawowe.Controls.Add(this.cbJak);
            this.gbDanePodstawowe.Controls.Add(this.label8);
            this.gbDanePodstawowe.Controls.Add(this.label10);
            this.gbDanePodstawowe.Controls.Add(this.tbZnak);
            this.gbDanePodstawowe.Controls.Add(this.label3);
            this.gbDanePodstawowe.Controls.Add(this.tbOdZn);
            this.gbDanePodstawowe.Controls.Add(this.label6);
            this.gbDanePodstawowe.Controls.Add(this.tbIloscZn);
            this.gbDanePodstawowe.Controls.Add(this.tbPrzed);
            this.gbDanePodstawowe.Controls.Add(this.cbTypP);
            this.gbDanePodstawowe.Controls.Add(this.label5);
            this.gbDanePodstawowe.Controls.Add(this.label4);
            this.gbDanePodstawowe.Controls.Add(this.tbLp1);
            this.gbDanePodstawowe.Controls.Add(this.label9);
            this.gbDanePodstawowe.Controls.Add(this.cbPole);
            this.gbDanePodstawowe.Controls.Add(this.label2);
            this.gbDanePodstawowe.Controls.Add(this.label1);
            this.gbDanePodstawowe.Controls.Add(this.tbPo);
            this.gbDanePodstawowe.Controls.Add(this.cbTyp);
            this.gbDanePodstawowe.Controls.Add(this.lblBiezacySTan);
            this.gbDanePodstawowe.Controls.Add(this.tbLp);
            this.gbDanePodstawowe.Controls.Add(this.label7);
            this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 0);
            this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDanePodstawowe.Name = "gbDanePodstawowe";
            this.gbDanePodstawowe.Size = new System.Drawing.Size(669, 400);
            this.gbDanePodstawowe.TabIndex = 0;
            this.gbDanePodstawowe.TabStop = false;
            this.gbDanePodstawowe.Text = "Pozycja formatu księgowań";
            // 
            // cbJak
            // 
            this.cbJak.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJak.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJak.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJak.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJak.FormattingEnabled = true;
            this.cbJak.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbJak.Location = new System.Drawing.Point(200, 339);
            this.cbJak.Name = "cbJak";
            this.cbJak.Size = new System.Drawing.Size(100, 24);
            this.cbJak.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 342);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(134, 17);
            this.label8.TabIndex = 20;
            this.label8.Text = "Strona uzupełnienia";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 311);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(126, 17);
            this.label10.TabIndex = 18;
            this.label10.Text = "Uzupełnić znakiem";
            // 
            // tbZnak
            // 
            this.tbZnak.AllowNegativeSign = false;
            this.tbZnak.AutoSelectText = false;
            this.tbZnak.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZnak.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZnak.Location = new System.Drawing.Point(200, 307);
            this.tbZnak.Name = "tbZnak";
            this.tbZnak.Size = new System.Drawing.Size(100, 23);
            this.tbZnak.TabIndex = 19;
            this.tbZnak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 279);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 17);
            this.label3.TabIndex = 16;
            this.label3.Text = "Od znaku nr";
            // 
            // tbOdZn
            // 
            this.tbOdZn.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbOdZn.AllowNegativeSign = false;
            this.tbOdZn.AutoSelectText = false;
            this.tbOdZn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOdZn.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOdZn.Location = new System.Drawing.Point(200, 275);
            this.tbOdZn.Name = "tbOdZn";
            this.tbOdZn.Size = new System.Drawing.Size(100, 23);
            this.tbOdZn.TabIndex = 17;
            this.tbOdZn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 248);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(129, 17);
            this.label6.TabIndex = 14;
            this.label6.Text = "Ilość znaków z pola";
            // 
            // tbIloscZn
            // 
            this.tbIloscZn.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIloscZn.AllowNegativeSign = false;
            this.tbIloscZn.AutoSelectText = false;
            this.tbIloscZn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscZn.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscZn.Location = new System.Drawing.Point(200, 244);
            this.tbIloscZn.Name = "tbIloscZn";
            this.tbIloscZn.Size = new System.Drawing.Size(100, 23);
            this.tbIloscZn.TabIndex = 15;
            this.tbIloscZn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPrzed
            // 
            this.tbPrzed.AllowNegativeSign = false;
            this.tbPrzed.AutoSelectText = false;
            this.tbPrzed.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPrzed.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPrzed.Location = new System.Drawing.Point(200, 153);
            this.tbPrzed.Name = "tbPrzed";
            this.tbPrzed.Size = new System.Drawing.Size(400, 23);
            this.tbPrzed.TabIndex = 9;
            // 
            // cbTypP
            // 
            this.cbTypP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypP.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypP.FormattingEnabled = true;
            this.cbTypP.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbTypP.Location = new System.Drawing.Point(200, 118);
            this.cbTypP.Name = "cbTypP";
            this.cbTypP.Size = new System.Drawing.Size(400, 24);
            this.cbTypP.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "Ograniczone stosowanie";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "Lp pozycji w wierszu";
            // 
            // tbLp1
            // 
            this.tbLp1.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLp1.AllowNegativeSign = false;
            this.tbLp1.AutoSelectText = false;
            this.tbLp1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp1.Location = new System.Drawing.Point(200, 86);
            this.tbLp1.Name = "tbLp1";
            this.tbLp1.Size = new System.Drawing.Size(100, 23);
            this.tbLp1.TabIndex = 5;
            this.tbLp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLp1.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp1_Validating);
            this.tbLp1.Validated += new System.EventHandler(this.tbLp1_Validated);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 17);
            this.label9.TabIndex = 2;
            this.label9.Text = "Lp wiersza";
            // 
            // cbPole
            // 
            this.cbPole.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPole.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPole.DisplayMemberColList = new string[0];
            this.cbPole.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPole.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPole.FormattingEnabled = true;
            this.cbPole.Items.AddRange(new object[] {
            "NazwaKontrahenta",
            "Rachunek",
            "KodPocztowy",
            "Miasto",
            "Ulica",
            "NIP",
            "NazwaFirmy",
            "NazwaJK",
            "RachunekFirmy",
            "KodPocztowyFirmy",
            "MiastoFirmy",
            "UlicaFirmy",
            "NIPFirmy",
            "Napis",
            "DataWystawienia",
            "DataPrzelewu",
            "Tresc1",
            "Tresc2",
            "Tresc3",
            "Tresc4",
            "KwotaBezZnaku",
            "KwotaPrzecinek",
            "KwotaKropka",
            "KwotaVATBezZnaku",
            "KwotaVATPrzecinek",
            "KwotaVATKropka",
            "NrPrzelewu",
            "IloscOperacji",
            "KwotaSumaBezZnaku",
            "KwotaSumaPrzecinek",
            "KwotaSumaKropka",
            "KwotaSumaVATBezZnaku",
            "KwotaSumaVATPrzecinek",
            "KwotaSumaVATKropka",
            "SWIFT",
            "Waluta"});
            this.cbPole.Location = new System.Drawing.Point(200, 214);
            this.cbPole.Name = "cbPole";
            this.cbPole.Size = new System.Drawing.Size(400, 24);
            this.cbPole.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 217);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 17);
            this.label2.TabIndex = 12;
            this.label2.Text = "Pole";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 10;
            this.label1.Text = "Znaki po polu";
            // 
            // tbPo
            // 
            this.tbPo.AutoSelectText = false;
            this.tbPo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPo.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbPo, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbPo.Location = new System.Drawing.Point(200, 183);
            this.tbPo.Name = "tbPo";
            this.tbPo.Size = new System.Drawing.Size(400, 23);
            this.tbPo.TabIndex = 11;
            // 
            // cbTyp
            // 
            this.cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbTyp.Location = new System.Drawing.Point(200, 22);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(400, 24);
            this.cbTyp.TabIndex = 1;
            this.cbTyp.SelectedIndexChanged += new System.EventHandler(this.cbTyp_SelectedIndexChanged);
            // 
            // lblBiezacySTan
            // 
            this.lblBiezacySTan.AutoSize = true;
            this.lblBiezacySTan.Location = new System.Drawing.Point(14, 25);
            this.lblBiezacySTan.Name = "lblBiezacySTan";
            this.lblBiezacySTan.Size = new System.Drawing.Size(83, 17);
            this.lblBiezacySTan.TabIndex = 0;
            this.lblBiezacySTan.Text = "Typ wiersza";
            // 
            // tbLp
            // 
            this.tbLp.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLp.AllowNegativeSign = false;
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp.Location = new System.Drawing.Point(200, 55);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(100, 23);
            this.tbLp.TabIndex = 3;
            this.tbLp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLP_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbLP_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 156);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 17);
            this.label7.TabIndex = 8;
            this.label7.Text = "Znaki przed polem";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(720, 30);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(115, 459);
            this.panKeys.TabIndex = 3;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(10, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(91, 27);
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
            this.btnSave.Location = new System.Drawing.Point(10, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.LightCyan;
            this.panInfo.Controls.Add(this.lblInfo);
            this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfo.Location = new System.Drawing.Point(0, 0);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(835, 30);
            this.panInfo.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo.Location = new System.Drawing.Point(14, 7);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(31, 15);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Info";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.SystemColors.Control;
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Controls.Add(lblDataWprowadzenia);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(lblWprowadzil);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 459);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(720, 30);
            this.panBottom.TabIndex = 2;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(442, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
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
            this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_PrzelewyFormatSzcz_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(835, 489);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panKeys);
            this.Controls.Add(this.panInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PrzelewyFormatSzcz_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Formaty przelewów   dodawnie / edycja pozycji";
            this.Load += new System.EventHandler(this.F_PrzelewyFormatSzcz_Add_Load);
            this.Shown += new System.EventHandler(this.F_PrzelewyFormatSzcz_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PrzelewyFormatSzcz_Add_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.gbDanePodstawowe.ResumeLayout(false);
            this.gbDanePodstawowe.PerformLayout();
            this.panKeys.ResumeLayout(false);
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panInfo;
        private System.Windows.Forms.Label lblInfo;
        /// <summary>
        /// Shows the "Błędna wartość" marks placed by the Lp and Lp1 validators.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panBottom;
        /// <summary>
        /// Read-only display of the row's last update time, stamped in OpenData and SaveData.
        /// </summary>
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.GroupBox gbDanePodstawowe;
        private System.Windows.Forms.Label label1;
        private norneVia.gnTextBoxCtrl tbPo;
        /// <summary>
        /// The designer sets DropDownList, so only the three row types from Slowniki can be chosen.
        /// </summary>
        private norneVia.gnComboBoxCtrl cbTyp;
        private System.Windows.Forms.Label lblBiezacySTan;
        private norneVia.gnTextBoxCtrl tbLp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Offers the designer's fixed list of field names, but its Text binding also accepts free
        /// text.
        /// </summary>
        private norneVia.gnComboBoxCtrlEx cbPole;
        private System.Windows.Forms.Label label4;
        private norneVia.gnTextBoxCtrl tbLp1;
        /// <summary>
        /// Its selection is reset to the blank entry 0 by cbTyp_SelectedIndexChanged when the row
        /// type is not 1.
        /// </summary>
        private norneVia.gnComboBoxCtrl cbTypP;
        private System.Windows.Forms.Label label5;
        private norneVia.gnTextBoxCtrl tbPrzed;
        private System.Windows.Forms.Label label3;
        private norneVia.gnTextBoxCtrl tbOdZn;
        private System.Windows.Forms.Label label6;
        private norneVia.gnTextBoxCtrl tbIloscZn;
        /// <summary>
        /// Stores L or P through SelectedValue from the padding-side lookup.
        /// </summary>
        private norneVia.gnComboBoxCtrl cbJak;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Holds the padding character, limited to one character in the Shown handler.
        /// </summary>
        private norneVia.gnTextBoxCtrl tbZnak;
    }
}
