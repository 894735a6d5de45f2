/*
 * A dialog that adds or edits one row of fktRozksiegowanieB, the split of a single posting line
 * (_UIDds) into a cost code, a building and net/VAT amounts. On Load the lookup combos are filled;
 * Shown then reads the parent line (its amount, default cost code and SposobB flag) and only
 * afterwards calls OpenData, which builds the adapter, binds the controls to the single row `drv`
 * and either creates a new row or opens the existing one for edit. The Leave handlers write
 * amounts into `drv` and recompute VAT, UstawK proposes the still-unallocated remainder, and
 * SaveData either updates through the adapter or, for a new row without a building, calls a stored
 * procedure that spreads the cost by region, ownership type or group.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;
using norneVia;

namespace P88_FK
{
    public partial class F_KosztyB_Add : Form
    {
        /// <summary>
        /// UIDds identifies the parent posting line; UID is the row to edit, or Guid.Empty to
        /// create a new one (OpenData checks this).
        /// </summary>
        public F_KosztyB_Add(System.Guid UIDds, System.Guid UID)
        {
            InitializeComponent();
            _UID = UID;
            _UIDds = UIDds;
        }

        /// <summary>
        /// Reads the key of the bound row; drv is only assigned in OpenData, so this is valid once
        /// the form has been shown.
        /// </summary>
        public Guid CurrUID
        {
            get { return (Guid)drv["UID"]; }
        }

        /// <summary>
        /// ValidateChildren(Enabled) runs the Validating handlers of every enabled control,
        /// including ones the user never entered, and then Validate() checks the control that has
        /// focus. Only if both pass is anything written; on success the dialog closes with
        /// DialogResult.OK, while a SqlException is reported and the form stays open for
        /// correction.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled) == true)
            {
                if (this.Validate() == true)
                {
                    try
                    {
                        // TakIns is true only for a new row: then a building number means a direct
                        // insert of this row, while an empty one means the amount is spread over
                        // many buildings by Zapisz.
                        if (TakIns)
                        {
                            if (tbBud.TextLength > 0)
                            {
                                bs.EndEdit();
                                da.Update(dt);
                            }
                            else
                            {
                                // Distributing needs the parameter choice because its
                                // SelectedIndex is sent to the procedure as the weighting key; an
                                // early return keeps the form open.
                                if (cbPar.Text.Length == 0)
                                {
                                    MessageBox.Show("Podaj wg jakich parametrów rozksięgować", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return;
                                }
                                // In this branch the new row in dt is not pushed by the adapter;
                                // the stored procedure creates the records itself.
                                Zapisz();
                            }

                        }
                        else
                        {
                            // EndEdit commits the pending BeginEdit/AddNew of the bound row so
                            // that da.Update sees it as modified or added and uses UpdateCommand
                            // or InsertCommand.
                            bs.EndEdit();
                            da.Update(dt);
                        }

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException eSQL)
                    {
                        CommonInfo.SQLErrorHandlerMsg(eSQL);
                        return;
                    }
                }

            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Builds and executes an EXEC of one of two distribution procedures from the current row's
        /// amounts and the panIns choices. Precondition: KwotaNetto holds a value, which
        /// tbKwota_Validating enforces by rejecting empty text before SaveData gets here.
        /// </summary>
        private void Zapisz()
        {
            // If the parent document has no operation date this stays DateTime's default and is
            // sent as "00010101".
            DateTime dtOp = new DateTime();
            DataTable dtDD = new System.Data.DataTable();

            // KwotaVat may be DBNull (tbKwotaVat_Leave sets it so on empty text), in which case 0
            // is sent.
            decimal KwotaV = (decimal)drv["KwotaNetto"];
            decimal VatV = 0;

            if (drv["KwotaVat"] != DBNull.Value)
                VatV = (decimal)drv["KwotaVat"];

            // Looks up the operation date of the document that owns the posting line _UIDds.
            string S = String.Format(@"SELECT d.DataOperacji FROM fktDowodyKsSzcz ds LEFT OUTER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs=d.UID
                WHERE ds.UID='{0}'", _UIDds);
            CommonInfo.OpenSQLDataTable(S, out dtDD);
            if (dtDD.Rows.Count > 0 && dtDD.Rows[0]["DataOperacji"] != DBNull.Value) dtOp = (DateTime)dtDD.Rows[0]["DataOperacji"];

            // A chosen building group takes precedence: region and ownership type are cleared so
            // they cannot also show as chosen, and the group procedure is called with the group
            // code and parameter index.
            if (cbGrupa.Text.Length > 0)
            {
                cbTypW.SelectedItem = null;
                cbRejon.SelectedItem = null;

                // Amounts use "0.00" with the invariant culture so the decimal separator is always
                // a dot, e.g. 1234.5 becomes 1234.50, regardless of the Windows locale; the VAT
                // rate text has quotes doubled before being embedded.
                S = String.Format(@"EXEC fk_RozksiegowanieBT_G '{0:yyyyMMdd}','{1}','{2}',{3},'{4}',{5},'{6}',{7},1",
                                                                       dtOp,
                                                                       _UIDds,
                                                                       cbKoszt.SelectedValue,
                                                                       KwotaV.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                                                                       tbStawkaVat.Text.Trim().Replace("'", "''"),
                                                                       VatV.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                                                                        cbGrupa.SelectedValue,
                                                                        cbPar.SelectedIndex);
            }
            else
            {
                // Without a group, a region overrides the ownership type, so at most one of the
                // two is passed and the other goes as SQL Null; with neither chosen both are Null.
                if (cbRejon.Text.Length > 0)
                    cbTypW.SelectedItem = null;

                S = String.Format(@"EXEC fk_RozksiegowanieBT '{0:yyyyMMdd}','{1}','{2}',{3},'{4}',{5}, {6},{7},'',{8},1",
                                                                         dtOp,
                                                                         _UIDds,
                                                                         cbKoszt.SelectedValue,
                                                                         KwotaV.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                                                                         tbStawkaVat.Text.Trim().Replace("'", "''"),
                                                                         VatV.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                                                                         cbRejon.Text.Length > 0 ? "'" + Convert.ToString(cbRejon.SelectedValue) + "'" : "Null",
                                                                         cbTypW.Text.Length > 0 ? "'" + Convert.ToString(cbTypW.SelectedValue) + "'" : "Null",
                                                                         cbPar.SelectedIndex);
            }
            CommonInfo.ExecuteNonQuerySQL(S);
        }

        /// <summary>
        /// Sets up the adapter for exactly one fktRozksiegowanieB row (selected by _UID), binds the
        /// form's fields to it and then decides between insert and edit mode. Any exception while
        /// building or filling is shown and leaves OK false, so no bindings are made and drv stays
        /// unset.
        /// </summary>
        private void OpenData()
        {
            bool OK = false;
            try
            {
                SqlCommand cmdSel = new SqlCommand(String.Format(
                    @"select * from fktRozksiegowanieB  WHERE UID='{0}'", _UID), CommonInfo.Conn);
                da = new SqlDataAdapter(cmdSel);
                // AddWithKey makes Fill load the primary key and column sizes, which lets
                // tbStawkaVat.MaxLength be taken from the Vat column below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Create the InsertCommand.
                SqlCommand cmdIns = new SqlCommand(
                    @"insert into fktRozksiegowanieB
                                                        (UID, UID_fktDowodyKsSzcz,KosztB,UID_Budynku,KwotaNetto,KwotaVat,Vat,
                                                        Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID, @UID_fktDowodyKsSzcz,@KosztB,@UID_Budynku,@KwotaNetto,@KwotaVat, @Vat,
                                                        @Aktualizacja, @Uzytkownik)",
                    da.SelectCommand.Connection);

                // Create the UpdateCommand.
                SqlCommand cmdUpd = new SqlCommand(
                    @"UPDATE fktRozksiegowanieB 
                                                        SET KosztB=@KosztB,UID_Budynku=@UID_Budynku,KwotaNetto=@KwotaNetto, KwotaVat=@KwotaVat,Vat=@Vat,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID",
                    da.SelectCommand.Connection);

                // Every parameter below reads the Current version of the column with the same
                // name, so the adapter sends the values as edited in the row.
                string ParName;

                // INSERT parameters  
                ParName = "UID";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.UniqueIdentifier));
                cmdIns.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "UID_fktDowodyKsSzcz";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.UniqueIdentifier));
                cmdIns.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "KosztB";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.VarChar));
                cmdIns.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "UID_Budynku";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.UniqueIdentifier));
                cmdIns.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "KwotaNetto";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.Money));
                cmdIns.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "KwotaVat";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.Money));
                cmdIns.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Vat";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.VarChar));
                cmdIns.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Aktualizacja";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.DateTime));
                cmdIns.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Uzytkownik";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParName].SourceColumn = ParName;

                // UPDATE parameters  
                ParName = "UID";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.UniqueIdentifier));
                cmdUpd.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "UID_fktDowodyKsSzcz";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.UniqueIdentifier));
                cmdUpd.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "KosztB";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.VarChar));
                cmdUpd.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "UID_Budynku";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.UniqueIdentifier));
                cmdUpd.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "KwotaNetto";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.Money));
                cmdUpd.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "KwotaVat";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.Money));
                cmdUpd.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Vat";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.VarChar));
                cmdUpd.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Aktualizacja";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.DateTime));
                cmdUpd.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Uzytkownik";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParName].SourceColumn = ParName;

                // Assign the SqlDataAdapter the InsertCommand and the UpdateCommand.
                da.InsertCommand = cmdIns;
                da.UpdateCommand = cmdUpd;

                // For a new row (_UID is Guid.Empty) the query returns nothing and dt gets only
                // its schema, ready for AddNew.
                da.Fill(dt);
                OK = true;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            if (OK)
            {
                bs.DataSource = dt;
                // OnPropertyChanged pushes each edit into the row immediately rather than on
                // validation, so the Leave handlers below already see the typed values in drv;
                // "N2" shows amounts with two decimals.
                cbKoszt.DataBindings.Add("SelectedValue", bs, "KosztB", true, DataSourceUpdateMode.OnPropertyChanged, null);
                tbKwota.DataBindings.Add("Text", bs, "KwotaNetto", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbKwotaVat.DataBindings.Add("Text", bs, "KwotaVat", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbStawkaVat.DataBindings.Add("Text", bs, "Vat", true, DataSourceUpdateMode.OnPropertyChanged);
                tbStawkaVat.MaxLength = dt.Columns["Vat"].MaxLength;

                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // Insert mode: show the distribution panel, give the row a fresh key, link it to
                // the parent line and seed the cost code found in Shown.
                if (_UID == System.Guid.Empty)
                {
                    TakIns = true;
                    panIns.Visible = true;
                    _UID = System.Guid.NewGuid();

                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    drv["UID"] = _UID;
                    drv["UID_fktDowodyKsSzcz"] = _UIDds;
                    drv["KosztB"] = _KosztB;
                    // The rate "23" is only a starting value; UstawK replaces it with the selected
                    // cost's Vat when a cost code is set.
                    drv["Vat"] = "23";
                    // Pushes the seeded KosztB into cbKoszt so that UstawK, which reads the combo
                    // rather than the row, sees the default cost and can propose amounts.
                    bs.ResetBindings(false);
                    UstawK();

                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    bs.ResetBindings(false);
                }
                else
                {
                    // Edit mode: the single filled row is current; BeginEdit lets EndEdit in
                    // SaveData commit it.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();

                    // UID_Budynku is stored but tbBud is not bound, so the building's registry
                    // number and address are looked up and shown by hand.
                    if (drv["UID_Budynku"] != DBNull.Value)
                    {
                        DataTable dtB = new System.Data.DataTable();
                        CommonInfo.OpenSQLDataTable(String.Format(@"SELECT *,Adres=Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE UID='{0}'", (Guid)drv["UID_Budynku"]), out dtB);
                        if (dtB.Rows.Count > 0)
                        {
                            tbBud.Text = (string)dtB.Rows[0]["NrEwid"];
                            lblBud.Text = (string)dtB.Rows[0]["Adres"];
                        }
                    }
                }

            }
        }

        #region Zdarzenia

        /// <summary>
        /// Saves through the same path as the Save accelerator key.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs before Shown, so all lookup tables exist when OpenData binds cbKoszt and UstawK
        /// indexes dtKoszt; each combo starts with no selection.
        /// </summary>
        private void F_KosztyB_Add_Load(object sender, EventArgs e)
        {
            dtKoszt = new System.Data.DataTable();
            // NazwaP indents by two spaces per Poziom, e.g. Poziom 2, code "401" and name "X" give
            // "    401 - X", so the list reads as a tree.
            CommonInfo.OpenSQLDataTable(
           @"SELECT KosztB, Nazwa, NazwaP=Space(2*IsNull(Poziom,0))+KosztB+' - '+Nazwa, Typ, Typ1,Vat
            FROM fksRozksiegowanieB WHERE Aktualny = 1 ORDER BY KosztB", out dtKoszt);
            cbKoszt.DisplayMember = "NazwaP";
            cbKoszt.ValueMember = "KosztB";
            cbKoszt.DataSource = dtKoszt;
            cbKoszt.SelectedItem = null;

            dtRejon = new System.Data.DataTable();
            CommonInfo.OpenSQLDataTable(@"SELECT UID, Rejon =NrEwid+' - '+Rtrim(IsNull(Nazwa,''))+', '+Rtrim(IsNull(Adres,'')) FROM cztRejony ORDER BY NrEwid", out dtRejon);
            cbRejon.DisplayMember = "Rejon";
            cbRejon.ValueMember = "UID";
            cbRejon.DataSource = dtRejon;
            cbRejon.SelectedItem = null;

            dtTypW = new System.Data.DataTable();
            CommonInfo.OpenSQLDataTable(@"SELECT UID,Nazwa  FROM czsTypyWlasnosci ORDER BY Nazwa", out dtTypW);
            cbTypW.DisplayMember = "Nazwa";
            cbTypW.ValueMember = "UID";
            cbTypW.DataSource = dtTypW;
            cbTypW.SelectedItem = null;

            dtGrupa = new System.Data.DataTable();
            CommonInfo.OpenSQLDataTable(@"SELECT Grupa, Napis=Grupa+' - '+Nazwa FROM fksRozksiegowanieB_G ORDER BY Grupa", out dtGrupa);
            cbGrupa.DisplayMember = "Napis";
            cbGrupa.ValueMember = "Grupa";
            cbGrupa.DataSource = dtGrupa;
            cbGrupa.SelectedItem = null;
        }

        /// <summary>
        /// Loads the parent posting line before OpenData because UstawK needs _KosztB, _SposobB and
        /// _kwotaD to propose the remaining amount.
        /// </summary>
        private void F_KosztyB_Add_Shown(object sender, EventArgs e)
        {
            DataTable dt = new System.Data.DataTable();
            CommonInfo.OpenSQLDataTable(String.Format(
            @"SELECT ds.Tresc,Kwota=IsNull(ds.Kwota,0),
            Konto=IsNull(k.Konto,0),NazwaK=IsNull(k.Nazwa,''), SposobB=IsNull(k.SposobB,0),k.KosztB
            FROM fktDowodyKsSzcz ds LEFT OUTER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
            WHERE ds.UID = '{0}'", _UIDds), out dt);

            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["KosztB"] != DBNull.Value)
                    _KosztB = (string)dt.Rows[0]["KosztB"];

                // SposobB decides how the line amount is read in UstawK: false means it includes
                // VAT (net + VAT), true means it is net only.
                _SposobB = (bool)dt.Rows[0]["SposobB"];
                _kwotaD = (decimal)dt.Rows[0]["Kwota"];
                lbl1.Text = "         konto: " + (string)dt.Rows[0]["Konto"] + " - " + (string)dt.Rows[0]["NazwaK"];
                lbl2.Text = " treść dekretu: " + (string)dt.Rows[0]["Tresc"];
                lbl3.Text = "kwota dekretu: " + _kwotaD.ToString("N2");
            }
            OpenData();
        }

        /// <summary>
        /// Opens the building search with no starting text.
        /// </summary>
        private void btnBud_Click(object sender, EventArgs e)
        {
            WyszukajBud(String.Empty);
        }

        /// <summary>
        /// Shows a modal building search on cztBudynki; a non-empty Pocz prefills the registry
        /// number filter and starts the search at once. On OK with a chosen key, the key goes into
        /// the row and the number and address are displayed.
        /// </summary>
        private void WyszukajBud(string Pocz)
        {
            F_SearchForm F = new F_SearchForm();

            F.SearchQuery = @"SELECT <DisplayFields> FROM cztBudynki WHERE  <SearchFields>";
            F.KeyField = "UID";
            F.KeyFieldVisble = false;
            F.Fields4Filter = new string[] { "Nr ewidencyjny", "Ulica", "Nr domu", "Kod pocztowy", "Miasto" };
            F.Fields4FilterType = new string[] { "S", "S", "S", "S", "S" };
            F.FieldsNames = new string[] { "NrEwid", "Ulica", "NrDomu", "Kod", "Miasto" };
            // One default per filter field, in the same order as Fields4Filter and FieldsNames;
            // the array length must match.
            F.DefaultValues = new string[5] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            F.DefaultField = "Nr ewidencyjny";
            if (Pocz.Length > 0)
            {
                F.DefaultValues = new string[5] { Pocz, string.Empty, string.Empty, string.Empty, string.Empty };
                F.AutoSearch = true;
            }

            F.ConnectionString = CommonInfo.ConnectionString;

            DialogResult dr = F.ShowDialog();

            if (dr == DialogResult.OK)
            {
                if (F.KeyValue != null)
                {
                    drv["UID_Budynku"] = (Guid)F.KeyValue;
                    bs.ResetBindings(false);

                    DataTable dt = new System.Data.DataTable();
                    CommonInfo.OpenSQLDataTable(String.Format(@"SELECT *,Adres=Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE UID='{0}'", (Guid)drv["UID_Budynku"]), out dt);
                    if (dt.Rows.Count > 0)
                    {
                        tbBud.Text = (string)dt.Rows[0]["NrEwid"];
                        lblBud.Text = (string)dt.Rows[0]["Adres"];
                    }
                }
                // Keeps the filter values the search form returned after an OK.
                _defValues = F.DefaultValues;
            }
        }

        /// <summary>
        /// Reconciles tbBud with UID_Budynku when the user typed a registry number. If the stored
        /// building no longer matches the typed number the link is dropped; then the number is
        /// looked up directly, giving the address and key when found, or "???" and no building when
        /// not.
        /// </summary>
        private void NazwaBud()
        {
            DataTable dt = new System.Data.DataTable();

            if (drv["UID_Budynku"] != DBNull.Value)
            {
                CommonInfo.OpenSQLDataTable(String.Format(@"SELECT *,Adres=Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE UID='{0}'", (Guid)drv["UID_Budynku"]), out dt);
                if (dt.Rows.Count > 0)
                {
                    if (((string)dt.Rows[0]["NrEwid"]).Trim() == tbBud.Text.Trim())
                    {
                        lblBud.Text = (string)dt.Rows[0]["Adres"];
                    }
                    else	// uzytkownik zmienil nr w TextBox i ten nie jest juz zgodny z objektem wybranym z listy
                    {
                        drv["UID_Budynku"] = DBNull.Value;
                        bs.ResetBindings(false);
                    }
                }
            }


            // Also reached after the mismatch above cleared the key, so a retyped number is
            // resolved in the same call.
            if (drv["UID_Budynku"] == DBNull.Value)	// z budynkow nie wypelnione - szukamy wpisu
            {
                if (tbBud.TextLength > 0)
                {
                    dt = new System.Data.DataTable();
                    // Only the first matching row is used if several buildings share the number.
                    CommonInfo.OpenSQLDataTable(String.Format(@"SELECT *,Adres=Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE NrEwid='{0}'", tbBud.Text.Trim().Replace("'", "''")), out dt);
                    if (dt.Rows.Count > 0)
                    {
                        lblBud.Text = (string)dt.Rows[0]["Adres"];
                        drv["UID_Budynku"] = (Guid)dt.Rows[0]["UID"];
                        bs.ResetBindings(false);
                    }
                    else
                    {
                        lblBud.Text = "???";
                        drv["UID_Budynku"] = DBNull.Value;
                        bs.ResetBindings(false);
                    }
                }
                else
                    lblBud.Text = "";
            }
        }

        /// <summary>
        /// Clearing the box clears the building link; any other text is resolved by NazwaBud.
        /// </summary>
        private void tbBud_Leave(object sender, EventArgs e)
        {
            if (tbBud.TextLength == 0)
            {
                lblBud.Text = string.Empty;
                drv["UID_Budynku"] = DBNull.Value;
            }
            else
                NazwaBud();

            bs.ResetBindings(false);
        }

        /// <summary>
        /// Maps the key through the application's accelerator table; only mapped keys are marked
        /// handled, so other keys reach the controls normally.
        /// </summary>
        private void F_KosztyB_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(key))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (accel)
                {
                    case Accelerators.Exit:
                        Close(); break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    // Search only applies when focus is on the building field or its button.
                    case Accelerators.Search:
                        if (tbBud.Focused || btnBud.Focused)
                        {
                            WyszukajBud(string.Empty);
                        }
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recomputes KwotaVat from the net amount and rate text as net * rate / 100 rounded half
        /// away from zero, e.g. 100.00 at 23 gives 23.00; if either is 0 the VAT becomes 0.
        /// </summary>
        private void KwV()
        {
            decimal KwotaN = 0;
            decimal KwotaV = 0;
            decimal VatV = 0;

            KwotaN = tbKwota.TextAsDecimal();
            VatV = tbStawkaVat.TextAsDecimal();

            if (VatV != 0 && KwotaN != 0)
                KwotaV = Math.Round(KwotaN * VatV / 100, 2, MidpointRounding.AwayFromZero);

            drv["KwotaVat"] = KwotaV;
            // ReadValue refreshes just this text box from the row so it shows the new value in N2
            // format.
            tbKwotaVat.DataBindings[0].ReadValue();
        }

        private void cbKoszt_Leave(object sender, EventArgs e)
        {
            UstawK();
        }

        /// <summary>
        /// Takes the cost code from cbKoszt and, only in insert mode, proposes the amounts still
        /// unallocated on the parent line and moves focus to the field that cost type needs. Called
        /// from OpenData and whenever cbKoszt loses focus.
        /// </summary>
        private void UstawK()
        {
            _KosztB = string.Empty;
            if (cbKoszt.Text.Length > 0)
                _KosztB = (string)cbKoszt.SelectedValue;

            if (_KosztB.Length > 0 && TakIns)
            {
                string vatStr = String.Empty;
                decimal vatDecimal = 0;

                // dtKoszt rows are indexed by the combo's SelectedIndex, which relies on cbKoszt's
                // DataSource being dtKoszt in the same order.
                if (dtKoszt.Rows[cbKoszt.SelectedIndex]["Vat"] != DBNull.Value)
                {
                    vatStr = (string)dtKoszt.Rows[cbKoszt.SelectedIndex]["Vat"];
                    try
                    {
                        // A rate text that is not a number is stored as given but counts as 0 in
                        // the calculation.
                        vatDecimal = Convert.ToDecimal(vatStr);
                    }
                    catch
                    {
                        vatDecimal = 0;
                    }
                }

                drv["Vat"] = vatStr;
                decimal KwR = 0;
                decimal KA = 0;
                decimal KW = 0;

                DataTable dtR = new System.Data.DataTable();
                // Sums what has already been split off this posting line, so KwR below becomes the
                // remainder.
                CommonInfo.OpenSQLDataTable(String.Format(@"SELECT KwotaN =  IsNull(SUM(KwotaNetto),0), KwotaV=IsNull(SUM(KwotaVat),0)
                FROM fktRozksiegowanieB WHERE UID_fktDowodyKsSzcz = '{0}'", _UIDds), out dtR);

                if (dtR.Rows.Count > 0)
                {
                    if (!_SposobB)
                    {
                        KwR = (decimal)dtR.Rows[0]["KwotaN"] + (decimal)dtR.Rows[0]["KwotaV"];
                    }
                    else
                        KwR = (decimal)dtR.Rows[0]["KwotaN"];

                    // Example with SposobB false, line amount 1230, nothing split yet and rate 23:
                    // KwR = 1230, KA = round(1230 * 100 / 123) = 1000.00, KW = 230.00. With
                    // SposobB true the same 1230 is net, so KA = 1230 and KW = 282.90. A remainder
                    // of zero or less proposes 0 and 0.
                    KwR = _kwotaD - KwR;
                    if (KwR > 0)
                    {
                        if (!_SposobB)
                        {

                            KA = Math.Round(KwR * 100 / (100 + vatDecimal), 2, MidpointRounding.AwayFromZero);
                            KW = KwR - KA;
                        }
                        else
                        {
                            KA = KwR;
                            KW = Math.Round(KwR * vatDecimal / 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                drv["KwotaNetto"] = KA;
                drv["KwotaVat"] = KW;
                bs.ResetBindings(false);

                // A cost without Typ is booked on one building; otherwise Typ1 preselects the
                // distribution parameter and Typ picks which of region (1), ownership type (2) or
                // group (3) gets focus, with the building field as fallback.
                if (dtKoszt.Rows[cbKoszt.SelectedIndex]["Typ"] == DBNull.Value)
                {
                    // Focus failures are ignored because moving focus is only a convenience.
                    try { tbBud.Focus(); }
                    catch { }
                }
                else
                {
                    if (dtKoszt.Rows[cbKoszt.SelectedIndex]["Typ1"] != DBNull.Value)
                        cbPar.SelectedIndex = (byte)dtKoszt.Rows[cbKoszt.SelectedIndex]["Typ1"];

                    switch ((byte)dtKoszt.Rows[cbKoszt.SelectedIndex]["Typ"])
                    {
                        case 1:
                            try { cbRejon.Focus(); }
                            catch { }
                            break;
                        case 2:
                            try { cbTypW.Focus(); }
                            catch { }
                            break;
                        case 3:
                            try { cbGrupa.Focus(); }
                            catch { }
                            break;
                        default:
                            try { tbBud.Focus(); }
                            catch { }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Empty text clears the net amount; text that is not a number counts as 0. The value is
        /// rounded to two places, e.g. 12.345 becomes 12.35, and VAT is then recomputed.
        /// </summary>
        private void tbKwota_Leave(object sender, EventArgs e)
        {
            if (tbKwota.TextLength == 0)
            {
                drv["KwotaNetto"] = DBNull.Value;
            }
            else
            {
                decimal x = 0;
                try
                {
                    x = Convert.ToDecimal(tbKwota.Text);
                }
                catch
                {
                    x = 0;
                }
                x = Math.Round(x, 2, MidpointRounding.AwayFromZero);
                drv["KwotaNetto"] = x;
                tbKwota.DataBindings[0].ReadValue();
            }
            KwV();
        }

        /// <summary>
        /// Changing the rate recomputes the VAT amount from the current net.
        /// </summary>
        private void tbStawkaVat_Leave(object sender, EventArgs e)
        {
            KwV();
        }

        /// <summary>
        /// Lets the user override the computed VAT: the typed value is rounded to two places, and
        /// empty text stores no VAT at all.
        /// </summary>
        private void tbKwotaVat_Leave(object sender, EventArgs e)
        {
            if (tbKwotaVat.TextLength == 0)
            {
                drv["KwotaVat"] = DBNull.Value;
                return;
            }
            else
            {
                decimal x = 0;
                x = tbKwotaVat.TextAsDecimal();

                x = Math.Round(x, 2, MidpointRounding.AwayFromZero);
                drv["KwotaVat"] = x;
                tbKwotaVat.DataBindings[0].ReadValue();
            }
        }

        private void tbKwota_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwota, string.Empty);
        }

        /// <summary>
        /// A net amount is required in both modes; cancelling keeps focus here and makes
        /// ValidateChildren in SaveData fail.
        /// </summary>
        private void tbKwota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbKwota.TextLength == 0;
            if (e.Cancel == true)
            {
                errorProv.SetError(tbKwota, "Kwota netto musi byc podana");
                return;
            }

        }

        private void cbKoszt_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKoszt, string.Empty);
        }

        /// <summary>
        /// Checks the displayed text, so a cost is required before saving.
        /// </summary>
        private void cbKoszt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = cbKoszt.Text.Length == 0;
            if (e.Cancel == true)
            {
                errorProv.SetError(cbKoszt, "Koszt musi byc podany");
                return;
            }
        }

        private void tbBud_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbBud, string.Empty);
        }

        /// <summary>
        /// In insert mode the building may be empty because the cost can be distributed instead;
        /// when editing a row a building is required.
        /// </summary>
        private void tbBud_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (TakIns == false)
                e.Cancel = tbBud.TextLength == 0;
            else e.Cancel = false;

            if (e.Cancel == true)
            {
                errorProv.SetError(tbBud, "Budynek musi byc podany");
                return;
            }
        }



        #endregion

        /// <summary>
        /// Delete clears the region choice, since a drop-down list cannot otherwise be emptied;
        /// Zapisz treats an empty combo as not chosen.
        /// </summary>
        private void cbRejon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cbRejon.SelectedItem = null;
        }

        /// <summary>
        /// Delete clears the ownership type so it is sent as Null.
        /// </summary>
        private void cbTypW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cbTypW.SelectedItem = null;
        }

        /// <summary>
        /// Delete clears the group so Zapisz falls back to region or type.
        /// </summary>
        private void cbGrupa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cbGrupa.SelectedItem = null;
        }
    }
}
