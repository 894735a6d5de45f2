/*
 * Edits one row of the fktVat7 table in a dialog. Lookup lists from five tables fill the combo
 * boxes. OpenData loads the row by ID, or adds a new one when the ID is -1, into a DataTable that
 * the controls bind to through a BindingSource. SaveData writes the row back through a
 * SqlDataAdapter whose insert and update commands are built by hand. The Shown handler runs
 * Slowniki, then OpenData, then clears _Start; until then the combo handlers return at once, so
 * filling the lists does not append anything. Picking a combo item appends its value to a
 * comma-separated list in the matching text box and column, and the radio buttons store the row's
 * Typ.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    public partial class F_Vat7Alg_Add : Form
    {
        /// <summary>
        /// Every bound control reads and writes the row through this source; SaveData calls EndEdit
        /// on it so pending edits reach the DataTable before the adapter sends them.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Receives the result of the ID query in OpenData; its schema also supplies the MaxLength
        /// values applied to the text boxes.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// The row being edited. It is set in OpenData, and the combo and radio handlers write into
        /// it directly, so they rely on OpenData having run first.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Created in OpenData with its select, insert and update commands, and used again by
        /// SaveData.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Lookup tables for the five combo boxes, each filled once in Slowniki and kept as that
        /// box's DataSource.
        /// </summary>
        DataTable dtGrej;
        DataTable dtTrej;
        DataTable dtNrej;
        DataTable dtSvat;
        DataTable dtGvat;

        /// <summary>
        /// -1 asks OpenData to add a new row; any other value is the ID of the row to load.
        /// </summary>
        int _ID = -1;
        /// <summary>
        /// These three values are written into a new row and select the existing rows used to
        /// compute its next Lp.
        /// </summary>
        Int16 _JK = -1;
        string _TypD = "7";
        byte _Wersja = 20;
        Guid _UIDds;
        /// <summary>
        /// True until the Shown handler has loaded the lists and the row; while true the combo
        /// SelectedIndexChanged handlers do nothing.
        /// </summary>
        bool _Start = true;
        /// <summary>
        /// Only stores the arguments; nothing is loaded until the form is shown.
        /// </summary>
        public F_Vat7Alg_Add(int ID, Int16 JK, string TypD, byte Wersja)
        {
            InitializeComponent();
            _ID = ID; _JK = JK; _TypD = TypD; _Wersja = Wersja;
        }

        /// <summary>
        /// Each block fills one table, sets DisplayMember and ValueMember before DataSource so the
        /// box binds to the named columns, then clears SelectedItem so no entry starts selected and
        /// the first user pick raises SelectedIndexChanged.
        /// </summary>
        private void Slowniki()
        {
            dtGrej = new DataTable();
            // Napis joins the group number, name and type; for GRej 5, Nazwa "Zakup" and Typ 1 it
            // reads "5 - Zakup (1)", and a null name gives an empty part.
            CommonInfo.OpenSQLDataTable(
              @"SELECT GRej, Nazwa,Typ,
            Napis=convert(Varchar(2),GRej)+' - '+IsNull(Nazwa,'')+' ('+convert(Varchar(1),Typ)+')'
            FROM fksGrupyRej ORDER BY GRej", out dtGrej);
            cbGrupyRej.DisplayMember = "Napis";
            cbGrupyRej.ValueMember = "GRej";
            cbGrupyRej.DataSource = dtGrej;
            cbGrupyRej.SelectedItem = null;

            // Register types come from a table-valued function; the shown text is the type number,
            // a dash and its name.
            dtTrej = new DataTable();
            CommonInfo.OpenSQLDataTable(
              "SELECT Typ, CAST(Typ AS NVARCHAR) +' - ' + Nazwa AS Nazwa FROM dbo.Fn_fkTypyRej()", out dtTrej);
            cbTypyRej.DisplayMember = "Nazwa";
            cbTypyRej.ValueMember = "Typ";
            cbTypyRej.DataSource = dtTrej;
            cbTypyRej.SelectedItem = null;

            // The join with the register groups adds each register's group type to the list, and
            // the text is the register number followed by its name.
            dtNrej = new DataTable();
            CommonInfo.OpenSQLDataTable(
@"SELECT r.NRej, r.Nazwa, g.Typ, NapisR=Convert(varchar(10),r.NRej)+' - '+Isnull(r.Nazwa,'')
            FROM fksWykazRej r INNER JOIN fksGrupyRej g ON r.GRej = g.GRej
            ORDER BY r.NRej", out dtNrej);
            cbRejestry.DisplayMember = "NapisR";
            cbRejestry.ValueMember = "NRej";
            cbRejestry.DataSource = dtNrej;
            cbRejestry.SelectedItem = null;

            // Only rates with Aktualny=1 are offered; the padding spaces only widen the shown
            // text, and the stored value is the VAT column.
            dtSvat = new DataTable();
            CommonInfo.OpenSQLDataTable(
              "SELECT Napis='  '+VAT+'       ',* FROM tslVAT WHERE Aktualny=1 ORDER BY VAT", out dtSvat);
            cbStawkiVAT.DisplayMember = "Napis";
            cbStawkiVAT.ValueMember = "VAT";
            cbStawkiVAT.DataSource = dtSvat;
            cbStawkiVAT.SelectedItem = null;

            // Only VAT groups with Typ = 0 are listed.
            dtGvat = new DataTable();
            CommonInfo.OpenSQLDataTable(
@"select  * ,Napis=GVat+' - '+Isnull(Nazwa,'') from fksGrupyVat
                where Typ = 0 order by GVat", out dtGvat);
            cbGrupyVAT.DisplayMember = "Napis";
            cbGrupyVAT.ValueMember = "GVat";
            cbGrupyVAT.DataSource = dtGvat;
            cbGrupyVAT.SelectedItem = null;

        }

        /// <summary>
        /// Saves only when every check passes; otherwise the form stays open with the edits kept.
        /// </summary>
        private void SaveData()
        {
            // Raises Validating on each enabled child, so an empty Lp or Nazwa makes this false
            // and leads to the warning below.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validates the control that last had focus as well; if that fails nothing is
                // saved and no message is shown here.
                if (Validate())
                {
                    try
                    {
                        // Commits the row view's edit so the adapter sees its values as the
                        // Current version.
                        bs.EndEdit();
                        // An added row goes through the insert command and a modified row through
                        // the update command; an unchanged row sends nothing.
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException ex)
                    {
                        // On a database error the form stays open with the user's data, so the
                        // save can be retried.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the adapter and its commands, fills the table, then binds the controls and
        /// prepares the row. ok stays false if any of this throws, and then no binding is done.
        /// </summary>
        private void OpenData()
        {
            bool ok = false;
            SqlCommand cmd = null;
            SqlCommand cmdIns = null;
            SqlCommand cmdUpd = null;
            try
            {
                // The ID is formatted into the text as an integer; the same column list is used by
                // both commands below.
                cmd = new SqlCommand(
                      string.Format(@"SELECT ID, JK,TypD,Wersja,Lp,K,V,Nazwa,Typ,GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT,
                              Suma,Dodatnia,DoP,ZP,Aktualizacja, Uzytkownik  FROM fktVat7  WHERE ID={0}", _ID),
                          CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // Loads the key and column lengths with the schema; the MaxLength values set on
                // the text boxes below come from this.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // ID is not in the column list, so its value comes from the database side rather
                // than from the row.
                cmdIns = new SqlCommand(
                       @"insert into fktVat7
                             (JK,TypD,Wersja,Lp,K,V,Nazwa,Typ,GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT,
                              Suma,Dodatnia,DoP,ZP,Aktualizacja, Uzytkownik)
                            VALUES (@JK,@TypD,@Wersja,@Lp,@K,@V,@Nazwa,@Typ,@GrupyRej,@TypyRej,@Rejestry,@StawkiVAT,@GrupyVAT,
                              @Suma,@Dodatnia,@DoP,@ZP,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // JK, TypD and Wersja are not in the SET list, so an edit cannot move a row to
                // another set; the row is found by ID.
                cmdUpd = new SqlCommand(
                       @"UPDATE fktVat7
                             SET Lp=@Lp,K=@K,V=@V,Nazwa=@Nazwa,Typ=@Typ,GrupyRej=@GrupyRej,TypyRej=@TypyRej,Rejestry=@Rejestry,
                              StawkiVAT=@StawkiVAT,GrupyVAT=@GrupyVAT,Suma=@Suma,Dodatnia=@Dodatnia,DoP=@DoP,ZP=@ZP,
                              Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                              WHERE ID=@ID", 
                              da.SelectCommand.Connection);

                // Each block below adds a parameter named "@" plus the column name, maps it to the
                // column of the same name and takes the Current version, so the edited values are
                // the ones sent.
                string par;

                par = "JK";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
               
                par = "TypD";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;

                par = "Wersja";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.TinyInt));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "Lp";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "K";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "V";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "Nazwa";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "Typ";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.TinyInt));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "GrupyRej";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "TypyRej";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "Rejestry";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "StawkiVAT";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "GrupyVAT";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "Suma";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "Dodatnia";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Bit));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "DoP";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Bit));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "ZP";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Bit));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "Aktualizacja";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;
                
                par = "Uzytkownik";
                cmdIns.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + par].SourceColumn = par;

                // ID is only used in the WHERE clause and is never edited in the form, so its
                // Current value equals the loaded one.
                par = "ID";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                 par = "Lp";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                
                par = "K";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                
                par = "V";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                
                par = "Nazwa";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                
                par = "Typ";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.TinyInt));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                
                par = "GrupyRej";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                
                par = "TypyRej";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                
                par = "Rejestry";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                
                par = "StawkiVAT";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                
                par = "GrupyVAT";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                par = "Suma";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                par = "Dodatnia";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Bit));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                par = "DoP";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Bit));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                par = "ZP";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Bit));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                par = "Aktualizacja";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;
                par = "Uzytkownik";
                cmdUpd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + par].SourceColumn = par;

                // Without these assignments da.Update would have no commands for the added or
                // modified row.
                da.InsertCommand = cmdIns;
                da.UpdateCommand = cmdUpd;

                da.Fill(dt);
                ok = true;
            }
            catch (Exception ex)
            {
                // The error is shown and the form stays open with unbound, empty controls.
                MessageBox.Show(ex.Message);
            }
            if (ok)
            {
                // Binding happens only after a successful fill, so every control below has a
                // column to bind to.
                bs.DataSource = dt;

                // Formatting is on and the format N0 shows the numbers without decimals;
                // OnPropertyChanged writes into the row on each change instead of waiting for the
                // control to be left.
                tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                tbK.DataBindings.Add("Text", bs, "K", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                tbV.DataBindings.Add("Text", bs, "V", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                // Stops input from growing longer than the database column.
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                // Bit columns bind straight to Checked, which is why a new row must give them a
                // value before the binding is refreshed.
                chDodatnia.DataBindings.Add("Checked", bs, "Dodatnia");

                tbGrupyRej.DataBindings.Add("Text", bs, "GrupyRej", true, DataSourceUpdateMode.OnPropertyChanged);
                tbGrupyRej.MaxLength = dt.Columns["GrupyRej"].MaxLength;
                tbTypyRej.DataBindings.Add("Text", bs, "TypyRej", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTypyRej.MaxLength = dt.Columns["TypyRej"].MaxLength;
                tbRejestry.DataBindings.Add("Text", bs, "Rejestry", true, DataSourceUpdateMode.OnPropertyChanged);
                tbRejestry.MaxLength = dt.Columns["Rejestry"].MaxLength;
                tbStawkiVAT.DataBindings.Add("Text", bs, "StawkiVAT", true, DataSourceUpdateMode.OnPropertyChanged);
                tbStawkiVAT.MaxLength = dt.Columns["StawkiVAT"].MaxLength;
                tbGrupyVAT.DataBindings.Add("Text", bs, "GrupyVAT", true, DataSourceUpdateMode.OnPropertyChanged);
                tbGrupyVAT.MaxLength = dt.Columns["GrupyVAT"].MaxLength;

                chDoP.DataBindings.Add("Checked", bs, "DoP");
                chZP.DataBindings.Add("Checked", bs, "ZP");
                tbSuma.DataBindings.Add("Text", bs, "Suma", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSuma.MaxLength = dt.Columns["Suma"].MaxLength;


                // These disabled fields only show who changed the row and when; the values are set
                // in code, not typed.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // New row. The defaults are set before ResetBindings so the bound
                // controls show them, and so the non-null bit and tinyint columns are filled
                // before saving.
                if (_ID == -1)
                {
                    // Adds a new row view to dt and makes it Current; it becomes an Added row when
                    // the edit is committed.
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["JK"] = _JK;
                    drv["TypD"] = _TypD;
                    drv["Wersja"] = _Wersja;
                    drv["Typ"] = (byte)0;
                    drv["Dodatnia"] = false;
                    drv["DoP"] = false;
                    drv["ZP"] = false;

                    drv["Nazwa"] = "";
                    // Finds the highest Lp among rows with the same JK, TypD and Wersja; TypD has
                    // its quotes doubled before being placed in the query.
                    DataTable tmp = new DataTable();
                    lanroVio.CommonInfo.OpenSQLDataTable(
                      string.Format("SELECT TOP 1 Lp FROM fktVat7 WHERE (JK={0}) AND (TypD='{1}') AND (Wersja={2}) ORDER BY Lp DESC",_JK,(_TypD ?? string.Empty).Replace("'", "''"),_Wersja),
                      out tmp);
                    // The next free number is one above the highest: if the highest Lp is 14 the
                    // new row gets 15, and with no rows it gets 1.
                    if (tmp.Rows.Count > 0) drv["Lp"] = (Convert.ToInt16(tmp.Rows[0]["lp"]) + 1);
                    else drv["Lp"] = 1;
                    // The save is stamped with the login name and the local time when the dialog
                    // opened.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Shown in the controls by ResetBindings (under Mono ResetCurrentItem does
                    // not refresh them).
                    bs.ResetBindings(false);
                }
                else
                {
                    // An existing row is put into edit mode so later changes are held until
                    // EndEdit in SaveData.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();
                    bs.ResetCurrentItem();
                }
                // Typ 1 and 2 select the matching radio button; 0 or any other value leaves x0,
                // checked by default in the designer.
                if ((byte)(drv["Typ"]) == 1)
                {
                    x0.Checked = false; x2.Checked = false; x1.Checked = true;
                }
                else if ((byte)(drv["Typ"]) == 2)
                {
                    x0.Checked = false; x1.Checked = false; x2.Checked = true;
                }
            }
        }

        /// <summary>
        /// The button and the Save accelerator in F_Vat7Alg_Add_KeyDown both go through SaveData.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Closes without saving; the button does not cause validation, so empty fields do not
        /// block it.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        private void F_Vat7Alg_Add_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Order matters: the combo lists must exist before OpenData, and _Start is cleared last so
        /// the list setup in Slowniki does not append values to the fields.
        /// </summary>
        private void F_Vat7Alg_Add_Shown(object sender, EventArgs e)
        {
            Slowniki();
            OpenData();
            _Start = false;
        }

        /// <summary>
        /// Looks the pressed keys up in Parametry.accelHash; Exit closes, Save saves, and any key
        /// found there is marked handled even when its action does nothing.
        /// </summary>
        private void F_Vat7Alg_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators acc = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(ak))
            {
                acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the error mark once the field passes validation.
        /// </summary>
        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)sender, string.Empty);
        }

        /// <summary>
        /// An empty Lp cancels validation, which keeps focus in the box and makes ValidateChildren
        /// in SaveData return false.
        /// </summary>
        private void tbLp_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbLp.TextLength == 0);
            if (e.Cancel)
                errorProv.SetError((Control)sender, "Lp musi byc podane");
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)sender, string.Empty);
        }

        /// <summary>
        /// Same rule as for Lp: an empty name blocks leaving the field and blocks saving.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbNazwa.TextLength == 0);
            if (e.Cancel)
                errorProv.SetError((Control)sender, "Nazwa musi byc podana");
        }

        /// <summary>
        /// Each pick appends the chosen value to the list: if tbGrupyRej holds "1,3" and 5 is
        /// picked, it becomes "1,3,5"; an empty box just takes the value. The trimmed text is then
        /// written to the row column as well.
        /// </summary>
        private void cbGrupyRej_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start) return;
            if (tbGrupyRej.Text.Length > 0) tbGrupyRej.Text += "," + (string)(cbGrupyRej.SelectedValue);
            else tbGrupyRej.Text = (string)(cbGrupyRej.SelectedValue);
            drv["GrupyRej"] = tbGrupyRej.Text.Trim();
        }

        /// <summary>
        /// Same appending as for the register groups; Convert.ToString turns the numeric type value
        /// into text.
        /// </summary>
        private void cbTypyRej_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start) return;
            if (tbTypyRej.Text.Length > 0) tbTypyRej.Text += "," + Convert.ToString(cbTypyRej.SelectedValue);
            else tbTypyRej.Text = Convert.ToString(cbTypyRej.SelectedValue);
            drv["TypyRej"] = tbTypyRej.Text.Trim();
        }

        /// <summary>
        /// Appends the chosen register number to the comma-separated list and stores it in the
        /// Rejestry column.
        /// </summary>
        private void cbRejestry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start) return;
            if (tbRejestry.Text.Length > 0) tbRejestry.Text += "," + Convert.ToString(cbRejestry.SelectedValue);
            else tbRejestry.Text = Convert.ToString(cbRejestry.SelectedValue);
            drv["Rejestry"] = tbRejestry.Text.Trim();
        }

        /// <summary>
        /// Appends the chosen rate's VAT value, not its padded display text.
        /// </summary>
        private void cbStawkiVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start) return;
            if (tbStawkiVAT.Text.Length > 0) tbStawkiVAT.Text += "," + (string)(cbStawkiVAT.SelectedValue);
            else tbStawkiVAT.Text = (string)(cbStawkiVAT.SelectedValue);
            drv["StawkiVAT"] = tbStawkiVAT.Text.Trim();
        }

        /// <summary>
        /// Appends the chosen VAT group code to the GrupyVAT list.
        /// </summary>
        private void cbGrupyVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start) return;
            if (tbGrupyVAT.Text.Length > 0) tbGrupyVAT.Text += "," + (string)(cbGrupyVAT.SelectedValue);
            else tbGrupyVAT.Text = (string)(cbGrupyVAT.SelectedValue);
            drv["GrupyVAT"] = tbGrupyVAT.Text.Trim();
        }

        /// <summary>
        /// Shared Click handler of all three radio buttons: whichever is checked sets Typ to 0, 1
        /// or 2, then ResetBindings refreshes the bound controls from the row.
        /// </summary>
        private void x0_Click(object sender, EventArgs e)
        {
            if (x1.Checked)
                drv["Typ"] = (byte)1;
            else if (x2.Checked)
                drv["Typ"] = (byte)2;
            else
                drv["Typ"] = (byte)0;
            bs.ResetBindings(false);
        }
    }
}
