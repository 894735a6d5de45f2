/*
 * Builds a window that lets the user analyse a DataTable as a pivot table, a raw source grid and a
 * chart, all using FastCube OLAP components. The designer code creates the cube, one shared slice
 * and a filter manager. The constructor then docks the grids, toolbars and chart into three tabs
 * and binds them to those objects. Data arrives only through the DataTable4Analyze setter, which
 * rebuilds and reopens the cube. Optional cell styling hooks and an accelerator-key handler that
 * can close the form round it out.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Slice;
using FastReport.Olap.Controls;
using FastReport.Olap.Chart;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace LordaTo
{
    /// <inheritdoc cref="Form"/>
    public class F_ZestDef_Cube : Form
    {
        /// <summary>
        /// Each styling and image handler below checks this flag first and otherwise leaves the
        /// library's own choices in place.
        /// </summary>
        private readonly bool userPaint;	//stosować paint by zawsze rysować w ten sam sposób bez względu na ustawienie OTL w kontrolkach.

        // olap cube objects
        private Cube cube;
        /// <summary>
        /// The pivot grid and the chart are both bound to this one slice, so they show the same
        /// layout of the cube.
        /// </summary>
        private Slice slice1;
        private readonly SliceGridToolbar sliceGridToolbar = new SliceGridToolbar();
        private readonly SliceGrid sliceGrid = new SliceGrid();
        private readonly CubeGrid cubeGrid = new CubeGrid();
        private readonly CubeGridToolbar cubeGridToolbar = new CubeGridToolbar();
        private readonly Chart chart = new Chart();
        private readonly ChartToolbar chartToolbar = new ChartToolbar();
        /// <summary>
        /// These two objects are reused by every assignment to DataTable4Analyze instead of being
        /// created again for each table.
        /// </summary>
        private readonly DTDataSet dtDataSet4Cube = new DTDataSet();
        private readonly DataSource dsDataSource4Cube = new DataSource();
        private readonly DataTable dt = new DataTable();
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Panel panCube;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage pivotPage;
        private System.Windows.Forms.FlowLayoutPanel appendsPanel;
        private System.Windows.Forms.TabPage sourcePage;
        private System.Windows.Forms.TabPage chartPage;
        private FilterManager filterManager1;
        private System.Windows.Forms.Button btnExit;
        private System.ComponentModel.IContainer components;

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the F_ZestDef_Cube class.
        /// </summary>
        public F_ZestDef_Cube(string cubeTitle)
        {
            // This must run first because it creates cube, slice1 and filterManager1; the bindings
            // below would otherwise receive null, and setting cube.Caption would throw.
            InitializeComponent();

            //add controls
            pivotPage.Controls.Add(sliceGrid);
            pivotPage.Controls.Add(sliceGridToolbar);
            sourcePage.Controls.Add(cubeGrid);
            sourcePage.Controls.Add(cubeGridToolbar);
            chartPage.Controls.Add(chart);
            chartPage.Controls.Add(chartToolbar);

            //sliceGridToolbar
            sliceGridToolbar.Dock = DockStyle.Top;
            sliceGridToolbar.Font = new Font("Segoe UI", 9);
            sliceGridToolbar.Grid = sliceGrid;
            sliceGridToolbar.Location = new Point(3, 3);
            sliceGridToolbar.Name = "sliceGridToolbar";
            sliceGridToolbar.Size = new Size(607, 25);
            sliceGridToolbar.Stretch = true;
            sliceGridToolbar.Style = FastReport.DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            sliceGridToolbar.TabIndex = 0;
            sliceGridToolbar.TabStop = false;
            sliceGridToolbar.Tag = "";

            //sliceGrid
            sliceGrid.Dock = DockStyle.Fill;
            sliceGrid.Location = new Point(3, 28);
            sliceGrid.Name = "sliceGrid";
            sliceGrid.Size = new Size(607, 453);
            sliceGrid.Slice = slice1;
            sliceGrid.TabIndex = 0;
            sliceGrid.Text = "sliceGrid";

            //cubeGrid
            cubeGrid.Cube = cube;
            cubeGrid.Dock = DockStyle.Fill;
            cubeGrid.FilterManager = filterManager1;
            cubeGrid.Location = new Point(3, 28);
            cubeGrid.Name = "cubeGrid";
            cubeGrid.Size = new Size(607, 453);
            cubeGrid.TabIndex = 0;
            cubeGrid.Text = "cubeGrid";

            //cubeGridToolbar
            cubeGridToolbar.Dock = DockStyle.Top;
            cubeGridToolbar.Font = new Font("Segoe UI", 9);
            cubeGridToolbar.Grid = cubeGrid;
            cubeGridToolbar.Location = new Point(3, 3);
            cubeGridToolbar.Name = "cubeGridToolbar";
            cubeGridToolbar.Size = new Size(607, 25);
            cubeGridToolbar.Stretch = true;
            cubeGridToolbar.Style = FastReport.DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            cubeGridToolbar.TabIndex = 0;
            cubeGridToolbar.TabStop = false;

            //chart
            chart.Dock = DockStyle.Fill;
            chart.Location = new Point(3, 28);
            chart.Name = "chart1";
            chart.Size = new Size(607, 453);
            chart.Slice = slice1;
            chart.TabIndex = 0;
            chart.Text = "Wykres";

            //chartToolbar
            chartToolbar.Chart = chart;
            chartToolbar.DialogsDefaultPath = "";
            chartToolbar.Dock = DockStyle.Top;
            chartToolbar.Font = new Font("Segoe UI", 9);
            chartToolbar.Location = new Point(3, 3);
            chartToolbar.Name = "chartToolbar";
            chartToolbar.Size = new Size(607, 25);
            chartToolbar.Stretch = true;
            chartToolbar.Style = FastReport.DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            chartToolbar.TabIndex = 0;
            chartToolbar.TabStop = false;

            //slice1
            chart.Slice = slice1;

            //userPaint
            sliceGrid.DataZone.OnGetCellImageIndex += new DataCellImageIndexEventHandler(DataZone_OnGetCellImageIndex);
            sliceGrid.DataZone.OnGetCellStyle += new DataCellStyleEventHandler(DataZone_OnGetCellStyle);
            sliceGrid.XAxisZone.OnGetCellStyle += new AxisCellStyleEventHandler(XAxisZone_OnGetCellStyle);
            sliceGrid.YAxisZone.OnGetCellStyle += new AxisCellStyleEventHandler(YAxisZone_OnGetCellStyle);
            sliceGrid.FieldsZone.OnGetImageIndex += new ImageIndexEventHandler(FieldsZone_OnGetImageIndex);
            sliceGrid.XFieldsZone.OnGetImageIndex += new ImageIndexEventHandler(FieldsZone_OnGetImageIndex);
            sliceGrid.YFieldsZone.OnGetImageIndex += new ImageIndexEventHandler(FieldsZone_OnGetImageIndex);

            // Replaces the caption the designer code set on the cube.
            cube.Caption = cubeTitle;

            // The Polish FastCube locale file is looked for under Lang\FastCube next to the
            // executable.
            string locale = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), @"Lang\FastCube", "Polish.fcl");
            try
            {
                // A missing file or a failed load is ignored, so the form still opens with the
                // library's default texts.
                if (File.Exists(locale)) Res.LoadLocale(locale);
            }
            catch { }
        }
        #endregion Constructor

        /// <summary>
        /// Write-only: each assignment closes the cube and switches it to a DataSource source. It
        /// places the table in the shared data set, clears the data source's fields and reattaches
        /// it. It then reopens the cube, so the grids, slice and chart built on it now show the new
        /// table.
        /// </summary>
        public DataTable DataTable4Analyze
        {
			set
				{
                cube.Close();
                cube.SourceType = SourceType.DataSource;
                dtDataSet4Cube.DataTable = value;
                dsDataSource4Cube.DeleteFields();
                dsDataSource4Cube.DataSet = dtDataSet4Cube;
                cube.DataSource = dsDataSource4Cube;
                cube.Open();
				}
            
        }

        #region Event Handlers
        
        /// <summary>
        /// Shared by the fields, X-fields and Y-fields zones, so sender is cast to ItemsZone to
        /// fetch the item. SliceFields gets image 0 and MeasuresField image 1; any other item keeps
        /// whatever index the event already carries.
        /// </summary>
        private void FieldsZone_OnGetImageIndex(object sender, ImageIndexEventArgs e)
        {
            if (userPaint)
		    {
            object item = ((ItemsZone)sender).GetItem(e.ItemIndex);
				if (item is SliceFields)
				{
					e.ImageIndex = 0;
				}
				else if (item is MeasuresField)
				{
					e.ImageIndex = 1;
				}
		    }
        }

        /// <summary>
        /// Column headers get a horizontal gradient, while row headers in the next handler use the
        /// same colours with a vertical gradient.
        /// </summary>
        private void XAxisZone_OnGetCellStyle(object sender, AxisCellStyleEventArgs e)
        {
            if (userPaint)
			    {
				    e.Style.GradientType = GradientType.Horizontal;
				    e.Style.FillColor = Color.AliceBlue;
				    e.Style.GradientColor = Color.CadetBlue;
			    }
            }

        private void YAxisZone_OnGetCellStyle(object sender, AxisCellStyleEventArgs e)
			{
            if (userPaint)
            {
                    e.Style.GradientType = GradientType.Vertical;
				    e.Style.FillColor = Color.AliceBlue;
				    e.Style.GradientColor = Color.CadetBlue;
			    }
            }

        /// <summary>
        /// Only cells in the Normal state are restyled. The fill colour grows with the measure
        /// index m as R = 100 + 40(m+1), G = 60(m+1) and B = 80(m+1), each capped at 255. For
        /// example, m = 0 gives (140, 60, 80), and m = 3 gives (255, 240, 255) after capping. The
        /// gradient end is a highlight of that fill by 0.2, and the font is a bold copy of the
        /// form's font.
        /// </summary>
        private void DataZone_OnGetCellStyle(object sender, DataCellStyleEventArgs e)
        {
            if (userPaint && e.CellState == CellState.Normal)
			    {
				    e.Style.GradientType = GradientType.Vertical;
				    e.Style.FillColor = Color.FromArgb(Math.Min(255, 100 + (e.Cell.MeasureIndex + 1) * 40), Math.Min(255,
					    (e.Cell.MeasureIndex + 1) * 60), Math.Min(255, (e.Cell.MeasureIndex + 1) * 80));
				    e.Style.GradientColor = DrawUtils.HLSColor.GetHighlightColor(e.Style.FillColor, 0.2);
				    e.Style.Font = new Font(Font, FontStyle.Bold);
			    }
        }

        /// <summary>
        /// The grand-total test comes first, so a cell that is both a grand total and a total gets
        /// image 2. Other totals get 1 and plain cells 0.
        /// </summary>
        private void DataZone_OnGetCellImageIndex(object sender, DataCellImageIndexEventArgs e)
        {
            if (userPaint)
            {
                if (e.Cell.IsGrandTotal)
                {
                    e.ImageIndex = 2;
				    }
                else if (e.Cell.IsTotal)
				    {
					    e.ImageIndex = 1;
				    }
				    else
				    {
					    e.ImageIndex = 0;
				    }
			    }
        }
        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Any key found in the
        /// accelerator table is marked handled. Only one mapped to Accelerators.Exit closes the
        /// form, and other keys pass on unchanged.
        /// </summary>
        private void F_ZestDef_Cube_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey k = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(k))
            {
                if ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData] == lanroVio.Accelerators.Exit)
                {
                    this.Close();
                }
                e.Handled = true;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container also owns cube, slice1 and filterManager1, because they were
            // constructed with it, so they are disposed here too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the panels, the three tab pages and the exit button. It also creates a cube with
        /// SourceType.Other and binds slice1 and filterManager1 to it. The exit button also carries
        /// DialogResult.Cancel, so a form shown as a dialog closes with that result.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZestDef_Cube));
            this.panTop = new System.Windows.Forms.Panel();
            this.panCube = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pivotPage = new System.Windows.Forms.TabPage();
            this.appendsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.sourcePage = new System.Windows.Forms.TabPage();
            this.chartPage = new System.Windows.Forms.TabPage();
            this.cube = new FastReport.Olap.Cube.Cube(this.components);
            this.slice1 = new FastReport.Olap.Slice.Slice(this.components);
            this.filterManager1 = new FastReport.Olap.Slice.FilterManager(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.panTop.SuspendLayout();
            this.panCube.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pivotPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.btnExit);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(893, 45);
            this.panTop.TabIndex = 0;
            // 
            // panCube
            // 
            this.panCube.Controls.Add(this.tabControl1);
            this.panCube.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCube.Location = new System.Drawing.Point(0, 45);
            this.panCube.Name = "panCube";
            this.panCube.Size = new System.Drawing.Size(893, 525);
            this.panCube.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.pivotPage);
            this.tabControl1.Controls.Add(this.sourcePage);
            this.tabControl1.Controls.Add(this.chartPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(893, 525);
            this.tabControl1.TabIndex = 11;
            // 
            // pivotPage
            // 
            this.pivotPage.Controls.Add(this.appendsPanel);
            this.pivotPage.Location = new System.Drawing.Point(4, 24);
            this.pivotPage.Name = "pivotPage";
            this.pivotPage.Padding = new System.Windows.Forms.Padding(3);
            this.pivotPage.Size = new System.Drawing.Size(855, 497);
            this.pivotPage.TabIndex = 0;
            this.pivotPage.Text = "Tabela przestawna";
            this.pivotPage.UseVisualStyleBackColor = true;
            // 
            // appendsPanel
            // 
            this.appendsPanel.AutoSize = true;
            this.appendsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.appendsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.appendsPanel.Location = new System.Drawing.Point(3, 3);
            this.appendsPanel.Name = "appendsPanel";
            this.appendsPanel.Size = new System.Drawing.Size(849, 0);
            this.appendsPanel.TabIndex = 1;
            // 
            // sourcePage
            // 
            this.sourcePage.Location = new System.Drawing.Point(4, 24);
            this.sourcePage.Name = "sourcePage";
            this.sourcePage.Padding = new System.Windows.Forms.Padding(3);
            this.sourcePage.Size = new System.Drawing.Size(855, 497);
            this.sourcePage.TabIndex = 1;
            this.sourcePage.Text = "Tabela źródłowa";
            this.sourcePage.UseVisualStyleBackColor = true;
            // 
            // chartPage
            // 
            this.chartPage.Location = new System.Drawing.Point(4, 24);
            this.chartPage.Name = "chartPage";
            this.chartPage.Padding = new System.Windows.Forms.Padding(3);
            this.chartPage.Size = new System.Drawing.Size(885, 497);
            this.chartPage.TabIndex = 2;
            this.chartPage.Text = "Wykres";
            this.chartPage.UseVisualStyleBackColor = true;
            // 
            // cube
            // 
            this.cube.Caption = "Tabela przestawna";
            this.cube.SourceType = FastReport.Olap.Cube.SourceType.Other;
            // 
            // slice1
            // 
            this.slice1.Cube = this.cube;
            // 
            // filterManager1
            // 
            this.filterManager1.Cube = this.cube;
            this.filterManager1.OnlyAvailableSupport = true;
            this.filterManager1.StoreEnabledValues = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(787, 12);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // F_ZestDef_Cube
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 570);
            this.Controls.Add(this.panCube);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_ZestDef_Cube";
            this.Text = "Analiza w tabeli przestawnej";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZestDef_Cube_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panCube.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pivotPage.ResumeLayout(false);
            this.pivotPage.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code

    }
}
