/*
 * Builds and inserts one transfer row for a single row of the session analysis table. Load reads
 * that row, joined with its counterparty, into dtA, fills both account combos, and then calls
 * OpenData. OpenData builds an adapter that can only insert, loads the empty schema into dt, binds
 * the controls through bs, and pre-fills the new row held in drv. The Leave handlers for the
 * amount and VAT boxes write rounded values straight into drv and keep the VAT no larger than the
 * amount. SaveData validates the fields, finishes the row and sends it through the adapter,
 * closing the dialog with OK only after a successful insert.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;
using norneVia;

namespace P88_FK
{
    /// <summary>
    /// Dialog that adds one transfer row to tblPrzelewy for a row of the #fktAnWplWyd analysis. It
    /// pre-fills the amount, the split-payment VAT, the dates and both accounts, and saves only
    /// through the adapter's insert command.
    /// </summary>
    public class F_AnWplWyd_PrzelewAdd : Form
    {
        /// <summary>
        /// Holds the schema of tblPrzelewy and, after OpenData, only the one Added row that
        /// da.Update inserts.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// The analysis row joined with its counterparty. Load replaces this instance through the
        /// out parameter, and Slowniki and OpenData read only row 0 of it.
        /// </summary>
        private DataTable dtA = new DataTable();
        /// <summary>
        /// The row created by bs.AddNew in OpenData. The Leave handlers and SaveData write to it
        /// directly rather than through the bindings.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Created in OpenData with a select command that matches no row and an insert command, so
        /// it can only add rows.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// DataSource of cbKonto, so its row order matches the combo's item order, which SaveData
        /// relies on.
        /// </summary>
        private DataTable dtKonto;
        /// <summary>
        /// DataSource of cbKontoZ, holding the unit's own accounts with RK='R'.
        /// </summary>
        private DataTable dtKontoZ;
        /// <summary>
        /// Links the controls to dt. After AddNew its Current item is the same row as drv.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Key of the analysis row. It is formatted into the Load query as an int, so only digits
        /// and a sign reach the SQL text.
        /// </summary>
        private int _ID = -1;
        /// <summary>
        /// Read from the analysis row in Load and copied into the new row in OpenData.
        /// </summary>
        private int _IDKontrahenta = -1;
        /// <summary>
        /// The constructor always overwrites this default with the JK it is given.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Chooses only whether OpenData pre-fills KwotaVAT. The stored Typ column is decided
        /// separately in SaveData from the VAT box.
        /// </summary>
        private TypPrzelewu _typPrzelewu;

        /// <summary>
        /// standard leaves the VAT box empty when the form opens. SP pre-fills it with the
        /// split-payment VAT still due.
        /// </summary>
        public enum TypPrzelewu
        {
            standard=0,
            SP=1,
        }

        /// <summary>
        /// Keyed by the form's Name. Here it is used only to read the global
        /// optDomyslnyTerminZaplaty setting in OpenData.
        /// </summary>
        private FormSettingStore frmSettings;

        /// <summary>
        /// Owns errorProv and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private gnTextBoxCtrl tbVat;
        private Label lblNazwa;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbKwota;
        private Label lblIDKraju;
        private ErrorProvider errorProv;
        private gnComboBoxCtrlEx cbKontoZ;
        private Label label1;
        private gnComboBoxCtrlEx cbKonto;
        private Label label13;
        private gnTextBoxCtrl tbFaktura;
        private Label label2;
        private gnDateTimePicker dtpDataP;
        private Label label4;
        private Label lblKontrahent;
        private gnTextBoxCtrl tbKontrahent;
        private Label label3;
        private gnDateTimePicker dtpDataWyst;
        private Label lblWyst;

        /// <summary>
        /// ID selects the row in #fktAnWplWyd. That is a session temporary table, so it must
        /// already exist on CommonInfo.Conn when the form loads. Otherwise the query returns
        /// nothing and the form closes.
        /// </summary>
        public F_AnWplWyd_PrzelewAdd(short JK, int ID,TypPrzelewu typPrzelewu)
        {
            InitializeComponent();
            _ID = ID;
            _JK = JK;
            _typPrzelewu = typPrzelewu;
            frmSettings = new FormSettingStore(this.Name);
        }

        #region Private Methods

        /// <summary>
        /// Called by the Save button and the Save accelerator. It validates the fields, completes
        /// Typ and the account metadata in drv, commits the pending row and inserts it.
        /// </summary>
        private void SaveData()
        {
            // This runs the Validating handlers of enabled controls. Amount, recipient account and
            // ordering account are required. If any of them fails, nothing is written.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                // Form.Validate also validates the control that has focus, so a value still being
                // edited is checked before the row is written.
                if (this.Validate())
                {
                    try
                    {
                        // Typ is decided here at save time and overrides the 1 set in OpenData. An
                        // empty VAT box gives 0 and any VAT text gives 1. tbVat_Leave clears the
                        // box for a zero VAT, so a zero VAT also ends as 0.
                        if (tbVat.Text.Length == 0)
                            drv["Typ"] = 0;
                        else
                            drv["Typ"] = 1;
                        // dtKonto is the DataSource of cbKonto, so SelectedIndex is also the row
                        // index in dtKonto. The recipient account's DataSpr and Stan are copied
                        // only when DataSpr is set. RefID is copied only when it is set as well.
                        if (dtKonto.Rows[cbKonto.SelectedIndex]["DataSpr"] != DBNull.Value)
                        {
                            // SelectedIndex is not -1 here, because cbKonto_Validating rejects an
                            // empty selection before this point.
                            drv["DataSpr"] = dtKonto.Rows[cbKonto.SelectedIndex]["DataSpr"];
                            drv["Stan"] = dtKonto.Rows[cbKonto.SelectedIndex]["Stan"];
                            if (dtKonto.Rows[cbKonto.SelectedIndex]["RefID"] != DBNull.Value)
                                drv["RefID"] = dtKonto.Rows[cbKonto.SelectedIndex]["RefID"];
                        };

                        // The row created by AddNew stays pending until EndEdit. It must be
                        // committed first or Update finds no Added row to insert.
                        bs.EndEdit();
                        // Only InsertCommand is set. That is enough because the table holds just
                        // the new Added row.
                        da.Update(dt);
                        // Lets the caller of ShowDialog tell a saved transfer apart from a
                        // cancelled one.
                        DialogResult = DialogResult.OK;
                        // Close is reached only after a successful insert. After an SqlException
                        // the dialog stays open with the data still entered.
                        Close();
                    }
                    catch (SqlException e)
                    {
                        // The row stays in dt with its Added state, so pressing Save again sends
                        // the same insert.
                        CommonInfo.SQLErrorHandlerMsg(e);
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Runs once from Load after Slowniki. Adapter setup and the schema load are guarded
        /// together, and binding and pre-filling run only when both succeeded.
        /// </summary>
        private void OpenData()
        {
            // Set only after Fill returns, so any exception while building the adapter keeps the
            // form unbound.
            bool loaded = false;

            // Deklaracja polecenia SQL
            try
            {
                // No row has ID -1, so Fill only loads the schema. AddWithKey also brings the key
                // and column constraints for the new row.
                SqlCommand cmdac = new SqlCommand("SELECT * FROM tblPrzelewy WHERE ID=-1", CommonInfo.Conn);
                da = new SqlDataAdapter(cmdac);
                // Without AddWithKey, dt would get columns but no primary key or column
                // constraints.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Deklaracja komendy insert
                SqlCommand SQLCom = new SqlCommand(
                    @"INSERT INTO tblPrzelewy
                                                        (JK,Modul,A,Typ,IDKontrahenta,DataWystawienia,DataPrzelewu,Tresc1,Kwota,KwotaVAT,Konto,KontoZ,DataZakl,UzZakl,DataSpr,RefID,Stan,Aktualizacja,Uzytkownik)
                                                        VALUES
                                                        (@JK,@Modul,0,@Typ,@IDKontrahenta,@DataWystawienia,@DataPrzelewu,@Tresc1,@Kwota,@KwotaVAT,@Konto,@KontoZ,@DataZakl,@UzZakl,@DataSpr,@RefID,@Stan,@Aktualizacja,@Uzytkownik)", da.SelectCommand.Connection);
                // colname is reused so that each parameter name and its SourceColumn always match.
                string colname = "JK";
                // Each parameter takes its value from the same-named column of the current row
                // version. Column A is not a parameter; it is written as 0 in the statement.
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.SmallInt, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "Modul";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "Typ";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.TinyInt, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "IDKontrahenta";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Int, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "DataWystawienia";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.DateTime, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "DataPrzelewu";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.DateTime, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "Tresc1";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "Kwota";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Money, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "KwotaVAT";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Money, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "Konto";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "KontoZ";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "DataZakl";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.DateTime, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "UzZakl";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "DataSpr";
                // SqlDbType.Date sends only the date part of the copied DataSpr value.
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Date, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "RefID";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "Stan";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.TinyInt, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "Aktualizacja";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.DateTime, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;
                colname = "Uzytkownik";
                SQLCom.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar, 0));
                SQLCom.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                SQLCom.Parameters["@" + colname].SourceColumn = colname;

                // UpdateCommand and DeleteCommand are never set. dt only ever holds Added rows, so
                // they are not needed.
                da.InsertCommand = SQLCom;

                // Fills dt with columns only. The table has no rows until bs.AddNew.
                da.Fill(dt);
                loaded = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            // Bindings and defaults are set up only when the adapter and schema loaded. After a
            // failure the message is shown and the form stays unbound.
            if (loaded)
            {
                // bs must point at dt before any binding is added, because every binding below
                // resolves its column through bs.
                bs.DataSource = dt;

                //dataBindings
                tbFaktura.DataBindings.Add("Text", bs, "Tresc1", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataWyst.DataBindings.Add("Value", bs, "DataWystawienia", true, DataSourceUpdateMode.OnPropertyChanged);
                // Shows the counterparty ID as text in a disabled box, so it cannot be edited.
                tbKontrahent.DataBindings.Add("Text", bs, "IDKontrahenta", true, DataSourceUpdateMode.OnPropertyChanged, null);
                dtpDataP.DataBindings.Add("Value", bs, "DataPrzelewu", true, DataSourceUpdateMode.OnPropertyChanged);
                // Matches the Konto column against the ValueMember of dtKonto. If the pre-set
                // account is not in that list, the combo shows no selection and cbKonto_Validating
                // blocks saving until one is picked.
                cbKonto.DataBindings.Add("SelectedValue", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
                cbKontoZ.DataBindings.Add("SelectedValue", bs, "KontoZ", true, DataSourceUpdateMode.OnPropertyChanged);
                // A null Kwota is shown as an empty box, and a value is shown with two decimals,
                // for example 1000 as 1,000.00 or in the local form.
                tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                tbVat.DataBindings.Add("Text", bs, "KwotaVAT", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
                // Uses the default update mode. Both boxes are read-only, so they only display the
                // values set below.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // The bindings already exist when AddNew runs, so the controls follow the new row.
                // Values written straight into drv below appear only after ResetBindings.
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                // Fixed module tag written into every transfer made by this dialog.
                drv["Modul"] = "SYRORIX";
                drv["JK"] = _JK;
                // Only a starting value. SaveData always overwrites Typ.
                drv["Typ"] = 1;
                drv["A"] = 0;
                // _IDKontrahenta has been read in Load by this point. The -1 default never reaches
                // the row.
                drv["IDKontrahenta"] = _IDKontrahenta;

                // Row 0 of dtA always exists here, because Load closes the form when the query
                // returns no rows.
                if (dtA.Rows[0]["Faktura"] != DBNull.Value)
                    drv["Tresc1"] = (string)dtA.Rows[0]["Faktura"];
                // A null issue date is left null in the row. The picker does not allow null and
                // keeps showing its own value.
                if (dtA.Rows[0]["DataWystawienia"] != DBNull.Value)
                    drv["DataWystawienia"] = (DateTime)dtA.Rows[0]["DataWystawienia"];
                // The payment date is DataR only when the global setting is "1" and DataR is not
                // null. Otherwise it is today's date without time.
                if (frmSettings.GetGlobalAppSettingValue("optDomyslnyTerminZaplaty", "0") == "1")
                    drv["DataPrzelewu"] = dtA.Rows[0]["DataR"] == DBNull.Value ? DateTime.Now.Date : (DateTime)dtA.Rows[0]["DataR"];
                else
                    drv["DataPrzelewu"] = DateTime.Now.Date;

                // The amount to pay is Ma minus Wn, with null counted as 0. For example, Ma
                // 1230.00 and Wn 230.00 give 1000.00. A result of zero or less leaves Kwota empty,
                // and the amount check then blocks saving until an amount is typed.
                decimal sld=0;
                // Used only for the split-payment case below.
                decimal vatSp = 0;
                if (dtA.Rows[0]["Ma"] != DBNull.Value)
                    sld = (decimal)dtA.Rows[0]["Ma"];
                if (dtA.Rows[0]["Wn"] != DBNull.Value)
                    sld -= (decimal)dtA.Rows[0]["Wn"];
                if (sld > 0)
                    drv["Kwota"] = sld;

                // For a split payment, the VAT part is Vat minus VatSP. For example, 230.00 and
                // 30.00 give 200.00. It is set only when positive and is not checked against Kwota
                // here.
                if (_typPrzelewu == TypPrzelewu.SP) //vatspl
                {
                    // sld is reused. It is reset so that the amount computed above does not leak
                    // into the VAT calculation.
                    sld = 0;
                    if (dtA.Rows[0]["Vat"] != DBNull.Value)
                        sld = (decimal)dtA.Rows[0]["Vat"];
                    if (dtA.Rows[0]["VatSP"] != DBNull.Value)
                        sld -= (decimal)dtA.Rows[0]["VatSP"];
                    if (sld > 0)
                        drv["KwotaVAT"] = sld;
                }  

                // Reused for both the recipient and the ordering account lookups.
                DataTable dt_b;
                string sqlstr = "";
                // The recipient account comes from the bank stored on the analysis row when there
                // is one. Otherwise it comes from the counterparty's accounts, where Domyslny DESC
                // puts the default account first.
                if (dtA.Rows[0]["IDBanku"] != DBNull.Value)
                    sqlstr = String.Format("SELECT * from tslBanki WHERE ID = {0} ORDER BY Domyslny DESC,Nazwa", (int)dtA.Rows[0]["IDBanku"]);
                else
                {
                    
                    // Single quotes in UIDk are doubled because the value is placed inside a
                    // string literal. Any failure leaves sqlstr empty, and Konto is then not
                    // pre-set.
                    try { sqlstr = String.Format("SELECT * from tslBanki WHERE UID_MainTab = '{0}' ORDER BY Domyslny DESC,Nazwa", dtA.Rows[0]["UIDk"].ToString().Replace("'", "''")); }
                    catch { sqlstr = ""; }
                }
                // With an empty query string no lookup runs, and Konto stays as AddNew left it.
                if (sqlstr.Length > 0)
                {
                    CommonInfo.OpenSQLDataTable(sqlstr, out dt_b);
                    // Row 0 is taken, which is the default account because of the ORDER BY.
                    if (dt_b.Rows.Count > 0)
                        drv["Konto"] = (string)dt_b.Rows[0]["Konto"];
                };

                //konto kontrahenta zleceniodawcy
                sqlstr = string.Format("SELECT * from fksBankiWlasne  WHERE (JK={0}) AND (RK='R') ORDER BY Domyslny DESC,Nazwa", _JK);
                // This is the ordering account, taken from the unit's own accounts with RK='R'.
                // The default account comes first, and with no such rows KontoZ stays empty.
                CommonInfo.OpenSQLDataTable(sqlstr, out dt_b);
                // Same ordering rule as the recipient lookup, so the unit's default own account is
                // chosen.
                if (dt_b.Rows.Count > 0)
                    drv["KontoZ"] = (string)dt_b.Rows[0]["Konto"];

                // The creator and the last-update fields get the same user and time. The time is
                // when the form opened, not when it was saved.
                drv["UzZakl"] = CommonInfo.LoginName;
                drv["DataZakl"] = DateTime.Now;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // Shown in the controls by ResetBindings (under Mono ResetCurrentItem does not
                // refresh them).
                bs.ResetBindings(false);
            }
        }

        /// <summary>
        /// wgranei słowników
        /// </summary>
        private void Slowniki()
        {
            // The combos are filled before OpenData binds SelectedValue. Only then can the pre-set
            // Konto and KontoZ values match an item in each list.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Napis=Konto+' '+IsNull(Nazwa,''),* from tslBanki WHERE UID_MainTab = '{0}' ORDER BY Nazwa",dtA.Rows[0]["UIDk"].ToString().Replace("'", "''")), out dtKonto);
            // Napis joins the account number and the bank name with a space. A null name is turned
            // into an empty string, so the display text is still produced.
            cbKonto.DisplayMember = "Napis";
            cbKonto.ValueMember = "Konto";
            cbKonto.DataSource = dtKonto;

            // Same filter as the KontoZ lookup in OpenData, but ordered by name only, since the
            // default-first order matters only for pre-setting.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Napis=Konto+' '+IsNull(Nazwa,''),* from fksBankiWlasne WHERE (JK={0}) AND (RK='R') ORDER BY Nazwa",_JK), out dtKontoZ);
            cbKontoZ.DisplayMember = "Napis";
            cbKontoZ.ValueMember = "Konto";
            cbKontoZ.DataSource = dtKontoZ;
        }



        #endregion

        #region Events
        /// <summary>
        /// Reads the analysis row, shows the payer, fills the combos and then builds the row. The
        /// order matters because Slowniki needs UIDk and OpenData needs both dtA and the filled
        /// combos.
        /// </summary>
        private void F_AnWplWyd_PrzelewAdd_Load(object sender, EventArgs e)
        {
            // The INNER JOIN drops an analysis row whose counterparty is missing from tblKlienci,
            // so that case also leads to the empty result below.
            CommonInfo.OpenSQLDataTable(string.Format(
                  @"SELECT a.*, UIDk=k.UID,k.NIP,
            Platnik= IsNull(k.Nazwa_Firmy,'')+', '+ IsNull(k.Kod_Pocztowy,'')+' '+ IsNull(k.Miasto,'')+', '+ IsNull(k.Ulica,'')
            FROM #fktAnWplWyd a INNER JOIN tblKlienci k ON a.IDKontrahenta=k.IDOdbiorcy
            WHERE a.ID={0}", _ID), out dtA);
            // Without a matching analysis row there is nothing to base a transfer on, so the form
            // closes before anything is bound.
            if (dtA.Rows.Count == 0)
            {
                // Closing here leaves DialogResult without OK, so the caller sees the dialog as
                // not saved.
                this.Close();
                return;
            }

            // These casts expect IDKontrahenta and Platnik to be non-null. The INNER JOIN makes
            // sure a counterparty exists.
            _IDKontrahenta = (int) dtA.Rows[0]["IDKontrahenta"];
            lblKontrahent.Text = (string)dtA.Rows[0]["Platnik"];
            // The tax number is added to the payer text only when it is present.
            if (dtA.Rows[0]["NIP"] != DBNull.Value)
                lblKontrahent.Text += ", NIP: " + (string)dtA.Rows[0]["NIP"];
            Slowniki();
            OpenData();
        }

        /// <summary>
        /// No work is done here. All loading happens in Load.
        /// </summary>
        private void F_AnWplWyd_PrzelewAdd_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
        /// control does.
        /// </summary>
        private void F_AnWplWyd_PrzelewAdd_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators cmd = Accelerators.Unspecified;
            // Only keys found in Parametry.accelHash are marked handled. All other keys go on to
            // the focused control.
            if (Parametry.accelHash.ContainsKey(key))
            {
                cmd = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (cmd)
                {
                    // Exit closes the form. btnExit does not cause validation, so the form can be
                    // left even with invalid fields.
                    case Accelerators.Exit:
                        Close();
                        break;
                    // Save goes through the same validation as the button.
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation false and DialogResult Cancel, so it closes without running
        /// the field checks.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to tbKwota's Validating event. With AutoValidate set to EnableAllowFocusChange,
        /// focus can still leave an empty box, and the failure stops only SaveData.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            // The amount is required. Only empty text fails here, because the numeric value is
            // normalised in tbNetto_Leave.
            e.Cancel = tbKwota.Text.Length == 0;
            if (e.Cancel)
                errorProv.SetError(tbKwota, "Kwota przelewu jest polem wymaganym");
        }

        /// <summary>
        /// Clears the error icon once the amount passes validation.
        /// </summary>
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwota, String.Empty);
        }

        #endregion

        private void cbKonto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKonto, String.Empty);
        }

        /// <summary>
        /// cbKonto is a DropDownList, so empty Text means no account is selected.
        /// </summary>
        private void cbKonto_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbKonto.Text.Length == 0;
            if (e.Cancel)
                errorProv.SetError(cbKonto, "Rachunek bankowy jest wymagany");
        }

        private void cbKontoZ_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKontoZ, String.Empty);
        }

        /// <summary>
        /// Same rule for the ordering account.
        /// </summary>
        private void cbKontoZ_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbKontoZ.Text.Length == 0;
            if (e.Cancel)
                errorProv.SetError(cbKontoZ, "Rachunek bankowy jest wymagany");
        }

        /// <summary>
        /// okresleanie netto
        /// </summary>
        private void tbNetto_Leave(object sender, EventArgs e)
        {
            // The amount is rounded to 2 places away from zero, so 12.345 becomes 12.35. Text that
            // does not parse becomes 0. The VAT is then capped again against the new amount.
            if (tbKwota.TextLength > 0)
            {
                // Convert.ToDecimal uses the current culture, so the decimal separator follows the
                // regional settings.
                decimal tmp = 0;
                try { tmp = Convert.ToDecimal(tbKwota.Text); }
                catch { tmp = 0; }
                tmp = Math.Round(tmp, 2, MidpointRounding.AwayFromZero);
                drv["Kwota"] = tmp;
                // The box is rewritten with the rounded value, so the text and drv["Kwota"] agree.
                tbKwota.Text = Convert.ToString(tmp);

                // Run after the amount changes, so a VAT that is now too large is lowered to the
                // new amount.
                kwotaV();
            }
            else
            {
                // An empty amount stores 0 and clears the VAT, so the transfer is treated as
                // having no split-payment part.
                drv["Kwota"] = 0;
                // Also clears the box, because the value is written to drv directly and the
                // binding does not refresh the text by itself.
                drv["KwotaVAT"] = DBNull.Value;
                tbVat.Text = "";
            }
        }

        /// <summary>
        /// serpwadzenie wartosci
        /// </summary>
        private void kwotaV()
        {
            // Compares the stored row values, not the box text, so only values already written by
            // the Leave handlers count.
            decimal kwVat;
            kwVat = 0;
            decimal kwNet;
            kwNet = 0;

            if (drv["Kwota"] != DBNull.Value)
                kwNet = (decimal)drv["Kwota"];
            if (drv["KwotaVAT"] != DBNull.Value)
                kwVat = (decimal)drv["KwotaVAT"];

            // The VAT part may not be larger than the transfer amount. For example, an amount of
            // 100.00 with a VAT of 150.00 lowers the VAT to 100.00. With an amount of 0 the VAT is
            // cleared instead.
            if (kwVat > kwNet)
            {
                // An amount of 0 with any positive VAT clears the VAT rather than setting it to 0,
                // so SaveData then sets Typ to 0.
                if (kwNet == 0)
                {
                    drv["KwotaVAT"] = DBNull.Value;
                    tbVat.Text = "";
                }
                else
                {
                    drv["KwotaVAT"] = kwNet;
                    tbVat.Text = Convert.ToString(kwNet);
                }
            }
        }


        /// <summary>
        /// Wired to tbVat's Leave event. It normalises the VAT text into drv and then applies the
        /// cap from kwotaV.
        /// </summary>
        private void tbVat_Leave(object sender, EventArgs e)
        {
            if (tbVat.TextLength > 0)
            {
                decimal tmp = 0;
                try { tmp = Convert.ToDecimal(tbVat.Text); }
                catch { tmp = 0; }
                // A zero or unparsable VAT is stored as null and the box is emptied. SaveData then
                // sets Typ to 0.
                if (tmp == 0)
                {
                    drv["KwotaVAT"] = DBNull.Value;
                    tbVat.Text = "";
                }
                else
                {
                    // The VAT is rounded the same way as the amount, so 45.675 becomes 45.68.
                    tmp = Math.Round(tmp, 2, MidpointRounding.AwayFromZero);
                    // Rounded here, so a VAT of 45.675 against an amount of 40.00 is first stored
                    // as 45.68 and then lowered to 40.00 by kwotaV.
                    drv["KwotaVat"] = tmp;
                    tbVat.Text = Convert.ToString(tmp);
                    kwotaV();
                }
                // Runs for every non-empty box, including after the zero branch, where KwotaVAT is
                // already null and nothing changes.
                kwotaV();
            }
            else
            {
                // An empty VAT box means no split-payment part, so the column is set to null
                // rather than 0.
                drv["KwotaVAT"] = DBNull.Value;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes components, which holds errorProv, before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. tbFaktura, dtpDataWyst and tbKontrahent are disabled, so
        /// ValidateChildren(Enabled) in SaveData skips them, and only tbKwota, cbKonto and cbKontoZ
        /// have Validating handlers wired. The pickers' fixed Value is replaced by the binding once
        /// OpenData runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_AnWplWyd_PrzelewAdd));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.lblIDKraju = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbVat = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbKwota = new norneVia.gnTextBoxCtrl();
            this.cbKonto = new norneVia.gnComboBoxCtrlEx();
            this.label13 = new System.Windows.Forms.Label();
            this.cbKontoZ = new norneVia.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.tbFaktura = new norneVia.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDataWyst = new norneVia.gnDateTimePicker();
            this.lblWyst = new System.Windows.Forms.Label();
            this.tbKontrahent = new norneVia.gnTextBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.lblKontrahent = new System.Windows.Forms.Label();
            this.dtpDataP = new norneVia.gnDateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWyst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataP)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblDataWprowadzenia.Location = new System.Drawing.Point(448, 428);
            lblDataWprowadzenia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 19;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblWprowadzil.Location = new System.Drawing.Point(21, 428);
            lblWprowadzil.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 17;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(29, 226);
            this.lblNazwa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(223, 17);
            this.lblNazwa.TabIndex = 11;
            this.lblNazwa.Text = "w tym VAT w podzielonej płatności";
            // 
            // lblIDKraju
            // 
            this.lblIDKraju.AutoSize = true;
            this.lblIDKraju.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIDKraju.Location = new System.Drawing.Point(21, 192);
            this.lblIDKraju.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIDKraju.Name = "lblIDKraju";
            this.lblIDKraju.Size = new System.Drawing.Size(98, 17);
            this.lblIDKraju.TabIndex = 9;
            this.lblIDKraju.Text = "Kwota przelwu";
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
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(637, 59);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 33);
            this.btnExit.TabIndex = 22;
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
            this.btnSave.Location = new System.Drawing.Point(637, 17);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(121, 33);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbVat
            // 
            this.tbVat.AllowNegativeSign = false;
            this.tbVat.AutoSelectText = false;
            this.tbVat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbVat.FocusedForeColor = System.Drawing.Color.Black;
            this.tbVat.Location = new System.Drawing.Point(260, 220);
            this.tbVat.Margin = new System.Windows.Forms.Padding(4);
            this.tbVat.Name = "tbVat";
            this.tbVat.Size = new System.Drawing.Size(200, 26);
            this.tbVat.TabIndex = 12;
            this.tbVat.Leave += new System.EventHandler(this.tbVat_Leave);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbAktualizacja.Location = new System.Drawing.Point(502, 424);
            this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(256, 23);
            this.tbAktualizacja.TabIndex = 20;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUzytkownik.Location = new System.Drawing.Point(124, 424);
            this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(310, 23);
            this.tbUzytkownik.TabIndex = 18;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbKwota
            // 
            this.tbKwota.AllowNegativeSign = false;
            this.tbKwota.AutoSelectText = true;
            this.tbKwota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Location = new System.Drawing.Point(260, 186);
            this.tbKwota.Margin = new System.Windows.Forms.Padding(4);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(200, 26);
            this.tbKwota.TabIndex = 10;
            this.tbKwota.Leave += new System.EventHandler(this.tbNetto_Leave);
            this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbKwota.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // cbKonto
            // 
            this.cbKonto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKonto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKonto.DisplayMemberColList = new string[0];
            this.cbKonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKonto.FormattingEnabled = true;
            this.cbKonto.Location = new System.Drawing.Point(190, 151);
            this.cbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKonto.Name = "cbKonto";
            this.cbKonto.Size = new System.Drawing.Size(568, 27);
            this.cbKonto.TabIndex = 8;
            this.cbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.cbKonto_Validating);
            this.cbKonto.Validated += new System.EventHandler(this.cbKonto_Validated);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(21, 157);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 17);
            this.label13.TabIndex = 7;
            this.label13.Text = "Rachunek odbiorcy";
            // 
            // cbKontoZ
            // 
            this.cbKontoZ.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKontoZ.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKontoZ.DisplayMemberColList = new string[0];
            this.cbKontoZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKontoZ.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKontoZ.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKontoZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKontoZ.FormattingEnabled = true;
            this.cbKontoZ.Location = new System.Drawing.Point(190, 352);
            this.cbKontoZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKontoZ.Name = "cbKontoZ";
            this.cbKontoZ.Size = new System.Drawing.Size(568, 27);
            this.cbKontoZ.TabIndex = 16;
            this.cbKontoZ.Validating += new System.ComponentModel.CancelEventHandler(this.cbKontoZ_Validating);
            this.cbKontoZ.Validated += new System.EventHandler(this.cbKontoZ_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(21, 358);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 17);
            this.label1.TabIndex = 15;
            this.label1.Text = "Rachunek zleceniodawcy";
            // 
            // tbFaktura
            // 
            this.tbFaktura.AllowNegativeSign = false;
            this.tbFaktura.AutoSelectText = true;
            this.tbFaktura.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFaktura.Enabled = false;
            this.tbFaktura.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFaktura.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFaktura.Location = new System.Drawing.Point(163, 13);
            this.tbFaktura.Margin = new System.Windows.Forms.Padding(4);
            this.tbFaktura.MaxLength = 34;
            this.tbFaktura.Name = "tbFaktura";
            this.tbFaktura.Size = new System.Drawing.Size(376, 26);
            this.tbFaktura.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(21, 19);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Faktura";
            // 
            // dtpDataWyst
            // 
            this.dtpDataWyst.AllowNull = false;
            this.dtpDataWyst.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWyst.Enabled = false;
            this.dtpDataWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataWyst.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWyst.Location = new System.Drawing.Point(163, 44);
            this.dtpDataWyst.Name = "dtpDataWyst";
            this.dtpDataWyst.ShowWeekNumbers = false;
            this.dtpDataWyst.Size = new System.Drawing.Size(130, 26);
            this.dtpDataWyst.TabIndex = 3;
            this.dtpDataWyst.Value = new System.DateTime(2018, 7, 3, 0, 0, 0, 0);
            // 
            // lblWyst
            // 
            this.lblWyst.AutoSize = true;
            this.lblWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWyst.Location = new System.Drawing.Point(21, 50);
            this.lblWyst.Name = "lblWyst";
            this.lblWyst.Size = new System.Drawing.Size(116, 17);
            this.lblWyst.TabIndex = 2;
            this.lblWyst.Text = "Data wystawienia";
            // 
            // tbKontrahent
            // 
            this.tbKontrahent.AllowNegativeSign = false;
            this.tbKontrahent.AutoSelectText = true;
            this.tbKontrahent.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontrahent.Enabled = false;
            this.tbKontrahent.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontrahent.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontrahent.Location = new System.Drawing.Point(163, 78);
            this.tbKontrahent.Margin = new System.Windows.Forms.Padding(4);
            this.tbKontrahent.Name = "tbKontrahent";
            this.tbKontrahent.Size = new System.Drawing.Size(130, 26);
            this.tbKontrahent.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(21, 84);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Kontrahent";
            // 
            // lblKontrahent
            // 
            this.lblKontrahent.AutoSize = true;
            this.lblKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontrahent.Location = new System.Drawing.Point(21, 111);
            this.lblKontrahent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKontrahent.Name = "lblKontrahent";
            this.lblKontrahent.Size = new System.Drawing.Size(130, 17);
            this.lblKontrahent.TabIndex = 6;
            this.lblKontrahent.Text = "Nazwa kontrahenta";
            // 
            // dtpDataP
            // 
            this.dtpDataP.AllowNull = false;
            this.dtpDataP.CustomFormat = "dd-MM-yyyy";
            this.dtpDataP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataP.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataP.Location = new System.Drawing.Point(260, 253);
            this.dtpDataP.Name = "dtpDataP";
            this.dtpDataP.ShowWeekNumbers = false;
            this.dtpDataP.Size = new System.Drawing.Size(130, 26);
            this.dtpDataP.TabIndex = 14;
            this.dtpDataP.Value = new System.DateTime(2018, 7, 3, 0, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(21, 261);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 17);
            this.label4.TabIndex = 13;
            this.label4.Text = "Data przelewu";
            // 
            // F_AnWplWyd_PrzelewAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(792, 460);
            this.Controls.Add(this.dtpDataP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblKontrahent);
            this.Controls.Add(this.tbKontrahent);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpDataWyst);
            this.Controls.Add(this.lblWyst);
            this.Controls.Add(this.tbFaktura);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbKontoZ);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbKonto);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tbVat);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.lblIDKraju);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_AnWplWyd_PrzelewAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Analiza wpływów i wydatków - przelew";
            this.Load += new System.EventHandler(this.F_AnWplWyd_PrzelewAdd_Load);
            this.Shown += new System.EventHandler(this.F_AnWplWyd_PrzelewAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_AnWplWyd_PrzelewAdd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWyst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
