/*
 * Shows the rows of fktTransmisjaBankCz_typCz, joined with their payment-type description from
 * czsTypyWplat, in a read-only grid with a binding navigator. LoadData fills a new DataTable
 * through an adapter that has only a delete-by-UID command, then rebinds the grid and the
 * navigator to it. Adding and editing happen in the F_TransCzCollectTyp_Add dialog, and after it
 * the list reloads and reselects a row by UID. Deleting marks the current row, SaveData sends the
 * deletion to the database and reloads. Toolbar buttons and keys mapped in Parametry.accelHash
 * both lead to AddEdit and DeleteIt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using lanroVio;

namespace P88_FK
{
	public class F_TransCzCollectTyp : System.Windows.Forms.Form
	{
        private lanroVio.FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// dt and da are replaced on every LoadData; SaveData works with whatever pair the last
        /// LoadData left.
        /// </summary>
        private DataTable dt = new DataTable();
        private System.Data.SqlClient.SqlDataAdapter da;

        /// <summary>
        /// Both context values are read once, when the form is built, and are passed to the
        /// add/edit dialog.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// The conversion runs during construction, so a context value that cannot convert to short
        /// stops the form from being created.
        /// </summary>
        private short _JK = Convert.ToInt16( CommonInfo.CurrentIDContext);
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
		private System.Windows.Forms.ToolStripSeparator sep5;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.ToolStripSeparator sep6;
		private System.Windows.Forms.DataGridView dgMain;
        /// <summary>
        /// The four columns bind to lp, Zawarte, NazwaT and Uzytkownik; NazwaT is the alias built
        /// in LoadData's query.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZawarte;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;

		public F_TransCzCollectTyp()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Must follow InitializeComponent, because Name is set there and the settings store is
            // keyed by it.
            frmSettings = new FormSettingStore(Name);
            // This is the initial empty BindingSource; LoadData replaces it, which is why LoadData
            // binds the grid again.
            dgMain.DataSource = bs;
            // Only the designer columns appear; the other columns from t.* stay out of the grid.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Matches the header to the right-aligned cell style that the designer gives the Lp
            // column.
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
		}

        public void LoadData(Guid UID)
        {
            // Fresh BindingSource and DataTable each time, so no stale rows or pending changes
            // carry over a reload.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
            	// The LEFT OUTER JOIN keeps rows whose UID_Typu has no match in czsTypyWplat; for
            	// those rows NazwaT is null and the type cell shows empty.
            	SqlCommand cmd = new SqlCommand(string.Format(@"SELECT t.*, NazwaT= o.Opis
                FROM fktTransmisjaBankCz_typCz t
                LEFT OUTER JOIN czsTypyWplat o ON t.UID_Typu=o.UID
                ORDER BY Lp", _JK), CommonInfo.Conn);
			da = new SqlDataAdapter(cmd);
			// AddWithKey brings the key schema into dt, which both Find and the adapter's delete
			// rely on.
			da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
			// Rows are deleted by UID alone, so the UID column must be present in the filled
			// table.
			SqlCommand adc = new SqlCommand("DELETE FROM fktTransmisjaBankCz_typCz WHERE UID=@UID", CommonInfo.Conn);

			String fDName = "UID";
			adc.Parameters.Add(new SqlParameter("@"+fDName, SqlDbType.UniqueIdentifier));
			// Current row version, with UID as source column, binds the deleted row's key to @UID
			// for the adapter's delete.
			adc.Parameters["@"+fDName].SourceVersion = DataRowVersion.Current;
			adc.Parameters["@"+fDName].SourceColumn = fDName;

			da.DeleteCommand = adc;

			da.Fill(dt);
			bs.DataSource = dt;
            }
			
            catch (SqlException err)
            {
            	MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Rebound after the try block, so on a SqlException the grid and navigator show the
            // empty new table.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Guid.Empty means no row is asked for, so the new binding keeps its default first
            // position.
            if (UID != System.Guid.Empty)
            {
            	// BindingSource.Find needs the table's primary key; AddWithKey on the adapter
            	// loads it, so the reselection after add, edit or delete lands on the row by UID.
            	int i = bs.Find("UID", UID);
            	// A UID that is not found, such as a row removed meanwhile, leaves the position
            	// where the rebind put it.
            	if (i >= 0)
                {
            		bs.Position = i;
            	}
            }
        }

		/// <summary>
		/// For addNew the dialog gets Guid.Empty; for edit it gets the current row's UID. The list
		/// reloads only when the dialog returns OK, so Cancel leaves the grid untouched.
		/// </summary>
		private void AddEdit(Boolean addNew)
		{
			Guid UID = System.Guid.Empty;
			if (!addNew)
			{
				DataRowView drvCurr = (System.Data.DataRowView)bs.Current;
				// No current row (empty list) means nothing to edit, so the dialog is not opened.
				if (drvCurr == null) return;
				UID = (Guid)drvCurr["UID"];
			}
			using (F_TransCzCollectTyp_Add frmT = new F_TransCzCollectTyp_Add(this, _JK, _RokObr, UID))
			{
				if (frmT.ShowDialog() == DialogResult.OK)
				{
					// On edit the UID of the edited row is kept; on add the dialog's CurrUID picks
					// the new row for reselection.
					if (UID == System.Guid.Empty)
						UID = frmT.CurrUID;
					LoadData(UID);
				}
			}
		}

        private void DeleteIt()
        {
            // Nothing is selected on an empty list, so there is nothing to delete or confirm.
            if (bs.Current == null) return;

        	if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
            	Guid UID = System.Guid.Empty;
            	// The row above the deleted one is remembered so the reload can select it;
            	// deleting the first row or the only row leaves UID empty and the reload keeps the
            	// default position.
            	if (bs.Count > 1 && bs.Position > 0)
            	{
            		// Example: with three rows and position 2, the UID of the row at index 1 is
            		// kept. At position 0 the check fails and UID stays empty.
            		DataRowView drvPrv = (System.Data.DataRowView)bs[bs.Position - 1];
            		UID = (Guid)drvPrv["UID"];
            	}

            	// RemoveCurrent only marks the DataRow as Deleted in dt; the database row goes
            	// only when SaveData runs the adapter's DeleteCommand.
            	bs.RemoveCurrent();
            	// SaveData receives the remembered UID, so its reload selects the neighbouring
            	// row.
            	SaveData(UID);
            };
        }
 
 
        /// <summary>
        /// Sends pending deletions and reloads. On a successful Validate the deletion reaches the
        /// database; otherwise the reload discards the locally marked deletion.
        /// </summary>
        private void SaveData(System.Guid UID)
        {
			if (Validate())
			{
				// Commits any edit still pending on the BindingSource before the adapter reads the
				// row states.
				bs.EndEdit();
				// Only the DeleteCommand is set, so this pushes deletions alone; added or changed
				// rows are saved by the add/edit dialog and not through this adapter.
				da.Update(dt);
			}

			// The reload runs even when Validate fails, so the grid always shows the database
			// state, selected by UID where it is found.
			LoadData(UID);
       	}

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteIt();
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
        	AddEdit(true);
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
        	AddEdit(false);
        }

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

        private void tbExportCSV_Click(object sender, System.EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }

        private void F_TransCzCollectTyp_Load(object sender, System.EventArgs e)
		{
			// The first load has no row to reselect, so it passes Guid.Empty.
			LoadData(System.Guid.Empty);
		}

        private void F_TransCzCollectTyp_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_TransCzCollectTyp_Shown(object sender, System.EventArgs e)
        {
            // Settings are applied on Shown, after loading, and saved on FormClosed.
            frmSettings.ApplySettings(this);
        }

        /// <summary>
        /// Runs for keys pressed anywhere in the form, because the designer sets KeyPreview, which
        /// lets the form see keys before the grid does.
        /// </summary>
        private void F_TransCzCollectTyp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys not found in the accelerator table stay unhandled and pass on to the focused
            // control.
            e.Handled = false;

            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;

            // The lookup checks an AcceleratorKey but reads the value with the raw KeyData, so
            // both must map to the same hash entry.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];

                // Exit, Insert, Edit and Delete go to the same methods as the toolbar buttons, so
                // keyboard and mouse behave alike.
                switch (accel)
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Delete: DeleteIt(); break;
                    case Accelerators.Print: break;
                    case Accelerators.Refresh: break;
                    case Accelerators.Filter: break;
                }

                // Any key found in the table is marked handled, even for the Print, Refresh and
                // Filter cases that do nothing here.
                e.Handled = true;
            }
        }


		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The navigator is created inside the components container, so disposing the container
			// also releases it.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransCzCollectTyp));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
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
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZawarte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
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
            this.sep5,
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(950, 29);
            this.bindingNavi.TabIndex = 11;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 26);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(101, 29);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 29);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 26);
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
            this.btnEdit.Size = new System.Drawing.Size(23, 26);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 26);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 29);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 26);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 29);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 26);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 29);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp,
            this.dgcZawarte,
            this.dgcNazwaT,
            this.dgcUzytkownik});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 29);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(950, 338);
            this.dgMain.TabIndex = 12;
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "lp";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcLp.HeaderText = "Lp";
            this.dgcLp.MinimumWidth = 50;
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 50;
            // 
            // dgcZawarte
            // 
            this.dgcZawarte.DataPropertyName = "Zawarte";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcZawarte.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcZawarte.HeaderText = "Zawartość szczegółów";
            this.dgcZawarte.MinimumWidth = 100;
            this.dgcZawarte.Name = "dgcZawarte";
            this.dgcZawarte.ReadOnly = true;
            this.dgcZawarte.Width = 250;
            // 
            // dgcNazwaT
            // 
            this.dgcNazwaT.DataPropertyName = "NazwaT";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaT.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcNazwaT.HeaderText = "Typ wpłaty";
            this.dgcNazwaT.MinimumWidth = 100;
            this.dgcNazwaT.Name = "dgcNazwaT";
            this.dgcNazwaT.ReadOnly = true;
            this.dgcNazwaT.Width = 350;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcUzytkownik.HeaderText = "Kto";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 200;
            // 
            // F_TransCzCollectTyp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 367);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_TransCzCollectTyp";
            this.Text = "Typy wpłat w CZYNSZACH";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransCzCollectTyp_FormClosed);
            this.Load += new System.EventHandler(this.F_TransCzCollectTyp_Load);
            this.Shown += new System.EventHandler(this.F_TransCzCollectTyp_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransCzCollectTyp_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

    }
}
