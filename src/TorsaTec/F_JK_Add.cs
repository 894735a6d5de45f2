/*
 * Adds or edits one row of the fksJednKalk table, keyed by the small-integer symbol JK. Load fills
 * the lookup combo boxes, and then Shown calls OpenData. OpenData builds a SqlDataAdapter with
 * hand-built insert and update commands, fills dt and binds every control to that row through the
 * shared BindingSource bs. A negative JK starts a new row with defaults, the next free symbol and
 * optionally data copied from another unit or a warehouse; otherwise the loaded row is edited in
 * place. SaveData runs control validation, writes the row back through the adapter and closes the
 * dialog with OK. The lookups must be loaded before OpenData, because the new-row path reads
 * tslKraje and the SelectedValue bindings need their lists.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using norneVia;

namespace TorsaTec
{
	/// <summary>
	/// After a successful save the dialog's DialogResult is OK and CurrJK returns the symbol of the
	/// written row; any other way of closing leaves nothing written by this form.
	/// </summary>
	public class F_JK_Add : Form
	{
		/// <summary>
		/// Symbol of the row to edit. Any negative value switches OpenData to add mode, where the
		/// same value is still used in the select, so the fill normally supplies only the table
		/// schema.
		/// </summary>
		private readonly short _JK = -1;
		/// <summary>
		/// Key of the record to copy into a new row, or -1 for no copy. It is a fksJednKalk symbol
		/// unless SetNrMag assigned it, in which case it is a tslMagazyn Nr_Mag.
		/// </summary>
		private short _JK2Clone = -1;
		/// <summary>
		/// Chooses between the two copy queries in OpenData: the warehouse query when true, the
		/// fksJednKalk query when false.
		/// </summary>
		private bool cloneFromMag = false;
		
		/// <summary>
		/// Current row view of bs, set by OpenData. It stays null until Shown has run, or for good
		/// if loading failed, which is why several handlers test it before use.
		/// </summary>
		private System.Data.DataRowView drv;
		/// <summary>
		/// The only binding source; every control binding points at it, and its EndEdit in SaveData
		/// commits the pending row edit into dt.
		/// </summary>
		private readonly BindingSource bs = new BindingSource();
		/// <summary>
		/// Holds at most the one row selected by key, plus the schema loaded with AddWithKey whose
		/// MaxLength values size the text boxes.
		/// </summary>
		private System.Data.DataTable dt;
		/// <summary>
		/// Created in OpenData with the select, insert and update commands; SaveData calls its
		/// Update to write dt back.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter da;
		private System.ComponentModel.IContainer components;
		private ErrorProvider errorProv;
		/// <summary>
		/// Country list behind cbKraj. OpenData also searches it to choose a default IDKraju, so
		/// OpenKraje must run before OpenData.
		/// </summary>
		private DataTable tslKraje = new DataTable();
        /// <summary>
        /// Columns are added to this readonly table in OpenSpr, so OpenSpr may run only once per
        /// form; a second call would throw on the duplicate column names.
        /// </summary>
        private readonly DataTable dtSprawozdania = new DataTable();
        /// <summary>
        /// Office types behind cbUrzSkarbowyT, replaced by a fresh table on each OpenUrzT call.
        /// </summary>
        private DataTable dtUrzT = new DataTable();
        /// <summary>
        /// Offices of the selected type behind cbUrzSkarbowyID, replaced on each OpenUrzID call.
        /// </summary>
        private DataTable dtUrzID = new DataTable();
        /// <summary>
        /// Stays true until OpenData has finished in Shown. While it is true,
        /// cbUrzSkarbowyT_SelectedValueChanged does not reload the office list, since setting data
        /// sources and bindings fires that event before drv exists.
        /// </summary>
        private bool _start = true;
		private TabControl tabCtrl;
		private TabPage tabPage1;
		private GroupBox gbDaneFirmy;
		private Button btnKraj;
		private gnTextBoxCtrl tbKonto;
		private gnTextBoxCtrl tbBank;
		private Panel panSeparator;
		private gnTextBoxCtrl tbEMAIL;
		private gnTextBoxCtrl tbWWW;
		private gnTextBoxCtrl tbFax;
		private gnTextBoxCtrl tbTelefon;
		private gnTextBoxCtrl tbREGON;
		private gnTextBoxCtrl tbNIP;
		private ComboBox cbKraj;
		private gnTextBoxCtrl tbPoczta;
		private gnTextBoxCtrl tbKodPocztowy;
		private gnTextBoxCtrl tbUlica;
		private gnTextBoxCtrl tbNazwaFirmy;
		private Button btnJednostka;
		private gnTextBoxCtrl tbNazwa;
		/// <summary>
		/// Entry box for the symbol: digits only, at most 4 characters, enabled only in add mode.
		/// </summary>
		private gnTextBoxCtrl tbJK;
		private TabPage tabPg2;
		private Panel panBottom;
		private gnTextBoxCtrl tbAktualizacja;
		private gnTextBoxCtrl tbUzytkownik;
		private Panel panRight;
		private Button btnExit;
		private Button btnSave;
		private FlowLayoutPanel flpParametry;
		private Panel panKasaBank;
		private CheckBox chbKasaBank;
        private gnTextBoxCtrl tbMiasto;
        private gnTextBoxCtrl tbNrLokalu;
        private gnTextBoxCtrl tbNrDomu;
        private Panel panSpr;
        private gnComboBoxCtrl cbSprawozdania;
        private gnTextBoxCtrl tbNazwaSkr;
		private TabPage tabPg3;
		private GroupBox grOsobaFiz;
		private gnTextBoxCtrl tbNazwisko;
		private CheckBox chOsobaFizyczna;
		private GroupBox grUrzad;
		private ComboBox cbUrzSkarbowyID;
		private ComboBox cbUrzSkarbowyT;
		private gnTextBoxCtrl tbImie;
		private gnTextBoxCtrl tbPesel;
		private norneVia.gnDateTimePicker dtpDataUr;
        private CheckBox chbLimitKred;
        private Button btnReadLicencjeLK;
        private gnTextBoxCtrl tbPowiat;
        private gnTextBoxCtrl tbGminaDzielnica;
        private Button btnWoj_Add;
        private ComboBox cbWojewodztwo;
        private Panel panKPiR;
        private CheckBox chbKPiR;
        private Panel panTypJednostki;
        private gnComboBoxCtrl cbTypJednostki;

        /// <summary>
        /// JK is the symbol to edit, or a negative value to add a new unit; JK2Clone is a
        /// fksJednKalk symbol to copy from, or -1. No data is read here, because loading waits for
        /// the Load and Shown events.
        /// </summary>
        public F_JK_Add(short JK, short JK2Clone)
        {
            InitializeComponent();
            _JK = JK;
            _JK2Clone = JK2Clone;
            // Hides the panel with the cash/bank and credit-limit check boxes. Both are still
            // bound in OpenData, so their row values, 0 for new rows, are still saved.
            panKasaBank.Visible = false;
        }

        /// <summary>
        /// Reads JK from the bound row, so it is usable only after Shown has set drv. After saving
        /// it gives the symbol actually written, including one the user typed over the proposal.
        /// </summary>
        public short CurrJK
        {
            get
            {
                if (drv["JK"] != null)
                    return Convert.ToInt16(drv["JK"]);
                else
                    return -1;
            }
        }

        /// <summary>
        /// Must be set before the form is shown, because OpenData reads _JK2Clone and cloneFromMag
        /// during Shown. It takes effect only in add mode and makes the copy come from the
        /// warehouse query.
        /// </summary>
        public short SetNrMag
        {
            set
            {
                _JK2Clone = value;
                cloneFromMag = true;
            }
        }

        /// <summary>
        /// Replaces tslKraje with a fresh query result ordered by name and rebinds cbKraj.
        /// DodajKraj calls it again after a country is added, so the new entry appears in the list.
        /// </summary>
        private void OpenKraje()
		{
			tslKraje = new DataTable();
			lanroVio.CommonInfo.OpenSQLDataTable("select IDKraju, Nazwa from tslKraje ORDER BY Nazwa", out tslKraje);
			// DisplayMember and ValueMember are set before DataSource, so the list is built once
			// with the right text and value columns.
			this.cbKraj.DisplayMember = "Nazwa";
			this.cbKraj.ValueMember = "IDKraju";
			this.cbKraj.DataSource = tslKraje;
		}

        /// <summary>
        /// Loads fksWojewodztwa ordered by name into a local table that only cbWojewodztwo
        /// references. DodajWojewodztwo calls it again after an insert.
        /// </summary>
        private void OpenWojewodztwo()
        {
            DataTable dtWojewodztwa = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable("select IDWojewodztwa,Nazwa from fksWojewodztwa ORDER BY Nazwa", out dtWojewodztwa);
            cbWojewodztwo.DisplayMember = "Nazwa";
            cbWojewodztwo.ValueMember = "IDWojewodztwa";
            cbWojewodztwo.DataSource = dtWojewodztwa;
        }

        /// <summary>
        /// Builds a two-row lookup for the bit column TypJK: the first entry has value false and
        /// the second true. New rows default to false, so they start on the first entry.
        /// </summary>
        private void OpenTypJK()
        {
            DataTable dtTypJK = new DataTable();
            // The Boolean column type makes SelectedValue a bool, matching the value the TypJK
            // binding pushes in and out.
            dtTypJK.Columns.Add(new DataColumn("TypJK", typeof(Boolean)));
            dtTypJK.Columns.Add(new DataColumn("Nazwa", typeof(String)));

            DataRow row = dtTypJK.NewRow();
            row[0] = false;
            row[1] = "prowadzi rozliczenia dla RENRONEX-FK";
            dtTypJK.Rows.Add(row);
            row = dtTypJK.NewRow();
            row[0] = true;
            row[1] = "inna jednostka księgowa";
            dtTypJK.Rows.Add(row);
            cbTypJednostki.DisplayMember = "Nazwa";
            cbTypJednostki.ValueMember = "TypJK";
            cbTypJednostki.DataSource = dtTypJK;
        }

        /// <summary>
        /// Fixed report-type codes 1 to 6, stored in the tinyint Sprawozdania column; new and
        /// copied rows default to 1, the first entry.
        /// </summary>
        private void OpenSpr()
        {
            // The byte column type matches the TinyInt parameter used on save, so the
            // SelectedValue binding exchanges the same type as the row.
            dtSprawozdania.Columns.Add("Symbol", typeof(byte));
            dtSprawozdania.Columns.Add("Nazwa", typeof(string));
            dtSprawozdania.Rows.Add(new object[] { 1, "Podstawowe" });
            dtSprawozdania.Rows.Add(new object[] { 2, "Dla jednostek małych" });
            dtSprawozdania.Rows.Add(new object[] { 3, "Dla jednostek mikro (art.3_ust.1a pkt 2)" });
            dtSprawozdania.Rows.Add(new object[] { 4, "Dla jednostek mikro - pozostałe" });
            dtSprawozdania.Rows.Add(new object[] { 5, "Skonsolidowane" });
            dtSprawozdania.Rows.Add(new object[] { 6, "Dla jednostek budżetowych" });

            cbSprawozdania.DisplayMember = "Nazwa";
            cbSprawozdania.ValueMember = "Symbol";
            this.cbSprawozdania.DataSource = dtSprawozdania;
        }

        /// <summary>
        /// Napis joins TypU and NazwaU for display. IsNull turns a missing part into empty text, so
        /// the concatenation does not come out NULL.
        /// </summary>
        private void OpenUrzT()
        {
            dtUrzT = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable("SELECT Napis=IsNull(TypU,'')+' - '+IsNull(NazwaU,''), * FROM fksUrzedyTypy ORDER By TypU", out dtUrzT);
            this.cbUrzSkarbowyT.DisplayMember = "Napis";
            this.cbUrzSkarbowyT.ValueMember = "TypU";
            this.cbUrzSkarbowyT.DataSource = dtUrzT;
            // Setting DataSource selects the first row, so the selection is cleared. The row's
            // actual type is applied in Shown, once drv exists.
            this.cbUrzSkarbowyT.SelectedItem = null;
        }

        /// <summary>
        /// Loads the offices of one TypU, rebinds cbUrzSkarbowyID and reselects the row's stored
        /// office if there is one. It is called with an empty type from Load, then from Shown and
        /// on every type change after startup.
        /// </summary>
        private void OpenUrzID(string TypU)
        {
            dtUrzID = new DataTable();
            // Null becomes empty text and single quotes are doubled, so the whole value stays
            // inside one string literal. Example: a type a'b is sent as 'a''b'.
            lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT Napis=IsNull(Nazwa,'')+'(kod:'+IsNull(KodU,'')+'), '+IsNull(Miasto,'')+', '+Isnull(Ulica,''), * 
            FROM fksUrzedyWykaz WHERE TypU ='{0}'
            ORDER By Nazwa, Miasto, Ulica", (TypU ?? string.Empty).Replace("'", "''")), out dtUrzID);
            this.cbUrzSkarbowyID.DisplayMember = "Napis";
            this.cbUrzSkarbowyID.ValueMember = "ID";
            this.cbUrzSkarbowyID.DataSource = dtUrzID;
            // During Load drv is still null, so that first call only clears the selection.
            if (drv == null || drv["UrzSkarbowyID"] == DBNull.Value)
            {
                this.cbUrzSkarbowyID.SelectedItem = null;
            }
            else
            {
                // The unboxing cast requires the stored value to be a boxed Int32, the same type
                // as the Int parameter used on save.
                this.cbUrzSkarbowyID.SelectedValue = (int)drv["UrzSkarbowyID"];
            }

        }

		/// <summary>
		/// Opens the country editor with an empty key. On OK it reloads the list, stores the new
		/// IDKraju in the row and calls ResetBindings, so cbKraj rereads the value against the
		/// reloaded list.
		/// </summary>
		private void DodajKraj()
		{
			using (F_Kraje_Add fKraje = new F_Kraje_Add(string.Empty))
			{
				if (fKraje.ShowDialog() == DialogResult.OK)
				{
					this.OpenKraje();
					drv["IDKraju"] = fKraje.CurrIDKraju;
                    bs.ResetBindings(false);
				}
			}
		}

        /// <summary>
        /// Same flow as DodajKraj, for the province table and the IDWojewodztwa column.
        /// </summary>
        private void DodajWojewodztwo()
        {
            using (F_Wojewodztwa fWojewodzctwo = new F_Wojewodztwa())
            {
                if (fWojewodzctwo.ShowDialog() == DialogResult.OK)
                {
                    this.OpenWojewodztwo();
                    drv["IDWojewodztwa"] = fWojewodzctwo.CurSymbol;
                    // DataBindings[0] is the single SelectedValue binding added in OpenData.
                    // ReadValue pushes the row's new value into the combo box, which now holds the
                    // reloaded list.
                    this.cbWojewodztwo.DataBindings[0].ReadValue();
                }
            }
        }
		
		/// <summary>
		/// Returns the highest existing JK plus one; ISNULL turns an empty table into 0, so the
		/// first symbol is 1. Example: symbols 1, 2 and 7 in use give 8. At 32767 the int sum 32768
		/// is cast back and wraps to -32768 in the default unchecked context.
		/// </summary>
		private short NewJKNumber()
		{
			return (short)((short)lanroVio.CommonInfo.ReturnSingleValueFromSQL("SELECT ISNULL(MAX(JK),0) AS JK FROM fksJednKalk") + 1);
		}

		/// <summary>
		/// Called by the Save button and by the Save accelerator. ValidateChildren with Enabled
		/// raises Validating only on enabled controls, so the disabled tbJK skips its duplicate
		/// check in edit mode. Any handler that cancels sends control to the warning message
		/// instead of saving.
		/// </summary>
		private void SaveData()
		{
			// sprawdzam czy wszystkie wypelnione
			if (ValidateChildren(ValidationConstraints.Enabled))
			{
				// bez pustych
				if (this.Validate())
				{
					try
					{
						// EndEdit commits the pending control values and the row edit opened by
						// AddNew or BeginEdit into dt. This marks the row Added or Modified, which
						// decides the command that Update runs.
						bs.EndEdit();
						// New rows already get 0 in OpenData; this covers a loaded row whose
						// OsobaFizyczna column came back NULL.
						if (drv["OsobaFizyczna"] == DBNull.Value)
							drv["OsobaFizyczna"] = 0;
						// Update runs InsertCommand for an Added row and UpdateCommand for a
						// Modified one. The update finds the row by its original JK, so a changed
						// symbol still matches the stored row.
						da.Update(dt);
						// DialogResult is set only after Update returns, so OK always means the
						// row reached the database.
						this.DialogResult = DialogResult.OK;
						this.Close();
					}
					catch (SqlException e)
					{
						// After an SQL error the dialog stays open. The row keeps its Added or
						// Modified state in dt, so a later save tries the same write again.
						lanroVio.CommonInfo.SQLErrorHandlerMsg(e);
					}
				}
			}
			else
			{
				// Reached when any enabled control's Validating handler cancelled; the
				// ErrorProvider icons mark which fields failed.
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Builds the adapter, fills dt, then starts a new row or begins editing the loaded one,
		/// and finally binds all controls to bs. It runs once, from Shown. A second call would try
		/// to add a binding for a control property that is already bound, which throws.
		/// </summary>
		private void OpenData()
		{
			// Binding happens only when building the commands and filling succeeded. Otherwise the
			// message has been shown, no control is bound and drv stays null.
			bool ok = false;
			dt = new DataTable();
			try
			{
				// _JK is a short formatted straight into the text, so the select returns the
				// single row with that key or no row at all.
				SqlCommand selectCommand = new SqlCommand(String.Format(@"SELECT JK, Nazwa, NazwaFirmy, NazwaSkr, Ulica, NrDomu, NrLokalu, Miasto, KodPocztowy, Poczta, IDKraju, NIP, REGON,
                                                            GminaDzielnica, Powiat, IDWojewodztwa,
                                                            Telefon, Fax, www, email, DataBlokady, KontoBankowe, NazwaBanku, KasaBank,Sprawozdania,
                                                            UrzSkarbowyT, UrzSkarbowyID, OsobaFizyczna, NazwiskoF, ImieF, DataUrodzeniaF, PeselF, LimitKred, ProwadziK, TypJK,
                                                            Aktualizacja, Uzytkownik FROM fksJednKalk WHERE JK={0}", _JK), lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey loads the primary key and the column MaxLength values into dt.
                // Without it every string column's MaxLength would stay -1, and assigning that to
                // a text box's MaxLength at the binding step would throw.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // JK is inserted explicitly, so a new unit's symbol always comes from the row: the
                // NewJKNumber proposal or the value the user typed.
                SqlCommand insertCommand = new SqlCommand(@"INSERT INTO fksJednKalk 
(JK, Nazwa, NazwaFirmy, NazwaSkr, Ulica, NrDomu, NrLokalu, Miasto, KodPocztowy, Poczta,IDKraju, NIP, REGON,
GminaDzielnica, Powiat, IDWojewodztwa,                                                            
Telefon, Fax, www, email, DataBlokady, KontoBankowe, NazwaBanku, KasaBank,Sprawozdania,
UrzSkarbowyT, UrzSkarbowyID, OsobaFizyczna, NazwiskoF, ImieF, DataUrodzeniaF, PeselF, LimitKred, ProwadziK, TypJK, Aktualizacja, Uzytkownik)
VALUES 
(@JK, @Nazwa, @NazwaFirmy, @NazwaSkr, @Ulica, @NrDomu, @NrLokalu, @Miasto, @KodPocztowy, @Poczta, @IDKraju, @NIP, @REGON,
@GminaDzielnica, @Powiat, @IDWojewodztwa,                                                            
@Telefon, @Fax, @www, @email, @DataBlokady, @KontoBankowe, @NazwaBanku, @KasaBank,@Sprawozdania,
@UrzSkarbowyT, @UrzSkarbowyID, @OsobaFizyczna, @NazwiskoF, @ImieF, @DataUrodzeniaF, @PeselF, @LimitKred, @ProwadziK, @TypJK, @Aktualizacja, @Uzytkownik)",
                    da.SelectCommand.Connection);

                // JK can itself be changed, since the WHERE clause uses @JKOryg and not @JK.
                SqlCommand updateCommand = new SqlCommand(@"UPDATE fksJednKalk 
SET JK=@JK, Nazwa=@Nazwa, NazwaFirmy=@NazwaFirmy, NazwaSkr=@NazwaSkr, Ulica=@Ulica, NrDomu=@NrDomu, NrLokalu=@NrLokalu,Miasto=@Miasto, 
    KodPocztowy=@KodPocztowy, Poczta=@Poczta, IDKraju=@IDKraju, NIP=@NIP, REGON=@REGON,
	Telefon=@Telefon, Fax=@Fax, GminaDzielnica=@GminaDzielnica, Powiat=@Powiat, IDWojewodztwa=@IDWojewodztwa,                                                            
    www=@www, email=@email, DataBlokady=@DataBlokady, 
	KontoBankowe=@KontoBankowe, NazwaBanku=@NazwaBanku, KasaBank =@KasaBank, Sprawozdania=@Sprawozdania,
    UrzSkarbowyT=@UrzSkarbowyT, UrzSkarbowyID=@UrzSkarbowyID, OsobaFizyczna=@OsobaFizyczna, NazwiskoF=@NazwiskoF, ImieF=@ImieF, 
    DataUrodzeniaF=@DataUrodzeniaF, PeselF=@PeselF, LimitKred=@LimitKred, ProwadziK=@ProwadziK, TypJK=@TypJK, 
    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
WHERE JK=@JKOryg", da.SelectCommand.Connection);

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

				// Each parameter takes the Current value of the dt column named in SourceColumn,
				// and its name must match an @name in the SQL text. Size 0 lets the provider take
				// the length from the value.
				string parName = "JK";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Nazwa";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NazwaFirmy";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NazwaSkr";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Ulica";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NrDomu";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NrLokalu";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Miasto";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "KodPocztowy";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Poczta";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "IDKraju";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NIP";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				// SourceColumn is looked up in dt's columns, where a name with no exact match
				// falls back to a case-insensitive match, so Regon reaches the REGON column.
				parName = "Regon";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Telefon";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				// Parameters are matched by name, so their order here need not follow the column
				// list in the SQL text.
				parName = "IDWojewodztwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Powiat";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "GminaDzielnica";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Fax";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "www";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "email";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "DataBlokady";
				// No control is bound to DataBlokady. A loaded value is written back unchanged,
				// and a new row stores NULL because neither copy path sets it.
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "KontoBankowe";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NazwaBanku";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "KasaBank";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
                parName = "Sprawozdania";
                // TinyInt matches the byte codes 1 to 6 that OpenSpr offers.
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.TinyInt, 0, parName));
                insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "UrzSkarbowyT";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "UrzSkarbowyID";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "OsobaFizyczna";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NazwiskoF";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "ImieF";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "DataUrodzeniaF";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "PeselF";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "LimitKred";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit, 0, parName));
                insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "ProwadziK";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit, 0, parName));
                insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "TypJK";
                insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit, 0, parName));
                insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Uzytkownik";
				insertCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				insertCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + parName].SourceColumn = parName;
				// This parameter exists only in the update. DataRowVersion.Original supplies the
				// JK read from the database, even after the user changed it. Example: a row loaded
				// as 5 and edited to 9 runs SET JK=9 ... WHERE JK=5.
				parName = "JKOryg";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Original;
				updateCommand.Parameters["@" + parName].SourceColumn = "JK";
				// The remaining update parameters mirror the insert ones: the Current value of the
				// column of the same name.
				parName = "JK";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.SmallInt, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Nazwa";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NazwaFirmy";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NazwaSkr";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Ulica";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NrDomu";
                updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NrLokalu";
                updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Miasto";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "KodPocztowy";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Poczta";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "IDKraju";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NIP";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Regon";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Telefon";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
                parName = "IDWojewodztwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
                updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parName].SourceColumn = parName;
                parName = "Powiat";
                updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
                updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parName].SourceColumn = parName;
                parName = "GminaDzielnica";
                updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
                updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Fax";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "www";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "email";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "DataBlokady";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "KontoBankowe";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NazwaBanku";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "KasaBank";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
                parName = "Sprawozdania";
                updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.TinyInt, 0, parName));
                updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parName].SourceColumn = parName;
                parName = "UrzSkarbowyT";
                updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "UrzSkarbowyID";
                updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Int, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "OsobaFizyczna";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "NazwiskoF";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "ImieF";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "DataUrodzeniaF";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "PeselF";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "LimitKred";
                updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit, 0, parName));
                updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "ProwadziK";
                updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit, 0, parName));
                updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "TypJK";
                updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.Bit, 0, parName));
                updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				parName = "Uzytkownik";
				updateCommand.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar, 0, parName));
				updateCommand.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + parName].SourceColumn = parName;
				// Fills dt with the matching row, or none in add mode, and applies the AddWithKey
				// schema.
				da.Fill(dt);
				ok = true;
			}
			catch (Exception error)
			{
				// Any failure while building the commands or filling ends here and leaves ok
				// false.
				MessageBox.Show(error.Message);
			}
			if (ok)
			{
				bs.DataSource = dt;
				// A negative _JK is add mode.
				if (_JK < 0)
				{
					// AddNew creates a new row view in an open edit. The row joins dt's rows only
					// when bs.EndEdit runs in SaveData, and the binding source's current item
					// points at it.
					bs.AddNew();
					drv = ((DataRowView)(bs.Current));
					
                    // This is only a proposal. tbJK stays enabled in add mode, so the user may
                    // overwrite it, and tbJK_Validating then rejects a symbol already in use.
                    drv["JK"] = NewJKNumber();
                    // The bit and tinyint columns get definite starting values, so the bound check
                    // boxes and combo boxes do not start from DBNull; Sprawozdania 1 selects the
                    // first report type.
                    drv["KasaBank"] = 0;
                    drv["LimitKred"] = 0;
                    drv["Sprawozdania"] = 1;
                    drv["OsobaFizyczna"] = 0;
                    drv["ProwadziK"] = 0;
                    drv["TypJK"] = 0;
					// Only new rows are stamped here with the login and the current time. An
					// edited row keeps the stamp it was loaded with.
					drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
					drv["Aktualizacja"] = System.DateTime.Now;
					
					// Próba idetyfikacji kraju
					var twoLetterISORegionName = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToUpper();

					// The current culture's two-letter language code, upper-cased, is tried as an
					// IDKraju. Example: a culture with code pl looks for PL. Without a match the
					// first country in name order is used, and with an empty list IDKraju stays
					// DBNull.
					if (tslKraje.Select(string.Format("IDKraju='{0}'", twoLetterISORegionName)).Length > 0)
					{
						drv["IDKraju"] = twoLetterISORegionName;
					}
					else
					{
						if(tslKraje.Rows.Count > 0)
							drv["IDKraju"] = tslKraje.Rows[0]["IDKRaju"];
					}

					// Copying happens only in add mode and overwrites the country chosen above
					// with the source's IDKraju.
					if (_JK2Clone != -1)
					{
						DataTable cloneDT = new DataTable();
						string SQLcmd;
                        // The warehouse query renames its columns to the names used below and
                        // fixes ProwadziK at 0. The LEFT JOIN keeps the warehouse row even when no
                        // bank row joins, leaving the bank fields NULL.
                        if (cloneFromMag)
                            SQLcmd = @"select	MA.Nazwa, MA.NazwaFirmy, MA.Ulica,MA.NrDomu,MA.NrLokalu, MA.Miasto, MA.Kod_Pocztowy AS KodPocztowy,MA.Poczta, 
		                              MA.IDKraju, MA.NIP, MA.REGON, MA.Telefon, MA.Fax, MA.WWW, MA.EMAIL, BW.NazwaBanku, BW.KontoBankowe, 0 AS ProwadziK, TypJK
                                      from tslMagazyn MA
                                      LEFT JOIN (SELECT TOP 1 NrMag, Nazwa AS NazwaBanku, Konto AS KontoBankowe FROM tslBankiWlasne WHERE Domyslny = 1) AS BW ON BW.NrMag = MA.Nr_Mag
                                      WHERE MA.Nr_Mag={0}";
                        else
                            SQLcmd = @"SELECT * FROM fksJednKalk WHERE JK={0}";

						// _JK2Clone is a short, formatted as a number into whichever query was
						// chosen.
						lanroVio.CommonInfo.OpenSQLDataTable(String.Format(SQLcmd, _JK2Clone), out cloneDT);

						// Without a source row nothing is copied and the defaults set above stand.
						if (cloneDT.Rows.Count> 0)
						{
							// Copies the address, identifier, contact and bank fields. Nazwa and
							// NazwaSkr are not copied, so the user must still enter the required
							// unit name.
							drv["NazwaFirmy"] = cloneDT.Rows[0]["NazwaFirmy"];
							drv["Ulica"] = cloneDT.Rows[0]["Ulica"];
							drv["NrDomu"] = cloneDT.Rows[0]["NrDomu"];
							drv["NrLokalu"] = cloneDT.Rows[0]["NrLokalu"];
							drv["Miasto"] = cloneDT.Rows[0]["Miasto"];
							drv["KodPocztowy"] = cloneDT.Rows[0]["KodPocztowy"];
							drv["Poczta"] = cloneDT.Rows[0]["Poczta"];
							drv["IDKraju"] = cloneDT.Rows[0]["IDKraju"];
							drv["NIP"] = cloneDT.Rows[0]["NIP"];
							drv["REGON"] = cloneDT.Rows[0]["REGON"];
							drv["Telefon"] = cloneDT.Rows[0]["Telefon"];
							drv["Fax"] = cloneDT.Rows[0]["Fax"];
							drv["www"] = cloneDT.Rows[0]["www"];
							drv["EMail"] = cloneDT.Rows[0]["EMail"];
							drv["KontoBankowe"] = cloneDT.Rows[0]["KontoBankowe"];
							drv["NazwaBanku"] = cloneDT.Rows[0]["NazwaBanku"];
                            // Flags go back to the same defaults as a fresh row. TypJK is the
                            // exception and comes from the source; the warehouse query reads it
                            // from an unqualified column.
                            drv["KasaBank"] = 0;
                            drv["LimitKred"] = 0;
                            drv["Sprawozdania"] = 1;
                            drv["OsobaFizyczna"] = 0;
                            drv["ProwadziK"] = 0;
                            drv["TypJK"] = cloneDT.Rows[0]["TypJK"];
						}
					}

					// Add mode keeps the symbol editable and focusable, and Shown then puts focus
					// on it.
					tbJK.Enabled = true;
				    bs.ResetCurrentItem();
				}
				else
				{
					// Edit mode locks the symbol. Because ValidateChildren visits only enabled
					// controls, the duplicate check never runs against the row's own symbol.
					tbJK.Enabled = false; 
					drv = ((DataRowView)(bs.Current));
					// BeginEdit opens the edit that SaveData commits with bs.EndEdit. Until then
					// the control changes are held as the row's proposed version.
					drv.BeginEdit();
				}

				// Every binding enables formatting and uses OnPropertyChanged, so each keystroke
				// or selection is written into the row view at once. The text boxes take their
				// MaxLength from the column schema; tbJK is capped at 4 digits instead, and 9999
				// fits a short.
				tbJK.DataBindings.Add("Text", bs, "JK", true, DataSourceUpdateMode.OnPropertyChanged); tbJK.MaxLength = 4;
				tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged); tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
				tbNazwaFirmy.DataBindings.Add("Text", bs, "NazwaFirmy", true, DataSourceUpdateMode.OnPropertyChanged); tbNazwaFirmy.MaxLength = dt.Columns["NazwaFirmy"].MaxLength;
                tbNazwaSkr.DataBindings.Add("Text", bs, "NazwaSkr", true, DataSourceUpdateMode.OnPropertyChanged); tbNazwaSkr.MaxLength = dt.Columns["NazwaSkr"].MaxLength;
				tbUlica.DataBindings.Add("Text", bs, "Ulica", true, DataSourceUpdateMode.OnPropertyChanged); tbUlica.MaxLength = dt.Columns["Ulica"].MaxLength;
                tbNrDomu.DataBindings.Add("Text", bs, "NrDomu", true, DataSourceUpdateMode.OnPropertyChanged); tbNrDomu.MaxLength = dt.Columns["NrDomu"].MaxLength;
                tbNrLokalu.DataBindings.Add("Text", bs, "NrLokalu", true, DataSourceUpdateMode.OnPropertyChanged); tbNrLokalu.MaxLength = dt.Columns["NrLokalu"].MaxLength;
				tbMiasto.DataBindings.Add("Text", bs, "Miasto", true, DataSourceUpdateMode.OnPropertyChanged); tbMiasto.MaxLength = dt.Columns["Miasto"].MaxLength;
				tbKodPocztowy.DataBindings.Add("Text", bs, "KodPocztowy", true, DataSourceUpdateMode.OnPropertyChanged); tbKodPocztowy.MaxLength = dt.Columns["KodPocztowy"].MaxLength;
				tbPoczta.DataBindings.Add("Text", bs, "Poczta", true, DataSourceUpdateMode.OnPropertyChanged); tbPoczta.MaxLength = dt.Columns["Poczta"].MaxLength;
                tbGminaDzielnica.DataBindings.Add("Text", bs, "GminaDzielnica", true, DataSourceUpdateMode.OnPropertyChanged); tbGminaDzielnica.MaxLength = dt.Columns["GminaDzielnica"].MaxLength;
                tbPowiat.DataBindings.Add("Text", bs, "Powiat", true, DataSourceUpdateMode.OnPropertyChanged); tbPowiat.MaxLength = dt.Columns["Powiat"].MaxLength;
                // SelectedValue bindings can match the row value only because the lookup lists
                // were already assigned during Load.
                cbWojewodztwo.DataBindings.Add("SelectedValue", bs, "IDWojewodztwa", true, DataSourceUpdateMode.OnPropertyChanged);
				cbKraj.DataBindings.Add("SelectedValue", bs, "IDKraju", true, DataSourceUpdateMode.OnPropertyChanged);
				tbNIP.DataBindings.Add("Text", bs, "NIP", true, DataSourceUpdateMode.OnPropertyChanged); tbNIP.MaxLength = dt.Columns["NIP"].MaxLength;
				tbREGON.DataBindings.Add("Text", bs, "REGON", true, DataSourceUpdateMode.OnPropertyChanged); tbREGON.MaxLength = dt.Columns["REGON"].MaxLength;
				tbTelefon.DataBindings.Add("Text", bs, "Telefon", true, DataSourceUpdateMode.OnPropertyChanged); tbTelefon.MaxLength = dt.Columns["Telefon"].MaxLength;
				tbFax.DataBindings.Add("Text", bs, "Fax", true, DataSourceUpdateMode.OnPropertyChanged); tbFax.MaxLength = dt.Columns["Fax"].MaxLength;
				tbWWW.DataBindings.Add("Text", bs, "www", true, DataSourceUpdateMode.OnPropertyChanged); tbWWW.MaxLength = dt.Columns["www"].MaxLength;
				tbEMAIL.DataBindings.Add("Text", bs, "EMAIL", true, DataSourceUpdateMode.OnPropertyChanged); tbEMAIL.MaxLength = dt.Columns["EMAIL"].MaxLength;
				tbBank.DataBindings.Add("Text", bs, "NazwaBanku", true, DataSourceUpdateMode.OnPropertyChanged); tbBank.MaxLength = dt.Columns["NazwaBanku"].MaxLength;
				tbKonto.DataBindings.Add("Text", bs, "KontoBankowe", true, DataSourceUpdateMode.OnPropertyChanged); tbKonto.MaxLength = dt.Columns["KontoBankowe"].MaxLength;
                // The Boolean TypJK value matches the Boolean ValueMember built in OpenTypJK.
                cbTypJednostki.DataBindings.Add("SelectedValue", bs, "TypJK", true, DataSourceUpdateMode.OnPropertyChanged);
				chbKasaBank.DataBindings.Add("Checked", bs, "KasaBank", true, DataSourceUpdateMode.OnPropertyChanged);
                chbLimitKred.DataBindings.Add("Checked", bs, "LimitKred", true, DataSourceUpdateMode.OnPropertyChanged);
                // The byte Sprawozdania value matches the byte Symbol column of dtSprawozdania.
                cbSprawozdania.DataBindings.Add("SelectedValue", bs, "Sprawozdania", true, DataSourceUpdateMode.OnPropertyChanged);
                chbKPiR.DataBindings.Add("Checked", bs, "ProwadziK", true, DataSourceUpdateMode.OnPropertyChanged);
				chOsobaFizyczna.DataBindings.Add("Checked", bs, "OsobaFizyczna", true, DataSourceUpdateMode.OnPropertyChanged);
				// When this binding sets the type combo box, SelectedValueChanged fires while
				// _start is still true. The office list for the row's type is therefore loaded
				// explicitly in Shown.
				cbUrzSkarbowyT.DataBindings.Add("SelectedValue", bs, "UrzSkarbowyT", true, DataSourceUpdateMode.OnPropertyChanged);
				// At this point cbUrzSkarbowyID still holds the empty-type list from Load, so the
				// stored office shows only after Shown reloads the list.
				cbUrzSkarbowyID.DataBindings.Add("SelectedValue", bs, "UrzSkarbowyID", true, DataSourceUpdateMode.OnPropertyChanged);
				tbNazwisko.DataBindings.Add("Text", bs, "NazwiskoF", true, DataSourceUpdateMode.OnPropertyChanged); tbNazwisko.MaxLength = dt.Columns["NazwiskoF"].MaxLength;
				tbImie.DataBindings.Add("Text", bs, "ImieF", true, DataSourceUpdateMode.OnPropertyChanged); tbImie.MaxLength = dt.Columns["ImieF"].MaxLength;
				tbPesel.DataBindings.Add("Text", bs, "PeselF", true, DataSourceUpdateMode.OnPropertyChanged); tbPesel.MaxLength = dt.Columns["PeselF"].MaxLength;
				dtpDataUr.DataBindings.Add("Value", bs, "DataUrodzeniaF", true, DataSourceUpdateMode.OnPropertyChanged);
				// Aktualizacja and Uzytkownik are shown in read-only boxes; new rows get them in
				// OpenData, and edited rows show the loaded values.
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja", true, DataSourceUpdateMode.OnPropertyChanged);
				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik", true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        /// <summary>
        /// All lookup lists must exist before Shown calls OpenData. OpenUrzID with an empty type
        /// loads the offices for TypU '' and, with drv still null, clears the selection.
        /// </summary>
        private void F_JK_Add_Load(object sender, EventArgs e)
		{
			OpenKraje();
			OpenWojewodztwo();
            OpenSpr();
            OpenUrzT();
            OpenUrzID("");
            OpenTypJK();
		}

		/// <summary>
		/// Data loads here, after Load has assigned every lookup source, and _start is cleared only
		/// once the bindings exist.
		/// </summary>
		private void F_JK_Add_Shown(object sender, EventArgs e)
		{
			OpenData();
            // From here on a change of office type reloads the office list.
            _start = false;
            // Pushes the row's UrzSkarbowyT into the combo box explicitly. The cast requires a
            // string. Because _start is now false, this change alone already triggers OpenUrzID
            // through SelectedValueChanged.
            if (drv == null || drv["UrzSkarbowyT"] == DBNull.Value)
            {
                this.cbUrzSkarbowyT.SelectedItem = null;
            }
            else
            {
                this.cbUrzSkarbowyT.SelectedValue = (string)drv["UrzSkarbowyT"];
            }
            // Text is empty when no type is selected. Only with a type is the office list for that
            // type loaded and the stored office selected.
            if (cbUrzSkarbowyT.Text.Length > 0)
            {
                OpenUrzID((string)this.cbUrzSkarbowyT.SelectedValue);
                if (drv == null || drv["UrzSkarbowyID"] == DBNull.Value)
                {
                    this.cbUrzSkarbowyID.SelectedItem = null;
                }
                else
                {
                    this.cbUrzSkarbowyID.SelectedValue = (int)drv["UrzSkarbowyID"];
                }
            }
			// CanFocus is false for the disabled tbJK in edit mode, so focus then goes to the name
			// box.
			if (tbJK.CanFocus)
				tbJK.Focus();
			else
				tbNazwa.Focus();
		}

		/// <summary>
		/// KeyPreview is on, so the form sees keys before the focused control. Key combinations
		/// found in the shared accelerator table are mapped to actions and marked handled; all
		/// other keys pass through.
		/// </summary>
		private void F_JK_Add_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			lanroVio.AcceleratorKey ctrl = new lanroVio.AcceleratorKey(e.KeyData);

			lanroVio.Accelerators ctrlCode = lanroVio.Accelerators.Unspecified;
			if (lanroVio.Parametry.accelHash.ContainsKey(ctrl))
			{
				ctrlCode = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
				switch (ctrlCode)
				{
					case lanroVio.Accelerators.Exit:
						this.Close();
						break;
					case lanroVio.Accelerators.Save:
						SaveData();
						break;
					case lanroVio.Accelerators.Refresh:
						// Renumbering works only in add mode while the symbol box has focus.
						// ResetBindings makes tbJK show the new value written into the row.
						if (this.tbJK.Focused && tbJK.Enabled)
						{
							drv["JK"] = NewJKNumber();
						    bs.ResetBindings(false);
						}
						break;
					// Opens the editor that matches the focused combo box, country or province.
					// With focus elsewhere nothing happens, but the key is still marked handled.
					case lanroVio.Accelerators.InsertDict:
						if (this.cbKraj.Focused)
						{
							DodajKraj();
						}
                        else
                        {
                            if(this.cbWojewodztwo.Focused)
                            {
                                DodajWojewodztwo();
                            }
                        }
						break;
				}

				// Every key found in the table is consumed, including actions that have no case in
				// this switch.
				e.Handled = true;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveData();
		}

		/// <summary>
		/// btnExit has CausesValidation off and DialogResult Cancel, so closing through it does not
		/// run field validation and reports Cancel.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnRefreshMag_Click(object sender, EventArgs e)
		{
			NewJKNumber();
		}

		/// <summary>
		/// btnKraj has CausesValidation off, so opening the country editor does not force
		/// validation of the field being left.
		/// </summary>
		private void btnKraj_Click(object sender, EventArgs e)
		{
			DodajKraj();
		}

        /// <summary>
        /// Like btnKraj, this button does not trigger validation, so the province editor opens even
        /// while another field is invalid.
        /// </summary>
        private void btnWoj_Add_Click(object sender, EventArgs e)
        {
            DodajWojewodztwo();
        }

		/// <summary>
		/// The check box is enabled only when the activator dialog ends with a result other than
		/// Cancel. The button itself starts hidden and sits on the hidden panel.
		/// </summary>
		private void btnReadLicencjeLK_Click(object sender, EventArgs e)
		{
			using (lanroVio.F_LicFunctionActivator fLFa = new lanroVio.F_LicFunctionActivator("LimitKredytowy"))
			{
				if (fLFa.ShowDialog() == DialogResult.Cancel)
				{
					this.chbLimitKred.Enabled = false;
					return;
				}
				else
				{
					this.chbLimitKred.Enabled = true;
				}
			}
		}

		/// <summary>
		/// This only warns: an account that fails the IBAN check gets an error icon, but e.Cancel
		/// stays false, so focus may leave and SaveData still saves. Empty text passes without a
		/// check.
		/// </summary>
		private void tbKonto_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = false;
			errorProv.SetError(tbKonto, string.Empty);

			if (tbKonto.Text.Length > 0 && !lanroVio.CommonInfo.IsValidIBAN(tbKonto.Text))
			{
				errorProv.SetError(tbKonto, "Konto wydaje się nieprawidłowe");
			}
		}

		/// <summary>
		/// Same warning-only rule as the account: an invalid NIP is marked but never blocks saving,
		/// and empty text is not checked.
		/// </summary>
		private void tbNIP_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = false;
			errorProv.SetError(tbNIP, string.Empty);

			if (tbNIP.Text.Length > 0 && !lanroVio.CommonInfo.IsValidNIP(tbNIP.Text))
			{
				errorProv.SetError(tbNIP, "NIP wydaje się nieprawidłowy");
			}
		}

		/// <summary>
		/// Same warning-only rule for REGON; the icon is cleared first, so a corrected value
		/// removes it.
		/// </summary>
		private void tbREGON_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = false;
			errorProv.SetError(tbREGON, string.Empty);

			if (tbREGON.Text.Length > 0 && !lanroVio.CommonInfo.IsValidREGON(tbREGON.Text))
			{
				errorProv.SetError(tbREGON, "REGON wydaje się nieprawidłowy");
			}
		}

		/// <summary>
		/// Cancels when no list item is selected, for example typed text that matches no country.
		/// Validated runs only after a successful check and clears the icon.
		/// </summary>
		private void cbKraj_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = (cbKraj.SelectedItem == null);
			if (e.Cancel)
			{
				errorProv.SetError(cbKraj, "Musisz wybrać kraj z listy");
			}
		}

		private void cbKraj_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(cbKraj, string.Empty);
		}

        /// <summary>
        /// Requires a symbol and rejects one that already exists in fksJednKalk. TextAsInt is
        /// formatted into the query, so only the numeric value is compared. Example: typing 07
        /// while symbol 7 exists gives COUNT 1 and cancels.
        /// </summary>
        private void tbJK_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbJK.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbJK, "Symbol jednostki jest wymagany");
            }
            else
            {
                e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(JK) FROM fksJednKalk WHERE JK={0}", tbJK.TextAsInt())))>0;
                if (e.Cancel)
                {
                    errorProv.SetError(tbJK, "Powtórzony symbol jednostki");
                }
            }
        }

        private void tbJK_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbJK, string.Empty);
        }

        /// <summary>
        /// The short name is required; empty text cancels and keeps focus in the box.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa jednostki jest wymagana");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

		/// <summary>
		/// Wired to tbNazwaFirmy in InitializeComponent; the company name is required in the same
		/// way.
		/// </summary>
		private void tbNazwaFirmay_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = tbNazwaFirmy.TextLength == 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbNazwaFirmy, "Nazwa firmy jest wymagana");
			}
		}

		private void tbNazwaFirma_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbNazwaFirmy, string.Empty);
		}

		/// <summary>
		/// The city is required; empty text cancels.
		/// </summary>
		private void tbMiasto_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = tbMiasto.TextLength == 0;
			if (e.Cancel)
			{
				errorProv.SetError(this.tbMiasto, "Miasto jest wymagane");
			}
		}

		private void tbMiasto_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(this.tbMiasto, string.Empty);
		}

        /// <summary>
        /// The province is optional: empty text passes, but text that matches no list item cancels.
        /// </summary>
        private void cbWojewodztwo_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbWojewodztwo.SelectedItem == null && cbWojewodztwo.Text != string.Empty;
            if (e.Cancel)
            {
                errorProv.SetError(this.cbWojewodztwo, "Wybierz prawidłowe województwo z listy");
            }
        }

        private void cbWojewodztwo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(this.cbWojewodztwo, string.Empty);
        }

        /// <summary>
        /// After startup, each new type selection reloads the office list for that type, or for an
        /// empty type when the text is empty. The cast requires SelectedValue to be a string.
        /// </summary>
        private void cbUrzSkarbowyT_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!_start)
            {
                string urzT = "";
                if (this.cbUrzSkarbowyT.Text.Length > 0)
                    urzT = (string)this.cbUrzSkarbowyT.SelectedValue;
                OpenUrzID(urzT);
            }
        }
		/// <summary>
		/// Unticking writes NULL into the personal fields of the row, so they are saved empty, and
		/// ResetBindings refreshes their controls. Ticking changes nothing. The drv check covers a
		/// change before OpenData has run.
		/// </summary>
		private void chOsobaFizyczna_CheckedChanged(object sender, EventArgs e)
		{
			if (!chOsobaFizyczna.Checked)
			{
				if (drv != null)
				{
					drv["OsobaFizyczna"] = false;
					drv["NazwiskoF"] = DBNull.Value;
					drv["ImieF"] = DBNull.Value;
					drv["PeselF"] = DBNull.Value;
					drv["DataUrodzeniaF"] = DBNull.Value;
			        bs.ResetBindings(false);
				}
			}			
		}

		/// <summary>
		/// The components container owns errorProv, so disposing the container disposes the
		/// ErrorProvider too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the three tabs, the save and exit panel on the right and the stamp panel at the
		/// bottom, and wires the Load, Shown, KeyDown, Validating and click handlers used above.
		/// Several DisplayMember and ValueMember values set here are replaced by the Open methods
		/// before any data is bound.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblKonto;
			System.Windows.Forms.Label lblBank;
			System.Windows.Forms.Label lblEmail;
			System.Windows.Forms.Label lblWWW;
			System.Windows.Forms.Label lblFAX;
			System.Windows.Forms.Label lblTelefon;
			System.Windows.Forms.Label lblREGON;
			System.Windows.Forms.Label lblNIP;
			System.Windows.Forms.Label lblMiasto;
			System.Windows.Forms.Label lblKod;
			System.Windows.Forms.Label lblUlica;
			System.Windows.Forms.Label lblNazwaFirmy;
			System.Windows.Forms.Label lblNazwaSkrocona;
			System.Windows.Forms.Label lblDataWprowadzenia;
			System.Windows.Forms.Label lblWprowadzil;
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label label3;
			System.Windows.Forms.Label label5;
			System.Windows.Forms.Label label4;
			System.Windows.Forms.Label label7;
			System.Windows.Forms.Label label6;
			System.Windows.Forms.Label label8;
			System.Windows.Forms.Label label9;
			System.Windows.Forms.Label label10;
			System.Windows.Forms.Label label11;
			System.Windows.Forms.Label lblGmina;
			System.Windows.Forms.Label lblPowiat;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JK_Add));
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.tabCtrl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.gbDaneFirmy = new System.Windows.Forms.GroupBox();
			this.tbPowiat = new norneVia.gnTextBoxCtrl();
			this.tbGminaDzielnica = new norneVia.gnTextBoxCtrl();
			this.btnWoj_Add = new System.Windows.Forms.Button();
			this.cbWojewodztwo = new System.Windows.Forms.ComboBox();
			this.tbNazwaSkr = new norneVia.gnTextBoxCtrl();
			this.tbMiasto = new norneVia.gnTextBoxCtrl();
			this.tbNrLokalu = new norneVia.gnTextBoxCtrl();
			this.tbNrDomu = new norneVia.gnTextBoxCtrl();
			this.btnKraj = new System.Windows.Forms.Button();
			this.tbKonto = new norneVia.gnTextBoxCtrl();
			this.tbBank = new norneVia.gnTextBoxCtrl();
			this.panSeparator = new System.Windows.Forms.Panel();
			this.tbEMAIL = new norneVia.gnTextBoxCtrl();
			this.tbWWW = new norneVia.gnTextBoxCtrl();
			this.tbFax = new norneVia.gnTextBoxCtrl();
			this.tbTelefon = new norneVia.gnTextBoxCtrl();
			this.tbREGON = new norneVia.gnTextBoxCtrl();
			this.tbNIP = new norneVia.gnTextBoxCtrl();
			this.cbKraj = new System.Windows.Forms.ComboBox();
			this.tbPoczta = new norneVia.gnTextBoxCtrl();
			this.tbKodPocztowy = new norneVia.gnTextBoxCtrl();
			this.tbUlica = new norneVia.gnTextBoxCtrl();
			this.tbNazwaFirmy = new norneVia.gnTextBoxCtrl();
			this.btnJednostka = new System.Windows.Forms.Button();
			this.tbNazwa = new norneVia.gnTextBoxCtrl();
			this.tbJK = new norneVia.gnTextBoxCtrl();
			this.tabPg2 = new System.Windows.Forms.TabPage();
			this.flpParametry = new System.Windows.Forms.FlowLayoutPanel();
			this.panKasaBank = new System.Windows.Forms.Panel();
			this.btnReadLicencjeLK = new System.Windows.Forms.Button();
			this.chbLimitKred = new System.Windows.Forms.CheckBox();
			this.chbKasaBank = new System.Windows.Forms.CheckBox();
			this.panSpr = new System.Windows.Forms.Panel();
			this.cbSprawozdania = new norneVia.gnComboBoxCtrl();
			this.panKPiR = new System.Windows.Forms.Panel();
			this.chbKPiR = new System.Windows.Forms.CheckBox();
			this.tabPg3 = new System.Windows.Forms.TabPage();
			this.grOsobaFiz = new System.Windows.Forms.GroupBox();
			this.dtpDataUr = new norneVia.gnDateTimePicker();
			this.tbPesel = new norneVia.gnTextBoxCtrl();
			this.tbImie = new norneVia.gnTextBoxCtrl();
			this.tbNazwisko = new norneVia.gnTextBoxCtrl();
			this.chOsobaFizyczna = new System.Windows.Forms.CheckBox();
			this.grUrzad = new System.Windows.Forms.GroupBox();
			this.cbUrzSkarbowyID = new System.Windows.Forms.ComboBox();
			this.cbUrzSkarbowyT = new System.Windows.Forms.ComboBox();
			this.panRight = new System.Windows.Forms.Panel();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.panBottom = new System.Windows.Forms.Panel();
			this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
			this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
			this.panTypJednostki = new System.Windows.Forms.Panel();
			this.cbTypJednostki = new norneVia.gnComboBoxCtrl();
			lblKonto = new System.Windows.Forms.Label();
			lblBank = new System.Windows.Forms.Label();
			lblEmail = new System.Windows.Forms.Label();
			lblWWW = new System.Windows.Forms.Label();
			lblFAX = new System.Windows.Forms.Label();
			lblTelefon = new System.Windows.Forms.Label();
			lblREGON = new System.Windows.Forms.Label();
			lblNIP = new System.Windows.Forms.Label();
			lblMiasto = new System.Windows.Forms.Label();
			lblKod = new System.Windows.Forms.Label();
			lblUlica = new System.Windows.Forms.Label();
			lblNazwaFirmy = new System.Windows.Forms.Label();
			lblNazwaSkrocona = new System.Windows.Forms.Label();
			lblDataWprowadzenia = new System.Windows.Forms.Label();
			lblWprowadzil = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			lblGmina = new System.Windows.Forms.Label();
			lblPowiat = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblTypJednostki = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.tabCtrl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.gbDaneFirmy.SuspendLayout();
			this.tabPg2.SuspendLayout();
			this.flpParametry.SuspendLayout();
			this.panKasaBank.SuspendLayout();
			this.panSpr.SuspendLayout();
			this.panKPiR.SuspendLayout();
			this.tabPg3.SuspendLayout();
			this.grOsobaFiz.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataUr)).BeginInit();
			this.grUrzad.SuspendLayout();
			this.panRight.SuspendLayout();
			this.panBottom.SuspendLayout();
			this.panTypJednostki.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblKonto
			// 
			lblKonto.AutoSize = true;
			lblKonto.Location = new System.Drawing.Point(7, 396);
			lblKonto.Name = "lblKonto";
			lblKonto.Size = new System.Drawing.Size(42, 15);
			lblKonto.TabIndex = 39;
			lblKonto.Text = "Konto:";
			// 
			// lblBank
			// 
			lblBank.AutoSize = true;
			lblBank.Location = new System.Drawing.Point(7, 369);
			lblBank.Name = "lblBank";
			lblBank.Size = new System.Drawing.Size(38, 15);
			lblBank.TabIndex = 37;
			lblBank.Text = "Bank:";
			// 
			// lblEmail
			// 
			lblEmail.AutoSize = true;
			lblEmail.Location = new System.Drawing.Point(7, 329);
			lblEmail.Name = "lblEmail";
			lblEmail.Size = new System.Drawing.Size(45, 15);
			lblEmail.TabIndex = 34;
			lblEmail.Text = "e-Mail:";
			// 
			// lblWWW
			// 
			lblWWW.AutoSize = true;
			lblWWW.Location = new System.Drawing.Point(7, 302);
			lblWWW.Name = "lblWWW";
			lblWWW.Size = new System.Drawing.Size(37, 15);
			lblWWW.TabIndex = 32;
			lblWWW.Text = "www:";
			// 
			// lblFAX
			// 
			lblFAX.AutoSize = true;
			lblFAX.Location = new System.Drawing.Point(295, 275);
			lblFAX.Name = "lblFAX";
			lblFAX.Size = new System.Drawing.Size(32, 15);
			lblFAX.TabIndex = 30;
			lblFAX.Text = "FAX:";
			// 
			// lblTelefon
			// 
			lblTelefon.AutoSize = true;
			lblTelefon.Location = new System.Drawing.Point(7, 275);
			lblTelefon.Name = "lblTelefon";
			lblTelefon.Size = new System.Drawing.Size(51, 15);
			lblTelefon.TabIndex = 28;
			lblTelefon.Text = "Telefon:";
			// 
			// lblREGON
			// 
			lblREGON.AutoSize = true;
			lblREGON.Location = new System.Drawing.Point(280, 248);
			lblREGON.Name = "lblREGON";
			lblREGON.Size = new System.Drawing.Size(47, 15);
			lblREGON.TabIndex = 26;
			lblREGON.Text = "Regon:";
			// 
			// lblNIP
			// 
			lblNIP.AutoSize = true;
			lblNIP.Location = new System.Drawing.Point(7, 248);
			lblNIP.Name = "lblNIP";
			lblNIP.Size = new System.Drawing.Size(30, 15);
			lblNIP.TabIndex = 24;
			lblNIP.Text = "NIP:";
			// 
			// lblMiasto
			// 
			lblMiasto.AutoSize = true;
			lblMiasto.Location = new System.Drawing.Point(194, 165);
			lblMiasto.Name = "lblMiasto";
			lblMiasto.Size = new System.Drawing.Size(47, 15);
			lblMiasto.TabIndex = 14;
			lblMiasto.Text = "Poczta:";
			// 
			// lblKod
			// 
			lblKod.AutoSize = true;
			lblKod.Location = new System.Drawing.Point(7, 165);
			lblKod.Name = "lblKod";
			lblKod.Size = new System.Drawing.Size(32, 15);
			lblKod.TabIndex = 12;
			lblKod.Text = "Kod:";
			// 
			// lblUlica
			// 
			lblUlica.AutoSize = true;
			lblUlica.Location = new System.Drawing.Point(7, 84);
			lblUlica.Name = "lblUlica";
			lblUlica.Size = new System.Drawing.Size(38, 15);
			lblUlica.TabIndex = 4;
			lblUlica.Text = "Ulica:";
			// 
			// lblNazwaFirmy
			// 
			lblNazwaFirmy.AutoSize = true;
			lblNazwaFirmy.Location = new System.Drawing.Point(7, 23);
			lblNazwaFirmy.Name = "lblNazwaFirmy";
			lblNazwaFirmy.Size = new System.Drawing.Size(48, 15);
			lblNazwaFirmy.TabIndex = 0;
			lblNazwaFirmy.Text = "Nazwa:";
			// 
			// lblNazwaSkrocona
			// 
			lblNazwaSkrocona.AutoSize = true;
			lblNazwaSkrocona.Location = new System.Drawing.Point(179, 10);
			lblNazwaSkrocona.Name = "lblNazwaSkrocona";
			lblNazwaSkrocona.Size = new System.Drawing.Size(65, 15);
			lblNazwaSkrocona.TabIndex = 2;
			lblNazwaSkrocona.Text = "Nazwa JK:";
			// 
			// lblDataWprowadzenia
			// 
			lblDataWprowadzenia.AutoSize = true;
			lblDataWprowadzenia.Location = new System.Drawing.Point(355, 6);
			lblDataWprowadzenia.Name = "lblDataWprowadzenia";
			lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
			lblDataWprowadzenia.TabIndex = 2;
			lblDataWprowadzenia.Text = "Dnia:";
			// 
			// lblWprowadzil
			// 
			lblWprowadzil.AutoSize = true;
			lblWprowadzil.Location = new System.Drawing.Point(23, 6);
			lblWprowadzil.Name = "lblWprowadzil";
			lblWprowadzil.Size = new System.Drawing.Size(78, 15);
			lblWprowadzil.TabIndex = 0;
			lblWprowadzil.Text = "Aktualizował:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(229, 111);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(84, 15);
			label1.TabIndex = 8;
			label1.Text = "Numer lokalu:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(7, 111);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(83, 15);
			label2.TabIndex = 6;
			label2.Text = "Numer domu:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(8, 138);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(47, 15);
			label3.TabIndex = 10;
			label3.Text = "Miasto:";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			label5.Location = new System.Drawing.Point(8, 7);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(182, 15);
			label5.TabIndex = 2;
			label5.Text = "Typ sprawozdania finansowego:";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(7, 50);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(101, 15);
			label4.TabIndex = 2;
			label4.Text = "Nazwa skrócona:";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(20, 58);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(156, 15);
			label7.TabIndex = 2;
			label7.Text = "Przypisany urząd skarbowy:";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(20, 25);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(181, 15);
			label6.TabIndex = 0;
			label6.Text = "Typ określający urząd skarbowy:";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(20, 45);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(63, 15);
			label8.TabIndex = 1;
			label8.Text = "Nazwisko:";
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(20, 68);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(34, 15);
			label9.TabIndex = 3;
			label9.Text = "Imie:";
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(20, 95);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(94, 15);
			label10.TabIndex = 5;
			label10.Text = "Data urodzenia:";
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(20, 119);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(41, 15);
			label11.TabIndex = 10;
			label11.Tag = "7";
			label11.Text = "Pesel:";
			// 
			// lblGmina
			// 
			lblGmina.AutoSize = true;
			lblGmina.Location = new System.Drawing.Point(8, 192);
			lblGmina.Name = "lblGmina";
			lblGmina.Size = new System.Drawing.Size(47, 15);
			lblGmina.TabIndex = 16;
			lblGmina.Text = "Gmina:";
			// 
			// lblPowiat
			// 
			lblPowiat.AutoSize = true;
			lblPowiat.Location = new System.Drawing.Point(334, 192);
			lblPowiat.Name = "lblPowiat";
			lblPowiat.Size = new System.Drawing.Size(47, 15);
			lblPowiat.TabIndex = 18;
			lblPowiat.Text = "Powiat:";
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// tabCtrl
			// 
			this.tabCtrl.Alignment = System.Windows.Forms.TabAlignment.Left;
			this.tabCtrl.Controls.Add(this.tabPage1);
			this.tabCtrl.Controls.Add(this.tabPg2);
			this.tabCtrl.Controls.Add(this.tabPg3);
			this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabCtrl.Location = new System.Drawing.Point(0, 0);
			this.tabCtrl.Multiline = true;
			this.tabCtrl.Name = "tabCtrl";
			this.tabCtrl.SelectedIndex = 0;
			this.tabCtrl.Size = new System.Drawing.Size(705, 477);
			this.tabCtrl.TabIndex = 0;
			this.tabCtrl.Click += new System.EventHandler(this.btnRefreshMag_Click);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.gbDaneFirmy);
			this.tabPage1.Controls.Add(this.btnJednostka);
			this.tabPage1.Controls.Add(lblNazwaSkrocona);
			this.tabPage1.Controls.Add(this.tbNazwa);
			this.tabPage1.Controls.Add(this.tbJK);
			this.tabPage1.Location = new System.Drawing.Point(24, 4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(677, 469);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "1. Dane firmy";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// gbDaneFirmy
			// 
			this.gbDaneFirmy.Controls.Add(lblPowiat);
			this.gbDaneFirmy.Controls.Add(this.tbPowiat);
			this.gbDaneFirmy.Controls.Add(lblGmina);
			this.gbDaneFirmy.Controls.Add(this.tbGminaDzielnica);
			this.gbDaneFirmy.Controls.Add(this.btnWoj_Add);
			this.gbDaneFirmy.Controls.Add(this.cbWojewodztwo);
			this.gbDaneFirmy.Controls.Add(label4);
			this.gbDaneFirmy.Controls.Add(this.tbNazwaSkr);
			this.gbDaneFirmy.Controls.Add(label3);
			this.gbDaneFirmy.Controls.Add(this.tbMiasto);
			this.gbDaneFirmy.Controls.Add(label1);
			this.gbDaneFirmy.Controls.Add(this.tbNrLokalu);
			this.gbDaneFirmy.Controls.Add(label2);
			this.gbDaneFirmy.Controls.Add(this.tbNrDomu);
			this.gbDaneFirmy.Controls.Add(this.btnKraj);
			this.gbDaneFirmy.Controls.Add(lblKonto);
			this.gbDaneFirmy.Controls.Add(this.tbKonto);
			this.gbDaneFirmy.Controls.Add(lblBank);
			this.gbDaneFirmy.Controls.Add(this.tbBank);
			this.gbDaneFirmy.Controls.Add(this.panSeparator);
			this.gbDaneFirmy.Controls.Add(lblEmail);
			this.gbDaneFirmy.Controls.Add(this.tbEMAIL);
			this.gbDaneFirmy.Controls.Add(lblWWW);
			this.gbDaneFirmy.Controls.Add(this.tbWWW);
			this.gbDaneFirmy.Controls.Add(lblFAX);
			this.gbDaneFirmy.Controls.Add(this.tbFax);
			this.gbDaneFirmy.Controls.Add(lblTelefon);
			this.gbDaneFirmy.Controls.Add(this.tbTelefon);
			this.gbDaneFirmy.Controls.Add(lblREGON);
			this.gbDaneFirmy.Controls.Add(this.tbREGON);
			this.gbDaneFirmy.Controls.Add(lblNIP);
			this.gbDaneFirmy.Controls.Add(this.tbNIP);
			this.gbDaneFirmy.Controls.Add(this.cbKraj);
			this.gbDaneFirmy.Controls.Add(lblMiasto);
			this.gbDaneFirmy.Controls.Add(this.tbPoczta);
			this.gbDaneFirmy.Controls.Add(lblKod);
			this.gbDaneFirmy.Controls.Add(this.tbKodPocztowy);
			this.gbDaneFirmy.Controls.Add(lblUlica);
			this.gbDaneFirmy.Controls.Add(this.tbUlica);
			this.gbDaneFirmy.Controls.Add(lblNazwaFirmy);
			this.gbDaneFirmy.Controls.Add(this.tbNazwaFirmy);
			this.gbDaneFirmy.Location = new System.Drawing.Point(18, 34);
			this.gbDaneFirmy.Name = "gbDaneFirmy";
			this.gbDaneFirmy.Size = new System.Drawing.Size(656, 422);
			this.gbDaneFirmy.TabIndex = 4;
			this.gbDaneFirmy.TabStop = false;
			this.gbDaneFirmy.Text = "Dane firmy";
			// 
			// tbPowiat
			// 
			this.tbPowiat.AutoSelectText = false;
			this.tbPowiat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbPowiat.FocusedForeColor = System.Drawing.Color.Black;
			this.tbPowiat.Hint = null;
			this.tbPowiat.HintForeColor = System.Drawing.Color.Gray;
			this.tbPowiat.Location = new System.Drawing.Point(394, 189);
			this.tbPowiat.Name = "tbPowiat";
			this.tbPowiat.Size = new System.Drawing.Size(238, 21);
			this.tbPowiat.TabIndex = 19;
			// 
			// tbGminaDzielnica
			// 
			this.tbGminaDzielnica.AutoSelectText = false;
			this.tbGminaDzielnica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbGminaDzielnica.FocusedForeColor = System.Drawing.Color.Black;
			this.tbGminaDzielnica.Hint = null;
			this.tbGminaDzielnica.HintForeColor = System.Drawing.Color.Gray;
			this.tbGminaDzielnica.Location = new System.Drawing.Point(92, 189);
			this.tbGminaDzielnica.Name = "tbGminaDzielnica";
			this.tbGminaDzielnica.Size = new System.Drawing.Size(238, 21);
			this.tbGminaDzielnica.TabIndex = 17;
			// 
			// btnWoj_Add
			// 
			this.btnWoj_Add.CausesValidation = false;
			this.btnWoj_Add.FlatAppearance.BorderSize = 0;
			this.btnWoj_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnWoj_Add.Image = ((System.Drawing.Image)(resources.GetObject("btnWoj_Add.Image")));
			this.btnWoj_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnWoj_Add.Location = new System.Drawing.Point(2, 216);
			this.btnWoj_Add.Name = "btnWoj_Add";
			this.btnWoj_Add.Size = new System.Drawing.Size(80, 23);
			this.btnWoj_Add.TabIndex = 20;
			this.btnWoj_Add.Text = "Wojew.:";
			this.btnWoj_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnWoj_Add.UseVisualStyleBackColor = true;
			this.btnWoj_Add.Click += new System.EventHandler(this.btnWoj_Add_Click);
			// 
			// cbWojewodztwo
			// 
			this.cbWojewodztwo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbWojewodztwo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbWojewodztwo.DisplayMember = "Nazwa";
			this.cbWojewodztwo.FormattingEnabled = true;
			this.cbWojewodztwo.Location = new System.Drawing.Point(92, 216);
			this.cbWojewodztwo.Name = "cbWojewodztwo";
			this.cbWojewodztwo.Size = new System.Drawing.Size(239, 23);
			this.cbWojewodztwo.TabIndex = 21;
			this.cbWojewodztwo.ValueMember = "IDKraju";
			this.cbWojewodztwo.Validating += new System.ComponentModel.CancelEventHandler(this.cbWojewodztwo_Validating);
			this.cbWojewodztwo.Validated += new System.EventHandler(this.cbWojewodztwo_Validated);
			// 
			// tbNazwaSkr
			// 
			this.tbNazwaSkr.AutoSelectText = false;
			this.tbNazwaSkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwaSkr.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwaSkr.Hint = null;
			this.tbNazwaSkr.HintForeColor = System.Drawing.Color.Gray;
			this.tbNazwaSkr.Location = new System.Drawing.Point(129, 47);
			this.tbNazwaSkr.Name = "tbNazwaSkr";
			this.tbNazwaSkr.Size = new System.Drawing.Size(445, 21);
			this.tbNazwaSkr.TabIndex = 3;
			// 
			// tbMiasto
			// 
			this.tbMiasto.AutoSelectText = false;
			this.tbMiasto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbMiasto.FocusedForeColor = System.Drawing.Color.Black;
			this.tbMiasto.Hint = null;
			this.tbMiasto.HintForeColor = System.Drawing.Color.Gray;
			this.tbMiasto.Location = new System.Drawing.Point(92, 135);
			this.tbMiasto.Name = "tbMiasto";
			this.tbMiasto.Size = new System.Drawing.Size(350, 21);
			this.tbMiasto.TabIndex = 11;
			this.tbMiasto.Validating += new System.ComponentModel.CancelEventHandler(this.tbMiasto_Validating);
			this.tbMiasto.Validated += new System.EventHandler(this.tbMiasto_Validated);
			// 
			// tbNrLokalu
			// 
			this.tbNrLokalu.AutoSelectText = false;
			this.tbNrLokalu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNrLokalu.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNrLokalu.Hint = null;
			this.tbNrLokalu.HintForeColor = System.Drawing.Color.Gray;
			this.tbNrLokalu.Location = new System.Drawing.Point(322, 109);
			this.tbNrLokalu.Name = "tbNrLokalu";
			this.tbNrLokalu.Size = new System.Drawing.Size(120, 21);
			this.tbNrLokalu.TabIndex = 9;
			// 
			// tbNrDomu
			// 
			this.tbNrDomu.AutoSelectText = false;
			this.tbNrDomu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNrDomu.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNrDomu.Hint = null;
			this.tbNrDomu.HintForeColor = System.Drawing.Color.Gray;
			this.tbNrDomu.Location = new System.Drawing.Point(92, 108);
			this.tbNrDomu.Name = "tbNrDomu";
			this.tbNrDomu.Size = new System.Drawing.Size(120, 21);
			this.tbNrDomu.TabIndex = 7;
			// 
			// btnKraj
			// 
			this.btnKraj.CausesValidation = false;
			this.btnKraj.FlatAppearance.BorderSize = 0;
			this.btnKraj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKraj.Image = ((System.Drawing.Image)(resources.GetObject("btnKraj.Image")));
			this.btnKraj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKraj.Location = new System.Drawing.Point(351, 216);
			this.btnKraj.Name = "btnKraj";
			this.btnKraj.Size = new System.Drawing.Size(58, 23);
			this.btnKraj.TabIndex = 22;
			this.btnKraj.Text = "Kraj:";
			this.btnKraj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKraj.UseVisualStyleBackColor = true;
			this.btnKraj.Click += new System.EventHandler(this.btnKraj_Click);
			// 
			// tbKonto
			// 
			this.tbKonto.AutoSelectText = false;
			this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKonto.Hint = null;
			this.tbKonto.HintForeColor = System.Drawing.Color.Gray;
			this.tbKonto.Location = new System.Drawing.Point(92, 393);
			this.tbKonto.Name = "tbKonto";
			this.tbKonto.Size = new System.Drawing.Size(413, 21);
			this.tbKonto.TabIndex = 40;
			this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
			// 
			// tbBank
			// 
			this.tbBank.AutoSelectText = false;
			this.tbBank.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbBank.FocusedForeColor = System.Drawing.Color.Black;
			this.tbBank.Hint = null;
			this.tbBank.HintForeColor = System.Drawing.Color.Gray;
			this.tbBank.Location = new System.Drawing.Point(92, 366);
			this.tbBank.Name = "tbBank";
			this.tbBank.Size = new System.Drawing.Size(413, 21);
			this.tbBank.TabIndex = 38;
			// 
			// panSeparator
			// 
			this.panSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panSeparator.Location = new System.Drawing.Point(10, 353);
			this.panSeparator.Name = "panSeparator";
			this.panSeparator.Size = new System.Drawing.Size(640, 5);
			this.panSeparator.TabIndex = 36;
			// 
			// tbEMAIL
			// 
			this.tbEMAIL.AutoSelectText = false;
			this.tbEMAIL.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbEMAIL.FocusedForeColor = System.Drawing.Color.Black;
			this.tbEMAIL.Hint = null;
			this.tbEMAIL.HintForeColor = System.Drawing.Color.Gray;
			this.tbEMAIL.Location = new System.Drawing.Point(92, 326);
			this.tbEMAIL.Name = "tbEMAIL";
			this.tbEMAIL.Size = new System.Drawing.Size(413, 21);
			this.tbEMAIL.TabIndex = 35;
			// 
			// tbWWW
			// 
			this.tbWWW.AutoSelectText = false;
			this.tbWWW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbWWW.FocusedForeColor = System.Drawing.Color.Black;
			this.tbWWW.Hint = null;
			this.tbWWW.HintForeColor = System.Drawing.Color.Gray;
			this.tbWWW.Location = new System.Drawing.Point(92, 299);
			this.tbWWW.Name = "tbWWW";
			this.tbWWW.Size = new System.Drawing.Size(413, 21);
			this.tbWWW.TabIndex = 33;
			// 
			// tbFax
			// 
			this.tbFax.AutoSelectText = false;
			this.tbFax.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbFax.FocusedForeColor = System.Drawing.Color.Black;
			this.tbFax.Hint = null;
			this.tbFax.HintForeColor = System.Drawing.Color.Gray;
			this.tbFax.Location = new System.Drawing.Point(337, 272);
			this.tbFax.Name = "tbFax";
			this.tbFax.Size = new System.Drawing.Size(168, 21);
			this.tbFax.TabIndex = 31;
			// 
			// tbTelefon
			// 
			this.tbTelefon.AutoSelectText = false;
			this.tbTelefon.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbTelefon.FocusedForeColor = System.Drawing.Color.Black;
			this.tbTelefon.Hint = null;
			this.tbTelefon.HintForeColor = System.Drawing.Color.Gray;
			this.tbTelefon.Location = new System.Drawing.Point(92, 272);
			this.tbTelefon.Name = "tbTelefon";
			this.tbTelefon.Size = new System.Drawing.Size(165, 21);
			this.tbTelefon.TabIndex = 29;
			// 
			// tbREGON
			// 
			this.tbREGON.AutoSelectText = false;
			this.tbREGON.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbREGON.FocusedForeColor = System.Drawing.Color.Black;
			this.tbREGON.Hint = null;
			this.tbREGON.HintForeColor = System.Drawing.Color.Gray;
			this.tbREGON.Location = new System.Drawing.Point(337, 245);
			this.tbREGON.Name = "tbREGON";
			this.tbREGON.Size = new System.Drawing.Size(168, 21);
			this.tbREGON.TabIndex = 27;
			this.tbREGON.Validating += new System.ComponentModel.CancelEventHandler(this.tbREGON_Validating);
			// 
			// tbNIP
			// 
			this.tbNIP.AutoSelectText = false;
			this.tbNIP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNIP.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNIP.Hint = null;
			this.tbNIP.HintForeColor = System.Drawing.Color.Gray;
			this.tbNIP.Location = new System.Drawing.Point(92, 245);
			this.tbNIP.Name = "tbNIP";
			this.tbNIP.Size = new System.Drawing.Size(165, 21);
			this.tbNIP.TabIndex = 25;
			this.tbNIP.Validating += new System.ComponentModel.CancelEventHandler(this.tbNIP_Validating);
			// 
			// cbKraj
			// 
			this.cbKraj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbKraj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbKraj.DisplayMember = "Nazwa";
			this.cbKraj.FormattingEnabled = true;
			this.cbKraj.Location = new System.Drawing.Point(415, 216);
			this.cbKraj.Name = "cbKraj";
			this.cbKraj.Size = new System.Drawing.Size(217, 23);
			this.cbKraj.TabIndex = 23;
			this.cbKraj.ValueMember = "IDKraju";
			this.cbKraj.Validating += new System.ComponentModel.CancelEventHandler(this.cbKraj_Validating);
			this.cbKraj.Validated += new System.EventHandler(this.cbKraj_Validated);
			// 
			// tbPoczta
			// 
			this.tbPoczta.AutoSelectText = false;
			this.tbPoczta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbPoczta.FocusedForeColor = System.Drawing.Color.Black;
			this.tbPoczta.Hint = null;
			this.tbPoczta.HintForeColor = System.Drawing.Color.Gray;
			this.tbPoczta.Location = new System.Drawing.Point(290, 162);
			this.tbPoczta.Name = "tbPoczta";
			this.tbPoczta.Size = new System.Drawing.Size(342, 21);
			this.tbPoczta.TabIndex = 15;
			// 
			// tbKodPocztowy
			// 
			this.tbKodPocztowy.AutoSelectText = false;
			this.tbKodPocztowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKodPocztowy.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKodPocztowy.Hint = null;
			this.tbKodPocztowy.HintForeColor = System.Drawing.Color.Gray;
			this.tbKodPocztowy.Location = new System.Drawing.Point(92, 162);
			this.tbKodPocztowy.Name = "tbKodPocztowy";
			this.tbKodPocztowy.Size = new System.Drawing.Size(72, 21);
			this.tbKodPocztowy.TabIndex = 13;
			// 
			// tbUlica
			// 
			this.tbUlica.AutoSelectText = false;
			this.tbUlica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbUlica.FocusedForeColor = System.Drawing.Color.Black;
			this.tbUlica.Hint = null;
			this.tbUlica.HintForeColor = System.Drawing.Color.Gray;
			this.tbUlica.Location = new System.Drawing.Point(92, 81);
			this.tbUlica.Name = "tbUlica";
			this.tbUlica.Size = new System.Drawing.Size(350, 21);
			this.tbUlica.TabIndex = 5;
			// 
			// tbNazwaFirmy
			// 
			this.tbNazwaFirmy.AutoSelectText = false;
			this.tbNazwaFirmy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwaFirmy.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwaFirmy.Hint = null;
			this.tbNazwaFirmy.HintForeColor = System.Drawing.Color.Gray;
			this.tbNazwaFirmy.Location = new System.Drawing.Point(92, 20);
			this.tbNazwaFirmy.Name = "tbNazwaFirmy";
			this.tbNazwaFirmy.Size = new System.Drawing.Size(482, 21);
			this.tbNazwaFirmy.TabIndex = 1;
			this.tbNazwaFirmy.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwaFirmay_Validating);
			this.tbNazwaFirmy.Validated += new System.EventHandler(this.tbNazwaFirma_Validated);
			// 
			// btnJednostka
			// 
			this.btnJednostka.CausesValidation = false;
			this.btnJednostka.FlatAppearance.BorderSize = 0;
			this.btnJednostka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnJednostka.Image = ((System.Drawing.Image)(resources.GetObject("btnJednostka.Image")));
			this.btnJednostka.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnJednostka.Location = new System.Drawing.Point(6, 6);
			this.btnJednostka.Name = "btnJednostka";
			this.btnJednostka.Size = new System.Drawing.Size(99, 23);
			this.btnJednostka.TabIndex = 0;
			this.btnJednostka.Text = "Symbol jedn.";
			this.btnJednostka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnJednostka.UseVisualStyleBackColor = true;
			// 
			// tbNazwa
			// 
			this.tbNazwa.AutoSelectText = false;
			this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwa.Hint = null;
			this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
			this.tbNazwa.Location = new System.Drawing.Point(250, 7);
			this.tbNazwa.Name = "tbNazwa";
			this.tbNazwa.Size = new System.Drawing.Size(224, 21);
			this.tbNazwa.TabIndex = 3;
			this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
			this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
			// 
			// tbJK
			// 
			this.tbJK.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbJK.AllowNegativeSign = false;
			this.tbJK.AutoSelectText = false;
			this.tbJK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbJK.FocusedForeColor = System.Drawing.Color.Black;
			this.tbJK.Hint = null;
			this.tbJK.HintForeColor = System.Drawing.Color.Gray;
			this.tbJK.Location = new System.Drawing.Point(111, 7);
			this.tbJK.MaxLength = 4;
			this.tbJK.Name = "tbJK";
			this.tbJK.Size = new System.Drawing.Size(43, 21);
			this.tbJK.TabIndex = 1;
			this.tbJK.Validating += new System.ComponentModel.CancelEventHandler(this.tbJK_Validating);
			this.tbJK.Validated += new System.EventHandler(this.tbJK_Validated);
			// 
			// tabPg2
			// 
			this.tabPg2.Controls.Add(this.flpParametry);
			this.tabPg2.Location = new System.Drawing.Point(24, 4);
			this.tabPg2.Name = "tabPg2";
			this.tabPg2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPg2.Size = new System.Drawing.Size(677, 469);
			this.tabPg2.TabIndex = 1;
			this.tabPg2.Text = "2. Parametry";
			this.tabPg2.UseVisualStyleBackColor = true;
			// 
			// flpParametry
			// 
			this.flpParametry.Controls.Add(this.panTypJednostki);
			this.flpParametry.Controls.Add(this.panKasaBank);
			this.flpParametry.Controls.Add(this.panSpr);
			this.flpParametry.Controls.Add(this.panKPiR);
			this.flpParametry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpParametry.Location = new System.Drawing.Point(3, 3);
			this.flpParametry.Name = "flpParametry";
			this.flpParametry.Size = new System.Drawing.Size(671, 463);
			this.flpParametry.TabIndex = 0;
			// 
			// panKasaBank
			// 
			this.panKasaBank.Controls.Add(this.btnReadLicencjeLK);
			this.panKasaBank.Controls.Add(this.chbLimitKred);
			this.panKasaBank.Controls.Add(this.chbKasaBank);
			this.panKasaBank.Location = new System.Drawing.Point(3, 39);
			this.panKasaBank.Name = "panKasaBank";
			this.panKasaBank.Size = new System.Drawing.Size(633, 30);
			this.panKasaBank.TabIndex = 1;
			// 
			// btnReadLicencjeLK
			// 
			this.btnReadLicencjeLK.Location = new System.Drawing.Point(384, 2);
			this.btnReadLicencjeLK.Name = "btnReadLicencjeLK";
			this.btnReadLicencjeLK.Size = new System.Drawing.Size(237, 23);
			this.btnReadLicencjeLK.TabIndex = 2;
			this.btnReadLicencjeLK.Text = "Wczytaj licencję kontroli limitów";
			this.btnReadLicencjeLK.UseVisualStyleBackColor = true;
			this.btnReadLicencjeLK.Visible = false;
			this.btnReadLicencjeLK.Click += new System.EventHandler(this.btnReadLicencjeLK_Click);
			// 
			// chbLimitKred
			// 
			this.chbLimitKred.AutoSize = true;
			this.chbLimitKred.Location = new System.Drawing.Point(208, 6);
			this.chbLimitKred.Name = "chbLimitKred";
			this.chbLimitKred.Size = new System.Drawing.Size(155, 19);
			this.chbLimitKred.TabIndex = 1;
			this.chbLimitKred.Text = "kontroluj limit kredytowy";
			this.chbLimitKred.UseVisualStyleBackColor = true;
			// 
			// chbKasaBank
			// 
			this.chbKasaBank.AutoSize = true;
			this.chbKasaBank.Location = new System.Drawing.Point(17, 6);
			this.chbKasaBank.Name = "chbKasaBank";
			this.chbKasaBank.Size = new System.Drawing.Size(167, 19);
			this.chbKasaBank.TabIndex = 0;
			this.chbKasaBank.Text = "używaj modułu kasa/bank";
			this.chbKasaBank.UseVisualStyleBackColor = true;
			// 
			// panSpr
			// 
			this.panSpr.Controls.Add(label5);
			this.panSpr.Controls.Add(this.cbSprawozdania);
			this.panSpr.Location = new System.Drawing.Point(3, 75);
			this.panSpr.Name = "panSpr";
			this.panSpr.Size = new System.Drawing.Size(633, 30);
			this.panSpr.TabIndex = 2;
			// 
			// cbSprawozdania
			// 
			this.cbSprawozdania.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbSprawozdania.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbSprawozdania.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbSprawozdania.FocusedForeColor = System.Drawing.Color.Black;
			this.cbSprawozdania.FormattingEnabled = true;
			this.cbSprawozdania.Location = new System.Drawing.Point(208, 4);
			this.cbSprawozdania.Name = "cbSprawozdania";
			this.cbSprawozdania.Size = new System.Drawing.Size(370, 23);
			this.cbSprawozdania.TabIndex = 3;
			// 
			// panKPiR
			// 
			this.panKPiR.Controls.Add(this.chbKPiR);
			this.panKPiR.Location = new System.Drawing.Point(3, 111);
			this.panKPiR.Name = "panKPiR";
			this.panKPiR.Size = new System.Drawing.Size(633, 30);
			this.panKPiR.TabIndex = 3;
			// 
			// chbKPiR
			// 
			this.chbKPiR.AutoSize = true;
			this.chbKPiR.Location = new System.Drawing.Point(17, 6);
			this.chbKPiR.Name = "chbKPiR";
			this.chbKPiR.Size = new System.Drawing.Size(221, 19);
			this.chbKPiR.TabIndex = 0;
			this.chbKPiR.Text = "prowadź w ramach planu kont KPiR";
			this.chbKPiR.UseVisualStyleBackColor = true;
			// 
			// tabPg3
			// 
			this.tabPg3.Controls.Add(this.grOsobaFiz);
			this.tabPg3.Controls.Add(this.grUrzad);
			this.tabPg3.Location = new System.Drawing.Point(24, 4);
			this.tabPg3.Name = "tabPg3";
			this.tabPg3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPg3.Size = new System.Drawing.Size(677, 469);
			this.tabPg3.TabIndex = 2;
			this.tabPg3.Text = "3. Podatki";
			this.tabPg3.UseVisualStyleBackColor = true;
			// 
			// grOsobaFiz
			// 
			this.grOsobaFiz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.grOsobaFiz.Controls.Add(this.dtpDataUr);
			this.grOsobaFiz.Controls.Add(label11);
			this.grOsobaFiz.Controls.Add(this.tbPesel);
			this.grOsobaFiz.Controls.Add(label10);
			this.grOsobaFiz.Controls.Add(label9);
			this.grOsobaFiz.Controls.Add(this.tbImie);
			this.grOsobaFiz.Controls.Add(label8);
			this.grOsobaFiz.Controls.Add(this.tbNazwisko);
			this.grOsobaFiz.Controls.Add(this.chOsobaFizyczna);
			this.grOsobaFiz.Location = new System.Drawing.Point(6, 117);
			this.grOsobaFiz.Name = "grOsobaFiz";
			this.grOsobaFiz.Size = new System.Drawing.Size(665, 168);
			this.grOsobaFiz.TabIndex = 1;
			this.grOsobaFiz.TabStop = false;
			this.grOsobaFiz.Text = "Osoba fizyczna";
			// 
			// dtpDataUr
			// 
			this.dtpDataUr.AllowNull = false;
			this.dtpDataUr.CustomFormat = "dd-MM-yyyy";
			this.dtpDataUr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpDataUr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataUr.Location = new System.Drawing.Point(120, 89);
			this.dtpDataUr.Name = "dtpDataUr";
			this.dtpDataUr.ShowWeekNumbers = false;
			this.dtpDataUr.Size = new System.Drawing.Size(130, 21);
			this.dtpDataUr.TabIndex = 6;
			this.dtpDataUr.Value = new System.DateTime(2023, 11, 12, 0, 0, 0, 0);
			// 
			// tbPesel
			// 
			this.tbPesel.AutoSelectText = false;
			this.tbPesel.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbPesel.FocusedForeColor = System.Drawing.Color.Black;
			this.tbPesel.Hint = null;
			this.tbPesel.HintForeColor = System.Drawing.Color.Gray;
			this.tbPesel.Location = new System.Drawing.Point(120, 116);
			this.tbPesel.Name = "tbPesel";
			this.tbPesel.Size = new System.Drawing.Size(130, 21);
			this.tbPesel.TabIndex = 8;
			// 
			// tbImie
			// 
			this.tbImie.AutoSelectText = false;
			this.tbImie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbImie.FocusedForeColor = System.Drawing.Color.Black;
			this.tbImie.Hint = null;
			this.tbImie.HintForeColor = System.Drawing.Color.Gray;
			this.tbImie.Location = new System.Drawing.Point(120, 65);
			this.tbImie.Name = "tbImie";
			this.tbImie.Size = new System.Drawing.Size(360, 21);
			this.tbImie.TabIndex = 4;
			// 
			// tbNazwisko
			// 
			this.tbNazwisko.AutoSelectText = false;
			this.tbNazwisko.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwisko.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwisko.Hint = null;
			this.tbNazwisko.HintForeColor = System.Drawing.Color.Gray;
			this.tbNazwisko.Location = new System.Drawing.Point(120, 42);
			this.tbNazwisko.Name = "tbNazwisko";
			this.tbNazwisko.Size = new System.Drawing.Size(360, 21);
			this.tbNazwisko.TabIndex = 2;
			// 
			// chOsobaFizyczna
			// 
			this.chOsobaFizyczna.AutoSize = true;
			this.chOsobaFizyczna.Location = new System.Drawing.Point(23, 20);
			this.chOsobaFizyczna.Name = "chOsobaFizyczna";
			this.chOsobaFizyczna.Size = new System.Drawing.Size(153, 19);
			this.chOsobaFizyczna.TabIndex = 0;
			this.chOsobaFizyczna.Text = "Płatnik - osoba fizyczna";
			this.chOsobaFizyczna.UseVisualStyleBackColor = true;
			this.chOsobaFizyczna.CheckedChanged += new System.EventHandler(this.chOsobaFizyczna_CheckedChanged);
			// 
			// grUrzad
			// 
			this.grUrzad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.grUrzad.Controls.Add(this.cbUrzSkarbowyID);
			this.grUrzad.Controls.Add(label7);
			this.grUrzad.Controls.Add(this.cbUrzSkarbowyT);
			this.grUrzad.Controls.Add(label6);
			this.grUrzad.Location = new System.Drawing.Point(6, 8);
			this.grUrzad.Name = "grUrzad";
			this.grUrzad.Size = new System.Drawing.Size(665, 100);
			this.grUrzad.TabIndex = 0;
			this.grUrzad.TabStop = false;
			this.grUrzad.Text = "Urząd skarbowy";
			// 
			// cbUrzSkarbowyID
			// 
			this.cbUrzSkarbowyID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbUrzSkarbowyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbUrzSkarbowyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbUrzSkarbowyID.DisplayMember = "Nazwa";
			this.cbUrzSkarbowyID.FormattingEnabled = true;
			this.cbUrzSkarbowyID.ItemHeight = 15;
			this.cbUrzSkarbowyID.Location = new System.Drawing.Point(207, 55);
			this.cbUrzSkarbowyID.Name = "cbUrzSkarbowyID";
			this.cbUrzSkarbowyID.Size = new System.Drawing.Size(438, 23);
			this.cbUrzSkarbowyID.TabIndex = 23;
			this.cbUrzSkarbowyID.ValueMember = "IDKraju";
			// 
			// cbUrzSkarbowyT
			// 
			this.cbUrzSkarbowyT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbUrzSkarbowyT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbUrzSkarbowyT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbUrzSkarbowyT.DisplayMember = "Nazwa";
			this.cbUrzSkarbowyT.FormattingEnabled = true;
			this.cbUrzSkarbowyT.ItemHeight = 15;
			this.cbUrzSkarbowyT.Location = new System.Drawing.Point(207, 22);
			this.cbUrzSkarbowyT.Name = "cbUrzSkarbowyT";
			this.cbUrzSkarbowyT.Size = new System.Drawing.Size(438, 23);
			this.cbUrzSkarbowyT.TabIndex = 21;
			this.cbUrzSkarbowyT.ValueMember = "IDKraju";
			this.cbUrzSkarbowyT.SelectedValueChanged += new System.EventHandler(this.cbUrzSkarbowyT_SelectedValueChanged);
			// 
			// panRight
			// 
			this.panRight.Controls.Add(this.btnExit);
			this.panRight.Controls.Add(this.btnSave);
			this.panRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panRight.Location = new System.Drawing.Point(705, 0);
			this.panRight.Name = "panRight";
			this.panRight.Size = new System.Drawing.Size(99, 505);
			this.panRight.TabIndex = 2;
			// 
			// btnExit
			// 
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(7, 148);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(84, 28);
			this.btnExit.TabIndex = 1;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(7, 121);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(84, 28);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// panBottom
			// 
			this.panBottom.Controls.Add(this.tbAktualizacja);
			this.panBottom.Controls.Add(lblDataWprowadzenia);
			this.panBottom.Controls.Add(this.tbUzytkownik);
			this.panBottom.Controls.Add(lblWprowadzil);
			this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panBottom.Location = new System.Drawing.Point(0, 477);
			this.panBottom.Name = "panBottom";
			this.panBottom.Size = new System.Drawing.Size(705, 28);
			this.panBottom.TabIndex = 1;
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.AutoSelectText = false;
			this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
			this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAktualizacja.Hint = null;
			this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
			this.tbAktualizacja.Location = new System.Drawing.Point(397, 3);
			this.tbAktualizacja.Name = "tbAktualizacja";
			this.tbAktualizacja.ReadOnly = true;
			this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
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
			this.tbUzytkownik.Hint = null;
			this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
			this.tbUzytkownik.Location = new System.Drawing.Point(103, 3);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
			this.tbUzytkownik.TabIndex = 1;
			this.tbUzytkownik.TabStop = false;
			// 
			// panTypJednostki
			// 
			this.panTypJednostki.Controls.Add(lblTypJednostki);
			this.panTypJednostki.Controls.Add(this.cbTypJednostki);
			this.panTypJednostki.Location = new System.Drawing.Point(3, 3);
			this.panTypJednostki.Name = "panTypJednostki";
			this.panTypJednostki.Size = new System.Drawing.Size(633, 30);
			this.panTypJednostki.TabIndex = 0;
			// 
			// lblTypJednostki
			// 
			lblTypJednostki.AutoSize = true;
			lblTypJednostki.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			lblTypJednostki.Location = new System.Drawing.Point(8, 7);
			lblTypJednostki.Name = "lblTypJednostki";
			lblTypJednostki.Size = new System.Drawing.Size(136, 15);
			lblTypJednostki.TabIndex = 2;
			lblTypJednostki.Text = "Typ jednostki księgowej";
			// 
			// cbTypJednostki
			// 
			this.cbTypJednostki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbTypJednostki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbTypJednostki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTypJednostki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbTypJednostki.FocusedForeColor = System.Drawing.Color.Black;
			this.cbTypJednostki.FormattingEnabled = true;
			this.cbTypJednostki.Items.AddRange(new object[] {
            "prowadzi plan kont dla RENRONEX-FK",
            "inna jednostka"});
			this.cbTypJednostki.Location = new System.Drawing.Point(208, 4);
			this.cbTypJednostki.Name = "cbTypJednostki";
			this.cbTypJednostki.Size = new System.Drawing.Size(370, 23);
			this.cbTypJednostki.TabIndex = 3;
			// 
			// F_JK_Add
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(804, 505);
			this.Controls.Add(this.tabCtrl);
			this.Controls.Add(this.panBottom);
			this.Controls.Add(this.panRight);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(774, 544);
			this.Name = "F_JK_Add";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Dodawanie /edycja jednostki";
			this.Load += new System.EventHandler(this.F_JK_Add_Load);
			this.Shown += new System.EventHandler(this.F_JK_Add_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JK_Add_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.tabCtrl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.gbDaneFirmy.ResumeLayout(false);
			this.gbDaneFirmy.PerformLayout();
			this.tabPg2.ResumeLayout(false);
			this.flpParametry.ResumeLayout(false);
			this.panKasaBank.ResumeLayout(false);
			this.panKasaBank.PerformLayout();
			this.panSpr.ResumeLayout(false);
			this.panSpr.PerformLayout();
			this.panKPiR.ResumeLayout(false);
			this.panKPiR.PerformLayout();
			this.tabPg3.ResumeLayout(false);
			this.grOsobaFiz.ResumeLayout(false);
			this.grOsobaFiz.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataUr)).EndInit();
			this.grUrzad.ResumeLayout(false);
			this.grUrzad.PerformLayout();
			this.panRight.ResumeLayout(false);
			this.panBottom.ResumeLayout(false);
			this.panBottom.PerformLayout();
			this.panTypJednostki.ResumeLayout(false);
			this.panTypJednostki.PerformLayout();
			this.ResumeLayout(false);

		}

    }
}
