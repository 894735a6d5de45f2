/*
 * Shows a caller's DataView in a read-only grid with an added "Druk" check column, lets the user
 * filter, export, copy and mark rows, and ends with DialogResult.OK when printing is chosen. The
 * constructor changes the caller's table in place by adding "Druk" and setting it on every row,
 * and the grid and the navigator share that one view. Load then calls SetColumns to choose between
 * raw column names and the optional mapping. The toggle button and the bulk-marking menu change
 * only the visible state and the "Druk" values, so the marks stay in the caller's table after the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace lanroVio
{
    public partial class F_PreviewTable : Form
    {
        // Dictionary holds column properties like: <code columnname, visible columnname>
        private readonly Dictionary<string, string> _columnsToShow;

        /// <summary>
        /// The view is taken by ref, but only its Table is changed; adding "Druk" and filling it
        /// here affects every other user of that DataTable.
        /// </summary>
        public F_PreviewTable(ref DataView dv)
        {
            InitializeComponent();

            // to avoid winform paint issues
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            if (dv.Table.Columns.Contains("Druk") == false) dv.Table.Columns.Add("Druk", typeof(bool)).SetOrdinal(0);
            // This loop runs over Table.Rows, not the view, so rows hidden by an existing
            // RowFilter are marked true as well.
            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                dv.Table.Rows[i]["Druk"] = true;
            }
            dgMain.DataSource = dv;

            // The navigator gets its own BindingSource over the same DataView, so filtering the
            // view also changes the navigator's count and positions.
            BindingSource bindingSource = new BindingSource() { DataSource = dv };
            bindingNavi.BindingSource = bindingSource;

        }

        /// <summary>
        /// The chained constructor runs first, so the grid is already bound before the mapping is
        /// stored; the mapping is only read later in Load and in SetColumns.
        /// </summary>
        public F_PreviewTable(ref DataView dv, Dictionary<string, string> columnsToShow) : this(ref dv)
        {
            _columnsToShow = columnsToShow;
        }

        /// <summary>
        /// The property inverts Visible, so setting true hides the button and leaves PrintIt
        /// reachable only through the accelerator key.
        /// </summary>
        public bool HidePrintBtn
        {
            get { return btnPrint.Visible == false; }
            set { btnPrint.Visible = value == false; }
        }

        /// <summary>
        /// Builds three parallel arrays for the filter dialog, one entry per visible column: header
        /// text, bound name and a type code (N numeric, D date, S text, B bool). "Druk" is visible,
        /// so it is offered as a B field.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm f = new F_FilterBuilderForm();
            List<string> Fields4Filter = new List<string>();
            List<string> FieldsNames = new List<string>();
            List<string> Fields4FilterType = new List<string>();

            foreach (DataGridViewColumn col in dgMain.Columns)
            {
                if (col.Visible)
                {
                    try
                    {
                        // A column whose DataPropertyName is not in the table gives null here, and
                        // the exception from reading DataType is swallowed, so that column is left
                        // out of the arrays.
                        var dataTableCol = ((DataView)dgMain.DataSource).Table.Columns[col.DataPropertyName];
                        if (dataTableCol.DataType == typeof(float) || dataTableCol.DataType == typeof(double) || dataTableCol.DataType == typeof(decimal) ||
                             dataTableCol.DataType == typeof(byte) || dataTableCol.DataType == typeof(short) || dataTableCol.DataType == typeof(int) || dataTableCol.DataType == typeof(long))
                        {
                            Fields4Filter.Add(col.HeaderText);
                            FieldsNames.Add(col.DataPropertyName);
                            Fields4FilterType.Add("N");
                        }
                        else if (dataTableCol.DataType == typeof(DateTime))
                        {
                            Fields4Filter.Add(col.HeaderText);
                            FieldsNames.Add(col.DataPropertyName);
                            Fields4FilterType.Add("D");
                        }
                        else if (dataTableCol.DataType == typeof(char) || dataTableCol.DataType == typeof(string))
                        {
                            Fields4Filter.Add(col.HeaderText);
                            FieldsNames.Add(col.DataPropertyName);
                            Fields4FilterType.Add("S");
                        }
                        else if (dataTableCol.DataType == typeof(bool))
                        {
                            Fields4Filter.Add(col.HeaderText);
                            FieldsNames.Add(col.DataPropertyName);
                            Fields4FilterType.Add("B");
                        }
                    }
                    catch { }
                }
            }
            f.Fields4Filter = Fields4Filter.ToArray();
            f.FieldsNames = FieldsNames.ToArray();
            f.Fields4FilterType = Fields4FilterType.ToArray();
            f.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            // Whatever way the dialog is closed, the view's RowFilter is replaced with the result
            // of GetFiter.
            f.ShowDialog();
            ((DataView)dgMain.DataSource).RowFilter = f.GetFiter();
        }

        /// <summary>
        /// Setting DialogResult before Close makes a modal caller see OK; btnExit and the Exit key
        /// close without setting it.
        /// </summary>
        private void PrintIt()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// realColumns true means headers equal DataPropertyName and all columns show except Guid
        /// ones; false means only the mapping's keys show, with the mapping's text as header. A
        /// null or empty mapping forces the raw branch.
        /// </summary>
        private void SetColumns(bool realColumns)
        {
            if(_columnsToShow == null || _columnsToShow.Count == 0) realColumns = true;

            if (realColumns == true)
            {
                foreach (DataGridViewColumn col in dgMain.Columns)
                {
                    col.Visible = true;

                    if (col.Name == "Druk")
                    {
                        col.Width = 40;
                    }
                    else if (col.ValueType == typeof(Guid))
                    {
                        col.Visible = false;
                    }
                    else if (
                        col.ValueType == typeof(float) || col.ValueType == typeof(double) || col.ValueType == typeof(decimal) ||
                        col.ValueType == typeof(byte) || col.ValueType == typeof(short) || col.ValueType == typeof(int) || col.ValueType == typeof(long)
                    )
                    {
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.HeaderText = col.DataPropertyName;
                    }
                    else
                    {
                        col.HeaderText = col.DataPropertyName;
                    }
                }
            }
            else
            {
                foreach (DataGridViewColumn col in dgMain.Columns)
                {
                    col.Visible = true;

                    // Example: with the mapping {"Kwota":"Amount"}, a decimal "Kwota" column shows
                    // as "Amount" aligned right, and every other bound column is hidden except
                    // "Druk".
                    if(_columnsToShow.TryGetValue(col.DataPropertyName, out string visibleText) == false)
                    {
                        col.Visible = false;
                    }
                    else if (
                        col.ValueType == typeof(float) || col.ValueType == typeof(double) || col.ValueType == typeof(decimal) ||
                        col.ValueType == typeof(byte) || col.ValueType == typeof(short) || col.ValueType == typeof(int) || col.ValueType == typeof(long)
                    )
                    {
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.HeaderText = visibleText;
                    }
                    else
                    {
                        col.HeaderText = visibleText;
                    }

                    // This check comes after the lookup, so "Druk" is made visible again even when
                    // the mapping lacks it; in that case its header stays unchanged.
                    if (col.Name == "Druk")
                    {
                        col.Width = 40;
                        col.Visible = true;
                    }
                }
            }

        }

        #region EVENTS ---------------------------------------------------------------------------
        /// <summary>
        /// KeyPreview is on, so the form sees keys before the grid. Any key found in
        /// Parametry.accelHash is marked handled, even one whose action is not Exit, Filter or
        /// Print.
        /// </summary>
        private void F_PreviewTable_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey aKey = new AcceleratorKey(e.KeyData);
            Accelerators aKeyValue = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(aKey))
            {
                aKeyValue = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (aKeyValue)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                }

                e.Handled = true;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        /// <summary>
        /// "Druk" is hidden only while the export runs so the check column stays out of the CSV;
        /// the try blocks ignore a missing column.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            try { dgMain.Columns["Druk"].Visible = false; } catch { }

            CommonInfo.ExtractDatagridToCSV(dgMain);

            try { dgMain.Columns["Druk"].Visible = true; } catch { }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has RowIndex -1 and is skipped.
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == dgMain.Columns["Druk"].Index)
                {
                    ((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Druk"] = !(bool)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Druk"];
                    // EndCurrentEdit commits the change to the row; the focus then moves away and
                    // back before Refresh repaints the grid.
                    this.BindingContext[dgMain.DataSource].EndCurrentEdit();
                    bindingNaviPosition.Focus();
                    dgMain.Focus();
                    dgMain.Refresh();
                }
            }
        }

        private void dgMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on any other column header has no effect here; the "Druk" header opens the
            // select/deselect/invert menu at the click point.
            if (e.ColumnIndex == dgMain.Columns["Druk"].Index)
            {
                cmsDruk.Show(dgMain, e.Location);
            }
        }

        /// <summary>
        /// Unlike the constructor, the bulk actions loop over dv.Count, so only rows that pass the
        /// current filter are changed.
        /// </summary>
        private void cmsDruk_Zaznacz_Click(object sender, EventArgs e)
        {
            DataView dv = (DataView)dgMain.DataSource;
            for (int i = 0; i < dv.Count; i++)
            {
                dv[i]["Druk"] = true;
            }

            this.BindingContext[dgMain.DataSource].EndCurrentEdit();
            bindingNaviPosition.Focus();
            dgMain.Focus();
            dgMain.Refresh();
        }

        private void cmsDruk_Odznacz_Click(object sender, EventArgs e)
        {
            DataView dv = (DataView)dgMain.DataSource;
            for (int i = 0; i < dv.Count; i++)
            {
                dv[i]["Druk"] = false;
            }

            this.BindingContext[dgMain.DataSource].EndCurrentEdit();
            bindingNaviPosition.Focus();
            dgMain.Focus();
            dgMain.Refresh();
        }

        private void cmsDruk_Odwroc_Click(object sender, EventArgs e)
        {
            DataView dv = (DataView)dgMain.DataSource;
            for (int i = 0; i < dv.Count; i++)
            {
                // Each filtered row's flag is flipped on its own, so mixed marks stay mixed in
                // reverse.
                dv[i]["Druk"] = !(bool)dv[i]["Druk"];
            }

            this.BindingContext[dgMain.DataSource].EndCurrentEdit();
            bindingNaviPosition.Focus();
            dgMain.Focus();
            dgMain.Refresh();
        }


        /// <summary>
        /// Both copy items call the same helper; the flag decides whether column titles are
        /// included.
        /// </summary>
        private void cmsdgMain_Copy_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToClipboard(dgMain, false);
        }

        private void cmsdgMain_CopyWithColumnTitle_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToClipboard(dgMain, true);
        }


        private void btnCubeAnalyze_Click(object sender, EventArgs e)
        {
        }

        private void F_PreviewTable_Load(object sender, EventArgs e)
        {
            // Without a mapping the toggle button is hidden. The mapping test below then selects
            // raw names.
            if (_columnsToShow == null) btnShowRealCol.Visible = false;

            // With a non-null mapping the form starts in mapped mode, which matches the unchecked
            // toggle; an empty mapping keeps the button visible, yet SetColumns still shows raw
            // names.
            SetColumns(_columnsToShow == null);
        }

        /// <summary>
        /// Checked means raw names are shown, so the label then offers going back to the described
        /// columns.
        /// </summary>
        private void btnShowRealCol_CheckedChanged(object sender, EventArgs e)
        {
            SetColumns(btnShowRealCol.Checked);
            if (btnShowRealCol.Checked) btnShowRealCol.Text = "Pokaż opisane kolumny";
            else btnShowRealCol.Text = "Pokaż rzeczywiste kolumny";
        }
        #endregion

    }

}
