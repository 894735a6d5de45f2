/*
 * Adds or edits one row of tblNoty in a modal dialog. Load reads the period bounds from
 * tblOkresySpraw into dataOd and dataDo. Shown then runs OpenData, which builds a SqlDataAdapter
 * with hand-written insert and update commands, fills dt, binds the controls through bs and either
 * appends a new row seeded from SetDefValues or SetDefValuesFK or opens the existing one; both
 * paths stamp the user and time. The current row drv is the state shared by the search dialogs,
 * the lookup methods and the context menu, which fills the text boxes from the cached
 * dtKlientInfo. SaveData validates, commits the binding and pushes the row back with da.Update.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    public partial class F_Noty_Add : Form
    {
        /// <summary>
        /// Current row of bs, set only inside OpenData after a successful fill; SaveData, the
        /// search methods, cmsTresc_Opening and CurrID all read it, so they need the form to have
        /// been shown and the fill to have worked, otherwise drv is still null.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// -1 means a new row; any other value is the tblNoty ID loaded by the select command.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Unit filter used by Wyszukaj_Dowod as JK and by Wyszukaj_Fakture as Nr_Mag.
        /// </summary>
        short _IDJedn = -1;
        /// <summary>
        /// Symbol looked up in tblOkresySpraw during Load; single quotes are doubled before it goes
        /// into the query text.
        /// </summary>
        string _rokObr = string.Empty;
        /// <summary>
        /// dataOd and dataDo bound the record search in Wyszukaj_Dowod; Load sets them to the
        /// current calendar year and then to the period row if one exists.
        /// </summary>
        DateTime dataOd;
        DateTime dataDo;
        /// <summary>
        /// Issue date written into a new row; today's date unless SetDefValues or SetDefValuesFK
        /// replaces it.
        /// </summary>
        DateTime _data = DateTime.Now.Date;
        /// <summary>
        /// -1 marks "not supplied"; OpenData copies the buyer ID into a new row only when it
        /// differs from -1, and the same holds for _ID_DokSprz.
        /// </summary>
        int _IDPlatnika = -1;
        int _ID_DokSprz = -1;
        /// <summary>
        /// When set, OpenData both links the new row to this record and copies the record's NrDow
        /// into NrKolejny.
        /// </summary>
        Guid _ID_fksDowodyKS = Guid.Empty;
        /// <summary>
        /// Cache of buyer details for the context menu; an empty table means "query again on the
        /// next menu opening", so code that changes the buyer or the linked record replaces it with
        /// a new empty table.
        /// </summary>
        DataTable dtKlientInfo = new DataTable();
        DataTable dtOkresySpraw = new DataTable();
        /// <summary>
        /// Table behind bs and da; it holds at most the one row selected by ID plus any row added
        /// by AddNew.
        /// </summary>
        DataTable dt = new DataTable();
        BindingSource bs = new BindingSource();

        /// <summary>
        /// Created in OpenData; SaveData relies on its insert and update commands, and no delete
        /// command is set.
        /// </summary>
        SqlDataAdapter da;
        FormSettingStore frmSettings;

        string _maskaNoty = "<N3>/<MC>/<R4>";

        /// <summary>
        /// Konstruktor formularza
        /// </summary>
        /// <param name="ID">Nr ID wiersza bazy</param>
        /// <param name="rokObr">Aktualny rok obrachunkowy w którym pracuje użytkownik</param>
        /// <param name="IDJedn">Identyfikator jednostki, na rzecz której określany jest budżet. Jeżeli równy -1 nie sprawdzamy tej wartości</param>
        public F_Noty_Add(int ID, string rokObr, short IDjedn)
        {
            // Must run first because every following line touches designer-created controls.
            InitializeComponent();

            this._ID = ID;
            _IDJedn = IDjedn;
            _rokObr = rokObr;
            frmSettings = new FormSettingStore(this.Name);
            // NrKolejny is not typed in here: the box stays disabled and the number comes from the
            // linked record's NrDow (OpenData, Wyszukaj_Dowod), which lblNrNotyInfo tells the
            // user.
            btnNr.Visible = false;
            tbNrNoty.Enabled = false;
            lblNrNotyInfo.Visible = true;
        }

        /// <summary>
        /// Must be called after construction and before the form is shown, since OpenData reads
        /// these fields on Shown; they only affect a new row (_ID == -1).
        /// </summary>
        public void SetDefValues(DateTime data, int IDPlatnika, int ID_DokSprz)
        {
            _data = data;
            _IDPlatnika = IDPlatnika;
            _ID_DokSprz = ID_DokSprz;
        }

        /// <summary>
        /// Same as SetDefValues, but links the record by its UID; that record's NrDow then becomes
        /// the new row's NrKolejny.
        /// </summary>
        public void SetDefValuesFK(DateTime data, int IDPlatnika, Guid ID_fksDowodyKS)
        {
            _data = data;
            _IDPlatnika = IDPlatnika;
            _ID_fksDowodyKS = ID_fksDowodyKS;
        }

        /// <summary>
        /// returns current ID
        /// </summary>
        public int CurrID { get { return (int)drv["ID"]; } }

        /// <summary>
        /// Saves only when every enabled child passes its Validating handler (buyer ID, both text
        /// bodies) and the row is linked to a record in UID_fktDowodyKS; otherwise a warning is
        /// shown and nothing is written.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled)
                && drv["UID_fktDowodyKS"] != DBNull.Value
               )
            {
                // Validate runs validation for the control that currently has focus, so an edit
                // still in progress is checked before the commit.
                if (this.Validate())
                {
                    try
                    {

                        //tu na bindingu operujemy, dlatego mamy poprawne pobranie wszystkich wartosci
                        bs.EndEdit();

                        // EndEdit has moved the pending values into the row, so Update sends an
                        // Added row through insCmd and a Modified row through updCmd.
                        da.Update(dt);

                        // Closing with OK is reached only after Update returned; on SqlException
                        // the handler reports it, the form stays open and the row keeps its
                        // changes, so Save can be retried.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException e)
                    {
                        CommonInfo.SQLErrorHandlerMsg(e);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void RefreshIt()
        {
        }

        /// <summary>
        /// Wires the adapter and the bindings and prepares drv; when the fill throws, dataOpen
        /// stays false, no binding is made and drv remains null.
        /// </summary>
        private void OpenData()
        {
            bool dataOpen = false;
            try
            {
                // With _ID of -1 the select returns no row, which still yields an empty dt with
                // the full schema that AddNew can use.
                SqlCommand selCmd = new SqlCommand("select * from tblNoty where ID=@ID", CommonInfo.Conn);
                selCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
                selCmd.Parameters["@ID"].Value = _ID;
                da = new SqlDataAdapter(selCmd);
                // AddWithKey loads the key and column metadata, which supplies the MaxLength
                // values given to the text boxes below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                #region insert command
                // The trailing SELECT returns the inserted row, so the adapter copies the new
                // identity back into dt and CurrID can read it after saving.
                SqlCommand insCmd = new SqlCommand("insert into tblNoty (NrKolejny, DataWystawienia, IDODbiorcy, ID_DokSprz, UID_fktDowodyKS, TrescPrzed, TrescPo, Aktualizacja, Uzytkownik)\r\nVALUES (@NrKolejny, @DataWystawienia, @IDODbiorcy, @ID_DokSprz, @UID_fktDowodyKS, @TrescPrzed, @TrescPo, @Aktualizacja, @Uzytkownik)\r\nSELECT * FROM tblNoty WHERE ID = SCOPE_IDENTITY()", da.SelectCommand.Connection);
                // Each parameter takes its value from the same-named column in its current
                // version; paramName is reused to keep name and SourceColumn identical.
                string paramName = "NrKolejny";
                insCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                insCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "DataWystawienia";
                insCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Date));
                insCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "IDOdbiorcy";
                insCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                insCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "ID_DokSprz";
                insCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                insCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "UID_fktDowodyKS";
                insCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                insCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "TrescPrzed";
                insCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                insCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "TrescPo";
                insCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                insCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Uzytkownik";
                insCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                insCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Aktualizacja";
                insCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                insCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + paramName].SourceColumn = paramName;
                #endregion

                #region update command
                // The row is matched by ID alone, so the update does not compare the other columns
                // with the values read by the fill.
                SqlCommand updCmd = new SqlCommand("UPDATE tblNoty \r\nSET NrKolejny=@NrKolejny, DataWystawienia=@DataWystawienia, IDODbiorcy=@IDODbiorcy, ID_DokSprz=@ID_DokSprz, UID_fktDowodyKS=@UID_fktDowodyKS, TrescPrzed=@TrescPrzed, TrescPo=@TrescPo, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\nWHERE ID=@ID", da.SelectCommand.Connection);
                paramName = "ID";
                updCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                updCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "NrKolejny";
                updCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                updCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "DataWystawienia";
                updCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Date));
                updCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "IDOdbiorcy";
                updCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                updCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "UID_fktDowodyKS";
                updCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                updCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "ID_DokSprz";
                updCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
                updCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "TrescPrzed";
                updCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                updCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "TrescPo";
                updCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                updCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Uzytkownik";
                updCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                updCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Aktualizacja";
                updCmd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                updCmd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updCmd.Parameters["@" + paramName].SourceColumn = paramName;
                #endregion

                da.InsertCommand = insCmd;
                da.UpdateCommand = updCmd;

                da.Fill(dt);
                dataOpen = true;
            }
            catch (Exception ex)
            {
                // Any failure in building or filling is only shown as a message; the form stays
                // open with nothing bound.
                MessageBox.Show(ex.Message);
            }

            if (dataOpen)
            {
                #region obsługa bindingu
                bs.DataSource = dt;

                // OnPropertyChanged pushes every change of Text into the row at once, so drv
                // always holds what the user sees.
                tbNrNoty.DataBindings.Add("Text", bs, "NrKolejny", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrNoty.MaxLength = dt.Columns["NrKolejny"].MaxLength;

                // The empty string is the null value, so a DBNull buyer shows as an empty box and
                // an emptied box is stored as DBNull.
                tbIDOdbiorcy.DataBindings.Add("Text", bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                // Nine digits at most keeps the digits-only value below int.MaxValue: 999999999
                // fits where a tenth digit could overflow.
                tbIDOdbiorcy.MaxLength = 9;

                dtpData.DataBindings.Add("Value", bs, "DataWystawienia", true, DataSourceUpdateMode.OnPropertyChanged);

                tbTrescPrzed.DataBindings.Add("Text", bs, "TrescPrzed", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTrescPrzed.MaxLength = dt.Columns["TrescPrzed"].MaxLength;
                tbTrescPo.DataBindings.Add("Text", bs, "TrescPo", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTrescPo.MaxLength = dt.Columns["TrescPo"].MaxLength;

                // Read-only display fields bound with the default update mode; their values are
                // set in code, not typed.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // New row: AddNew appends a row to dt and makes it current, and the defaults from
                // SetDefValues or SetDefValuesFK are filled into it.
                if (_ID == -1)
                {
                    bs.AddNew();
                    drv = (DataRowView)bs.Current;
                    if (_IDPlatnika != -1)
                    {
                        drv["IDOdbiorcy"] = _IDPlatnika;
                    }
                    if (_ID_DokSprz != -1)
                    {
                        drv["ID_DokSprz"] = _ID_DokSprz;
                    }
                    if (_ID_fksDowodyKS != Guid.Empty)
                    {
                        drv["UID_fktDowodyKS"] = _ID_fksDowodyKS;
                    }

                    // The issue date is always set, either to today or to the date passed by a
                    // SetDefValues call.
                    drv["DataWystawienia"] = _data;

                    if (_ID_fksDowodyKS != Guid.Empty)
                    {
                        // The number comes from the linked record's NrDow, read through a
                        // single-value query.
                        drv["NrKolejny"] = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT NrDow FROM fktDowodyKS WHERE UID='{0}'", _ID_fksDowodyKS));
                    }

                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The values above were written straight into the row view. ResetBindings
                    // makes the bound controls show them (under Mono ResetCurrentItem does not).
                    bs.ResetBindings(false);
                }
                else
                {
                    // Existing row: BeginEdit opens the edit so the new user and time stamps stay
                    // pending until SaveData calls EndEdit.
                    drv = (DataRowView)bs.Current;
                    drv.BeginEdit();
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }

                // Fills the read-only record fields and the buyer label; SprawdzDowod clears
                // UID_fktDowodyKS when the record is not found, which then makes SaveData refuse.
                SprawdzDowod();
                SprawdzKlienta();

                #endregion
            }
        }

        /// <summary>
        /// Metoda wyszukuje dane klientów
        /// </summary>
        private void Wyszukaj_Klienta()
        {
            // Opens the customer search dialog and writes the chosen ID into the row.
            lanroVio.F_SearchForm frmSearch = new lanroVio.F_SearchForm();

            // The three arrays are parallel: caption, type code (N or S) and column for each
            // filter, so they must keep the same length and order.
            string[] fields = new string[]{"ID Odbiorcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP"};
            string[] fieldsTypes = new string[] { "N", "S", "S", "S", "S", "S" };
            string[] fieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };

            {
                // Lists only rows of Rodzaj F whose IDPlatnika is empty or equals their own
                // IDODbiorcy.
                frmSearch.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND ISNULL(IDPlatnika,IDODbiorcy) = IDODbiorcy AND <SearchFields>";
            }

            frmSearch.AlwaysReturnResults = true;
            frmSearch.KeyField = "IDOdbiorcy";
            frmSearch.KeyFieldVisble = true;
            frmSearch.Fields4Filter = fields;
            frmSearch.Fields4FilterType = fieldsTypes;
            frmSearch.FieldsNames = fieldsNames;
            frmSearch.DefaultField = "Nazwa firmy";
            frmSearch.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" };

            frmSearch.ConnectionString = CommonInfo.ConnectionString;

            // On OK a null KeyValue becomes DBNull; Cancel leaves the current buyer unchanged.
            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                //w tym miejscu trzeba wyciągnąć z formularza wyszukiwania odpowiednie informacje i wypełnić nimi bierzące pola formularza

                drv["IDOdbiorcy"] = (frmSearch.KeyValue == null) ? DBNull.Value : frmSearch.KeyValue;

                // The buyer changed, so the cached menu details are dropped and reloaded on the
                // next menu opening.
                dtKlientInfo = new DataTable();

                // The value was written into the row directly, so the bindings are refreshed to
                // show it in tbIDOdbiorcy.
                bs.ResetBindings(false);

                // Focus goes back to the ID box so that leaving it runs tbIDOdbiorcy_Validating
                // and SprawdzKlienta for the new value.
                tbIDOdbiorcy.Focus();
            }
        }

        /// <summary>
        /// Returns true when Fn_KlienciBiezDane gives a current (Aktualny=1) Rodzaj F row for the
        /// typed ID at the date in dtpData; it also sets lblNazwaFirmy and its tooltip, or clears
        /// both.
        /// </summary>
        private bool SprawdzKlienta()
        {
            bool ret = false;

            // This local dt hides the field of the same name, so the lookup never touches the
            // bound table.
            DataTable dt = new DataTable();
            // The date goes in as yyyyMMdd, so the query text does not depend on the regional date
            // format.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, SposobZaplaty, DomyslnaWaluta, NIP, PESEL, DokToz_nr FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') WHERE Aktualny=1 AND Rodzaj='F'", tbIDOdbiorcy.TextAsInt(), dtpData.Value), out dt);
            if (dt.Rows.Count > 0)
            {
                // Newlines in the name are replaced with spaces so a multi-line name fits the
                // one-line label.
                lblNazwaFirmy.Text = (dt.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
               
                // The tooltip shows the street on the first line and the postcode and city on the
                // second, with missing parts as empty text.
                toolTip.SetToolTip(lblNazwaFirmy, string.Format("{0}\n{1} {2}", (dt.Rows[0]["Ulica"] as string ?? string.Empty), (dt.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty), (dt.Rows[0]["Miasto"] as string ?? string.Empty)));

                ret = true;
            }
            else
            {
                lblNazwaFirmy.Text = string.Empty;
                toolTip.SetToolTip(lblNazwaFirmy, string.Empty);
            }

            return ret;
        }


        private bool SprawdzFakture()
        {
            bool ret = false;

            int IDSprzed = -1;
            if (drv["ID_DokSprz"] != DBNull.Value)
            {
                IDSprzed = (int)drv["ID_DokSprz"];
            }

           

            DataTable dt = new DataTable();

            CommonInfo.OpenSQLDataTable(string.Format("SELECT NrDokum, DataWystawienia, DataDostawy FROM tblDokSprz where ID={0}",IDSprzed), out dt);
            if (dt.Rows.Count > 0)
            {
                tbNrDokum.Text = dt.Rows[0]["NrDokum"] as string ?? string.Empty;
                dtpDataWystawienia.Value = (DateTime)dt.Rows[0]["DataWystawienia"];

                dtpDataDostawy.Value = (DateTime)dt.Rows[0]["DataDostawy"];

                ret = true;
            }
            else
            {
                drv["ID_DokSprz"] = DBNull.Value;
                tbNrDokum.Text = string.Empty;
                dtpDataWystawienia.Value = null;
                dtpDataDostawy.Value = null;
               
            }

            return ret;
        }

        /// <summary>
        /// Loads the invoice number and dates of the record linked in UID_fktDowodyKS into the
        /// read-only fields; returns false and clears the link when the query returns no row.
        /// </summary>
        private bool SprawdzDowod()
        {
            bool ret = false;

            Guid IDDowodu = Guid.Empty;
            if (drv["UID_fktDowodyKS"] != DBNull.Value)
            {
                IDDowodu = (Guid)drv["UID_fktDowodyKS"];
            }

            

            DataTable dt = new DataTable();
            // OUTER APPLY keeps the record row even when no detail line has a contractor and a
            // non-empty Faktura, so a found record can still return null number and dates.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT DSS.Faktura AS NrDokum,DSS.DataWystawienia, DSS.DataSprzedazy AS DataDostawy, DSS.TerminZaplaty FROM fktDowodyKs DS \r\nOUTER APPLY (  \r\n    Select TOP 1 DSS.Faktura, DSS.DataWystawienia, DSS.DataSprzedazy, DSS.IDKontrahenta, DSS.SposobZaplaty, DSS.TerminZaplaty\r\n    From fktDowodyKsSzcz DSS  \r\n    WHERE DSS.UID_fktDowodyKs = DS.UID AND DSS.IDKontrahenta IS NOT NULL AND LEN(DSS.Faktura)>0\r\n    ) DSS\r\nLEFT JOIN tblKlienci KL ON KL.IDODbiorcy=DSS.IDKontrahenta\r\nWHERE DS.UID='{0}'", IDDowodu), out dt);
            if (dt.Rows.Count > 0)
            {
                tbNrDokum.Text = dt.Rows[0]["NrDokum"] as string ?? string.Empty;
                // Each date is checked for DBNull separately because either one can be missing on
                // its own.
                if (dt.Rows[0]["DataWystawienia"] != DBNull.Value)
                {
                    dtpDataWystawienia.Value = (DateTime)dt.Rows[0]["DataWystawienia"];
                }
                else
                {
                    dtpDataWystawienia.Value = null;
                }
                if (dt.Rows[0]["DataDostawy"] != DBNull.Value)
                {
                    dtpDataDostawy.Value = (DateTime)dt.Rows[0]["DataDostawy"];
                }
                else
                {
                    dtpDataDostawy.Value = null;
                }
                

                ret = true;
            }
            else
            {
                // No record: the link is set to DBNull, which later blocks SaveData, and the
                // displayed fields are emptied.
                drv["UID_fktDowodyKS"] = DBNull.Value;
                tbNrDokum.Text = string.Empty;
                dtpDataWystawienia.Value = null;
                dtpDataDostawy.Value = null;
            }

            return ret;
        }

        private void Wyszukaj_Fakture()
        {
            //wywołujemy procedurę dostępu do formularza wyszukiwania
            lanroVio.F_SearchForm frmSearch = new lanroVio.F_SearchForm();

            frmSearch.KeyField = "SP.ID";
            frmSearch.KeyFieldVisble = false;

            string[] fields = new string[] {  "Rok obr", "Nr dokum.", "Data wystawienia", "Data dostawy", "ID Płatnika", "Płatnik nazwa", "Płatnik akronim" };
            string[] fieldsTypes = new string[] {  "S", "S", "S", "S", "N", "S", "S" };
            string[] fieldsNames = new string[] {  "SP.RokObr", "SP.NrDokum", "Sp.DataWystawienia", "SP.DataDostawy", "SP.IDPlatnika", "KL.Nazwa_Firmy", "KL.Akronim" };

            frmSearch.AlternativeFieldNames = new string[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty};

            {
                frmSearch.Fields4Filter = fields;
                frmSearch.Fields4FilterType = fieldsTypes;
                frmSearch.FieldsNames = fieldsNames;


                frmSearch.AddOnFields = new string[] { "Waluta", "ID Odbiorcy", "ID miejsca dost.", "ID Zamówienia" };
                frmSearch.AddOnFieldsNames = new string[] { "SP.IDWaluty", "SP.IDODbiorcy", "SP.IDMiejscaDost", "SP.ID_Zamowienia" };


                frmSearch.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM tblDokSprz SP INNER JOIN tblKlienci KL ON KL.IDODbiorcy = SP.IDPlatnika WHERE SP.Nr_Mag = {0} AND <SearchFields>", _IDJedn);

                frmSearch.DefaultValues = new string[] { CommonInfo.CurrentStringContext, string.Empty, string.Empty, string.Empty, tbIDOdbiorcy.Text ,string.Empty, string.Empty};
            }

            frmSearch.DefaultField = "Nr dokum.";

            frmSearch.ConnectionString = CommonInfo.ConnectionString;

            frmSearch.AlwaysReturnResults = true;
            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                //w tym miejscu trzeba wyciągnąć z formularza wyszukiwania odpowiednie informacje i wypełnić nimi bierzące pola formularza

                drv["ID_DokSprz"] = (frmSearch.KeyValue == null) ? DBNull.Value : frmSearch.KeyValue;
                dtpDataWystawienia.Value = frmSearch.CurrentRow()["DataWystawienia"];
                dtpDataDostawy.Value = frmSearch.CurrentRow()["DataDostawy"];
                tbNrDokum.Text = frmSearch.CurrentRow()["NrDokum"] as string ?? string.Empty;

                drv["IDOdbiorcy"] = frmSearch.CurrentRow()["IDPlatnika"];

                bs.ResetBindings(false);

                //usuwamy error provider z pola IDPlatnika
                errorProv.SetError(tbIDOdbiorcy, string.Empty);
                SprawdzKlienta();
            }
            else
            {
                drv["ID_DokSprz"] = DBNull.Value;
                dtpDataWystawienia.Value = null;
                dtpDataDostawy.Value = null;
                tbNrDokum.Text = string.Empty;

                bs.ResetBindings(false);
            }
            dtKlientInfo = new DataTable();
        }

        /// <summary>
        /// Opens the record search dialog; the key column DS.UID is returned but hidden in the
        /// grid.
        /// </summary>
        private void Wyszukaj_Dowod()
        {
            //wywołujemy procedurę dostępu do formularza wyszukiwania
            lanroVio.F_SearchForm frmSearch = new lanroVio.F_SearchForm();

            frmSearch.KeyField = "DS.UID";
            frmSearch.KeyFieldVisble = false;

            // Parallel arrays again: captions, type codes (S, D, N) and columns must match
            // one-to-one and in order.
            string[] fields = new string[] {  "Faktura", "Nr dowodu", "Data dowodu", "Data wystawienia", "Data dostawy", "Typ", "Okres spr.", "ID Płatnika", "Płatnik nazwa", "Płatnik akronim" };
            string[] fieldsTypes = new string[] {  "S", "S", "D", "D", "D", "S", "S", "N", "S", "S" };
            string[] fieldsNames = new string[] {  "DSS.Faktura", "DS.NrDow", "DS.DataDow", "DSS.DataWystawienia", "DSS.DataSprzedazy", "DS.Typ", "PA.OkrSpr", "DSS.IDKontrahenta", "KL.Nazwa_Firmy", "KL.Akronim" };

            {
                frmSearch.Fields4Filter = fields;
                frmSearch.Fields4FilterType = fieldsTypes;
                frmSearch.FieldsNames = fieldsNames;

                // Limits results to unit _IDJedn, records whose detail line has a contractor, and
                // periods whose DataOd lies between dataOd and dataDo set in Load.
                frmSearch.SearchQuery = string.Format("SELECT <DisplayFields> FROM fktDowodyKs DS \r\nOUTER APPLY (  \r\n    Select TOP 1 DSS.Faktura, DSS.DataWystawienia, DSS.DataSprzedazy, DSS.IDKontrahenta \r\n    From fktDowodyKsSzcz DSS  \r\n    WHERE DSS.UID_fktDowodyKs = DS.UID AND DSS.IDKontrahenta IS NOT NULL AND LEN(DSS.Faktura)>0\r\n    ) DSS\r\nINNER JOIN fktPaczki PA ON PA.UID = DS.UID_fktPaczki\r\nINNER JOIN fksOkresySpraw OKR ON OKR.Symbol = PA.OkrSpr  \r\nLEFT JOIN tblKlienci KL ON KL.IDODbiorcy=DSS.IDKontrahenta\r\nWHERE JK={0} AND DSS.IDKontrahenta IS NOT NULL AND OKR.DataOd BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' AND <SearchFields>", _IDJedn, dataOd, dataDo);

                // The eighth entry prefills the ID Płatnika filter with the current buyer, so the
                // search starts at that buyer's records.
                frmSearch.DefaultValues = new string[] { string.Empty, string.Empty , string.Empty , string.Empty ,string.Empty ,string.Empty ,string.Empty ,tbIDOdbiorcy.Text ,string.Empty, string.Empty};
            }

            frmSearch.DefaultField = "Faktura";

            frmSearch.ConnectionString = CommonInfo.ConnectionString;

            frmSearch.AlwaysReturnResults = true;
            // On OK the row takes the record link, its NrDow as NrKolejny and its contractor as
            // buyer, while the two dates and the invoice number are shown from the selected grid
            // row.
            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                //w tym miejscu trzeba wyciągnąć z formularza wyszukiwania odpowiednie informacje i wypełnić nimi bierzące pola formularza

                drv["UID_fktDowodyKS"] = (frmSearch.KeyValue == null) ? DBNull.Value : frmSearch.KeyValue;
                dtpDataWystawienia.Value = frmSearch.CurrentRow()["DataWystawienia"];
                dtpDataDostawy.Value = frmSearch.CurrentRow()["DataSprzedazy"];
                tbNrDokum.Text = frmSearch.CurrentRow()["Faktura"] as string ?? string.Empty;

                drv["NrKolejny"] = frmSearch.CurrentRow()["NrDow"] as string ?? string.Empty;
                drv["IDOdbiorcy"] = frmSearch.CurrentRow()["IDKontrahenta"];

                // Pushes the values written into drv out to the bound controls.
                bs.ResetBindings(false);

                //usuwamy error provider z pola IDPlatnika
                errorProv.SetError(tbIDOdbiorcy, string.Empty);
                // The buyer now comes from the record, so the old error mark is cleared and the
                // label refreshed for the new ID.
                SprawdzKlienta();
            }
            else
            {
                // Cancelling the dialog removes any existing link and empties the record fields,
                // so the note cannot be saved until a record is chosen again.
                drv["UID_fktDowodyKs"] = DBNull.Value;
                dtpDataWystawienia.Value = null;
                dtpDataDostawy.Value = null;
                tbNrDokum.Text = string.Empty;

                bs.ResetBindings(false);
            }
            // Runs on both paths, so the menu re-reads buyer details for whatever record is now
            // linked.
            dtKlientInfo = new DataTable();
        }

        /// <summary>
        /// Metoda generuje (zwraca) nowy numer noty na bazie podanej maski w pole dataOd/dataDo/ nr_mag
        /// </summary>
        /// <param name="maskaNoty">Maska do wygenerowania</param>
        /// <param name="dataOd">data początkowa okresu dla którego będziemy sprawdzać maksymalny numer porządkowy noty. Dotyczy to wartości &lt;R..&gt;</param>
        /// <param name="dataDo">data końcowa okresu dla którego będziemy sprawdzać maksymalny numer porządkowy noty. Dotyczy to wartości &lt;R..&gt;</param>
        /// <param name="nrMag">Numer magazynu dla którego będziemy sprawdzać maksymalny numer porządkowy noty. Dotyczy to wartości &lt;M..&gt;</param>
        /// <param name="dataWystawienia">Data wystawienia użyta do zbudowania maski</param>
        /// <returns>Kompletny numer noty, który można stosować</returns>
        public static string GenerujNrNoty(string maskaNoty, DateTime dataOd, DateTime dataDo, short nrMag, DateTime dataWystawienia)
        {
            // Builds a note number from a mask and the highest existing NrKolejny that begins with
            // the mask prefix; returns an empty string when anything fails.
            string ret = string.Empty;

            // A unit placeholder in the mask switches to the query that joins tblDokSprz and
            // filters by Nr_Mag.
            bool uzyjM = false;
            
            if (maskaNoty.Contains("<M2>") || maskaNoty.Contains("<M4>"))
            {
                uzyjM = true;
            }

            //sprawdzenie hurtowni
            string tmp_maska = maskaNoty.Replace("<M4>", nrMag.ToString("0000")).Replace("<M2>", nrMag.ToString("00"));


            try
            {
                // The same mask is expanded twice for the issue date: the true result is the LIKE
                // prefix for the search and the false one is passed to GenerateNewNumber.
                string wartMin = CommonInfo.BuildSQLMask(tmp_maska, dataWystawienia, true);
                string wartMax = CommonInfo.BuildSQLMask(tmp_maska, dataWystawienia, false);

                object o;
                if (uzyjM)
                {
                    // TOP 1 with a descending ORDER BY picks the greatest matching number by text
                    // order within the date range.
                    o = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 NrKolejny FROM tblNoty NT INNER JOIN tblDokSprz DS ON DS.ID = NT.ID_DokSprz WHERE DS.Nr_Mag={0} AND NT.DataWystawienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' AND NT.NrKolejny LIKE '{3}%' ORDER By NT.NrKolejny DESC", nrMag, dataOd, dataDo, wartMin));
                }
                else
                {
                    o = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 NrKolejny FROM tblNoty WHERE DataWystawienia BETWEEN '{0:yyyyMMdd}' AND '{1:yyyyMMdd}' AND NrKolejny LIKE '{2}%' ORDER By NrKolejny DESC", dataOd, dataDo, wartMin));
                }

                // No earlier number in range: an empty string goes to GenerateNewNumber instead of
                // null.
                if (o == null)
                {
                    o = string.Empty;
                }

                ret = CommonInfo.GenerateNewNumber((string)o, wartMax);
            }
            catch
            {
                //to w teorii nie powinno mieć miejsca
            }

            return ret;
        }

        #region events
        /// <summary>
        /// Reads the period for _rokObr and derives the bounds used by the record search.
        /// </summary>
        private void F_Noty_Add_Load(object sender, EventArgs e)
        {
            if (_ID != -1)
            {
                CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tblOkresySpraw WHERE Symbol='{0}'", (_rokObr ?? string.Empty).Replace("'", "''")), out dtOkresySpraw);
            }
            else
            {
                CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tblOkresySpraw WHERE Symbol='{0}'", (_rokObr ?? string.Empty).Replace("'", "''")), out dtOkresySpraw);
            }
            // Default bounds are 1 January to 31 December of the current year; a matching period
            // row overrides them.
            dataOd = new DateTime(DateTime.Now.Year, 1, 1);
            dataDo = new DateTime(DateTime.Now.Year, 12, 31);

            if (dtOkresySpraw.Rows.Count > 0)
            {
                dataOd = (DateTime)dtOkresySpraw.Rows[0]["DataOd"];
                dataDo = (DateTime)dtOkresySpraw.Rows[0]["DataDo"];
            }
        }

        private void F_Noty_Add_Shown(object sender, EventArgs e)
        {
            // The data opens on Shown rather than Load, so Load's period bounds and any
            // SetDefValues call made before showing are already in place.
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// The button has CausesValidation off, so closing is not blocked by an invalid field.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control; a key found in
        /// Parametry.accelHash is marked handled whatever command it maps to.
        /// </summary>
        private void F_Noty_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey acceleratorPressed = new AcceleratorKey(e.KeyData);
            Accelerators acceleratorCommand = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(acceleratorPressed))
            {
                acceleratorCommand = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acceleratorCommand)
                {
                    // Search acts on the focused field: the buyer ID box opens the customer
                    // search, the read-only number box opens the record search, and other fields
                    // do nothing.
                    case Accelerators.Search:
                        if (tbIDOdbiorcy.Focused)
                        {
                            Wyszukaj_Klienta();
                        }
                        else if (tbNrDokum.Focused)
                        {
                            Wyszukaj_Dowod();
                        }
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }
        #endregion


        private void btnKlient_Click(object sender, EventArgs e)
        {
            //wyszukaj klienta
            Wyszukaj_Klienta();
        }

        /// <summary>
        /// The button captioned Faktura opens the record search, not the Wyszukaj_Fakture dialog.
        /// </summary>
        private void btnZnajdzFakture_Click(object sender, EventArgs e)
        {
            //wyszukaj fakturę
            Wyszukaj_Dowod();
        }

        private void dtpData_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btnNr_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        #region insture filling right context menu
        /// <summary>
        /// Loads buyer details only when the cache is empty, so repeated openings reuse one query
        /// until the buyer or record changes; the details come through the contractor of the linked
        /// record's detail line.
        /// </summary>
        private void cmsTresc_Opening(object sender, CancelEventArgs e)
        {
            if (dtKlientInfo.Rows.Count == 0)
            {
                Guid IDDowodu = Guid.Empty;
                if (drv["UID_fktDowodyKS"] != DBNull.Value)
                {
                    IDDowodu = (Guid)drv["UID_fktDowodyKS"];
                }
                //wyszukujemy informacje o kliencie

                CommonInfo.OpenSQLDataTable(string.Format("SELECT KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, KL.NIP, DSS.SposobZaplaty, DSS.TerminZaplaty FROM fktDowodyKs DS \r\nOUTER APPLY (  \r\n    Select TOP 1 DSS.Faktura, DSS.DataWystawienia, DSS.IDKontrahenta, DSS.SposobZaplaty, DSS.TerminZaplaty\r\n    From fktDowodyKsSzcz DSS  \r\n    WHERE DSS.UID_fktDowodyKs = DS.UID AND DSS.IDKontrahenta IS NOT NULL AND LEN(DSS.Faktura)>0\r\n    ) DSS\r\nLEFT JOIN tblKlienci KL ON KL.IDODbiorcy=DSS.IDKontrahenta\r\nWHERE DS.UID='{0}'", IDDowodu), out dtKlientInfo);
                
            }
        }

        /// <summary>
        /// The target box is chosen by which drop-down button has focus, that is, the one that
        /// opened the menu; with an empty cache nothing is added.
        /// </summary>
        private void cmsTresc_NazwaFirmy_Click(object sender, EventArgs e)
        {
            if (btnTrescPrzed.Focused && dtKlientInfo.Rows.Count > 0)
            {
                // A newline is added only if the box already has text: "ABC" becomes "ABC",
                // newline, then the company name; an empty box gets just the name.
                tbTrescPrzed.Text = tbTrescPrzed.Text + ((tbTrescPrzed.TextLength > 0) ? Environment.NewLine : string.Empty) +dtKlientInfo.Rows[0]["Nazwa_Firmy"]?.ToString();
            }
            else
                if (btnTrescPo.Focused && dtKlientInfo.Rows.Count > 0)
            {
                tbTrescPo.Text = tbTrescPo.Text + ((tbTrescPo.TextLength > 0) ? Environment.NewLine : string.Empty) + dtKlientInfo.Rows[0]["Nazwa_Firmy"]?.ToString();
            }
            // The Text change already went into the row through the binding; this re-reads the row
            // into all bound controls.
            bs.ResetCurrentItem();
        }

        private void cmsTresc_Ulica_Click(object sender, EventArgs e)
        {
            if (btnTrescPrzed.Focused && dtKlientInfo.Rows.Count > 0)
            {
                tbTrescPrzed.Text = tbTrescPrzed.Text + ((tbTrescPrzed.TextLength > 0) ? Environment.NewLine : string.Empty) + dtKlientInfo.Rows[0]["Ulica"]?.ToString();
            }
            else
                if (btnTrescPo.Focused && dtKlientInfo.Rows.Count > 0)
            {
                tbTrescPo.Text = tbTrescPo.Text + ((tbTrescPo.TextLength > 0) ? Environment.NewLine : string.Empty) + dtKlientInfo.Rows[0]["Ulica"]?.ToString();
            }
            bs.ResetCurrentItem();
        }

        private void cmsTresc_KodMiasto_Click(object sender, EventArgs e)
        {
            if (btnTrescPrzed.Focused && dtKlientInfo.Rows.Count > 0)
            {
                // Postcode and city are joined by one space, with missing parts as empty text.
                tbTrescPrzed.Text = tbTrescPrzed.Text + ((tbTrescPrzed.TextLength > 0) ? Environment.NewLine : string.Empty) + (dtKlientInfo.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty) + " " + (dtKlientInfo.Rows[0]["Miasto"] as string ?? string.Empty);
            }
            else
                if (btnTrescPo.Focused && dtKlientInfo.Rows.Count > 0)
            {
                tbTrescPo.Text = tbTrescPo.Text + ((tbTrescPo.TextLength > 0) ? Environment.NewLine : string.Empty) + (dtKlientInfo.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty) + " " + (dtKlientInfo.Rows[0]["Miasto"] as string ?? string.Empty);
            }
            bs.ResetCurrentItem();
        }

        private void cmsTresc_NIP_Click(object sender, EventArgs e)
        {
            if (btnTrescPrzed.Focused && dtKlientInfo.Rows.Count > 0)
            {
                tbTrescPrzed.Text = tbTrescPrzed.Text + ((tbTrescPrzed.TextLength > 0) ? Environment.NewLine : string.Empty) + dtKlientInfo.Rows[0]["NIP"]?.ToString();
            }
            else
                if (btnTrescPo.Focused && dtKlientInfo.Rows.Count > 0)
            {
                tbTrescPo.Text = tbTrescPo.Text + ((tbTrescPo.TextLength > 0) ? Environment.NewLine : string.Empty) + dtKlientInfo.Rows[0]["NIP"]?.ToString();
            }
            bs.ResetCurrentItem();
        }

        private void cmsTresc_FormaITermin_Click(object sender, EventArgs e)
        {
            if (btnTrescPrzed.Focused && dtKlientInfo.Rows.Count > 0)
            {
                // Appends the payment method, " do dnia " and the due date formatted dd-MM-yyyy.
                tbTrescPrzed.Text = tbTrescPrzed.Text + ((tbTrescPrzed.TextLength > 0) ? Environment.NewLine : string.Empty) + (dtKlientInfo.Rows[0]["SposobZaplaty"] as string ?? string.Empty) + " do dnia " + ((DateTime)dtKlientInfo.Rows[0]["TerminZaplaty"]).ToString("dd-MM-yyyy");
            }
            else
                if (btnTrescPo.Focused && dtKlientInfo.Rows.Count > 0)
            {
                tbTrescPo.Text = tbTrescPo.Text + ((tbTrescPo.TextLength > 0) ? Environment.NewLine : string.Empty) + (dtKlientInfo.Rows[0]["SposobZaplaty"] as string ?? string.Empty) + " do dnia " + ((DateTime)dtKlientInfo.Rows[0]["TerminZaplaty"]).ToString("dd-MM-yyyy");
            }
            bs.ResetCurrentItem();
        }
        #endregion

        #region events for tbIDODbiorcy
        /// <summary>
        /// Clears the cache only for typing; binding updates made while the box is not focused keep
        /// it.
        /// </summary>
        private void tbIDOdbiorcy_TextChanged(object sender, EventArgs e)
        {
            if (tbIDOdbiorcy.Focused)
            {
                dtKlientInfo = new DataTable();
            }
        }

        /// <summary>
        /// Rejects an empty ID or one that parses to zero; otherwise the buyer must be current at
        /// the note date in dtpData. SaveData's ValidateChildren runs this check again.
        /// </summary>
        private void tbIDOdbiorcy_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbIDOdbiorcy.TextLength == 0 || tbIDOdbiorcy.TextAsInt() == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbIDOdbiorcy, "Nie wpisano żadnego identyfikatora klienta");
            }
            else
            {
                e.Cancel = (!SprawdzKlienta());
                if (e.Cancel)
                {
                    errorProv.SetError(tbIDOdbiorcy, "Nieprawidłowy lub nieaktualny identyfikator klienta");
                }
            }
        }

        /// <summary>
        /// Reached only when Validating did not cancel, so the error mark is removed.
        /// </summary>
        private void tbIDOdbiorcy_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIDOdbiorcy, string.Empty);
        }
        #endregion

        #region tbTresc Prze i Po validation
        /// <summary>
        /// The first text body must not be empty; an error mark is shown next to it otherwise.
        /// </summary>
        private void tbTrescPrzed_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbTrescPrzed.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbTrescPrzed, "Musisz wpisać jakąś treść przed zmianami");
            }
        }

        private void tbTrescPrzed_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbTrescPrzed, string.Empty);
        }

        /// <summary>
        /// The second text body follows the same non-empty rule as the first.
        /// </summary>
        private void tbTrescPo_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbTrescPo.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbTrescPo, "Musisz wpisać jakąś treść po zmianach");
            }
        }

        private void tbTrescPo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbTrescPo, string.Empty);
        }
        #endregion
    }
}
