/*
 * Shows one of several code tables in a read-only grid, chosen by the constructor argument, and
 * lets the user browse, add, edit, delete, filter and export its rows. The constructor fixes the
 * table name, window caption and flag; the Load event then calls LoadData, which reads every row
 * into a fresh DataTable behind a fresh BindingSource. Adding and editing are handed to
 * F_SlownikiWW_Add, after which the grid reloads at the returned code. Deleting removes the
 * current row, writes it back through the adapter's delete command, then reloads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
	/// <summary>
	/// Summary description for F_SlownikiWW.
	/// </summary>
	public class F_SlownikiWW : System.Windows.Forms.Form
	{	
		/// <summary>
		/// Created in the constructor from the form name, applied on Shown and saved on FormClosed.
		/// </summary>
		FormSettingStore frmSettings;
		/// <summary>
		/// Set by each LoadData call and used by SaveData, so SaveData needs a prior LoadData.
		/// </summary>
		SqlDataAdapter da;
		SqlConnection conn;
		BindingSource bs = new BindingSource();
		DataTable dt = new DataTable();
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// These defaults apply whenever the constructor argument matches none of its switch cases;
		/// Nazwa becomes the caption, Zbior the queried table, and both go to the add/edit dialog.
		/// </summary>
		private string Nazwa = "Kod towaru (wg kodu Scalonej Nomenklatury Towarowej Handlu Zagraniznego CN)";
		private string Zbior = "fksKodPCN";
		private bool _TakJM = true;

		private System.Windows.Forms.DataGridView dgMain;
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
		private System.Windows.Forms.ToolStripButton btnFilter;
		private System.Windows.Forms.ToolStripButton btnExportToCSV;
		private System.Windows.Forms.ToolStripSeparator sep5;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.ToolStripSeparator sep6;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcKod;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgcIloscWJm;

		/// <summary>
		/// For example, Co = 5 hides the IloscWJm column yet keeps the default table and _TakJM =
		/// true, since no case matches.
		/// </summary>
		public F_SlownikiWW(byte Co)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Binds the initial source; LoadData replaces bs and rebinds the grid and navigator.
			dgMain.DataSource = bs;
			dgMain.AutoGenerateColumns = false;
			
			CommonInfo.DataGridDoubleBuffered(dgMain, true);
			dgcIloscWJm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			// The three headers share one Font instance at size 10 in the grid's font family.
			dgcKod.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10f, FontStyle.Regular);
			dgcIloscWJm.HeaderCell.Style.Font = dgcKod.HeaderCell.Style.Font;
			dgcNazwa.HeaderCell.Style.Font = dgcKod.HeaderCell.Style.Font;

			if (Co > 1) dgcIloscWJm.Visible = false;
			frmSettings = new FormSettingStore(this.Name);
			
			switch(Co)
			{
				case 2:
					Nazwa = "Rodzaje transakcji wewnątrzwspólnotowych";
					Zbior = "fksKodTransakcjiWew";
					_TakJM = false;
					break;
				case 3:
					Nazwa = "Rodzaje transportu";
					Zbior = "fksKodRodzajuTransportu";
					_TakJM = false;
					break;
				case 4:
					Nazwa = "Warunki dostaw wg INCOTERMS 2000";
					Zbior = "fksKodWarunkowDostaw";
					_TakJM = false;
					break;
			}
		}

		public void LoadData(string symbol)
		{
			
			// Fresh objects on each call, so a filter set on the previous BindingSource is dropped
			// after any reload.
			bs = new BindingSource();
			dt = new DataTable();

			try
			{
				
				conn = new SqlConnection(CommonInfo.ConnectionString);
				SqlCommand select = new SqlCommand("select * from "+Zbior, conn);
				conn.Open();
				
				da = new SqlDataAdapter(select);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				// Only a delete command is configured, so rows are matched by their Kod column
				// when deletions are written back.
				SqlCommand delete = new SqlCommand("DELETE FROM "+Zbior+" WHERE Kod=@Kod", conn);
				string param1 = "Kod";
				delete.Parameters.Add(new SqlParameter("@"+param1, SqlDbType.NVarChar));
				delete.Parameters["@"+param1].SourceVersion = DataRowVersion.Current;
				delete.Parameters["@"+param1].SourceColumn = param1;
				da.DeleteCommand = delete;
				da.Fill(dt);
				bs.DataSource = dt;

			}
			catch (SqlException ex)
			{
				// The error is shown and swallowed, leaving the grid bound to whatever was filled,
				// possibly nothing.
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				if (conn != null) conn.Close();
			}

			// Rebinding is required because bs was replaced above.
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
			// An empty symbol leaves the position on the first row; an unknown code does the same
			// since Find returns -1.
			if (symbol != string.Empty)
			{
				int x = bs.Find("Kod", symbol);
				if (x >= 0) bs.Position = x;
			}
		}
		
		/// <summary>
		/// New entries start with an empty code; editing needs a current row. The grid reloads only
		/// when the dialog returns OK, positioned at the code it reports.
		/// </summary>
		void AddEdit(bool addNew)
		{
			string symbol = string.Empty;
			DataRowView drv = (DataRowView)bs.Current;
			if (!addNew)
			{
				if (drv == null) return;
				// The cast requires Kod to hold a string; a DBNull value would throw
				// InvalidCastException.
				symbol = (string)drv["Kod"];
			}
			
			using (F_SlownikiWW_Add f = new F_SlownikiWW_Add(symbol, Nazwa, Zbior, _TakJM))
			{
				if (f.ShowDialog() == DialogResult.OK)
				{
					LoadData(f.CurrSymbol);
				}
			}
		}
		
		void FilterIt()
		{
			F_FilterBuilderForm flt = new F_FilterBuilderForm();
			flt.Fields4Filter = new string[] {"Kod", "Nazwa"};
			flt.FieldsNames = new string[] {"Kod", "Nazwa"};
			flt.Fields4FilterType = new string[] {"S", "S"};
			flt.DefaultField = "Nazwa";
			flt.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
			flt.ShowDialog();
			// The builder's result is assigned whatever the dialog's outcome.
			this.bs.Filter = flt.GetFiter();
		}
		
		void DeleteIt()
		{
			if (this.bs.Current == null) return;
			if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?",
				"Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) 
				== DialogResult.Yes)
			{
				// Marks the row deleted in dt; SaveData then sends it to the database through the
				// delete command.
				this.bs.RemoveCurrent();
				SaveData();
			}
		}
		
		void SaveData()
		{
			// Validate ends editing in the focused control before the binding commits; the reload
			// below runs even when validation fails.
			if (this.Validate()) 
			{
				this.bs.EndEdit();
				this.da.Update(dt);
			}
			LoadData(string.Empty);
		}
		
		private void F_SlownikiWW_Load(object sender, System.EventArgs e)
		{
			this.LoadData("");
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			this.DeleteIt();
		}

		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			this.FilterIt();
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			this.AddEdit(true);
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			this.AddEdit(false);
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        private void F_SlownikiWW_Shown(object sender, System.EventArgs e)
        {
			// Stored settings and the table-specific caption are applied once the form is shown,
			// overriding the designer title.
			frmSettings.ApplySettings(this);
			this.Text = Nazwa;
        }
        private void F_SlownikiWW_FormClosed(object sender, FormClosedEventArgs e)
        {
			frmSettings.SaveSettings(this);
        }

		private void tbExportCSV_Click(object sender, System.EventArgs e)
		{
			CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
		}

		private void F_SlownikiWW_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;
			// KeyPreview lets the form see keys before the grid. Any key found in
			// Parametry.accelHash is marked handled, even when its action has no case here.
			AcceleratorKey ak = new AcceleratorKey(e.KeyData);
			Accelerators acc = Accelerators.Unspecified;
			if (Parametry.accelHash.ContainsKey(ak))
			{
				acc = (Accelerators)Parametry.accelHash[e.KeyData];
				switch(acc)
				{
					case Accelerators.Exit :
						this.Close();
						break;
					case Accelerators.Insert :
						this.AddEdit(true);
						break;
					case Accelerators.Edit :
						this.AddEdit(false);
						break;
					case Accelerators.Filter :
						this.FilterIt();
						break;
					case Accelerators.Delete :
						this.DeleteIt();
						break;
				}
				e.Handled = true;
			}		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SlownikiWW));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dgMain = new System.Windows.Forms.DataGridView();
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
			this.btnFilter = new System.Windows.Forms.ToolStripButton();
			this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			this.sep5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			this.dgcKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcIloscWJm = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcKod,
            this.dgcNazwa,
            this.dgcIloscWJm});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 25);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.Size = new System.Drawing.Size(748, 394);
			this.dgMain.TabIndex = 11;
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
            this.btnFilter,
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
			this.bindingNavi.Size = new System.Drawing.Size(748, 25);
			this.bindingNavi.TabIndex = 10;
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
			// btnFilter
			// 
			this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
			this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(23, 22);
			this.btnFilter.Text = "Filtruj dane";
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// btnExportToCSV
			// 
			this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
			this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportToCSV.Name = "btnExportToCSV";
			this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
			this.btnExportToCSV.Text = "Eksportuj dane do CSV";
			this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
			// 
			// sep5
			// 
			this.sep5.Name = "sep5";
			this.sep5.Size = new System.Drawing.Size(6, 25);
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
			// dgcKod
			// 
			this.dgcKod.DataPropertyName = "Kod";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcKod.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgcKod.FillWeight = 60F;
			this.dgcKod.HeaderText = "Kod";
			this.dgcKod.Name = "dgcKod";
			this.dgcKod.ReadOnly = true;
			// 
			// dgcNazwa
			// 
			this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcNazwa.DataPropertyName = "Nazwa";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcNazwa.HeaderText = "Nazwa";
			this.dgcNazwa.Name = "dgcNazwa";
			this.dgcNazwa.ReadOnly = true;
			// 
			// dgcIloscWJm
			// 
			this.dgcIloscWJm.DataPropertyName = "IloscWJm";
			this.dgcIloscWJm.HeaderText = "Ilość  w uzup. jm";
			this.dgcIloscWJm.Name = "dgcIloscWJm";
			this.dgcIloscWJm.ReadOnly = true;
			this.dgcIloscWJm.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcIloscWJm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgcIloscWJm.Width = 70;
			// 
			// F_SlownikiWW
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(748, 419);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "F_SlownikiWW";
			this.Text = "Kod towaru (wg kodu Scalonej Nomenklatury Towarowej Handlu Zagraniznego CN)";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SlownikiWW_FormClosed);
			this.Load += new System.EventHandler(this.F_SlownikiWW_Load);
			this.Shown += new System.EventHandler(this.F_SlownikiWW_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SlownikiWW_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
