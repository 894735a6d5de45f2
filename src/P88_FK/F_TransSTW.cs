/*
 * Moves one month of data into the books as a single booking document. SaveData recreates the
 * #TransSTW temp table and runs st_TransFK for the unit, year and month. If rows come back, it
 * creates or reuses an open package and works out the document number. It then calls
 * fk_TransSTW_zapDok and, if x54 is ticked, runs fk_P45. Shown loads the saved settings, date
 * limits, lock flags and combo lists, and FormClosed saves them again. The handlers share the
 * unit, period and package fields and the _Blokada lock.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace P88_FK
{
	public partial class F_TransSTW : System.Windows.Forms.Form
	{
        /// <summary>
        /// Created in the constructor and then replaced in Shown after ApplySettings. It holds the
        /// keys xOE, xKontr, xUrzad, xEto, TypD and SP, which FormClosed writes and Shown reads
        /// back.
        /// </summary>
        lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Shown sets this when LoginHasAppsRights returns true, when the period row has a
        /// DataBlokady, or when the tblOkresySpraw row for _RokObr has one. SaveData returns at
        /// once while it is set.
        /// </summary>
        private bool _Blokada = false;
        /// <summary>
        /// Both the button and the Save accelerator reach SaveData only through this object's Raz
        /// method.
        /// </summary>
        private readonly TransZapis _Zapis = new TransZapis();

		private System.Windows.Forms.Label label11;
		private norneVia.gnDateTimePicker dtpDataOp;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label13;
		private norneVia.gnDateTimePicker dtpDataKs;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel panKeys;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Label lblUwagi;
		private System.Windows.Forms.Button btnAlg;
		private DataTable dtPaczki;
		private System.Windows.Forms.Panel panPaczka;
		private System.Windows.Forms.Panel panDok;
        private norneVia.gnComboBoxCtrlEx cbPaczki;
		private System.Windows.Forms.Label label1;
		private DataTable dtTypD;
		private norneVia.gnComboBoxCtrlEx cbTypD;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Panel panWyb;
		private System.Windows.Forms.FlowLayoutPanel flpHeader;
		private System.Windows.Forms.CheckBox x54;
		/// <summary>
		/// These three start from the CommonInfo context values, and the constructor overwrites
		/// them only with non-empty or non-default arguments.
		/// </summary>
		private string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
		private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
		private Int16 _JK  = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
		/// <summary>
		/// Shown fills these from fksOkresySpraw. _DataOdO also gives the month prefix of
		/// month-based document numbers; while it is still MinValue, that prefix is "01".
		/// </summary>
		private DateTime _DataOdO = DateTime.MinValue, _DataDoO = DateTime.MinValue;
		private DateTime _DataDo = DateTime.MinValue;
		/// <summary>
		/// UIDp holds the package used by the current save and is cleared at the start of each
		/// save. _UIDp is the package passed to the constructor, which Paczki uses to pin and lock
		/// the package combo.
		/// </summary>
		private Guid UIDp=Guid.Empty;
		private Guid _UIDp=Guid.Empty;
		private DataTable dtSP;
		private norneVia.gnDateTimePicker dtpDataDow;
		private norneVia.gnTextBoxCtrl tbMod;
		private norneVia.gnTextBoxCtrl tbRod;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private norneVia.gnComboBoxCtrlEx cbSposobZaplaty;
		private norneVia.gnDateTimePicker dtpTerminZaplaty;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label lblNazwaPaczki;
		private norneVia.gnTextBoxCtrl tbNazwaPaczki;
		private int i;
		private System.Windows.Forms.Label label17;
		private norneVia.gnTextBoxCtrl tbKontr;
		private System.Windows.Forms.Button btnKontrahent;
		private norneVia.gnTextBoxCtrl tbEto;
		private System.Windows.Forms.Button btnEto;
		private norneVia.gnTextBoxCtrl tbUrzad;
		private System.Windows.Forms.Button btnUrzad;
		private System.Windows.Forms.Button btnSaveZ;
		private System.Windows.Forms.CheckBox chOE;
        private System.Windows.Forms.Label lblTrescDekretuOE;
        private norneVia.gnTextBoxCtrl tbTrescDekretuOE;
        /// <summary>
        /// Guid.Empty, -1 and empty strings mean keep the context defaults set in the field
        /// initialisers.
        /// </summary>
        public F_TransSTW(Guid UIDpaczki,Int16 JK,string OkrSpr,string RokObr)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(this.Name);

            if (UIDpaczki != Guid.Empty)
            {
                UIDp = UIDpaczki;
                _UIDp = UIDpaczki;
            }
            if (JK != -1)
            {
                _JK = JK;
            }
            if (RokObr!=string.Empty)
            {
                _RokObr=RokObr;
            }

            if(OkrSpr != string.Empty)
            {
                _OkrSpr = OkrSpr;
            }

		}

		/// <summary>
		/// Zamknij decides what happens after success: true closes the form, and false reloads the
		/// package list so another run can follow.
		/// </summary>
		private void SaveData(bool Zamknij)
		{
			if (lanroVio.CommonInfo.LoginHasAppsRights("T", true,false)) return;

			if (_Blokada) return;
	
			// Only both fields being empty is caught here. A single empty or non-numeric field is
			// caught later by the TryParse check, after the temp table has already been built.
			if (tbMod.Text.Length==0 && tbRod.Text.Length==0)
			{
				MessageBox.Show("Podaj okresu transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tbMod.Focus();
				return;
			}
			if (cbTypD.Text.Length==0)
			{
				MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				cbTypD.Focus();
				return;
			}

			UIDp = Guid.Empty;
			DataTable dt;
			string NumerDow = string.Empty;
			string TypD=(string)cbTypD.SelectedValue;
			Int16 NrPaczki=-1;
			int NrDow=1;
			// The chosen package is queried again with DataZatw Is Null, so a package approved
			// after the list was loaded is rejected instead of written to.
			if (cbPaczki.Text.Length>0)
			{
				lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')",
					(Guid)cbPaczki.SelectedValue),out dt); 
				if (dt.Rows.Count==0)
				{
					MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				UIDp = (Guid)dt.Rows[0]["UID"];
				NrPaczki=Convert.ToInt16(dt.Rows[0]["NrPaczki"]);
			}
			// DoEvents lets the label repaint before the long SQL calls block the UI thread.
			lblUwagi.Text="Proszę czekać - wybieram dane do transmisji !!!"; Application.DoEvents();
			//Sprawdzenie
			lanroVio.CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#TransSTW')) IS NOT NULL) DROP TABLE #TransSTW");
			lanroVio.CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #TransSTW(Lp int,Konto varchar(30),\r\n" +
				" Strona tinyint,Opis varchar(100),Kwota money,UID_konta uniqueidentifier,\r\n" +
				" Rozrachunki	smallint,ROR nvarchar(3),UID_tblPracownicy uniqueidentifier,\r\n" +
				" Faktura nvarchar(30),DataWystawienia datetime,DataWplywu datetime,\r\n" +
				" DataSprzedazy datetime,SposobZaplaty nvarchar(30),TerminZaplaty datetime, \r\n" +
				" DataZaplaty datetime,IDKontrahenta int,IDUrzedu int,OE nvarchar(20),\r\n" +
				" UID uniqueidentifier,NumerDokumentu varchar(50),DataDokumentu datetime)");

			Int16 RokT, MiesT;
			if (!Int16.TryParse(tbRod.Text, out RokT) || !Int16.TryParse(tbMod.Text, out MiesT))
			{
				lblUwagi.Text=""; Application.DoEvents();
				MessageBox.Show("Podaj poprawnie miesiąc i rok", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tbMod.Focus();
				return;
			}
			// The arguments are the unit, the year and month from the text boxes, a literal 1,
			// _RokObr and Null.
			lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC st_TransFK {0},{1},{2},1,'{3}',Null",_JK, RokT,MiesT,_RokObr));
			lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM #TransSTW",out dt);
			if (dt.Rows.Count==0)
			{
				lblUwagi.Text=""; Application.DoEvents();
				MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
            //Nowa paczka?
            if (UIDp ==Guid.Empty)
			{
				UIDp=Guid.NewGuid();
				// Apostrophes in the package name are doubled for the SQL literal. An empty name
				// box gives a name such as "Transmisja z STW - 9/2021 r." built from the month and
				// year fields.
				lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("INSERT INTO fktPaczki  "+
					" (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)\r\n Values ('{0}', {1}, '{2}', '{3:yyyyMMdd}','{4}','{5}')",
					UIDp,_JK,_OkrSpr,DateTime.Now,
					tbNazwaPaczki.Text.Length==0?"Transmisja z STW - "+tbMod.Text+"/"+tbRod.Text+" r.":
                    tbNazwaPaczki.Text.Trim().Replace("'","''"),
					lanroVio.CommonInfo.LoginName));
				// NrPaczki is not part of the INSERT, so the new row is read back to get the
				// number the database assigned.
				dt = new DataTable ();
				lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')",
					UIDp),out dt); 
                if (dt.Rows.Count == 0)
                { MessageBox.Show("Paczka nie powstała ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                NrPaczki=Convert.ToInt16(dt.Rows[0]["NrPaczki"]);
			}


			//Numer dowodu w miesiacu
			byte NumD=0;
			// With NumDow equal to 1, documents are numbered per month and type through
			// fk_NumDowTyp2 and fksNumeracjaDow. Any other value, or no row, numbers them within
			// the package.
			lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT NumDow FROM fksJednKalk WHERE JK={0}",_JK),out dt);
			if (dt.Rows.Count!=0) NumD=(byte)dt.Rows[0]["NumDow"];
			if (NumD==1)
			{
				NrDow=0;
				lanroVio.CommonInfo.OpenSQLDataTable(string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}",
                                                       _JK, _OkrSpr, TypD, 1),out dt);
                // When Bl is 1, the user may go on from NrN as the last number. Choosing No
                // re-enables btnSaveZ and stops, and a package created above stays in place.
                if ((int)dt.Rows[0]["Bl"] == 1)
                {
                    if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + TypD + ":" + 
                        Convert.ToString(dt.Rows[0]["NrN"]) + "     Czy kontynuować ?", "Uwaga", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {NrDow=Convert.ToInt32(dt.Rows[0]["NrN"]);                    }
                    else
                    {btnSaveZ.Enabled = true;    return;                    }
                }
                else
                {
                    // Numer is the last number used, so 7 gives document 8 after the increment
                    // below.
                    if (dt.Rows[0]["Numer"] == DBNull.Value) { NrDow = 1; }
                    else { NrDow = Convert.ToInt32(dt.Rows[0]["Numer"]); };
                }                    
                NrDow++;
				// The counter is stored before the document is written, so the next run starts
				// after this number.
				lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND "+
					" (OkrSpr='{2}') AND (Typ='{3}')",NrDow,_JK,_OkrSpr,TypD));
				// For example, a period starting in September, type "PK" and number 8 give
				// "09-PK-8".
				NumerDow=_DataOdO.ToString("MM")+"-"+TypD.Trim()+"-"+NrDow.ToString();
				}
			else
			{	NrDow=0;
				// Only an existing package can already hold documents. It continues from the
				// highest fk_KolejnyWNrDow value, so type "PK", package 12 and a top value of 3
				// give "PK-12-4". A new package starts at 1.
				if (cbPaczki.Text.Length>0)
				{
					lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs "+
						" WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC",UIDp),out dt);
					if (dt.Rows.Count!=0)	{NrDow=Convert.ToInt32(dt.Rows[0]["KNrDow"]);}
				}
				NrDow++;

				NumerDow=TypD.Trim()+"-"+NrPaczki.ToString().Trim()+"-"+NrDow.ToString();

			}
			string UID_tblPra=string.Empty;
			int NrEto;
			// A non-numeric ETO number is skipped and Null is sent. The filter keeps rows whose JK
			// is this unit or null, and when _JK is positive the descending IsNull(JK,0) order
			// puts the unit's own row first.
			if (tbEto.Text.Length>0 && int.TryParse(tbEto.Text.Trim(), out NrEto))
			{
				lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT UID FROM tblPracownicy " +
						" WHERE (NrEto={0}) AND (IsNull(JK,{1})={1}) ORDER BY IsNull(JK,0) DESC",NrEto,_JK),out dt); 
				if (dt.Rows.Count>0) UID_tblPra=((Guid)dt.Rows[0]["UID"]).ToString();
			}
			int IDKontr, IDUrzedu;
			// The order is unit, Null, package, type, document date, booking date, number,
			// employee UID, operation date, payment method, contractor ID, office ID, due date, OE
			// flag and OE text. Dates are sent as yyyyMMdd, and IDs that do not parse become Null.
			lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC fk_TransSTW_zapDok {0},Null,'{1}',"+
               "'{2}','{3:yyyyMMdd}','{4:yyyyMMdd}','{5}',\r\n"+
				"             {6},'{7:yyyyMMdd}','{8}',{9},{10},'{11:yyyyMMdd}',{12},'{13}'",_JK,UIDp,TypD,
				(DateTime)dtpDataDow.Value,(DateTime)dtpDataKs.Value,NumerDow,
				UID_tblPra==string.Empty?"Null":"'"+UID_tblPra+"'",
				(DateTime)dtpDataOp.Value,cbSposobZaplaty.Text.Replace("'","''"),
				!int.TryParse(tbKontr.Text.Trim(), out IDKontr) ? "Null":IDKontr.ToString(),
				!int.TryParse(tbUrzad.Text.Trim(), out IDUrzedu) ? "Null":IDUrzedu.ToString(),
				(DateTime)dtpTerminZaplaty.Value,chOE.Checked?1:0,tbTrescDekretuOE.Text.Replace("'","''")));

			//Przeniesienie 5->4		
			if (NumerDow.Length > 0 && x54.Checked)
			{
				lblUwagi.Text="Paczka: "+NrPaczki.ToString()+"  - przenosze 5 -> 4";Application.DoEvents();
				lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'",UIDp));
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'",
                                                                UIDp,_JK,_RokObr,lanroVio.CommonInfo.LoginName));
			};
			lblUwagi.Text="Koniec";Application.DoEvents();
			MessageBox.Show("Dow.ksiegowy: "+NumerDow+ "  w paczce: "+NrPaczki.ToString(),"Uwaga",
				MessageBoxButtons.OK,MessageBoxIcon.Information);
			Application.DoEvents();
			if (Zamknij)
				Close();
			else
				Paczki();
		}

		/// <summary>
		/// Passes true, so a button save closes the form when it succeeds.
		/// </summary>
		private void btnSaveZ_Click(object sender, System.EventArgs e)
		{
			SaveDataRaz(true);
		}

		/// <summary>
		/// The only route into SaveData, used by both the button and the keyboard accelerator.
		/// </summary>
		private void SaveDataRaz(bool Zamknij)
		{
			_Zapis.Raz(() => SaveData(Zamknij));
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// KeyPreview is on, so the form sees keys before its controls. Any key found in accelHash
		/// is marked handled, including actions that have no case here.
		/// </summary>
		private void F_TransSTW_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled=false;

			lanroVio.AcceleratorKey ak=new lanroVio.AcceleratorKey(e.KeyData);
			lanroVio.Accelerators a=lanroVio.Accelerators.Unspecified;
			if (lanroVio.Parametry.accelHash.ContainsKey(ak)==true)
			{
				a=(lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
				switch (a) 
				{
					case lanroVio.Accelerators.Exit :
						Close();
						break;
					case lanroVio.Accelerators.Save :
						// The accelerator save keeps the form open, and a disabled button also
						// blocks this shortcut.
						if (btnSaveZ.Enabled) SaveDataRaz(false);
						break;
				}
				e.Handled=true;

			}
		}

		/// <summary>
		/// Saved settings are applied first. Then dates, locks, the K45 default, packages, document
		/// types and payment methods load in that order, and each saved selection is restored after
		/// its list is bound.
		/// </summary>
		private void F_TransSTW_Shown(object sender, System.EventArgs e)
		{
			frmSettings.ApplySettings(this);

            frmSettings = new lanroVio.FormSettingStore(this.Name);
            chOE.Checked= frmSettings.GetSettingValue("xOE","0")=="1"?true:false;
            tbTrescDekretuOE.Enabled = chOE.Checked;
            tbKontr.Text = frmSettings.GetSettingValue("xKontr", "");
            tbUrzad.Text = frmSettings.GetSettingValue("xUrzad","");
            tbEto.Text = frmSettings.GetSettingValue("xEto","");


            this.Text=this.Text + "   - " + _OkrSpr;

            if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false)) { _Blokada=true ; btnSaveZ.Enabled = false; }
			DataTable dt;

            //Daty
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw "+
				" WHERE Symbol='{0}'" ,_OkrSpr),out dt);
			// The three dates start at today and are moved to DataOd or DataDo when today falls
			// outside the period. The booking picker is then limited to that range.
			dtpDataOp.Value=DateTime.Now;
			dtpDataKs.Value=DateTime.Now;
			dtpDataDow.Value=DateTime.Now;

			if (dt.Rows.Count>0)
			{
				if (dt.Rows[0]["DataOd"]!=DBNull.Value)
				{
					_DataOdO=(DateTime)dt.Rows[0]["DataOd"];
                    if (((DateTime)dtpDataKs.Value) < _DataOdO)
                    {
                        dtpDataOp.Value = _DataOdO;
                        dtpDataDow.Value = _DataOdO;
                        dtpDataKs.Value = _DataOdO;
                    }
                    dtpDataKs.MinDate=_DataOdO;
                }

				if (dt.Rows[0]["DataDo"]!=DBNull.Value)
				{
					_DataDoO=(DateTime)dt.Rows[0]["DataDo"];
					if (((DateTime)dtpDataKs.Value) > _DataDoO)
					{
						dtpDataOp.Value=_DataDoO;
						dtpDataDow.Value=_DataDoO;
						dtpDataKs.Value=_DataDoO;
					}
					dtpDataKs.MaxDate=_DataDoO;
                }
                // The due date is 14 days after the booking date, so 05-09-2021 gives 19-09-2021.
                // It is set only when the period row exists.
                dtpTerminZaplaty.Value = ((DateTime)dtpDataKs.Value).AddDays(14);

				if (dt.Rows[0]["DataBlokady"]!=DBNull.Value)
				{
					_Blokada=true ; btnSaveZ.Enabled = false;
				}
			}
			// The month and year fields follow the booking date, for example 9 and 2021, which
			// become st_TransFK's month and year.
			tbMod.Text=((DateTime)dtpDataKs.Value).Month.ToString();
			tbRod.Text=((DateTime)dtpDataKs.Value).Year.ToString();

			// The closing lock on the _RokObr period is checked only if nothing has locked the
			// form yet.
			if (!_Blokada)
			{
				//Czy dziennik nie zablokowany???
				lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT DataBlokady FROM tblOkresySpraw "+
					" WHERE Symbol='{0}'" ,_RokObr),out dt);
				if (dt.Rows.Count>0)
				{
					if (dt.Rows[0]["DataBlokady"]!=DBNull.Value)
					{
						_Blokada=true ; btnSaveZ.Enabled = false;
					}
				}
			}

			//Sprawdzanie parametru czy księgować 5->4

			lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT K45 FROM fksJednKalk "+
				" WHERE JK={0}",_JK),out dt);
			// K45 only pre-ticks x54, and the user can still untick it before saving.
			if (dt.Rows.Count!=0)
				if ( dt.Rows[0]["K45"]!=DBNull.Value && (bool)dt.Rows[0]["K45"]) x54.Checked=true;

			Paczki();
			lanroVio.CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ",out dtTypD);
			cbTypD.DisplayMember = "Nazwa";
			cbTypD.ValueMember = "Typ";
			cbTypD.DataSource = dtTypD;
			// Clearing SelectedItem leaves the combo blank. A saved "TypD" is then tried, and the
			// empty catch ignores a value that cannot be selected.
			cbTypD.SelectedItem = null;


			string t=frmSettings.GetSettingValue("TypD","-1");
			if (t!="-1")
			{
				try
				{
					cbTypD.SelectedValue=t;

				}
				catch
				{}
			};

			lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM  tslSposobyZaplat ORDER BY Nazwa",out dtSP);
			cbSposobZaplaty.DisplayMember = "Nazwa";
			cbSposobZaplaty.ValueMember = "Nazwa";
			cbSposobZaplaty.DataSource = dtSP;
			// Value and display are both Nazwa, so the name itself is stored in the "SP" setting
			// and sent to fk_TransSTW_zapDok.
			cbSposobZaplaty.SelectedItem = null;

			t=frmSettings.GetSettingValue("SP","-1");
			if (t!="-1")
			{
				try
				{
					cbSposobZaplaty.SelectedValue=t;

				}
				catch
				{}
			};



		}
		/// <summary>
		/// Rebuilds the list of unapproved packages for this unit and period, newest first, and
		/// then restores a selection. A pinned _UIDp wins and disables the combo, but if it is no
		/// longer listed it is unpinned and the combo is enabled. Otherwise the previous pick is
		/// re-selected.
		/// </summary>
		private void Paczki()
		{
			// This local shadows the UIDp field and only carries the selection made before the
			// reload.
			Guid UIDp=Guid.Empty;
			if (cbPaczki.Enabled && cbPaczki.Text.Length>0) UIDp=(Guid)cbPaczki.SelectedValue;

			lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT NrPaczki, UID, "+
				" Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')\r\n"+
				" FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') \r\n"+
				" ORDER BY NrPaczki DESC",_JK, _OkrSpr),out dtPaczki);
			cbPaczki.DisplayMember = "Napis";
			cbPaczki.ValueMember = "UID";
			cbPaczki.DataSource = dtPaczki;
			cbPaczki.SelectedItem = null;

			if (_UIDp!=Guid.Empty)
			{
				cbPaczki.SelectedValue=_UIDp;
				if (cbPaczki.SelectedItem==null)
				{
					_UIDp= Guid.Empty;
					this.UIDp =Guid.Empty;
					cbPaczki.Enabled=true;
					return;
				}
				else
					cbPaczki.Enabled=false;
				return ;
			}
			if (UIDp!=Guid.Empty) 
			{
				cbPaczki.SelectedValue=UIDp;
				return;
			}
			cbPaczki.SelectedItem=null;
		}

		/// <summary>
		/// "-1" marks an empty combo, and Shown treats the same value as nothing to restore.
		/// </summary>
		private void F_TransSTW_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xOE", chOE.Checked ? "1" : "0");
            frmSettings.SetSettingValue("xKontr", tbKontr.Text);
            frmSettings.SetSettingValue("xUrzad", tbUrzad.Text);
            frmSettings.SetSettingValue("xEto", tbEto.Text);

            if (cbTypD.Text.Length==0) frmSettings.SetSettingValue("TypD", "-1");
			else frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue);

			if (cbSposobZaplaty.Text.Length==0) frmSettings.SetSettingValue("SP", "-1");
			else frmSettings.SetSettingValue("SP", (string)cbSposobZaplaty.SelectedValue);

		}

		private void F_TransSTW_Activated(object sender, System.EventArgs e)
		{
			// A combo disabled by a pinned package is not reloaded, so the pinned selection stays
			// as it is.
			if (cbPaczki.Enabled) Paczki();
		}



		private void btnAlg_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Shows the new-package name field only while no existing package is typed in the combo.
		/// </summary>
		private void NazwaPaczki()
		{

			if (cbPaczki.Text.Length==0)
			{
				lblNazwaPaczki.Visible=true;
				tbNazwaPaczki.Visible=true;
			}
			else
			{
				lblNazwaPaczki.Visible=false;
				tbNazwaPaczki.Visible=false;
			}
		}

		private void btnKontrahent_Click(object sender, System.EventArgs e)
		{
			WyszukajIDKontr("");
		}
		/// <summary>
		/// The three filter arrays are parallel, nine entries each, and the first filter defaults
		/// to "Tak". A non-empty PoczKontr goes into the sixth slot, Nazwa firmy, and starts the
		/// search at once.
		/// </summary>
		private void WyszukajIDKontr(string PoczKontr)
		{
			lanroVio.F_SearchForm f =new lanroVio.F_SearchForm();
			f.SearchQuery="SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
			f.KeyField="IDOdbiorcy";
			f.KeyFieldVisble=true;
			f.Fields4Filter= new string [] {"Aktualny","ID Odbiorcy","ID Płatnika","NIP","Akronim","Nazwa firmy","Ulica","Miasto","Typ klienta"};
			f.Fields4FilterType=new string [] {"B","N","N","S","S","S","S","S","S"};
			f.FieldsNames=new string [] {"Aktualny","IDOdbiorcy","IDPLatnika","NIP_BEZ","Akronim","Nazwa_firmy","Ulica","Miasto","Typ_KLienta"};
			f.DefaultValues=new string [] {"Tak",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty};
			f.DefaultField="Nazwa firmy";
			if (PoczKontr.Length >0)
			{
				f.DefaultValues=new string [] {"Tak",string.Empty,string.Empty,string.Empty,string.Empty,PoczKontr,string.Empty,string.Empty,string.Empty}; 
				f.AutoSearch=true;
			}

			f.ConnectionString=lanroVio.CommonInfo.ConnectionString;
            if (f.ShowDialog() == DialogResult.OK)
            { if (f.KeyValue != null) tbKontr.Text = ((int)f.KeyValue).ToString();
              tbKontr.Focus();
            }
		}

		private void btnUrzad_Click(object sender, System.EventArgs e)
		{
			WyszukajUrzad("");
		}
		/// <summary>
		/// Same pattern as the contractor search, with five parallel filters over fksUrzedyWykaz.
		/// The chosen ID is put into tbUrzad.
		/// </summary>
		private void WyszukajUrzad(string PoczUrz)
		{
			lanroVio.F_SearchForm f =new lanroVio.F_SearchForm();
			f.SearchQuery="SELECT <DisplayFields> FROM fksUrzedyWykaz WHERE  <SearchFields>";
			f.KeyField="ID";
			f.KeyFieldVisble=true;
			f.Fields4Filter= new string [] {"Urząd","Nazwa urzędu","Miasto","Ulica","Typ urzedu"};
			f.Fields4FilterType=new string [] {"N","S","S","S","S"};
			f.FieldsNames=new string [] {"ID","Nazwa","Miasto","Ulica","TypU"};
			f.DefaultField="Nazwa urzędu";
			f.DefaultValues=new string [] {"",PoczUrz,"","",""};
            if (PoczUrz.Length > 0) f.AutoSearch = true;

			f.ConnectionString=lanroVio.CommonInfo.ConnectionString;
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.KeyValue != null) tbUrzad.Text = ((int)f.KeyValue).ToString();
                tbUrzad.Focus();
            }
		}

		private void btnEto_Click(object sender, System.EventArgs e)
		{
			WyszukajPrac("");
		}
		/// <summary>
		/// The start date of _RokObr is read as yyyyMMdd (style 112). When found, employees whose
		/// DataZwolnienia falls before it are left out. A failed or null lookup drops that date
		/// filter.
		/// </summary>
		private void WyszukajPrac(string PoczPrac)
		{
			lanroVio.F_SearchForm f =new lanroVio.F_SearchForm();
			string DataOd="";
			try
			{DataOd=(string)lanroVio.CommonInfo.ReturnSingleValueFromSQL(
								 string.Format("SELECT DaOd=Convert(Varchar(8),DataOd,112) FROM tblOkresySpraw "+
								 " WHERE Symbol='{0}'", _RokObr));}
			catch 
			{ DataOd="";}
			if (DataOd==null) DataOd="";
			if (DataOd.Length==0)
			{f.SearchQuery= string.Format("SELECT <DisplayFields> FROM tblPracownicy "+
					" WHERE ((JK=0) OR (IsNull(JK,{0})={0}))  AND <SearchFields>\r\n"+
					" ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC",_JK);

			}else
			{f.SearchQuery= string.Format("SELECT <DisplayFields> FROM tblPracownicy "+
							 " WHERE ((JK=0) OR (IsNull(JK,{0})={0}))  AND (IsNull(DataZwolnienia,'{1}')>='{1}') AND <SearchFields>\r\n"+
							 " ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC",_JK,DataOd);
			}
			// The key is NrEto, and it stays hidden in the results. SaveData later turns it into
			// an employee UID.
			f.KeyField="NrEto";
			f.KeyFieldVisble=false;
			f.Fields4Filter= new string [] {"Nr Eto","Nazwisko","Imie","Drugie imie","JK",
											   "Data zatrudnienia","Data zwolnienia"};
			f.Fields4FilterType=new string [] {"N","S","S","S","N","D","D"};
			f.FieldsNames=new string [] {"NrEto","Nazwisko","Imie","ImieDrugie","JK",
											"DataZatrudnienia","DataZwolnienia"};
			f.DefaultField="Nazwisko";
			f.DefaultValues=new string [] {"",PoczPrac,"","","","",""};
			if (PoczPrac.Length >0)			{				f.AutoSearch=true;			}

			f.ConnectionString=lanroVio.CommonInfo.ConnectionString;
			if (f.ShowDialog() == DialogResult.OK)
			{
				if (f.KeyValue != null) tbEto.Text = ((int)f.KeyValue).ToString();
				tbEto.Focus();

			};
		}

        private void tbMod_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbMod, string.Empty);

        }

        /// <summary>
        /// An empty month is allowed here, and only values 1 to 12 pass. With AutoValidate set to
        /// EnableAllowFocusChange, focus may leave while the error icon stays.
        /// </summary>
        private void tbMod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbMod.Text.Length > 0)
            {
                Int16 Mod;
                if (!Int16.TryParse(tbMod.Text, out Mod) || Mod < 1 || Mod > 12) e.Cancel = true;
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbMod, "Podaj poprawnie miesiąc");
                return;
            }

        }

        private void tbRod_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRod, string.Empty);

        }

        /// <summary>
        /// An empty year is allowed, and only values 2000 to 2099 pass. Validated clears the icon
        /// once the value is accepted.
        /// </summary>
        private void tbRod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbRod.Text.Length > 0)
            {
                Int16 Mod;
                if (!Int16.TryParse(tbRod.Text, out Mod) || Mod < 2000 || Mod > 2099) e.Cancel = true;
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbRod, "Podaj poprawnie rok");
                return;
            }

        }

        /// <summary>
        /// Unticking clears the text, so old OE text is never sent to fk_TransSTW_zapDok while the
        /// flag is 0.
        /// </summary>
        private void chOE_CheckedChanged(object sender, EventArgs e)
        {
            tbTrescDekretuOE.Enabled = chOE.Checked;
            if (!tbTrescDekretuOE.Enabled) tbTrescDekretuOE.Text = string.Empty;
        }
    }
}
