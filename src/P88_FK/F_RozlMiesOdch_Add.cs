/*
 * Adds or edits one row of the fktRozlOdchylen table for the unit JK and type Typ given to the
 * constructor. Load fills the side and method combo lists; Shown relabels or hides panels for the
 * type, then OpenData loads the row by UID (or creates a new one with the next Lp) and the
 * controls are bound to that row through one BindingSource. SaveData validates the inputs, stamps
 * user and time, and sends the row through the adapter's insert or update command before closing
 * with OK. The account buttons open a chart-of-accounts search limited to JK and RokObr, and
 * leaving four of the account boxes checks that the typed account exists.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    public partial class F_RozlMiesOdch_Add : Form
    {
        /// <summary>
        /// These initializers read the shared context, but they run before the constructor body,
        /// and the constructor overwrites both fields with its arguments.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Guid.Empty means a new row is to be created; OpenData then replaces it with a freshly
        /// generated Guid that becomes the new row's key.
        /// </summary>
        private Guid _UIDPoz;
        /// <summary>
        /// The type chooses the layout in the Shown handler, is written into the insert text and
        /// the new row, and limits the Lp numbering query to rows of the same type.
        /// </summary>
        private byte _Typ = 1;
        /// <summary>
        /// dt and da are created in OpenData and reused by SaveData (da.Update) and by the Shown
        /// handler, which reads column MaxLength values from dt.
        /// </summary>
        private DataTable dt;
        private SqlDataAdapter da;
        /// <summary>
        /// Every control binding points at this BindingSource; drv is its current row and is
        /// assigned only in OpenData.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataRowView drv;
        /// <summary>
        /// Reads UID from drv, so it is only usable after the form has been shown and OpenData has
        /// set drv; for a new row it returns the Guid generated there.
        /// </summary>
        public Guid CurrUID
        {
            get { return (Guid)drv["UID"]; }
        }
        #region Konstruktory

        /// <summary>
        /// Only stores the arguments; no data is read here, because loading and binding wait for
        /// the Shown event.
        /// </summary>
        public F_RozlMiesOdch_Add(short JK, string RokObr, byte Typ, Guid UIDPoz)
        {
            InitializeComponent();
            _JK = JK;
            _RokObr = RokObr;
            _UIDPoz = UIDPoz;
            _Typ = Typ;
        }

        #endregion

        #region Metody

        /*---- Metody prywatne -----*/

        private void Slowniki()
        {
            // Builds in-memory lookup lists for the combos. The ID column is bool, so 1 is stored
            // as true for "Wn" and 0 as false for "Ma", matching the Bit parameters used for
            // StronaO and StronaP.
            DataTable dt = new DataTable();
            DataColumn colID = new DataColumn("ID", typeof(bool));
            dt.Columns.Add(colID);
            DataColumn colNazwa = new DataColumn("Nazwa", typeof(string));
            dt.Columns.Add(colNazwa);
            DataRow row = dt.NewRow();
            row[colID] = 1;
            row[colNazwa] = @"Wn";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row[colID] = 0;
            row[colNazwa] = @"Ma";
            dt.Rows.Add(row);

            // With ValueMember set to ID, SelectedValue yields the bool that the StronaO binding
            // in the Shown handler writes into the row.
            cbStronaO.DisplayMember = "Nazwa";
            cbStronaO.ValueMember = "ID";
            cbStronaO.DataSource = dt;
            // Clears the initial selection so no side appears chosen until the bound row supplies
            // a value.
            cbStronaO.SelectedItem = null;

            // A separate table for cbStronaP keeps the two side combos on separate currency
            // positions; bound to one shared table, choosing "Wn" in one would move the other as
            // well.
            DataTable dt1 = new DataTable();
            DataColumn colID1 = new DataColumn("ID", typeof(bool));
            dt1.Columns.Add(colID1);
            DataColumn colNazwa1 = new DataColumn("Nazwa", typeof(string));
            dt1.Columns.Add(colNazwa1);
            DataRow row1 = dt1.NewRow();
            row1[colID1] = 1;
            row1[colNazwa1] = @"Wn";
            dt1.Rows.Add(row1);
            row1 = dt1.NewRow();
            row1[colID1] = 0;
            row1[colNazwa1] = @"Ma";
            dt1.Rows.Add(row1);

            cbStronaP.DisplayMember = "Nazwa";
            cbStronaP.ValueMember = "ID";
            cbStronaP.DataSource = dt1;
            cbStronaP.SelectedItem = null;

            DataTable dt2 = new DataTable();
            DataColumn colNazwa2 = new DataColumn("Nazwa", typeof(string));
            dt2.Columns.Add(colNazwa2);
            DataRow row2 = dt2.NewRow();
            row2[colNazwa2] = @"Wn";
            dt2.Rows.Add(row2);
            row2 = dt2.NewRow();
            row2[colNazwa2] = @"Ma";
            dt2.Rows.Add(row2);
            row2 = dt2.NewRow();
            row2[colNazwa2] = @"Wn-Ma";
            dt2.Rows.Add(row2);
            row2 = dt2.NewRow();
            row2[colNazwa2] = @"Ma-Wn";
            dt2.Rows.Add(row2);

            // Display and value are both Nazwa, so the Jak column stores the text itself, for
            // example "Wn-Ma".
            cbJak.DisplayMember = "Nazwa";
            cbJak.ValueMember = "Nazwa";
            cbJak.DataSource = dt2;
            cbJak.SelectedItem = null;
        }


        /// <summary>
        /// Builds the adapter with a select by UID plus insert and update commands, fills dt, then
        /// either appends a new row with defaults or starts editing the loaded one. Any exception
        /// during setup or Fill is shown in a message box, and the row setup below is skipped.
        /// </summary>
        private void OpenData()
        {
            bool OpenOK = false;
            try
            {
                dt = new DataTable();
                // The UID Guid is formatted straight into the WHERE literal, so the table receives
                // only the row with that key, or none for a new entry.
                SqlCommand sqlSelectCommand = new SqlCommand(string.Format(
                @"SELECT *
                FROM fktRozlOdchylen WHERE UID='{0}'", _UIDPoz), CommonInfo.Conn); ;

                da = new SqlDataAdapter(sqlSelectCommand);
                // AddWithKey makes Fill load key and schema details along with the data, which the
                // Shown handler reads back as column MaxLength limits.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // JK and Typ are formatted into the insert text from the fields, not taken from
                // the row; all other values come from row columns through parameters.
                SqlCommand sqlInsertCommand = new SqlCommand(string.Format(@"insert into fktRozlOdchylen
                        (UID,JK,Typ,Lp,KontoO,StronaO,TrescO,KontoP,StronaP,TrescP,
                        Konto1,Konto2,KontoR,Jak,KontoZ,OE,Aktualizacja,Uzytkownik)
                        Values (@UID,{0},{1},@Lp,@KontoO,@StronaO,@TrescO,@KontoP,@StronaP,@TrescP,
                        @Konto1,@Konto2,@KontoR,@Jak,@KontoZ,@OE,@Aktualizacja, @Uzytkownik)", _JK, _Typ), da.SelectCommand.Connection);
                // The update changes neither JK nor Typ and finds the row by UID, so an edited row
                // keeps its unit and type.
                SqlCommand sqlUpdateCommand = new SqlCommand(@"Update fktRozlOdchylen SET Lp=@Lp,
                        KontoO=@KontoO,StronaO=@StronaO,TrescO=@TrescO,KontoP=@KontoP,StronaP=@StronaP,TrescP=@TrescP,
                        Konto1=@Konto1,Konto2=@Konto2,KontoR=@KontoR,Jak=@Jak,KontoZ=@KontoZ,OE=@OE,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", da.SelectCommand.Connection);


                // Each parameter is tied by SourceColumn to the row column of the same name with
                // the Current version, so da.Update sends the edited values of each changed row.
                string ColName = "UID";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.UniqueIdentifier));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Lp";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Int));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "KontoO";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "StronaO";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Bit));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "TrescO";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "KontoP";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "StronaP";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Bit));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "TrescP";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "Konto1";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Konto2";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "KontoR";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "Jak";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "KontoZ";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "OE";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "Aktualizacja";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.DateTime));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Uzytkownik";
                sqlInsertCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlInsertCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlInsertCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Lp";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Int));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "KontoO";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "StronaO";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Bit));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "TrescO";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "StronaP";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.Bit));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "KontoP";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "TrescP";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Konto1";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Konto2";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "KontoR";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Jak";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "KontoZ";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "OE";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "Aktualizacja";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.DateTime));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;
                ColName = "Uzytkownik";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.NVarChar));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;

                ColName = "UID";
                sqlUpdateCommand.Parameters.Add(new SqlParameter("@" + ColName, SqlDbType.UniqueIdentifier));
                sqlUpdateCommand.Parameters["@" + ColName].SourceVersion = DataRowVersion.Current;
                sqlUpdateCommand.Parameters["@" + ColName].SourceColumn = ColName;

                da.InsertCommand = sqlInsertCommand;
                da.UpdateCommand = sqlUpdateCommand;

                // Fill runs the select; for a new entry it returns no rows but still gives dt its
                // columns.
                da.Fill(dt);

                OpenOK = true;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }

            if (OpenOK)
            {
                bs.DataSource = dt;

                // New-entry branch: a row is added through the binding source and filled with
                // defaults before any control is bound.
                if (_UIDPoz == Guid.Empty)
                {
                    _UIDPoz = Guid.NewGuid();
                    // AddNew appends a row in the Added state, which makes da.Update use the
                    // insert command for it.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["UID"] = _UIDPoz;
                    drv["JK"] = _JK;
                    drv["Typ"] = _Typ;
                    if ((_Typ != 5) || (_Typ != 7)) drv["StronaO"] = 0;
                    if (_Typ != 7) drv["StronaP"] = 1;
                    if ((_Typ != 5) || (_Typ != 7)) drv["Jak"] = "Ma";


                    // Lp starts at 1 and is raised below when rows of the same JK and Typ already
                    // exist.
                    drv["Lp"] = 1;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    DataTable dtNr = new DataTable();
                    // Takes the highest Lp for this JK and Typ; for example, with existing Lp
                    // values 3 and 7 the query returns 7 and the new row gets 8.
                    CommonInfo.OpenSQLDataTable(string.Format(
                        @"SELECT TOP 1 Lp FROM fktRozlOdchylen WHERE (JK={0}) AND (Typ={1}) ORDER BY Lp DESC",
                        _JK, _Typ), out dtNr);
                    // An empty result or a NULL Lp leaves the default 1 in place.
                    if ((dtNr.Rows.Count > 0) && (dtNr.Rows[0]["Lp"] != DBNull.Value))
                    {
                        drv["Lp"] = (int)dtNr.Rows[0]["Lp"] + 1;
                    }

                    // Raises a change notification for the current row after its values were set
                    // directly on drv.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edit branch: if no row matched the UID, Current is null and drv stays null,
                    // which Konto checks for.
                    drv = (DataRowView)bs.Current;
                    // Opens an edit on the loaded row; bs.EndEdit in SaveData commits it so the
                    // row turns Modified and uses the update command.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Saves only when every enabled child control passes its Validating handler; the form
        /// closes only after the database write succeeds.
        /// </summary>
        private void SaveData()
        {
            // Runs the Validating handlers of all enabled children, so empty required fields are
            // flagged even if they never had focus.
            if (this.ValidateChildren(ValidationConstraints.Enabled) == true)
            {
                if (this.Validate() == true)
                {
                    try
                    {
                        // User and time are stamped before EndEdit so they belong to the committed
                        // row values that the insert or update sends.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        // The adapter picks the insert command for the Added row and the update
                        // command for a Modified one.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException se)
                    {
                        // On a database error the message is shown and the form stays open with
                        // its edits, so the user can correct and save again; other exception types
                        // are not caught here.
                        CommonInfo.SQLErrorHandlerMsg(se);
                    }
                }
            }
            else
            {
                // Reached when at least one Validating handler cancelled, for example an empty Lp.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Closes without saving; this button is also the form's CancelButton with
        /// DialogResult.Cancel.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With KeyPreview on, the form sees keys before its controls, and keys found in the
        /// accelerator table are turned into form actions.
        /// </summary>
        private void F_RozlMiesOdch_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // w Keydown ustawia się Handled = false, żeby nie było konfliktu z Acceleratorami dla poszczególnych Grid-ów
            // każdy accelerator powoduje ustawienie Handled na true
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            // Keys not in the table pass through with Handled left false so the focused control
            // still receives them.
            if (Parametry.accelHash.ContainsKey(key))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    // na tym etapie obslugujemy tylko podstawowe Accelerators
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    // Search is recognized but has no action here; it is still marked handled
                    // below.
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Adjusts titles, labels and visible panels for the type, then loads the row and binds the
        /// controls. Types other than 2, 3, 5 and 7 keep the designer's texts and layout.
        /// </summary>
        private void F_RozlMiesOdch_Add_Shown(object sender, EventArgs e)
        {
            switch (_Typ)
            {
                // Type 2 keeps all four account rows but renames them as numerator, denominator,
                // multiplier and stock account, and clears the formula label.
                case 2:
                    this.Text = @"Algorytmy OCEM - Odchylenia od cen ewidencyjnych materiałow   -dodawanie / edycja pozycji";
                    lblDekret.Text = @"";
                    btnKonto1.Text = @"Konto 1";
                    lblKonto1.Text = "(Licznik wskaźnika)";
                    btnKonto2.Text = @"Konto 2";
                    lblKonto2.Text = "(Mianownik wskaźnika)";
                    btnKontoR.Text = @"Konto 3";
                    lblKontoR.Text = "(X wskaźnik)";
                    btnKontoZ.Text = @"Konto 4";
                    lblKontoZ.Text = "(Konto zapasu magazynowego)";
                    break;
                // Type 3 keeps the button texts and changes only the formula and the column
                // descriptions.
                case 3:
                    this.Text = @"Algorytmy OCEP - Odchylenia od cen ewidencyjnych produktów   -dodawanie / edycja pozycji";
                    lblDekret.Text = @"Dekret: Ork*O/(RK+S)";
                    lblKonto1.Text = "(Wn - Ma narastająco)";
                    lblKonto2.Text = "(Wn okresu)";
                    lblKontoR.Text = "(okresu)";
                    lblKontoZ.Text = "(Wn-Ma narastająco na pocz.okresu)";
                    break;
                // Type 5 hides all recalculated-account panels and the side and text inputs,
                // leaving Lp and the two main account boxes.
                case 5:
                    this.Text = @"Algorytmy OCEM - Rozliczenie odchyleń w zakupie   -dodawanie / edycja pozycji";
                    lblDekret.Text = @"";
                    panPrz.Visible = false;
                    panKonto1.Visible = false;
                    panKonto2.Visible = false;
                    panKontoR.Visible = false;
                    panKontoZ.Visible = false;
                    lblStronaO.Visible = false;
                    cbStronaO.Visible = false;
                    lblTrescO.Visible = false;
                    tbTrescO.Visible = false;
                    lblTrescP.Visible = false;
                    tbTrescP.Visible = false;
                    break;
                // Type 7 hides the side combos and three of the account rows, and shows the OE
                // panel that is hidden in the designer layout.
                case 7:
                    this.Text = @"Algorytmy OCEP - Odchylenia od cen ewidencyjnych produktów   -dodawanie / edycja pozycji";
                    lblDekret.Text = @"";
                    btnKontoP.Text = @"Koszt własny";
                    btnKonto1.Text = @"";
                    lblKonto1.Text = "Zapas magazynowy";
                    lblStronaO.Visible = false;
                    cbStronaO.Visible = false;
                    lblStronaP.Visible = false;
                    cbStronaP.Visible = false;
                    panKonto2.Visible = false;
                    panKontoR.Visible = false;
                    panKontoZ.Visible = false;
                    panOE.Visible = true;
                    break;
            }

            // OpenData has to run before the bindings: it creates dt and gives bs its data source,
            // and the MaxLength lines below read dt's columns.
            OpenData();
            // Formatting is enabled with "N0", so Lp is shown as a whole number with group
            // separators, for example 1234 as "1,234" under an English culture.
            tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
            // OnPropertyChanged writes each edit to the row immediately, so the row already holds
            // the typed text when SaveData runs.
            tbKontoO.DataBindings.Add("Text", bs, "KontoO", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoO.MaxLength = dt.Columns["KontoO"].MaxLength;
            // Binds the bool StronaO column to the combo's bool ID values set up in Slowniki.
            cbStronaO.DataBindings.Add("SelectedValue", bs, "StronaO", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTrescO.DataBindings.Add("Text", bs, "TrescO", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTrescO.MaxLength = dt.Columns["TrescO"].MaxLength;
            tbKontoP.DataBindings.Add("Text", bs, "KontoP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoP.MaxLength = dt.Columns["KontoP"].MaxLength;
            cbStronaP.DataBindings.Add("SelectedValue", bs, "StronaP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTrescP.DataBindings.Add("Text", bs, "TrescP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTrescP.MaxLength = dt.Columns["TrescP"].MaxLength;
            tbOE.DataBindings.Add("Text", bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOE.MaxLength = dt.Columns["OE"].MaxLength;
            tbKonto1.DataBindings.Add("Text", bs, "Konto1", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKonto1.MaxLength = dt.Columns["Konto1"].MaxLength;
            tbKonto2.DataBindings.Add("Text", bs, "Konto2", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKonto2.MaxLength = dt.Columns["Konto2"].MaxLength;
            tbKontoR.DataBindings.Add("Text", bs, "KontoR", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoR.MaxLength = dt.Columns["KontoR"].MaxLength;
            tbKontoZ.DataBindings.Add("Text", bs, "KontoZ", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoZ.MaxLength = dt.Columns["KontoZ"].MaxLength;
            // Jak is bound to the text value, so any of the four texts in cbJak round-trips
            // unchanged.
            cbJak.DataBindings.Add("SelectedValue", bs, "Jak", true, DataSourceUpdateMode.OnPropertyChanged);
            // These two are display-only, read-only boxes; their values are set in OpenData and
            // SaveData, not by the user.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }


        /// <summary>
        /// Clears the error icon once the field has passed validation.
        /// </summary>
        private void tbKontoO_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKontoO, string.Empty);
        }

        /// <summary>
        /// Requires a non-empty account only while the box is visible; a hidden box is skipped.
        /// With AutoValidate set to EnableAllowFocusChange, a cancelled check shows the icon but
        /// does not keep focus in the box.
        /// </summary>
        private void tbKontoO_Validating(object sender, CancelEventArgs e)
        {
            if (tbKontoO.Visible)
            {
                e.Cancel = (tbKontoO.TextLength == 0);
                if (e.Cancel == true)
                {
                    errorProv.SetError(tbKontoO, "Pole musi być wypełnione");
                }
            }
        }

        private void tbKontoP_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKontoP, string.Empty);
        }

        /// <summary>
        /// Same rule as for tbKontoO: required only while visible.
        /// </summary>
        private void tbKontoP_Validating(object sender, CancelEventArgs e)
        {
            if (tbKontoP.Visible)
            {
                e.Cancel = (tbKontoP.TextLength == 0);
                if (e.Cancel == true)
                {
                    errorProv.SetError(tbKontoP, "Pole musi być wypełnione");
                }
            }
        }

        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, string.Empty);
        }

        /// <summary>
        /// Lp is required regardless of visibility; only emptiness is checked here, not whether the
        /// text is a valid number.
        /// </summary>
        private void tbLp_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbLp.TextLength == 0);
            if (e.Cancel == true)
            {
                errorProv.SetError(tbLp, "Pole musi być wypełnione");
            }

        }
        /// <summary>
        /// Each account button passes its own field code to WyszukajKonto: 1 KontoZ, 2 KontoO, 3
        /// KontoP, 4 Konto1, 5 Konto2, 6 KontoR.
        /// </summary>
        private void btnKontoZ_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 1);
        }
        private void btnKontoO_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 2);
        }
        private void btnKontoP_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 3);
        }
        private void btnKonto1_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 4);
        }
        private void btnKonto2_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 5);
        }
        private void btnKontoR_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 6);
        }

        /// <summary>
        /// Opens the search dialog over the chart of accounts for this JK and RokObr and writes the
        /// chosen account into the field named by the code Pole.
        /// </summary>
        private void WyszukajKonto(string PoczKonta, byte Pole)
        {
            string strOpReturn;
            F_SearchForm dlg = new F_SearchForm();
            // The placeholders are left in the query text for the search dialog; single quotes in
            // RokObr are doubled so a value like "A'B" stays inside the literal as "A''B".
            dlg.SearchQuery = string.Format(
                @"SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",
                _JK, (_RokObr ?? string.Empty).Replace("'", "''"));
            dlg.KeyField = @"Konto";
            dlg.KeyFieldVisble = true;
            dlg.Fields4Filter = new string[] { @"Konto", @"Nazwa" };
            dlg.Fields4FilterType = new string[] { "S", "S" };
            dlg.FieldsNames = new string[] { @"Konto", @"Nazwa" };
            dlg.DefaultField = @"Konto";
            dlg.DefaultValues = new string[] { PoczKonta, "" };
            // Every caller here passes string.Empty, so the prefix search and automatic search run
            // only for a non-empty prefix.
            if (PoczKonta != string.Empty)
            {
                dlg.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                dlg.AutoSearch = true;
            }
            dlg.ConnectionString = CommonInfo.ConnectionString;
            // The field changes only on OK with a non-null, non-empty key; otherwise every field
            // keeps its text.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.KeyValue != null)
                {
                    strOpReturn = (string)dlg.KeyValue;
                    if (strOpReturn != string.Empty)
                    {
                        switch (Pole)
                        {
                            case 1:
                                tbKontoZ.Text = strOpReturn;
                                break;
                            case 2:
                                tbKontoO.Text = strOpReturn;
                                break;
                            case 3:
                                tbKontoP.Text = strOpReturn;
                                break;
                            case 4:
                                // Konto1 and Konto2 collect lists: the pick is appended after a
                                // comma, so "201" followed by choosing "202" gives "201,202".
                                tbKonto1.Text += (tbKonto1.Text.Length > 0 ? "," : "") + strOpReturn;
                                break;
                            case 5:
                                tbKonto2.Text += (tbKonto2.Text.Length > 0 ? "," : "") + strOpReturn;
                                break;
                            case 6:
                                tbKontoR.Text = strOpReturn;
                                break;
                        }
                    }
                }
            }
            // The dialog was shown modally, so it is disposed here once its result has been read.
            dlg.Dispose();
        }

        /// <summary>
        /// Checks that the account typed in the field named by Pole (same codes as WyszukajKonto)
        /// exists for this JK and RokObr, and warns if it does not.
        /// </summary>
        private void Konto(byte Pole)
        {
            // Without a current row (no record loaded) the check is skipped.
            if (drv == null) return;
            string strKonto="";
            switch (Pole)
            {
                case 1:
                    strKonto = tbKontoZ.Text;
                    break;
                case 2:
                    strKonto = tbKontoO.Text;
                    break;
                case 3:
                    strKonto = tbKontoP.Text;
                    break;
                case 4:
                    strKonto = tbKonto1.Text;
                    break;
                case 5:
                    strKonto = tbKonto2.Text;
                    break;
                case 6:
                    strKonto = tbKontoR.Text;
                    break;
            }
            DataTable dt;
            // The account is trimmed and its quotes doubled before it is placed in the literal, so
            // " 201 " is looked up as "201".
            CommonInfo.OpenSQLDataTable(string.Format(
                @"select  Nazwa,Roz=IsNull(Rozrachunki,0)  FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')",
                _JK, (_RokObr ?? string.Empty).Replace("'", "''"), strKonto.Trim().Replace("'", "''")), out dt);
            // Only a warning is shown; the text stays as typed and focus still moves on.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(@"Nie ma takiego konta ???",
                    @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Opens a search over all OE entries, with no JK or year filter, and writes the chosen key
        /// into tbOE.
        /// </summary>
        private void WyszukajOE()
        {
            string strOpReturn;
            F_SearchForm dlg = new F_SearchForm();
            dlg.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fksObiektyEwidencyjne ORDER BY OE");
            dlg.KeyField = @"OE";
            dlg.KeyFieldVisble = true;
            dlg.Fields4Filter = new string[] { @"OE", @"Nazwa" };
            dlg.Fields4FilterType = new string[] { "S", "S" };
            dlg.FieldsNames = new string[] { @"OE", @"Nazwa" };
            dlg.DefaultField = @"OE";
            dlg.ConnectionString = CommonInfo.ConnectionString;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.KeyValue != null)
                {
                    strOpReturn = (string)dlg.KeyValue;
                    // A non-empty key fills tbOE; an empty key clears the hint label next to it
                    // instead and leaves tbOE unchanged.
                    if (strOpReturn != string.Empty)
                    {
                        tbOE.Text = strOpReturn;
                    }
                    else lblOE.Text = "";

                }
            }
            dlg.Dispose();
        }

        #endregion

        /// <summary>
        /// Leave handlers are wired for KontoZ, KontoO, KontoP and KontoR; each runs the existence
        /// check for its own field code.
        /// </summary>
        private void tbKontoZ_Leave(object sender, EventArgs e)
        {
            Konto(1);
        }

        private void tbKontoO_Leave(object sender, EventArgs e)
        {
            Konto(2);

        }

        private void tbKontoP_Leave(object sender, EventArgs e)
        {
            Konto(3);
        }

        private void tbKontoR_Leave(object sender, EventArgs e)
        {
            Konto(6);
        }

        /// <summary>
        /// Load runs before Shown, so the combo lists exist before the Shown handler binds their
        /// SelectedValue to row columns.
        /// </summary>
        private void F_RozlMiesOdch_Add_Load(object sender, EventArgs e)
        {
            Slowniki();
        }

        /// <summary>
        /// Opens the OE search; the result lands in tbOE, which is bound to the OE column.
        /// </summary>
        private void btnOE_Click(object sender, EventArgs e)
        {
            WyszukajOE();
        }
    }
}
