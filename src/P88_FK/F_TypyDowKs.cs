/*
 * Lists the rows of fksTypyDow in a read-only grid, with descriptions of the linked VAT register
 * and posting template joined in, and lets the user add, edit, delete, filter and export them.
 * LoadData rebuilds the binding source, table and adapter on each call. AddEdit opens a separate
 * dialog and reloads when it returns OK. DeleteIt marks the current row deleted, and SaveData
 * sends that deletion through the adapter and then reloads. Data is first loaded when the form is
 * shown, after the stored window settings are applied, and the settings are saved again on close.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using lanroVio;

namespace P88_FK
{
	/// <summary>
	/// Typy dowodów księgowych
	/// </summary>
	public partial class F_TypyDowKs : System.Windows.Forms.Form
	{
		private FormSettingStore frmSettings;
		/// <summary>
		/// Both bs and dt are replaced on every LoadData, so any reference taken earlier points to
		/// an old list.
		/// </summary>
		private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
		private System.Data.DataTable dt = new System.Data.DataTable();
        private DataTable dtTypR = new DataTable();
		/// <summary>
		/// Set by LoadData and used by SaveData; only a delete command is configured on it, so
		/// deletions are the only changes it writes back.
		/// </summary>
		private SqlDataAdapter da;
		private System.Windows.Forms.DataGridView dgMain;
		private DataGridViewTextBoxColumn dgcTyp;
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
		private DataGridViewTextBoxColumn dgcNazwa;
		private DataGridViewTextBoxColumn dgcRejestr;
		private DataGridViewTextBoxColumn dgcSzablon;
		private DataGridViewCheckBoxColumn dgcDAut;

		/// <summary>
		/// Constructor
		/// </summary>
		public F_TypyDowKs()
		{
			InitializeComponent();
			frmSettings = new FormSettingStore(this.Name);
			dgMain.DataSource = bs;
			// Turning off automatic columns means only the designer columns, matched by
			// DataPropertyName, are shown, even though the query returns every column of the
			// table.
			dgMain.AutoGenerateColumns = false;
			CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcTyp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDAut.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

		/// <summary>
		/// An empty _Typ leaves the position at the first row; otherwise the row with that Typ is
		/// selected if it exists.
		/// </summary>
		public void LoadData(string _Typ)
		{
			bs = new BindingSource();
			dt = new DataTable();
			try
			{
				// Rejestr and Szablon are built as "number - name", e.g. NRej 5 gives "5 - "
				// followed by the register name, or "5 - " alone when no register row matches; a
				// null number gives an empty string.
				SqlCommand cmd = new SqlCommand(@"select t.*, 
                    Rejestr = CASE WHEN t.NRej Is Null THEN '' ELSE convert(varchar(10),t.NRej)+' - ' + IsNull(r.Nazwa, '') END,
                    Szablon = CASE WHEN t.SK Is Null THEN '' ELSE convert(varchar(10),t.SK)+' - ' + IsNull(a.Nazwa, '') END
                FROM fksTypyDow t LEFT OUTER JOIN fksWykazRej r ON t.NRej = r.NRej
                LEFT OUTER JOIN fksAUtomaty a ON t.SK = a.SK
                ORDER BY t.Typ", CommonInfo.Conn);
				da = new SqlDataAdapter(cmd);
				// AddWithKey copies the table's key information into dt while it is filled.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				SqlCommand deleteCommand = new SqlCommand("DELETE FROM fksTypyDow WHERE Typ=@Typ", CommonInfo.Conn);
				string sParam = "Typ";
				// @Typ is bound to the Typ column of each deleted row, so the row is removed in
				// the database by its Typ value.
				deleteCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
				deleteCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
				deleteCommand.Parameters["@" + sParam].SourceColumn = sParam;
				da.DeleteCommand = deleteCommand;

				da.Fill(dt);
				bs.DataSource = dt;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// These assignments sit outside the try, so the grid and navigator receive the new
			// source even when the query failed and the table is empty.
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
			dgMain.Sort(dgcTyp, ListSortDirection.Ascending);
			if (_Typ != string.Empty)
			{
				// Find returns -1 when no row matches, and the position is then left unchanged.
				int RowPosition = bs.Find("Typ", _Typ);
				if (RowPosition >= 0)
					bs.Position = RowPosition;
			}
		}

		/// <summary>
		/// For a new row strTyp stays empty. An edit with no current row does nothing.
		/// </summary>
		void AddEdit(bool addNew)
		{
			string strTyp = string.Empty;
			DataRowView Current = (DataRowView)bs.Current;
			// Edit currnet
			if (!addNew)
			{
				if (Current == null)
					return;
				else
					strTyp = (string)Current["Typ"];
			}

			using (F_TypyDowKs_Add frmCarVersion = new F_TypyDowKs_Add(strTyp))
			{
				// After OK the list is reloaded, and the row the dialog reports in CurrTyp is
				// selected.
				if (frmCarVersion.ShowDialog() == DialogResult.OK)
					LoadData(frmCarVersion.CurrTyp);
			}
		}

		void DeleteIt()
		{
			if (bs.Current == null)
				return;
			if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// RemoveCurrent only marks the row deleted in dt; SaveData sends the deletion to
				// the database.
				bs.RemoveCurrent();
				SaveData();
			}
		}

		void FilterIt()
		{
			F_FilterBuilderForm Filter = new F_FilterBuilderForm();
			Filter.Fields4Filter = new string[] { "Typ", "Nazwa" };
			Filter.FieldsNames = new string[] { "Typ", "Nazwa" };
			Filter.Fields4FilterType = new string[] { "S", "S" };
			Filter.DefaultField = "Typ";
			Filter.Location = new System.Drawing.Point(this.Location.X+20, this.Location.Y+20);
			Filter.ShowDialog();
			// The filter lives on the current bs, so the next LoadData, which creates a new
			// BindingSource, shows all rows again.
			bs.Filter = Filter.GetFiter();
		}

        void SaveData()
        {
            // Validate commits any pending edit in the focused control before the update runs.
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            // The reload also runs after a failed update, so the grid shows the database state
            // again, including a row whose deletion failed.
            LoadData(string.Empty);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteIt();
        }

		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			FilterIt();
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

        private void F_GrupyVAT_Load(object sender, EventArgs e)
        {

        }

        private void F_GrupyVAT_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_GrupyVAT_Shown(object sender, EventArgs e)
        {
            // Settings are applied before the data is loaded.
            frmSettings.ApplySettings(this);
            LoadData(string.Empty);
        }

        /// <summary>
        /// KeyPreview is set on the form, so keys reach this handler before the grid; keys that are
        /// not mapped stay unhandled and go on to the focused control.
        /// </summary>
        private void F_GrupyVAT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators action = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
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
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                // Any key found in the map is marked handled, even when its action matches none of
                // the cases above.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Focusing the grid when the mouse enters a cell sends later keyboard input to the grid.
        /// </summary>
        private void dgMain_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgMain.CanFocus)
                dgMain.Focus();
        }
    }
}
