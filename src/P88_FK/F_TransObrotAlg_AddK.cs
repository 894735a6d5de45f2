/*
 * Collects a source and a destination key set for transfer algorithms and passes them, with a
 * numeric group shift, to the stored procedure fk_TransObrot_alg_k, then reads back the newest
 * algorithm ID. The constructor only stores the context, the warehouse, the code or type, and the
 * mode. The Shown handler sets the title and calls Slowniki, which binds the warehouse combos and,
 * depending on _Typ, either the invoice-type combos or the per-warehouse document-code combos
 * through KodDokS and KodDokD. In modes 4 and 14, leaving a warehouse combo reloads its code list.
 * SaveData is reached from the Save button or a Save accelerator; it reads each combo through its
 * bound value or its parsed text, turns missing values into SQL Null, and closes the dialog with
 * OK when no SQL error occurs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
	/// <summary>
	/// Dialog that copies transfer-algorithm definitions from a source warehouse and invoice type
	/// or document code to a destination. On success it closes with DialogResult.OK, and CurrID
	/// holds the newest algorithm ID for this context and type.
	/// </summary>
	public class F_TransObrotAlg_AddK : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns errorProv and toolTip, which InitializeComponent creates with it, and is disposed
		/// in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Fills the form to the left of panKeys and stacks the source, destination and shift group
        /// boxes; panKeys is docked right and holds the Save and Exit buttons.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpHeader;
		private System.Windows.Forms.Panel panKeys;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
        
      
        /// <summary>
        /// This initializer runs before the constructor body, which then overwrites the value with
        /// the JK argument.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
		/// <summary>
		/// -1 means no warehouse was passed; otherwise Slowniki preselects it in both the source
		/// and the destination warehouse combos.
		/// </summary>
		private int _NrMag = -1;
        /// <summary>
        /// Preselected source document code, used only outside invoice mode; -1 means none.
        /// </summary>
        private int _KodDok = -1;
        /// <summary>
        /// Preselected source invoice type, used only in modes 3 and 13; an empty string means
        /// none. The destination type is never preselected.
        /// </summary>
        private string _TypFakt = String.Empty;
		/// <summary>
		/// Stays -1 until a save succeeds and the follow-up query returns a row, so callers must
		/// treat -1 as "no id known".
		/// </summary>
		private int _IDPoz = -1;
        /// <summary>
        /// Types 3 and 13 work with invoice types (string keys); every other value works with
        /// numeric document codes per warehouse. The Leave handlers reload document codes only for
        /// 4 and 14.
        /// </summary>
        private byte _Typ = 0;
		private ErrorProvider errorProv;
		private ToolTip toolTip;
		/// <summary>
		/// Source-side tables. dtTypF holds either invoice types or, in document mode, the codes of
		/// the current source warehouse, and KodDokS replaces it on each call.
		/// </summary>
		private System.Data.DataTable dtMag;
		private System.Data.DataTable dtTypF;
		private GroupBox groupBox2;
        private norneVia.gnComboBoxCtrlEx cbMagS;
        private Label label10;
		private GroupBox groupBox1;
		private Label label2;
		private norneVia.gnComboBoxCtrlEx cbTypS;
		private Label lTypF;
		/// <summary>
		/// Destination-side counterparts of dtMag and dtTypF, kept as separate tables so the
		/// destination combos bind independently.
		/// </summary>
		private System.Data.DataTable dtMag1;
		private System.Data.DataTable dtTypF1;
        private GroupBox groupBox3;
        private norneVia.gnComboBoxCtrlEx cbTypD;
        private Label lTypF1;
        private norneVia.gnComboBoxCtrlEx cbMagD;
        private Label label3;
        /// <summary>
        /// Group shift entered as digits only, at most 30 characters and starting at "0"; SaveData
        /// sends it as the last procedure argument.
        /// </summary>
        private norneVia.gnTextBoxCtrl tbLp;
        //
        public F_TransObrotAlg_AddK(short JK, int NrMag, int KodDok, string TypFakt, byte Typ)
        {
            InitializeComponent();
            //
            _JK = JK;
            // The arguments are only stored here; nothing is loaded or preselected until Slowniki
            // runs from the Shown handler.
            _NrMag = NrMag;
            _KodDok = KodDok;
            _TypFakt = TypFakt;
            _Typ = Typ;
        }
		//
        public int CurrID
        {
            // Read it only after the dialog returned OK. Otherwise it is -1.
            get { return _IDPoz; }
        }

		/// <summary>
		/// Fills the combos from the dictionary tables and preselects the values passed to the
		/// constructor. It runs from Shown, so the lists are rebuilt whenever the form is shown.
		/// </summary>
		private void Slowniki()
		{
			// Source and destination use separate DataTables. Bound to one shared table, the two
			// combos would share a CurrencyManager, and picking in one would move the other.
			dtMag = new System.Data.DataTable();
            // The display text joins the number and the name, so warehouse 5 shows as "5 -"
            // followed by its name, while the bound value stays the number 5.
            CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, Napis=convert(varchar(10),Nr_Mag)+' -' +Nazwa FROM tslMagazyn ORDER BY Nr_Mag", out dtMag);

			cbMagS.DisplayMember = "Napis";
			cbMagS.ValueMember = "Nr_Mag";
			cbMagS.DataSource = dtMag;
			// Binding a data source selects the first row; clearing it leaves the combo empty
			// unless a preselection follows.
			cbMagS.SelectedItem = null;

			dtMag1 = new System.Data.DataTable();
            CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, Napis=convert(varchar(10),Nr_Mag)+' -' +Nazwa FROM tslMagazyn ORDER BY Nr_Mag", out dtMag1);

			cbMagD.DisplayMember = "Napis";
			cbMagD.ValueMember = "Nr_Mag";
			cbMagD.DataSource = dtMag1;
			cbMagD.SelectedItem = null;
            //
            if (_NrMag != -1)
            {
                // If the number is not in the list, SelectedValue finds no row and SelectedItem
                // stays null.
                cbMagS.SelectedValue = _NrMag;
                cbMagD.SelectedValue = _NrMag;
                //
                if (cbMagS.SelectedItem == null)
                {
                    // The number is kept as typed text so that SaveData and KodDokS, which parse
                    // the text when no item is selected, still read it. Only the source combo is
                    // checked because both lists come from the same query.
                    cbMagS.Text = _NrMag.ToString();
                    cbMagD.Text = _NrMag.ToString();
                }
            }
            // In invoice mode the destination list holds every invoice type. The destination is
            // not preselected, so the user must choose it.
            if ((_Typ == 3) || (_Typ == 13))
            {
                // The Typ column is the string key; Napis shows it followed by " - " and the name.
                dtTypF = new System.Data.DataTable();
                CommonInfo.OpenSQLDataTable("SELECT Typ,Napis=Typ+' - '+Nazwa FROM dbo.Fn_TypyDokSprz()", out dtTypF);

                cbTypS.DisplayMember = "Napis";
                cbTypS.ValueMember = "Typ";
                cbTypS.DataSource = dtTypF;
                cbTypS.SelectedItem = null;

                dtTypF1 = new System.Data.DataTable();
                CommonInfo.OpenSQLDataTable("SELECT Typ,Napis=Typ+' - '+Nazwa FROM dbo.Fn_TypyDokSprz()", out dtTypF1);

                cbTypD.DisplayMember = "Napis";
                cbTypD.ValueMember = "Typ";
                cbTypD.DataSource = dtTypF1;
                cbTypD.SelectedItem = null;
                //
                if (_TypFakt != String.Empty)
                {
                    cbTypS.SelectedValue = _TypFakt;
                    //
                    if (cbTypS.SelectedItem == null)
                    {
                        // As with the warehouse, an invoice type absent from the list survives as
                        // text for the parsing fallback in SaveData.
                        cbTypS.Text = _TypFakt;
                    }
                }
            }
            else
            {
                // In document mode the labels switch to "document code", and the code lists depend
                // on the chosen warehouse.
                lTypF.Text = "Kod dokumentu";
                lTypF1.Text = "Kod dokumentu";
                // This must run after cbMagS is set, because KodDokS reads the warehouse from the
                // combo to filter tslKodyDok.
                KodDokS();
                //
                if (_KodDok != -1)
                {
                    cbTypS.SelectedValue = _KodDok;
                    //
                    if (cbTypS.SelectedItem == null)
                    {
                        // A code not found in the loaded list is kept as text; SaveData parses it
                        // back with Convert.ToInt32.
                        cbTypS.Text = _KodDok.ToString();
                    }
                }
                // The destination codes load last, after cbMagD has been preselected to the same
                // warehouse as the source.
                KodDokD();
            }
		}

		//


		private void SaveData()
		{
            // -1 and the empty string mark a value as not given; each of them is sent to the
            // procedure as Null.
            int NrMagS = -1;
            int KodDokS = -1;
            string TypFaktS = string.Empty;

            int NrMagD = -1;
            int KodDokD = -1;
            string TypFaktD = string.Empty;

            // The group number shift. Empty or unparsable text gives 0, which means no shift. tbLp
            // accepts digits only, but 30 digits can overflow Int32, and that also falls back to
            // 0.
            int Lp = 0;
			if (tbLp.Text.Length > 0)
			{
				try
				{
					Lp = Convert.ToInt32(tbLp.Text);
				}
				catch
				{
					Lp = 0;
				}
			}
			// Each combo is read the same way: a selected item gives its bound value, otherwise
			// the typed text is parsed. For example, typed "12" gives 12, while "12 -" cannot be
			// parsed and leaves -1.
			if (cbMagS.Text.Length > 0)
			{
				if (cbMagS.SelectedItem != null)
				{
					NrMagS = Convert.ToInt32(cbMagS.SelectedValue);
				}
				else
				{
					try
					{
						NrMagS = Convert.ToInt32(cbMagS.Text);
					}
					catch
					{
						NrMagS = -1;
					}
				}
			}
			// A destination is read only when a source exists. If the source warehouse is missing,
			// the destination text is cleared and NrMagD stays -1.
			if (NrMagS == -1)
			{
				cbMagD.Text = "";
			}
			else if (cbMagD.Text.Length > 0)
			{
				if (cbMagD.SelectedItem != null)
				{
					NrMagD = Convert.ToInt32(cbMagD.SelectedValue);
				}
				else
				{
					try
					{
						NrMagD = Convert.ToInt32(cbMagD.Text);
					}
					catch
					{
						NrMagD = -1;
					}
				}
			}
            if ((_Typ == 3) || (_Typ == 13))
            {
                if (cbTypS.Text.Length > 0)
                {
                    if (cbTypS.SelectedItem != null)
                    {
                        TypFaktS = (string)cbTypS.SelectedValue;
                    }
                    else
                    {
                        try
                        {
                            TypFaktS = cbTypS.Text;
                        }
                        catch
                        {
                            TypFaktS = String.Empty;
                        }
                    }
                }
                // Same rule for invoice types: no source type means no destination type.
                if (TypFaktS == String.Empty)
                {
                    cbTypD.Text = "";
                }
                else if (cbTypD.Text.Length > 0)
                {
                    if (cbTypD.SelectedItem != null)
                    {
                        TypFaktD = (string)cbTypD.SelectedValue;
                    }
                    else
                    {
                        try
                        {
                            TypFaktD = cbTypD.Text;
                        }
                        catch
                        {
                            TypFaktD = String.Empty;
                        }
                    }
                }
            }
            else
            {
                // In document mode the code combo is read as a number with the same
                // selected-item-then-text rule.
                if (cbTypS.Text.Length > 0)
                {
                    if (cbTypS.SelectedItem != null)
                    {
                        KodDokS = Convert.ToInt32(cbTypS.SelectedValue);
                    }
                    else
                    {
                        try
                        {
                            KodDokS = Convert.ToInt32(cbTypS.Text);
                        }
                        catch
                        {
                            KodDokS = -1;
                        }
                    }
                }
                // With no source code, the destination code text is cleared and KodDokD stays -1,
                // matching the warehouse and invoice-type rules above.
                if (KodDokS == -1)
                {
                    cbTypD.Text = "";
                }
                else if (cbTypD.Text.Length > 0)
                {
                    if (cbTypD.SelectedItem != null)
                    {
                        KodDokD = Convert.ToInt32(cbTypD.SelectedValue);
                    }
                    else
                    {
                        try
                        {
                            KodDokD = Convert.ToInt32(cbTypD.Text);
                        }
                        catch
                        {
                            KodDokD = -1;
                        }
                    }
                }
            }
			// At least one source key must be given. Missing destination values are still sent as
			// Null.
			if ((NrMagS == -1) && (KodDokS == -1) && (TypFaktS == String.Empty))
			{
				// One key is enough: with only source warehouse 5 filled, the call gets 5 and Null
				// for both the source code and the source type.
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Returning here leaves the dialog open and DialogResult unchanged, so the user
				// can fill the fields and save again.
				return;
			}
			//

			try
			{
                // Parameter order: JK, source warehouse, source code, source type, destination
                // warehouse, destination code, destination type, Typ, shift. Only the quoted
                // string values have their apostrophes doubled.
                CommonInfo.ExecuteNonQuerySQL(
                    string.Format("EXEC fk_TransObrot_alg_k {0},{1},{2},{3},{4},{5},{6},{7},{8}",
                    _JK, 
                    NrMagS == -1? "Null" : NrMagS.ToString(), 
                    KodDokS == -1 ? "Null" : KodDokS.ToString(), 
                    TypFaktS == string.Empty ? "Null" : "'" + TypFaktS.Replace("'", "''") + "'", 
                    NrMagD == -1 ? "Null" : NrMagD.ToString(), 
                    KodDokD == -1 ? "Null" : KodDokD.ToString(),
                    TypFaktD == string.Empty ? "Null" : "'" + TypFaktD.Replace("'", "''") + "'", _Typ, Lp));
                //
                DataTable dtSql = new DataTable();
                // The new ID is taken as the highest ID for this JK and Typ, not returned by the
                // procedure. A record inserted at the same moment by another session could be
                // picked instead.
                CommonInfo.OpenSQLDataTable(String.Format("SELECT Top 1 ID FROM fktTransObrot_alg WHERE (JK={0}) AND (Typ={1}) ORDER BY ID Desc", _JK, _Typ), out dtSql);
				//
				if (dtSql.Rows.Count > 0)
				{
                    // With no matching row the dialog still closes with OK, and CurrID keeps its
                    // previous value, which is -1 unless an earlier save on this instance set it.
                    _IDPoz = Convert.ToInt32(dtSql.Rows[0]["ID"]);
				}
				// Callers check for OK; closing any other way, including btnExit with its Cancel
				// DialogResult, reports Cancel.
				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}
			catch(System.Data.SqlClient.SqlException ex)
            {
                // SQL errors keep the dialog open so the user can correct the input. Other
                // exception types are not caught here.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
		}


        //
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// The Save button and the Save accelerator in the KeyDown handler both end in
			// SaveData.
			SaveData();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// btnExit does not cause validation and is the form's CancelButton, so both Esc and
			// this button close the form even while a control would fail validation.
			Close();
		}

        private void F_TransObrotAlg_AddK_Load(object sender, System.EventArgs e)
		{
			Slowniki();
		}

		/// <summary>
		/// KeyPreview is on, so registered accelerator keys reach this handler before the focused
		/// control does. Marking the key as handled stops further processing only for registered
		/// keys.
		/// </summary>
		private void F_TransObrotAlg_AddK_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Starts unhandled so that keys which are not registered accelerators reach the
			// focused control normally.
			e.Handled = false;
			// check to see if this KeyCode has been entered in the accelerator HashTable
			AcceleratorKey lookupKey = new AcceleratorKey(e.KeyData);
			Accelerators accel = Accelerators.Unspecified;
			if (Parametry.accelHash.ContainsKey(lookupKey))
			{
				accel = (Accelerators)(Parametry.accelHash[e.KeyData]);
				switch (accel)
				{
					// Exit and Save do what the two buttons do; Search and any other registered
					// key do nothing here, but they are still marked handled below.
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
				// this was a registered accelerator, so we don't want to pass the keystroke on to other event handlers
				e.Handled = true;
			}
		}

		private void F_TransObrotAlg_AddK_Shown(object sender, System.EventArgs e)
		{
            // Uses the same test for modes 3 and 13 as Slowniki and SaveData, so the title, the
            // labels and the parsing agree on the mode.
            if ((_Typ == 3) || (_Typ == 13))
            {
                this.Text = "Algorytmy transmisji - Faktury -  kopiowanie";
            }
            else
            {
                this.Text = "Algorytmy transmisji - Dokumenty magazynowe -  kopiowanie";
            }
			// Slowniki runs here, after the title has been set. The Load handler that also calls
			// it is not attached in InitializeComponent.
			Slowniki();
			// Focus is wrapped because a failure here should not stop the dialog from opening.
			try
			{
				// Puts the cursor in the source warehouse combo, the first field of the source
				// group.
				cbMagS.Focus();
			}
			catch
			{}
		}
		private void cbMag_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError((Control)cbMagS, string.Empty);
		}
		private void cbMag_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

        private void cbTypD_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError((Control)cbTypD, string.Empty);
        }

        /// <summary>
        /// cbTypD_Validating and cbTypD_Validated are not attached in InitializeComponent, so the
        /// destination type is not validated while typing.
        /// </summary>
        private void cbTypD_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (cbTypD.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError((Control)cbTypD, "Pole musi być wypełnione");
                return;
            }
        }
        //
        private void KodDokS()
        {
            // Rebuilds the source code list for the warehouse currently in cbMagS and tries to
            // keep the code chosen before. Both values are read before rebinding, because
            // rebinding clears the selection.
            int MagS = -1;
            int KodDokS = -1;
            //
            if (cbMagS.Text.Length > 0)
            {
                if (cbMagS.SelectedItem != null)
                {
                    MagS = Convert.ToInt32(cbMagS.SelectedValue);
                }
                else
                {
                    try
                    {
                        MagS = Convert.ToInt32(cbMagS.Text);
                    }
                    catch
                    {
                        MagS = -1;
                    }
                }
            }
            //
            if (cbTypS.Text.Length > 0)
            {
                if (cbTypS.SelectedItem != null)
                {
                    KodDokS = Convert.ToInt32(cbTypS.SelectedValue);
                }
                else
                {
                    try
                    {
                        KodDokS = Convert.ToInt32(cbTypS.Text);
                    }
                    catch
                    {
                        KodDokS = -1;
                    }
                }
            }
            // dtTypF is replaced before the warehouse check. When MagS is -1, the combo stays
            // bound to the previous table.
            dtTypF = new System.Data.DataTable();
            if (MagS > -1)
            {
                CommonInfo.OpenSQLDataTable(
                    string.Format("SELECT KodDok, Napis=Convert(varchar(3),KodDok)+' - '+Nazwa, Nr_Mag FROM tslKodyDok " +
                    " WHERE Nr_Mag = {0} ORDER BY KodDok", 
                    MagS), 
                    out dtTypF);

                cbTypS.DisplayMember = "Napis";
                cbTypS.ValueMember = "KodDok";
                cbTypS.DataSource = dtTypF;
                cbTypS.SelectedItem = null;
                //
                if (KodDokS > -1)
                {
                    // Restores the earlier code if the new warehouse lists it. For example, code
                    // 10 stays selected when moving from warehouse 1 to 2 only if warehouse 2 also
                    // has code 10; otherwise no item is selected.
                    cbTypS.SelectedValue = KodDokS;
                }
                //
                if (cbTypS.Text.Length == 0)
                {
                    cbTypS.SelectedItem = null;
                }
            }
        }


        //
        private void KodDokD()
        {
            // Mirrors KodDokS for cbMagD and cbTypD, rebinding cbTypD to a fresh dtTypF1; when the
            // destination warehouse cannot be read, cbTypD keeps its previous list.
            int MagD = -1;
            int KodDokD = -1;
            //
            if (cbMagD.Text.Length > 0)
            {
                if (cbMagD.SelectedItem != null)
                {
                    MagD = Convert.ToInt32(cbMagD.SelectedValue);
                }
                else
                {
                    try
                    {
                        MagD = Convert.ToInt32(cbMagD.Text);
                    }
                    catch
                    {
                        MagD = -1;
                    }
                }
            }
            //
            if (cbTypD.Text.Length > 0)
            {
                if (cbTypD.SelectedItem != null)
                {
                    KodDokD = Convert.ToInt32(cbTypD.SelectedValue);
                }
                else
                {
                    try
                    {
                        KodDokD = Convert.ToInt32(cbTypD.Text);
                    }
                    catch
                    {
                        KodDokD = -1;
                    }
                }
            }
            dtTypF1 = new System.Data.DataTable();
            if (MagD > -1)
            {
                CommonInfo.OpenSQLDataTable(
                    string.Format("SELECT KodDok, Napis=Convert(varchar(3),KodDok)+' - '+Nazwa, Nr_Mag FROM tslKodyDok " +
                    " WHERE Nr_Mag = {0} ORDER BY KodDok", MagD), 
                    out dtTypF1);

                cbTypD.DisplayMember = "Napis";
                cbTypD.ValueMember = "KodDok";
                cbTypD.DataSource = dtTypF1;
                cbTypD.SelectedItem = null;
                //
                if (KodDokD > -1)
                {
                    cbTypD.SelectedValue = KodDokD;
                }
                if (cbTypD.Text.Length == 0)
                {
                    cbTypD.SelectedItem = null;
                }
            }
        }


        //
        private void cbMagS_Leave(object sender, EventArgs e)
        {
            // Modes 4 and 14 refresh the source codes each time focus leaves the warehouse combo;
            // in other document modes the list stays as Slowniki loaded it.
            if ((_Typ == 4) || (_Typ == 14))
            {
                KodDokS();
            }
        }

        /// <summary>
        /// Same refresh for the destination pair, so a destination warehouse chosen after Shown
        /// gets its own code list in modes 4 and 14.
        /// </summary>
        private void cbMagD_Leave(object sender, EventArgs e)
        {
            if ((_Typ == 4) || (_Typ == 14))
            {
                KodDokD();
            }
        }

        #region Kod generowany przez Projektanta formularzy Windows Form

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// disposing is true for an explicit Dispose call; only then are the managed components
			// released.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransObrotAlg_AddK));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbTypS = new norneVia.gnComboBoxCtrlEx();
            this.lTypF = new System.Windows.Forms.Label();
            this.cbMagS = new norneVia.gnComboBoxCtrlEx();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbTypD = new norneVia.gnComboBoxCtrlEx();
            this.lTypF1 = new System.Windows.Forms.Label();
            this.cbMagD = new norneVia.gnComboBoxCtrlEx();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbLp = new norneVia.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.flpHeader.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.groupBox2);
            this.flpHeader.Controls.Add(this.groupBox3);
            this.flpHeader.Controls.Add(this.groupBox1);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(795, 242);
            this.flpHeader.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbTypS);
            this.groupBox2.Controls.Add(this.lTypF);
            this.groupBox2.Controls.Add(this.cbMagS);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(1, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(764, 89);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "  Skąd ";
            // 
            // cbTypS
            // 
            this.cbTypS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypS.DisplayMemberColList = new string[0];
            this.cbTypS.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypS.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypS.FormattingEnabled = true;
            this.cbTypS.Location = new System.Drawing.Point(177, 52);
            this.cbTypS.Name = "cbTypS";
            this.cbTypS.Size = new System.Drawing.Size(545, 24);
            this.cbTypS.TabIndex = 3;
            // 
            // lTypF
            // 
            this.lTypF.AutoSize = true;
            this.lTypF.Location = new System.Drawing.Point(60, 55);
            this.lTypF.Name = "lTypF";
            this.lTypF.Size = new System.Drawing.Size(79, 17);
            this.lTypF.TabIndex = 2;
            this.lTypF.Text = "Typ faktury";
            // 
            // cbMagS
            // 
            this.cbMagS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMagS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMagS.DisplayMemberColList = new string[0];
            this.cbMagS.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMagS.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMagS.FormattingEnabled = true;
            this.cbMagS.Location = new System.Drawing.Point(177, 22);
            this.cbMagS.Name = "cbMagS";
            this.cbMagS.Size = new System.Drawing.Size(545, 24);
            this.cbMagS.TabIndex = 1;
            this.cbMagS.Leave += new System.EventHandler(this.cbMagS_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(60, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Magazyn";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbTypD);
            this.groupBox3.Controls.Add(this.lTypF1);
            this.groupBox3.Controls.Add(this.cbMagD);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(1, 89);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(764, 89);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "  Dokąd ";
            // 
            // cbTypD
            // 
            this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypD.DisplayMemberColList = new string[0];
            this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypD.FormattingEnabled = true;
            this.cbTypD.Location = new System.Drawing.Point(177, 52);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new System.Drawing.Size(545, 24);
            this.cbTypD.TabIndex = 3;
            // 
            // lTypF1
            // 
            this.lTypF1.AutoSize = true;
            this.lTypF1.Location = new System.Drawing.Point(60, 55);
            this.lTypF1.Name = "lTypF1";
            this.lTypF1.Size = new System.Drawing.Size(79, 17);
            this.lTypF1.TabIndex = 2;
            this.lTypF1.Text = "Typ faktury";
            // 
            // cbMagD
            // 
            this.cbMagD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMagD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMagD.DisplayMemberColList = new string[0];
            this.cbMagD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMagD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMagD.FormattingEnabled = true;
            this.cbMagD.Location = new System.Drawing.Point(177, 22);
            this.cbMagD.Name = "cbMagD";
            this.cbMagD.Size = new System.Drawing.Size(545, 24);
            this.cbMagD.TabIndex = 1;
            this.cbMagD.Leave += new System.EventHandler(this.cbMagD_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(60, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Magazyn";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbLp);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(1, 178);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(764, 51);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // tbLp
            // 
            this.tbLp.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbLp.Location = new System.Drawing.Point(345, 14);
            this.tbLp.MaxLength = 30;
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(48, 23);
            this.tbLp.TabIndex = 4;
            this.tbLp.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(292, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Powiększać grupy algorytmów o podna liczbę";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(795, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(115, 242);
            this.panKeys.TabIndex = 0;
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
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_TransObrotAlg_AddK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(910, 242);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransObrotAlg_AddK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Algorytmy transmisji -  dodawanie/edycja pozycji";
            this.Shown += new System.EventHandler(this.F_TransObrotAlg_AddK_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransObrotAlg_AddK_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
