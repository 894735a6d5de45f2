// Stand-in for FastCube (FastReport.Olap), a pivot-table renderer: the cube reads its source table,
// and the grids show that table's rows; no pivot is computed or drawn, the chart stays empty and the
// toolbars hold no buttons. The zones' style events are there for their handlers but not raised.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Types;

namespace FastReport.DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { Office2007 }
}

namespace FastReport.Olap.Cube
{
    public enum SourceType { Other, DataSource }

    public class DTDataSet { public DataTable DataTable { get; set; } }

    public class DataSource
    {
        public DTDataSet DataSet { get; set; }
        public List<string> Fields { get; } = new List<string>();
        public void DeleteFields() => Fields.Clear();
    }

    public class Cube : Component
    {
        public Cube(IContainer container) { container?.Add(this); }
        public string Caption { get; set; } = "";
        public SourceType SourceType { get; set; }
        public DataSource DataSource { get; set; }
        public bool Active { get; private set; }
        public DataTable Table => Active ? DataSource?.DataSet?.DataTable : null;
        public event EventHandler Changed;

        /// <summary>Reads the fields of the source table and tells the grids.</summary>
        public void Open()
        {
            DataTable t = DataSource?.DataSet?.DataTable;
            if (t != null && DataSource.Fields.Count == 0) foreach (DataColumn c in t.Columns) DataSource.Fields.Add(c.ColumnName);
            Active = t != null;
            Changed?.Invoke(this, EventArgs.Empty);
        }
        public void Close() { Active = false; Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace FastReport.Olap.Slice
{
    public class Slice : Component
    {
        public Slice(IContainer container) { container?.Add(this); }
        public Cube.Cube Cube { get; set; }
    }

    public class FilterManager : Component
    {
        public FilterManager(IContainer container) { container?.Add(this); }
        public Cube.Cube Cube { get; set; }
        public bool OnlyAvailableSupport { get; set; }
        public bool StoreEnabledValues { get; set; }
    }

    public class SliceFields { }
    public class MeasuresField { }
}

namespace FastReport.Olap.Types
{
    public enum GradientType { Horizontal, Vertical }
    public enum CellState { Normal }

    public class CellStyle
    {
        public GradientType GradientType { get; set; }
        public Color FillColor { get; set; }
        public Color GradientColor { get; set; }
        public Font Font { get; set; }
    }

    public class DataCell
    {
        public int MeasureIndex { get; set; }
        public bool IsTotal { get; set; }
        public bool IsGrandTotal { get; set; }
    }

    public class ImageIndexEventArgs : EventArgs { public int ItemIndex { get; set; } public int ImageIndex { get; set; } }
    public class AxisCellStyleEventArgs : EventArgs { public CellStyle Style { get; } = new CellStyle(); }
    public class DataCellStyleEventArgs : EventArgs { public CellStyle Style { get; } = new CellStyle(); public CellState CellState { get; set; } public DataCell Cell { get; set; } }
    public class DataCellImageIndexEventArgs : EventArgs { public DataCell Cell { get; set; } public int ImageIndex { get; set; } }
    public delegate void ImageIndexEventHandler(object sender, ImageIndexEventArgs e);
    public delegate void AxisCellStyleEventHandler(object sender, AxisCellStyleEventArgs e);
    public delegate void DataCellStyleEventHandler(object sender, DataCellStyleEventArgs e);
    public delegate void DataCellImageIndexEventHandler(object sender, DataCellImageIndexEventArgs e);
}

namespace FastReport.Olap.Utils
{
    public class Res : FastReport.Utils.Res { }

    public static class DrawUtils
    {
        public static class HLSColor
        {
            /// <summary>The colour moved towards white by the given share (0..1).</summary>
            public static Color GetHighlightColor(Color c, double share) =>
                Color.FromArgb(c.A, (int)(c.R + (255 - c.R) * share), (int)(c.G + (255 - c.G) * share), (int)(c.B + (255 - c.B) * share));
        }
    }
}

namespace FastReport.Olap.Controls
{
    public class DataZone { public event DataCellImageIndexEventHandler OnGetCellImageIndex; public event DataCellStyleEventHandler OnGetCellStyle; }
    public class AxisZone { public event AxisCellStyleEventHandler OnGetCellStyle; }
    public class ItemsZone
    {
        public event ImageIndexEventHandler OnGetImageIndex;
        /// <summary>The stand-in draws no field items, so there is none to give.</summary>
        public object GetItem(int index) => null;
    }

    /// <summary>A read-only grid of the cube's source rows.</summary>
    public class CubeTableGrid : DataGridView
    {
        private Cube.Cube shown;
        public CubeTableGrid() { ReadOnly = true; AllowUserToAddRows = false; }
        protected void Show(Cube.Cube cube)
        {
            if (shown != null) shown.Changed -= Refill;
            shown = cube;
            if (cube != null) cube.Changed += Refill;
            Refill(this, EventArgs.Empty);
        }
        private void Refill(object sender, EventArgs e) => DataSource = shown?.Table;
    }

    public class SliceGrid : CubeTableGrid
    {
        private Slice.Slice slice;
        public Slice.Slice Slice { get => slice; set { slice = value; Show(value?.Cube); } }
        public DataZone DataZone { get; } = new DataZone();
        public AxisZone XAxisZone { get; } = new AxisZone();
        public AxisZone YAxisZone { get; } = new AxisZone();
        public ItemsZone FieldsZone { get; } = new ItemsZone();
        public ItemsZone XFieldsZone { get; } = new ItemsZone();
        public ItemsZone YFieldsZone { get; } = new ItemsZone();
    }

    public class CubeGrid : CubeTableGrid
    {
        private Cube.Cube cube;
        public Cube.Cube Cube { get => cube; set { cube = value; Show(value); } }
        public Slice.FilterManager FilterManager { get; set; }
    }

    public class SliceGridToolbar : ToolStrip
    {
        public SliceGrid Grid { get; set; }
        public DevComponents.DotNetBar.eDotNetBarStyle Style { get; set; }
    }

    public class CubeGridToolbar : ToolStrip
    {
        public CubeGrid Grid { get; set; }
        public DevComponents.DotNetBar.eDotNetBarStyle Style { get; set; }
    }
}

namespace FastReport.Olap.Chart
{
    public class Chart : Control { public Slice.Slice Slice { get; set; } }

    public class ChartToolbar : ToolStrip
    {
        public Chart Chart { get; set; }
        public string DialogsDefaultPath { get; set; } = "";
        public DevComponents.DotNetBar.eDotNetBarStyle Style { get; set; }
    }
}
