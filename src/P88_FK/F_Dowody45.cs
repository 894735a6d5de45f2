/*
 * Shows sums of postings on accounts beginning with 4 or 5, either one row per batch for a JK and
 * reporting period or one row per document of a single batch, with the differences between those
 * sums. The constructor or Ustaw stores _JK, _OkrSpr, _UIDp and _Typ. The Shown handler applies
 * saved layout, then Opis sets the labels, column visibility and K490, and LoadData builds the SQL
 * from K490 and _UIDp, fills a fresh table, rebinds it, filters it when _Typ is 1 and restores the
 * sort and current row. Refresh reloads while keeping the current row's UID, CellFormatting tints
 * rows with a non-zero difference, and double-clicking a batch opens a modal copy of this form for
 * that batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
	///<summary>Wyświetla dowody księgowe zawierające konta zespołu 4 i 5.</summary>
	public class F_Dowody45 : Form
	{
		/// <summary>
		/// Keyed by the form's Name. Settings are applied in the Shown handler and saved in the
		/// FormClosed handler.
		/// </summary>
		lanroVio.FormSettingStore frmSettings;
		/// <summary>
		/// Replaced on every LoadData, so it only ever holds the adapter of the last load.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter da;
		/// <summary>
		/// A value of 1 makes LoadData filter out rows whose differences are zero or NULL. Any
		/// other value shows all rows.
		/// </summary>
		private byte _Typ;

		private IContainer components;
		private BindingNavigator bindingNavi;
		private ToolStripLabel bindingNavigatorCount;
		private ToolStripButton bindingNaviMoveFirst;
		private ToolStripSeparator sep1;
		private ToolStripButton bindingNaviMovePrevious;
		private ToolStripTextBox bindingNaviPosition;
		private ToolStripSeparator sep2;
		private ToolStripButton bindingNaviMoveNext;
		private ToolStripButton bindingNavigatorMoveLastItem;
		private ToolStripSeparator sep3;
		private ToolStripButton btnExportToCSV;
		private ToolStripButton btnExit;
		private ToolStripSeparator sep6;
		private DataGridView dgMain;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnRefresh;
		private Panel panTopInfo;
		private ImageList imgList;
		private Label lOkr;
		private Label lJedn;
		private ToolStripLabel lFiltr;
		private DataGridViewTextBoxColumn dgcNrPaczki;
		private DataGridViewTextBoxColumn dgcNrDow;
		private DataGridViewTextBoxColumn dgcWn4;
		private DataGridViewTextBoxColumn dgcMa490;
		private DataGridViewTextBoxColumn dgcWn5;
		private DataGridViewTextBoxColumn dgcR5_4;
		private DataGridViewTextBoxColumn dgcR5_490;
		private DataGridViewTextBoxColumn dgcDataDow;
		private DataGridViewTextBoxColumn dgcDataKs;
		private DataGridViewTextBoxColumn dgcDataZatw;

		/// <summary>
		/// The constructor binds the grid to this initial empty source. LoadData later swaps in a
		/// new one on each load.
		/// </summary>
		private BindingSource bs = new BindingSource();
		private DataTable dt = new DataTable();
		/// <summary>
		/// Field initializers run before the constructor body, so these context values are the
		/// defaults that the constructor arguments may override.
		/// </summary>
		private string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
		private short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
		/// <summary>
		/// Guid.Empty selects the batch list. Any other value selects the documents of that batch.
		/// </summary>
		private Guid _UIDp = Guid.Empty;
		/// <summary>
		/// Filled by Opis from the konto490 of the JK row. Empty means the 490 columns are hidden
		/// and LoadData selects zeros for them.
		/// </summary>
		private string K490 = string.Empty;

		/// <summary>
		/// An empty OkrSpr, a negative JK or an empty UIDp keeps the value taken from the current
		/// context. A non-empty UIDp shows the documents of that batch instead of the batch list.
		/// </summary>
		public F_Dowody45(short JK, string OkrSpr, Guid UIDp, byte Typ)
		{
			// Must run first, because every grid column styled below is created here.
			InitializeComponent();
			if (OkrSpr != string.Empty)
				_OkrSpr = OkrSpr;

			if (JK > -1)
				_JK = JK;

			_Typ = Typ;

			if (UIDp != Guid.Empty)
				_UIDp = UIDp;

			// With auto-generation off, only the ten designer columns appear, bound by
			// DataPropertyName. The UID column from the query stays hidden but can still be read
			// through DataRowView.
			dgMain.DataSource = this.bs;
			dgMain.AutoGenerateColumns = false;

			// Turns on double buffering for the grid.
			lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
			dgcDataZatw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcDataDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

			dgcNrDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgcWn4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcMa490.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcWn5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcR5_4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcR5_490.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

			// One 10-point font is shared by all the column headers.
			dgcNrDow.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
			dgcNrPaczki.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcWn4.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcMa490.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcWn5.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcR5_4.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcR5_490.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcDataZatw.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcDataDow.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcDataKs.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;

			// Created after InitializeComponent has set Name, so every instance of this form
			// shares one stored layout.
			this.frmSettings = new lanroVio.FormSettingStore(this.Name);
		}

		/// <summary>
		/// Reuses an open window for a new unit, period or batch. Unlike the constructor, it first
		/// resets all three to the current context, so values from an earlier call do not carry
		/// over.
		/// </summary>
		public void Ustaw(short JK, string OkrSpr, Guid UIDp, byte Typ)
		{
			_OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
			_JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
			_UIDp = Guid.Empty;

			if (OkrSpr != string.Empty)
				_OkrSpr = OkrSpr;

			if (JK > -1)
				_JK = JK;

			_Typ = Typ;

			if (UIDp != Guid.Empty)
				_UIDp = UIDp;

			Opis();
			// Passes Guid.Empty, so no earlier row is looked up in data loaded for different
			// parameters.
			this.LoadData(Guid.Empty);
		}

		/// <summary>
		/// Opis is not rerun, so the labels and K490 stay as they were. In the document view every
		/// row carries the same batch UID, so the restored position is the first matching row.
		/// </summary>
		private void RefreshIt()
		{
			Guid UIDCurr = Guid.Empty;

			if (this.bs.Current != null)
				UIDCurr = (Guid)((DataRowView)bs.Current)["UID"];

			LoadData(UIDCurr);
		}

		/// <summary>
		/// Sets the header labels and the title, and shows or hides columns by their index in the
		/// grid's column order. It has to run before LoadData, because LoadData builds its query
		/// from K490.
		/// </summary>
		public void Opis()
		{
			lOkr.Text = _OkrSpr;
			// This local table shadows the field dt, so these lookups never touch the table bound
			// to the grid.
			DataTable dt = new DataTable();

			if (this._UIDp == Guid.Empty)
			{
				this.Text = "Paczki zawierające konta zespołu 4 i 5";
				// Columns 1, 7 and 8 hold the document number and dates, which are empty in the
				// batch list.
				dgMain.Columns[1].Visible = false;
				dgMain.Columns[7].Visible = false;
				dgMain.Columns[8].Visible = false;
			}
			else
			{
				this.Text = "Dowody księgowe zawierające konta zespołu 4 i 5";
				dgMain.Columns[1].Visible = true;
				dgMain.Columns[7].Visible = true;
				dgMain.Columns[8].Visible = true;
				// The batch row is read only for its NrPaczki. For example, batch 12 appends
				// "paczka: 12" to the period label.
				lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM  fktPaczki WHERE (UID='{0}')", this._UIDp), out dt);
				if (dt.Rows.Count != 0)
					lOkr.Text += "          paczka: " + Convert.ToString((int)dt.Rows[0]["NrPaczki"]);
			}

			this.K490 = string.Empty;
			// If no row is found, K490 stays empty from the line above, which hides columns 3 and
			// 6.
			lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM  fksJednKalk  WHERE (JK={0})", this._JK), out dt);
			if (dt.Rows.Count == 0)
				lJedn.Text = "";
			else
			{
				lJedn.Text = Convert.ToString((short)dt.Rows[0]["JK"]) + " - " + (string)dt.Rows[0]["Nazwa"];
				if (dt.Rows[0]["konto490"] != System.DBNull.Value)
					this.K490 = (string)dt.Rows[0]["konto490"];
			}

			// K490 is cleared before the unit is read, so a value read for an earlier unit does not
			// stay when the new unit has no konto490.
			if (K490 == string.Empty)
			{
				// Indexes 3 and 6 are dgcMa490 and dgcR5_490 in the AddRange order in
				// InitializeComponent. Reordering that list changes which columns these lines
				// affect.
				this.dgMain.Columns[3].Visible = false;
				this.dgMain.Columns[6].Visible = false;
			}
			else
			{
				this.dgMain.Columns[3].Visible = true;
				this.dgMain.Columns[6].Visible = true;

				// For example, a K490 of "490" gives the headers "Ma(490)" and "Wn(5) - Ma(490)".
				this.dgMain.Columns[3].HeaderText = "Ma(" + this.K490 + ")";
				this.dgMain.Columns[6].HeaderText = "Wn(5) - Ma(" + this.K490 + ")";
			}
		}

		public void LoadData(Guid UIDd)
		{
			// The sort is read before the grid is rebound to a new BindingSource, which would drop
			// it, and it is reapplied after binding.
			DataGridViewColumn sCol = this.dgMain.SortedColumn;
			SortOrder srtOrder = this.dgMain.SortOrder;

			// The grid is hidden and the progress window shown first. DoEvents lets that window
			// paint before the blocking query runs.
			dgMain.Visible = false;
			lanroVio.F_ProgressForm ProgForm = new lanroVio.F_ProgressForm();
			ProgForm.InfoMsg = "Ładuję dane..";
			ProgForm.HideProgressBar = true;
			ProgForm.Show();
			Application.DoEvents();

			// A new BindingSource and table are created on every load, so the grid and navigator
			// are bound again further down.
			bs = new BindingSource();
			dt = new DataTable();

			try
			{
				string S1 = "";
				string S2 = "";

				// With no 490 account for the unit the columns are constant zeros, so the grid,
				// filter and highlighting still find Ma490 and R5_490 in every row.
				if (this.K490 == string.Empty)
					S2 = "Ma490 = 0.00,R5_490 = 0.00";
				else
					S2 = "Ma490= SUM(CASE WHEN ((ds.Strona =0) AND (substring(k.Konto,1," + Convert.ToString(this.K490.Length)  + ")=@K490))  THEN ds.Kwota ELSE NUll END),\r\n\t                    R5_490= SUM(CASE WHEN ((ds.Strona =1)  AND (substring(k.Konto,1,1)='5'))  THEN ds.Kwota ELSE (CASE WHEN ((ds.Strona =0) AND (substring(k.Konto,1," + Convert.ToString(this.K490.Length) + ")=@K490))  THEN -ds.Kwota ELSE NUll END)  END)";

				// Without a batch UID the query groups per batch (NrDow is blank, dates are null);
				// with one it groups per document of that batch, ordered by NrEwid.
				if (this._UIDp == Guid.Empty)
					S1 = string.Format("SELECT  p.NrPaczki, p.DataZatw, NrDow='', DataDow=Null, DataKs=Null, p.UID,\r\n\t                    Wn4= SUM(CASE WHEN ((substring(k.Konto,1,1)='4') AND (ds.Strona =1))    THEN ds.Kwota ELSE NUll END),\r\n\t                    Wn5= SUM(CASE WHEN ((ds.Strona =1)  AND (substring(k.Konto,1,1)='5')) THEN ds.Kwota ELSE NUll END),\r\n\t                    R5_4= SUM(CASE WHEN (ds.Strona =1)  THEN (CASE WHEN  (substring(k.Konto,1,1)='5')  THEN ds.Kwota ELSE -ds.Kwota END) ELSE NUll END)," + S2 + "  \r\n                        FROM fktPaczki p\r\n                        INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki\r\n                        INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs\r\n                        INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID\r\n                        WHERE (p.JK={0}) AND (p.OkrSpr=@OkrSpr)\r\n                        AND ((substring(k.Konto,1,1)='4') OR (substring(k.Konto,1,1)='5'))\r\n                        GROUP  BY  p.NrPaczki,  p.DataZatw, p.UID \r\n                        ORDER BY p.NrPaczki ", this._JK);
				else
					S1 = string.Format("SELECT  p.NrPaczki, p.DataZatw, d.NrDow, d.DataDow, d.DataKs, p.UID,\r\n\t                    Wn4= SUM(CASE WHEN ((substring(k.Konto,1,1)='4') AND (ds.Strona =1))    THEN ds.Kwota ELSE NUll END),\r\n\t                    Wn5= SUM(CASE WHEN ((ds.Strona =1)  AND (substring(k.Konto,1,1)='5')) THEN ds.Kwota ELSE NUll END),\r\n\t                    R5_4= SUM(CASE WHEN (ds.Strona =1)  THEN (CASE WHEN  (substring(k.Konto,1,1)='5')  THEN ds.Kwota ELSE -ds.Kwota END) ELSE NUll END)," + S2 + "  \r\n                        FROM fktPaczki p\r\n                        INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki\r\n                        INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs\r\n                        INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID\r\n                        WHERE  (p.JK = {0})   AND (p.UID = '{1}')\r\n                        AND ((substring(k.Konto,1,1)='4') OR (substring(k.Konto,1,1)='5'))\r\n                        GROUP  BY  p.NrPaczki,  p.DataZatw, d.NrDow, d.NrEwid, d.DataDow, d.DataKs, p.UID, d.UID   \r\n                        ORDER BY p.NrPaczki,d.NrEwid ", this._JK, this._UIDp);

					// Example trace for one group with Strona 1 amounts of 100 on a 4 account and
					// 120 on a 5 account: Wn4 is 100, Wn5 is 120 and R5_4 is 120 − 100 = 20. With
					// K490 "490" and a Strona 0 amount of 120 on 4901, Ma490 is 120 and R5_490 is
					// 120 − 120 = 0. The substring compares the first K490.Length characters of
					// the account. A SUM over only NULLs stays NULL, which shows as an empty cell.
					System.Data.SqlClient.SqlCommand selectCommand = new System.Data.SqlClient.SqlCommand(S1, lanroVio.CommonInfo.Conn);
					// Both parameters are added whichever text was built. Only the batch-list
					// query uses @OkrSpr, and only the non-empty K490 branch uses @K490.
					selectCommand.Parameters.AddWithValue("@OkrSpr", this._OkrSpr ?? string.Empty);
					selectCommand.Parameters.AddWithValue("@K490", this.K490 ?? string.Empty);
					da = new System.Data.SqlClient.SqlDataAdapter(selectCommand);
					da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
					// Fill opens and closes the shared connection itself if it is closed. It
					// appends the rows to the new, empty dt.
					da.Fill(dt);
					bs.DataSource = dt;
			}
			catch (System.Data.SqlClient.SqlException SQLExc)
			{
				// After an error, bs is left without a DataSource, so the grid shows no rows.
				MessageBox.Show(SQLExc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			ProgForm.Close();
			this.Enabled = true;

			// Type 1 shows only rows with a difference; a NULL difference counts as zero and is
			// hidden.
			if (_Typ == 1)
				bs.Filter = "(IsNull(R5_4,0)<>0) OR (IsNull(R5_490,0)<>0)";

			// Both the grid and the navigator still point at the previous source, so they must be
			// rebound to the new bs here.
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
			dgMain.Visible = true;

			if (sCol != null)
				dgMain.Sort(sCol, (srtOrder == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending));

			// Restores the row that was current before the reload, matched by batch UID; if it is
			// gone, the position stays where binding left it.
			if (UIDd != Guid.Empty)
			{
				int Poz = this.bs.Find("UID", UIDd);
				if (Poz >= 0)
					bs.Position = Poz;
			}
			dgMain.Focus();
		}
		private void btnExportToCSV_Click(object sender, EventArgs e)
		{
			// Exports what the grid displays, so hidden columns and filtered-out rows depend on
			// the current view.
			lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			RefreshIt();
		}
		private void F_Dowody45_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Saves under the shared Name, so a drill-down window closing also overwrites the
			// stored layout of the parent.
			this.frmSettings.SaveSettings(this);
		}
		/// <summary>
		/// Saved layout is applied before the first load, so the data arrives in restored column
		/// widths.
		/// </summary>
		private void F_Dowody45_Shown(object sender, System.EventArgs e)
		{
			this.frmSettings.ApplySettings(this);
			Opis();
			this.LoadData(Guid.Empty);
		}
		private void F_Dowody45_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in InitializeComponent, so this handler sees keys before the grid
			// does. Escape closes the form only when it is not in the accelerator table.
			e.Handled = false;
			lanroVio.AcceleratorKey Key = new lanroVio.AcceleratorKey(e.KeyData);
			lanroVio.Accelerators acc = lanroVio.Accelerators.Unspecified;

			// The key is looked up as an AcceleratorKey but read back by the raw KeyData; the
			// Filter accelerator is taken but does nothing.
			if (lanroVio.Parametry.accelHash.ContainsKey(Key))
			{
				acc = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
				switch (acc)
				{
					case lanroVio.Accelerators.Exit:
						this.Close();
                        break;
					case lanroVio.Accelerators.Refresh:
                        RefreshIt();
                        break;
					case lanroVio.Accelerators.Filter:
						break;
				}
				// Any key found in the table is marked handled, including keys whose accelerator
				// has no case above.
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				Close();
				e.Handled = true;
			}
		}

		private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Runs for each cell, so a qualifying row is tinted across all its cells. When R5_4 is
			// not NULL, it alone decides the tint. R5_490 is checked only when R5_4 is NULL; for
			// example, R5_4 = 0 with R5_490 = 5 gives no tint.
			if (this.dgMain.Rows[e.RowIndex].DataBoundItem != null)
				if (((DataRowView)this.dgMain.Rows[e.RowIndex].DataBoundItem)["R5_4"] != System.DBNull.Value)
				{
					if (Convert.ToDecimal(((DataRowView)this.dgMain.Rows[e.RowIndex].DataBoundItem)["R5_4"]) != 0)
						e.CellStyle.BackColor = Color.MistyRose;
				}
				else
					if (((DataRowView)this.dgMain.Rows[e.RowIndex].DataBoundItem)["R5_490"] != System.DBNull.Value && Convert.ToDecimal(((DataRowView)this.dgMain.Rows[e.RowIndex].DataBoundItem)["R5_490"]) != 0)
						e.CellStyle.BackColor = Color.MistyRose;
		}

		private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Drill-down works only in the batch list; the document view opened from it has _UIDp
			// set, so double-clicks there do nothing.
			if (this._UIDp == Guid.Empty && bs.Count != 0)
			{
				// The batch is taken from bs.Current, not from e.RowIndex.
				DataRowView drv = ((DataRowView)bs.Current);

				if (drv["UID"] != System.DBNull.Value)
				{
					Guid UIDp1 = (Guid)drv["UID"];
					// The child window opens with type 0, so it always lists every document of the
					// batch, not only the mismatched ones.
					using (F_Dowody45 FormD = new F_Dowody45(this._JK, this._OkrSpr, UIDp1, 0))
					{
						FormD.ShowDialog();
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout. The column order passed to AddRange sets the indexes that
		/// Opis uses to show, hide and rename columns.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dowody45));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			this.bindingNavi = new BindingNavigator(this.components);
			this.bindingNavigatorCount = new ToolStripLabel();
			this.bindingNaviMoveFirst = new ToolStripButton();
			this.sep1 = new ToolStripSeparator();
			this.bindingNaviMovePrevious = new ToolStripButton();
			this.bindingNaviPosition = new ToolStripTextBox();
			this.sep2 = new ToolStripSeparator();
			this.bindingNaviMoveNext = new ToolStripButton();
			this.bindingNavigatorMoveLastItem = new ToolStripButton();
			this.sep3 = new ToolStripSeparator();
			this.btnExportToCSV = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.btnExit = new ToolStripButton();
			this.sep6 = new ToolStripSeparator();
			this.lFiltr = new ToolStripLabel();
			this.btnRefresh = new ToolStripButton();
			this.dgMain = new DataGridView();
			this.dgcNrPaczki = new DataGridViewTextBoxColumn();
			this.dgcNrDow = new DataGridViewTextBoxColumn();
			this.dgcWn4 = new DataGridViewTextBoxColumn();
			this.dgcMa490 = new DataGridViewTextBoxColumn();
			this.dgcWn5 = new DataGridViewTextBoxColumn();
			this.dgcR5_4 = new DataGridViewTextBoxColumn();
			this.dgcR5_490 = new DataGridViewTextBoxColumn();
			this.dgcDataDow = new DataGridViewTextBoxColumn();
			this.dgcDataKs = new DataGridViewTextBoxColumn();
			this.dgcDataZatw = new DataGridViewTextBoxColumn();
			this.panTopInfo = new Panel();
			this.lOkr = new Label();
			this.lJedn = new Label();
			this.imgList = new ImageList(this.components);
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
			this.bindingNavi.Items.AddRange(new ToolStripItem[] {
				this.bindingNaviMoveFirst,
				this.sep1,
				this.bindingNaviMovePrevious,
				this.bindingNaviPosition,
				this.bindingNavigatorCount,
				this.sep2,
				this.bindingNaviMoveNext,
				this.bindingNavigatorMoveLastItem,
				this.sep3,
				this.btnExportToCSV,
				this.toolStripSeparator1,
				this.btnExit,
				this.sep6,
				this.lFiltr,
				this.btnRefresh});
			this.bindingNavi.Location = new Point(0, 67);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new Size(1197, 25);
			this.bindingNavi.TabIndex = 1;
			this.bindingNavi.Text = "Nawigacja";
			// 
			// bindingNavigatorCount
			// 
			this.bindingNavigatorCount.Name = "bindingNavigatorCount";
			this.bindingNavigatorCount.Size = new Size(29, 22);
			this.bindingNavigatorCount.Text = "z {0}";
			this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			// 
			// bindingNaviMoveFirst
			// 
			this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveFirst.Image = ((Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
			this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
			this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveFirst.Size = new Size(23, 22);
			this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
			// 
			// sep1
			// 
			this.sep1.Name = "sep1";
			this.sep1.Size = new Size(6, 25);
			// 
			// bindingNaviMovePrevious
			// 
			this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.bindingNaviMovePrevious.Image = ((Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
			this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
			this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMovePrevious.Size = new Size(23, 22);
			this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
			// 
			// bindingNaviPosition
			// 
			this.bindingNaviPosition.AccessibleName = "Position";
			this.bindingNaviPosition.AutoSize = false;
			this.bindingNaviPosition.Name = "bindingNaviPosition";
			this.bindingNaviPosition.Size = new Size(85, 23);
			this.bindingNaviPosition.Text = "0";
			this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
			// 
			// sep2
			// 
			this.sep2.Name = "sep2";
			this.sep2.Size = new Size(6, 25);
			// 
			// bindingNaviMoveNext
			// 
			this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveNext.Image = ((Image)(resources.GetObject("bindingNaviMoveNext.Image")));
			this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveNext.Size = new Size(23, 22);
			this.bindingNaviMoveNext.Text = "Następny rekord";
			this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
			// 
			// sep3
			// 
			this.sep3.Name = "sep3";
			this.sep3.Size = new Size(6, 25);
			// 
			// btnExportToCSV
			// 
			this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnExportToCSV.Image = ((Image)(resources.GetObject("btnExportToCSV.Image")));
			this.btnExportToCSV.ImageTransparentColor = Color.Magenta;
			this.btnExportToCSV.Name = "btnExportToCSV";
			this.btnExportToCSV.Size = new Size(23, 22);
			this.btnExportToCSV.Text = "Eksportuj dane do CSV";
			this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 25);
			// 
			// btnExit
			// 
			this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageTransparentColor = Color.Magenta;
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size(23, 22);
			this.btnExit.Text = "Zamknij okno";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// sep6
			// 
			this.sep6.Name = "sep6";
			this.sep6.Size = new Size(6, 25);
			// 
			// lFiltr
			// 
			this.lFiltr.ActiveLinkColor = Color.Black;
			this.lFiltr.Alignment = ToolStripItemAlignment.Right;
			this.lFiltr.Name = "lFiltr";
			this.lFiltr.Size = new Size(0, 22);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
			this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnRefresh.Image = ((Image)(resources.GetObject("btnRefresh.Image")));
			this.btnRefresh.ImageTransparentColor = Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new Size(23, 22);
			this.btnRefresh.Text = "Odśwież";
			this.btnRefresh.ToolTipText = "F6 - Odśwież";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new DataGridViewColumn[] {
				this.dgcNrPaczki,
				this.dgcNrDow,
				this.dgcWn4,
				this.dgcMa490,
				this.dgcWn5,
				this.dgcR5_4,
				this.dgcR5_490,
				this.dgcDataDow,
				this.dgcDataKs,
				this.dgcDataZatw});
			this.dgMain.Dock = DockStyle.Fill;
			this.dgMain.Location = new Point(0, 92);
			this.dgMain.Margin = new Padding(4);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dgMain.Size = new Size(1197, 547);
			this.dgMain.StandardTab = true;
			this.dgMain.TabIndex = 2;
			this.dgMain.CellDoubleClick += new DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
			this.dgMain.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
			// 
			// dgcNrPaczki
			// 
			this.dgcNrPaczki.DataPropertyName = "NrPaczki";
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.NullValue = null;
			this.dgcNrPaczki.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgcNrPaczki.Frozen = true;
			this.dgcNrPaczki.HeaderText = "Numer paczki";
			this.dgcNrPaczki.Name = "dgcNrPaczki";
			this.dgcNrPaczki.ReadOnly = true;
			this.dgcNrPaczki.Width = 60;
			// 
			// dgcNrDow
			// 
			this.dgcNrDow.DataPropertyName = "NrDow";
			this.dgcNrDow.Frozen = true;
			this.dgcNrDow.HeaderText = "Numer dowodu";
			this.dgcNrDow.Name = "dgcNrDow";
			this.dgcNrDow.ReadOnly = true;
			this.dgcNrDow.Width = 180;
			// 
			// dgcWn4
			// 
			this.dgcWn4.DataPropertyName = "Wn4";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Format = "N2";
			dataGridViewCellStyle2.NullValue = null;
			this.dgcWn4.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcWn4.HeaderText = "Wn(4)";
			this.dgcWn4.MinimumWidth = 80;
			this.dgcWn4.Name = "dgcWn4";
			this.dgcWn4.ReadOnly = true;
			// 
			// dgcMa490
			// 
			this.dgcMa490.DataPropertyName = "Ma490";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N2";
			dataGridViewCellStyle3.NullValue = null;
			this.dgcMa490.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgcMa490.FillWeight = 70F;
			this.dgcMa490.HeaderText = "Ma(490)";
			this.dgcMa490.Name = "dgcMa490";
			this.dgcMa490.ReadOnly = true;
			// 
			// dgcWn5
			// 
			this.dgcWn5.DataPropertyName = "Wn5";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			this.dgcWn5.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgcWn5.HeaderText = "Wn(5)";
			this.dgcWn5.Name = "dgcWn5";
			this.dgcWn5.ReadOnly = true;
			// 
			// dgcR5_4
			// 
			this.dgcR5_4.DataPropertyName = "R5_4";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			this.dgcR5_4.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgcR5_4.HeaderText = "Wn(5) - Wn(4)";
			this.dgcR5_4.Name = "dgcR5_4";
			this.dgcR5_4.ReadOnly = true;
			// 
			// dgcR5_490
			// 
			this.dgcR5_490.DataPropertyName = "R5_490";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = null;
			this.dgcR5_490.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgcR5_490.FillWeight = 50F;
			this.dgcR5_490.HeaderText = "Wn(5) - Ma(490)";
			this.dgcR5_490.MinimumWidth = 50;
			this.dgcR5_490.Name = "dgcR5_490";
			this.dgcR5_490.ReadOnly = true;
			// 
			// dgcDataDow
			// 
			this.dgcDataDow.DataPropertyName = "DataDow";
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.Format = "d";
			dataGridViewCellStyle7.NullValue = null;
			this.dgcDataDow.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgcDataDow.HeaderText = "Data dowodu";
			this.dgcDataDow.Name = "dgcDataDow";
			this.dgcDataDow.ReadOnly = true;
			// 
			// dgcDataKs
			// 
			this.dgcDataKs.DataPropertyName = "DataKs";
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.Format = "d";
			dataGridViewCellStyle8.NullValue = null;
			this.dgcDataKs.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgcDataKs.HeaderText = "Data księg.";
			this.dgcDataKs.Name = "dgcDataKs";
			this.dgcDataKs.ReadOnly = true;
			// 
			// dgcDataZatw
			// 
			this.dgcDataZatw.DataPropertyName = "DataZatw";
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.Format = "d";
			dataGridViewCellStyle9.NullValue = null;
			this.dgcDataZatw.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgcDataZatw.HeaderText = "Data zatw.";
			this.dgcDataZatw.Name = "dgcDataZatw";
			this.dgcDataZatw.ReadOnly = true;
			// 
			// panTopInfo
			// 
			this.panTopInfo.BackColor = Color.LemonChiffon;
			this.panTopInfo.BorderStyle = BorderStyle.Fixed3D;
			this.panTopInfo.Controls.Add(this.lOkr);
			this.panTopInfo.Controls.Add(this.lJedn);
			this.panTopInfo.Dock = DockStyle.Top;
			this.panTopInfo.Location = new Point(0, 0);
			this.panTopInfo.Margin = new Padding(4);
			this.panTopInfo.MinimumSize = new Size(4, 50);
			this.panTopInfo.Name = "panTopInfo";
			this.panTopInfo.Size = new Size(1197, 67);
			this.panTopInfo.TabIndex = 0;
			// 
			// lOkr
			// 
			this.lOkr.AutoSize = true;
			this.lOkr.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lOkr.Location = new Point(12, 34);
			this.lOkr.Margin = new Padding(5, 0, 5, 0);
			this.lOkr.Name = "lOkr";
			this.lOkr.Size = new Size(139, 17);
			this.lOkr.TabIndex = 6;
			this.lOkr.Text = "Okres sprawozdaczy";
			// 
			// lJedn
			// 
			this.lJedn.AutoSize = true;
			this.lJedn.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lJedn.Location = new Point(12, 7);
			this.lJedn.Margin = new Padding(5, 0, 5, 0);
			this.lJedn.Name = "lJedn";
			this.lJedn.Size = new Size(73, 17);
			this.lJedn.TabIndex = 4;
			this.lJedn.Text = "Jednostka";
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = Color.Transparent;
			this.imgList.Images.SetKeyName(0, "Down2.png");
			this.imgList.Images.SetKeyName(1, "Up2.png");
			// 
			// F_Dowody45
			// 
			this.AutoScaleDimensions = new SizeF(9F, 20F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1197, 639);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Controls.Add(this.panTopInfo);
			this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new Padding(4);
			this.Name = "F_Dowody45";
			this.Text = "Dowody księgowe zawierające konta zespołu 4 i 5";
			this.FormClosed += new FormClosedEventHandler(this.F_Dowody45_FormClosed);
			this.Shown += new System.EventHandler(this.F_Dowody45_Shown);
			this.KeyDown += new KeyEventHandler(this.F_Dowody45_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			this.panTopInfo.ResumeLayout(false);
			this.panTopInfo.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private enum PanParamSize : int
		{
			min = 32,
			max = 72,
		}
	}
}
