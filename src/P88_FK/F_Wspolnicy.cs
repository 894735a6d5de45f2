/*
 * Shows the fktWspolnicy rows for the current JK context in a read-only grid, with country,
 * voivodeship and gmina names joined in from lookup tables. LoadData builds a new DataTable,
 * BindingSource and SqlDataAdapter each time and rebinds the grid and navigator to them. Add and
 * edit open F_Wspolnicy_Add as a modal dialog and then reload. Delete removes the current row, and
 * SaveData pushes that deletion through the adapter. The first load runs on Shown, after saved
 * form settings are applied, and FormClosed stores the settings again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using lanroVio;

namespace P88_FK
{
	public class F_Wspolnicy : System.Windows.Forms.Form
	{
		private SqlDataAdapter da;
	    /// <summary>
	    /// Read once when the form is constructed and narrowed to Int16. It filters the select,
	    /// limits the delete and is passed to the dialog.
	    /// </summary>
	    private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Replaced by LoadData on every load, so any reference taken before a reload points at the
        /// old, unbound source.
        /// </summary>
        private BindingSource bs = new BindingSource();
      	private DataTable dt = new DataTable();

		private FormSettingStore frmSettings;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.BindingNavigator bindingNavi;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
		private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
		private System.Windows.Forms.ToolStripSeparator sep1;
		private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
		private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
		private System.Windows.Forms.ToolStripSeparator sep2;
		private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator sep3;
		private System.Windows.Forms.ToolStripButton btnAdd;
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.ToolStripSeparator sep4;
		private System.Windows.Forms.ToolStripButton btnExportToCSV;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.ToolStripSeparator sep6;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.Panel panTopInfo;
		private System.Windows.Forms.Label lblWindowsInfo;
		private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNr;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcProcentU;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwisko;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcImie;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcImieDrugie;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNIP;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcPesel;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataUrodzenia;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiejscceUrodzenia;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcObywatelstwo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcKraj;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcWojewodztwo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcPowiat;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcGmina;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcKod_Pocztowy;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcPoczta;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcUlica;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDomu;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrLokalu;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcTelefon;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcE_MAIL;
	
		/// <summary>
		/// AutoGenerateColumns is off, so only the designer columns appear, each bound by its
		/// DataPropertyName.
		/// </summary>
		public F_Wspolnicy()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            //
            // Binduj dane do DataGrid
            //
            dgMain.DataSource = bs;
            //
            // Konstruktor Forma
            //
            dgMain.AutoGenerateColumns = false;
			CommonInfo.DataGridDoubleBuffered(dgMain, true);

            //
            // Wyrównaj do prawej nagłówki cyfrowe 
            //
            dgcNr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcProcentU.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			
			//
            // Wyrównaj do środka datę urodzenia
            //
			dgcDataUrodzenia.HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleCenter;

			//
            // Settings odczyt
            //
            frmSettings=new FormSettingStore(this.Name);
 		}



        private void AddEdit(bool addNew)
        {
            // When the rights check returns true, only adding is refused here. Editing continues.
            if (CommonInfo.LoginHasAppsRights("F",true,false) && addNew)
                return;

			// Stays -1 in add mode. The dialog receives it together with _JK.
			Int16 Nr = -1;
			DataRowView r = (DataRowView)bs.Current;
			if (!addNew)
			{
				if (r == null)  return;
				// This is an unboxing cast, so it throws unless the Nr column arrives as Int16
				// (smallint).
				Nr = (Int16)r["Nr"];
			}

			using(F_Wspolnicy_Add f = new F_Wspolnicy_Add(_JK,Nr))
			{
                // Only OK reloads, and then the grid reselects the number the dialog reports in
                // CurrNr. Cancel leaves the current data untouched.
                if (f.ShowDialog() == DialogResult.OK)
					LoadData(f.CurrNr);
			}
        }


		private void DeleteIt()
        {
            // The same rights check as in AddEdit, so a login refused adding is also refused
            // deleting.
            if (CommonInfo.LoginHasAppsRights("F",true,false))
                return;

			if (bs.Current == null) return;

			if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?","Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Removing through the BindingSource marks the DataTable row as deleted. SaveData
				// then sends it to the adapter's DeleteCommand.
				bs.RemoveCurrent();
				SaveData();
			}
		}


		private void RefreshIt()
        {
            // -1 is used when nothing is selected. LoadData only repositions for numbers above
            // zero.
            int nr = -1;
			if(bs.Current != null)
				nr = Convert.ToInt32(((DataRowView)bs.Current)["Nr"]);
            LoadData(nr);
        }


		public void LoadData(int Nr)
		{
			// The grid stays hidden while its data source is swapped and becomes visible again
			// once rebinding is done.
			dgMain.Visible = false;

            F_ProgressForm ProgressForm=new F_ProgressForm();
            ProgressForm.InfoMsg = "Ładuję dane..";
            ProgressForm.HideProgressBar=true;
            ProgressForm.Show();
            // Lets the progress form paint before the synchronous Fill blocks the UI thread.
            Application.DoEvents();					

			// Fresh objects on each call. If the query throws, the grid is still rebound, but to
			// an empty BindingSource.
			bs = new BindingSource();
			dt = new DataTable();
			try
			{
                // The LEFT joins keep rows with no lookup match; Kraj, Wojewodztwo or Gmina are
                // then null. Gmina is matched on g.Symbol, not on an ID column.
                var strSQLQuery = $@"SELECT ws.*, Kraj=k.Nazwa, Wojewodztwo=w.Nazwa,Gmina=g.Nazwa
                    FROM fktWspolnicy ws
                    LEFT OUTER JOIN tslKraje k ON ws.IDKraju=k.IDKraju
                    LEFT OUTER JOIN fksWojewodztwa w ON ws.IDWojewodztwa=w.IDWojewodztwa
                    LEFT OUTER JOIN tslGminy g ON ws.IDGminy=g.Symbol
                    WHERE ws.JK={_JK} ORDER BY ws.Nr";

                SqlCommand SelectCommand = new SqlCommand(strSQLQuery, CommonInfo.Conn);
				da = new SqlDataAdapter(SelectCommand);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey; // Uzupelnia schemat o klucz podstawowy


                // The adapter gets only a DeleteCommand. The form pushes nothing but deletions;
                // inserts and edits happen inside the dialog.
                SqlCommand DeleteCommand = new SqlCommand($"DELETE FROM fktWspolnicy WHERE (JK={_JK}) AND (Nr=@Nr)", CommonInfo.Conn);

                string columnName = "Nr";
                // The parameter is mapped to the Nr column, so each deleted row supplies its own
                // number when da.Update runs.
                DeleteCommand.Parameters.Add(new SqlParameter("@" + columnName, System.Data.SqlDbType.Int));
                DeleteCommand.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                DeleteCommand.Parameters["@" + columnName].SourceColumn = columnName;

                da.DeleteCommand = DeleteCommand;
				// Fill opens and closes the connection itself if it is closed.
				da.Fill(dt);
				bs.DataSource = dt;
			}
			catch(SqlException err)
			{
				MessageBox.Show(err.Message,"Błąd",MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			ProgressForm.Close();
			this.Enabled = true;

			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
			dgMain.Visible = true;

            //
            // Znajdź Id na pozycji
            //
            if (Nr > 0)
            {
                // Find returns -1 when the number is no longer among the reloaded rows. In that
                // case the position stays on the first row.
                int Position = bs.Find("Nr", Nr);
                if (Position >= 0)
                    bs.Position = Position;

                // Scrolls so the selected row is the first one visible.
                dgMain.FirstDisplayedCell = dgMain.CurrentCell;
            }
            //
            //Jezeli istnieja pozycje na liscie to ....
            //
			if (dgMain.Rows.Count > 0)
				dgMain.Focus();
		}


		public void SaveData()
		{
			// If validation fails, nothing is sent to the database. The reload below still
			// rebuilds dt from the server, so a row removed by DeleteIt reappears.
			if (this.Validate())
			{
				bs.EndEdit();
				// da and dt come from the same LoadData call, so the adapter updates the table it
				// filled.
				da.Update(dt);
			}
			// Reloads with -1, so selection returns to the first row after a save.
			LoadData(-1);									// Przeładuj dane
		}

        #region Events

        #region Grid


        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteIt();
        }

        private void btnExportToCSV_Click(object sender, System.EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			RefreshIt();
		}

		private void dgMain_DoubleClick(object sender, System.EventArgs e)
		{
			AddEdit(false);
		}

		private void F_Wspolnicy_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Stored under the form Name passed to FormSettingStore in the constructor.
			frmSettings.SaveSettings(this);
		}

		private void F_Wspolnicy_Shown(object sender, System.EventArgs e)
		{
            // Disables all three editing buttons. Double-click and keyboard shortcuts still call
            // AddEdit and DeleteIt, which run their own rights checks.
            if (CommonInfo.LoginHasAppsRights("F", true, false))
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
			// Settings are applied before the first LoadData, so the restored layout is in place
			// when the data arrives.
			frmSettings.ApplySettings(this);
			LoadData(-1);
		}

		private void F_Wspolnicy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;

			// Skróty klawiaturowe dostępne we wszystkich formularzach
			AcceleratorKey key = new AcceleratorKey(e.KeyData);
			Accelerators strCmdText = Accelerators.Unspecified;

			// Any key found in the shared accelerator table is marked handled, including Filter
			// and Search, which do nothing on this form.
			if (Parametry.accelHash.ContainsKey(key))
			{
				strCmdText = (Accelerators)Parametry.accelHash[e.KeyData];
				switch (strCmdText)
				{
					case Accelerators.Exit:
						this.Close();
						break;
					case Accelerators.Insert:
						AddEdit(true);
						break;
					case Accelerators.Edit:
						AddEdit(false);
						break;
					case Accelerators.Delete:
						DeleteIt();
						break;
					case Accelerators.Refresh:
						RefreshIt();
						break;
					case Accelerators.Filter:
						break;
					case Accelerators.Search:
						break;
				}
				e.Handled = true;
			}
		}
        #endregion
        #endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components exists only once InitializeComponent has run, hence the null check.
			if (disposing && components != null)
			{
				components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Wspolnicy));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
			this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
			this.sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
			this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
			this.sep2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.sep3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnAdd = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.sep4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.panTopInfo = new System.Windows.Forms.Panel();
			this.lblWindowsInfo = new System.Windows.Forms.Label();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.dgcNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcProcentU = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNazwisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcImie = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcImieDrugie = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcPesel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcDataUrodzenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcMiejscceUrodzenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcObywatelstwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKraj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcWojewodztwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcPowiat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcGmina = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKod_Pocztowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcPoczta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNrDomu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNrLokalu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcTelefon = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcE_MAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			this.panTopInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// bindingNavi
			// 
			this.bindingNavi.AddNewItem = null;
			this.bindingNavi.CountItem = this.bindingNavigatorCount;
			this.bindingNavi.DeleteItem = null;
			this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						 this.bindingNaviMoveFirst,
																						 this.sep1,
																						 this.bindingNaviMovePrevious,
																						 this.bindingNaviPosition,
																						 this.bindingNavigatorCount,
																						 this.sep2,
																						 this.bindingNaviMoveNext,
																						 this.bindingNavigatorMoveLastItem,
																						 this.sep3,
																						 this.btnAdd,
																						 this.btnEdit,
																						 this.btnDelete,
																						 this.sep4,
																						 this.btnExportToCSV,
																						 this.toolStripSeparator1,
																						 this.btnExit,
																						 this.sep6,
																						 this.btnRefresh});
			this.bindingNavi.Location = new System.Drawing.Point(0, 42);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new System.Drawing.Size(1137, 25);
			this.bindingNavi.TabIndex = 1;
			this.bindingNavi.Text = "Nawigacja";
			// 
			// bindingNavigatorCount
			// 
			this.bindingNavigatorCount.Name = "bindingNavigatorCount";
			this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
			this.bindingNavigatorCount.Text = "z {0}";
			this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			// 
			// bindingNaviMoveFirst
			// 
			this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
			this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
			this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
			// 
			// sep1
			// 
			this.sep1.Name = "sep1";
			this.sep1.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNaviMovePrevious
			// 
			this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
			this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
			this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
			// 
			// bindingNaviPosition
			// 
			this.bindingNaviPosition.AccessibleName = "Position";
			this.bindingNaviPosition.AutoSize = false;
			this.bindingNaviPosition.Name = "bindingNaviPosition";
			this.bindingNaviPosition.Size = new System.Drawing.Size(67, 23);
			this.bindingNaviPosition.Text = "0";
			this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
			// 
			// sep2
			// 
			this.sep2.Name = "sep2";
			this.sep2.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNaviMoveNext
			// 
			this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
			this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveNext.Text = "Następny rekord";
			this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
			// 
			// sep3
			// 
			this.sep3.Name = "sep3";
			this.sep3.Size = new System.Drawing.Size(6, 25);
			// 
			// btnAdd
			// 
			this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.RightToLeftAutoMirrorImage = true;
			this.btnAdd.Size = new System.Drawing.Size(23, 22);
			this.btnAdd.Text = "Dodaj nowy";
			this.btnAdd.ToolTipText = "Dodaj nowy";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(23, 22);
			this.btnEdit.Text = "Edycja pozycji";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.RightToLeftAutoMirrorImage = true;
			this.btnDelete.Size = new System.Drawing.Size(23, 22);
			this.btnDelete.Text = "Usuń";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// sep4
			// 
			this.sep4.Name = "sep4";
			this.sep4.Size = new System.Drawing.Size(6, 25);
			// 
			// btnExportToCSV
			// 
			this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
			this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportToCSV.Name = "btnExportToCSV";
			this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
			this.btnExportToCSV.Text = "Eksportuj dane do CSV";
			this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnExit
			// 
			this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(23, 22);
			this.btnExit.Text = "Zamknij okno";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// sep6
			// 
			this.sep6.Name = "sep6";
			this.sep6.Size = new System.Drawing.Size(6, 25);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(23, 22);
			this.btnRefresh.Text = "Odśwież";
			this.btnRefresh.ToolTipText = "F6 - Odśwież";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
																							this.dgcNr,
																							this.dgcProcentU,
																							this.dgcNazwisko,
																							this.dgcImie,
																							this.dgcImieDrugie,
																							this.dgcNIP,
																							this.dgcPesel,
																							this.dgcDataUrodzenia,
																							this.dgcMiejscceUrodzenia,
																							this.dgcObywatelstwo,
																							this.dgcKraj,
																							this.dgcWojewodztwo,
																							this.dgcPowiat,
																							this.dgcGmina,
																							this.dgcKod_Pocztowy,
																							this.dgcPoczta,
																							this.dgcMiasto,
																							this.dgcUlica,
																							this.dgcNrDomu,
																							this.dgcNrLokalu,
																							this.dgcTelefon,
																							this.dgcE_MAIL});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 67);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgMain.Size = new System.Drawing.Size(1137, 414);
			this.dgMain.StandardTab = true;
			this.dgMain.TabIndex = 2;
			this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
			// 
			// panTopInfo
			// 
			this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
			this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panTopInfo.Controls.Add(this.lblWindowsInfo);
			this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTopInfo.Location = new System.Drawing.Point(0, 0);
			this.panTopInfo.Name = "panTopInfo";
			this.panTopInfo.Size = new System.Drawing.Size(1137, 42);
			this.panTopInfo.TabIndex = 0;
			// 
			// lblWindowsInfo
			// 
			this.lblWindowsInfo.AutoSize = true;
			this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
			this.lblWindowsInfo.Location = new System.Drawing.Point(3, 6);
			this.lblWindowsInfo.Name = "lblWindowsInfo";
			this.lblWindowsInfo.Size = new System.Drawing.Size(89, 20);
			this.lblWindowsInfo.TabIndex = 0;
			this.lblWindowsInfo.Text = "Wspólnicy";
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			this.imgList.Images.SetKeyName(0, "Down2.png");
			this.imgList.Images.SetKeyName(1, "Up2.png");
			// 
			// dgcNr
			// 
			this.dgcNr.DataPropertyName = "Nr";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgcNr.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcNr.FillWeight = 80;
			this.dgcNr.HeaderText = "Numer";
			this.dgcNr.Name = "dgcNr";
			this.dgcNr.ReadOnly = true;
			this.dgcNr.Width = 60;
			// 
			// dgcProcentU
			// 
			this.dgcProcentU.DataPropertyName = "ProcentU";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N2";
			dataGridViewCellStyle3.NullValue = null;
			this.dgcProcentU.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgcProcentU.FillWeight = 80;
			this.dgcProcentU.HeaderText = "Udział (%)";
			this.dgcProcentU.Name = "dgcProcentU";
			this.dgcProcentU.ReadOnly = true;
			this.dgcProcentU.Width = 50;
			// 
			// dgcNazwisko
			// 
			this.dgcNazwisko.DataPropertyName = "Nazwisko";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
			this.dgcNazwisko.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgcNazwisko.FillWeight = 90;
			this.dgcNazwisko.HeaderText = "Nazwisko";
			this.dgcNazwisko.Name = "dgcNazwisko";
			this.dgcNazwisko.ReadOnly = true;
			this.dgcNazwisko.Width = 180;
			// 
			// dgcImie
			// 
			this.dgcImie.DataPropertyName = "Imie";
			this.dgcImie.FillWeight = 150;
			this.dgcImie.HeaderText = "Imie";
			this.dgcImie.MinimumWidth = 100;
			this.dgcImie.Name = "dgcImie";
			this.dgcImie.ReadOnly = true;
			this.dgcImie.Width = 130;
			// 
			// dgcImieDrugie
			// 
			this.dgcImieDrugie.DataPropertyName = "ImieDrugie";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcImieDrugie.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgcImieDrugie.HeaderText = "Imie drugie";
			this.dgcImieDrugie.MinimumWidth = 80;
			this.dgcImieDrugie.Name = "dgcImieDrugie";
			this.dgcImieDrugie.ReadOnly = true;
			this.dgcImieDrugie.Width = 120;
			// 
			// dgcNIP
			// 
			this.dgcNIP.DataPropertyName = "NIP_BEZ";
			this.dgcNIP.FillWeight = 90;
			this.dgcNIP.HeaderText = "NIP";
			this.dgcNIP.MinimumWidth = 100;
			this.dgcNIP.Name = "dgcNIP";
			this.dgcNIP.ReadOnly = true;
			// 
			// dgcPesel
			// 
			this.dgcPesel.DataPropertyName = "Pesel";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcPesel.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgcPesel.FillWeight = 50;
			this.dgcPesel.HeaderText = "Pesel";
			this.dgcPesel.MinimumWidth = 50;
			this.dgcPesel.Name = "dgcPesel";
			this.dgcPesel.ReadOnly = true;
			// 
			// dgcDataUrodzenia
			// 
			this.dgcDataUrodzenia.DataPropertyName = "DataUrodzenia";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.Format = "d";
			dataGridViewCellStyle7.NullValue = null;
			this.dgcDataUrodzenia.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgcDataUrodzenia.FillWeight = 50;
			this.dgcDataUrodzenia.HeaderText = "Data urodzenia";
			this.dgcDataUrodzenia.MinimumWidth = 50;
			this.dgcDataUrodzenia.Name = "dgcDataUrodzenia";
			this.dgcDataUrodzenia.ReadOnly = true;
			this.dgcDataUrodzenia.Width = 80;
			// 
			// dgcMiejscceUrodzenia
			// 
			this.dgcMiejscceUrodzenia.DataPropertyName = "MiejsceUrodzenia";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcMiejscceUrodzenia.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgcMiejscceUrodzenia.FillWeight = 50;
			this.dgcMiejscceUrodzenia.HeaderText = "Miejsce urodzenia";
			this.dgcMiejscceUrodzenia.MinimumWidth = 50;
			this.dgcMiejscceUrodzenia.Name = "dgcMiejscceUrodzenia";
			this.dgcMiejscceUrodzenia.ReadOnly = true;
			this.dgcMiejscceUrodzenia.Width = 150;
			// 
			// dgcObywatelstwo
			// 
			this.dgcObywatelstwo.DataPropertyName = "OBywatelstwo";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcObywatelstwo.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgcObywatelstwo.FillWeight = 50;
			this.dgcObywatelstwo.HeaderText = "Obywatelstwo";
			this.dgcObywatelstwo.MinimumWidth = 50;
			this.dgcObywatelstwo.Name = "dgcObywatelstwo";
			this.dgcObywatelstwo.ReadOnly = true;
			this.dgcObywatelstwo.Width = 150;
			// 
			// dgcKraj
			// 
			this.dgcKraj.DataPropertyName = "Kraj";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcKraj.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgcKraj.HeaderText = "Kraj";
			this.dgcKraj.Name = "dgcKraj";
			this.dgcKraj.ReadOnly = true;
			// 
			// dgcWojewodztwo
			// 
			this.dgcWojewodztwo.DataPropertyName = "Wojewodztwo";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcWojewodztwo.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgcWojewodztwo.HeaderText = "Województwo";
			this.dgcWojewodztwo.Name = "dgcWojewodztwo";
			this.dgcWojewodztwo.ReadOnly = true;
			this.dgcWojewodztwo.Width = 150;
			// 
			// dgcPowiat
			// 
			this.dgcPowiat.DataPropertyName = "Powiat";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcPowiat.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgcPowiat.HeaderText = "Powiat";
			this.dgcPowiat.Name = "dgcPowiat";
			this.dgcPowiat.ReadOnly = true;
			this.dgcPowiat.Width = 150;
			// 
			// dgcGmina
			// 
			this.dgcGmina.DataPropertyName = "Gmina";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcGmina.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgcGmina.HeaderText = "Gmina";
			this.dgcGmina.Name = "dgcGmina";
			this.dgcGmina.ReadOnly = true;
			this.dgcGmina.Width = 150;
			// 
			// dgcKod_Pocztowy
			// 
			this.dgcKod_Pocztowy.DataPropertyName = "Kod_Pocztowy";
			this.dgcKod_Pocztowy.FillWeight = 70;
			this.dgcKod_Pocztowy.HeaderText = "Kod pocztowy";
			this.dgcKod_Pocztowy.Name = "dgcKod_Pocztowy";
			this.dgcKod_Pocztowy.ReadOnly = true;
			this.dgcKod_Pocztowy.Width = 70;
			// 
			// dgcPoczta
			// 
			this.dgcPoczta.DataPropertyName = "Poczta";
			this.dgcPoczta.HeaderText = "Poczta";
			this.dgcPoczta.Name = "dgcPoczta";
			this.dgcPoczta.ReadOnly = true;
			this.dgcPoczta.Width = 150;
			// 
			// dgcMiasto
			// 
			this.dgcMiasto.DataPropertyName = "Miasto";
			this.dgcMiasto.FillWeight = 120;
			this.dgcMiasto.HeaderText = "Miasto";
			this.dgcMiasto.MinimumWidth = 80;
			this.dgcMiasto.Name = "dgcMiasto";
			this.dgcMiasto.ReadOnly = true;
			this.dgcMiasto.Width = 150;
			// 
			// dgcUlica
			// 
			this.dgcUlica.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcUlica.DataPropertyName = "Ulica";
			this.dgcUlica.FillWeight = 120;
			this.dgcUlica.HeaderText = "Ulica";
			this.dgcUlica.MinimumWidth = 80;
			this.dgcUlica.Name = "dgcUlica";
			this.dgcUlica.ReadOnly = true;
			// 
			// dgcNrDomu
			// 
			this.dgcNrDomu.DataPropertyName = "NrDomu";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcNrDomu.DefaultCellStyle = dataGridViewCellStyle14;
			this.dgcNrDomu.HeaderText = "Numer domu";
			this.dgcNrDomu.Name = "dgcNrDomu";
			this.dgcNrDomu.ReadOnly = true;
			this.dgcNrDomu.Width = 60;
			// 
			// dgcNrLokalu
			// 
			this.dgcNrLokalu.DataPropertyName = "NrLokalu";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcNrLokalu.DefaultCellStyle = dataGridViewCellStyle15;
			this.dgcNrLokalu.HeaderText = "Numer lokalu";
			this.dgcNrLokalu.Name = "dgcNrLokalu";
			this.dgcNrLokalu.ReadOnly = true;
			this.dgcNrLokalu.Width = 60;
			// 
			// dgcTelefon
			// 
			this.dgcTelefon.DataPropertyName = "Telefon";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcTelefon.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgcTelefon.HeaderText = "Telefon";
			this.dgcTelefon.Name = "dgcTelefon";
			this.dgcTelefon.ReadOnly = true;
			// 
			// dgcE_MAIL
			// 
			this.dgcE_MAIL.DataPropertyName = "E_MAIL";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcE_MAIL.DefaultCellStyle = dataGridViewCellStyle17;
			this.dgcE_MAIL.HeaderText = "E_MAIL";
			this.dgcE_MAIL.Name = "dgcE_MAIL";
			this.dgcE_MAIL.ReadOnly = true;
			// 
			// F_Wspolnicy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1137, 481);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Controls.Add(this.panTopInfo);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "F_Wspolnicy";
			this.Text = "Wspólnicy";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Wspolnicy_FormClosed);
			this.Shown += new System.EventHandler(this.F_Wspolnicy_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Wspolnicy_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			this.panTopInfo.ResumeLayout(false);
			this.panTopInfo.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion
	}
}
