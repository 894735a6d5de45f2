/*
 * Draws integer values in a DataGridView column either as a colored progress bar or as a solid
 * colored background, with a caption on top. The column stores a maximum, two thresholds, three
 * colors, a display style and a tooltip style. The nested cell copies all of these from its owning
 * column in GetFormattedValue, and Paint then works only from those copies. GetFormattedValue
 * returns a shared 1x1 bitmap, so the base image cell shows no real image and the bar is drawn by
 * Paint. Clone carries every setting to copies of the column.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

namespace norneVia
{
    public class gnDataGridViewProgressColumn: DataGridViewImageColumn
    {
        #region Fields
        /// <summary>
        /// MaxValue is the divisor for the bar length, while MidValue and MinValue are compared
        /// with the raw value, not with the percentage. So with MaxValue 200 the default thresholds
        /// still switch colors at 33 and 66.
        /// </summary>
        private int _maxValue = 100;
        private int _midValue = 66;
        private int _minValue = 33;

        private Color _minColor = Color.Red;
        private Color _midColor = Color.Yellow;
        private Color _endColor = Color.PaleGreen;
        private DisplayStyleCell _displayStyle = DisplayStyleCell.ProgressBar;
        private ToolTipStyleValue _toolTipStyle = ToolTipStyleValue.Percentage;
#endregion

        /// <summary>
        /// BGColorOnly fills the whole inner rectangle with the threshold color. ProgressBar first
        /// draws a white track and then a colored bar sized by the value's share of MaxValue.
        /// </summary>
        public enum DisplayStyleCell
        {
            BGColorOnly,
            ProgressBar
        }
        /// <summary>
        /// Chooses the tooltip text and also which caption Paint draws inside the cell.
        /// </summary>
        public enum ToolTipStyleValue
        {
            None,
            Percentage,
            XofYValue
        }

        public gnDataGridViewProgressColumn() : base()
        {
            CellTemplate = new DataGridViewProgressCell();
        } 
#region Properties
        [Description("Ustawia/zwraca kolor gdy wartość mniejsza niż 33%")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "Red")]
        public Color MinColor
        {
            get { return this._minColor; }
            set { this._minColor = value; }
        }
        [Description("Ustawia/zwraca kolor gdy wartość większa niż 33% i miejsza niż 66")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "Red")]
        public Color MidColor
        {
            get { return this._midColor; }
            set { this._midColor = value; }
        }
        [Description("Ustawia/zwraca kolor gdy wartość większa niż 66%")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "Red")]
        public Color EndColor
        {
            get { return this._endColor; }
            set { this._endColor = value; }
        }

        [Description("Ustawia format wyświetlania komórki")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(DisplayStyleCell), "ProgressBar")]
        public DisplayStyleCell DisplayStyle
        {
            get { return this._displayStyle; }
            set { this._displayStyle = value; }
        }
        [Description("Ustawia maksymalną wartość dla wyliczenia udziały procentowego w progress bar")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Int32), "100")]
        public Int32 MaxValue
        {
            get { return this._maxValue; }
            set { this._maxValue = value; }
        }
        [Description("Ustawia wartość dla zmiany koloru na MidColor")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Int32), "66")]
        public Int32 MidValue
        {
            get { return this._midValue; }
            set { this._midValue = value; }
        }
        [Description("Ustawia wartość dla obowiązywania koloru na MinColor")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Int32), "33")]
        public Int32 MinValue
        {
            get { return this._minValue; }
            set { this._minValue = value; }
        }
        [Description("Ustawia zawartość dla ToolTip - albo procenty, albo x / y")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(ToolTipStyleValue), "Percentage")]
        public ToolTipStyleValue ToolTipStyle
        {
            get { return this._toolTipStyle; }
            set { this._toolTipStyle = value; }
        }

        public override object Clone()
        {
            gnDataGridViewProgressColumn Column = 
                base.Clone() as gnDataGridViewProgressColumn;

            // Every copied setting is a struct, enum or int, so later edits to this column do not
            // reach the clone.
            Column._minColor = this._minColor;
            Column._midColor = this._midColor;
            Column._endColor = this._endColor;
            Column._displayStyle = this._displayStyle;
            Column._maxValue = this._maxValue;
            Column._midValue = this._midValue;
            Column._minValue = this._minValue;
            Column._toolTipStyle = this._toolTipStyle;

            return Column;
        }
        #endregion

        public class DataGridViewProgressCell: DataGridViewImageCell
        {
            /// <summary>
            /// A single bitmap is shared by all progress cells and created once by the static
            /// constructor.
            /// </summary>
            static readonly Image emptyImage;
            static DataGridViewProgressCell() {
                emptyImage = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            }
            public DataGridViewProgressCell()
            {
                this.ValueType = typeof(Int32);
            }

            /// <summary>
            /// Per-cell copies of the column settings, refreshed on each GetFormattedValue call.
            /// The initializers match the column defaults and only matter before the first format
            /// call.
            /// </summary>
            private Color _minColor = Color.Red;
            private Color _midColor = Color.Yellow;
            private Color _endColor = Color.PaleGreen;
            private DisplayStyleCell _displayStyle = DisplayStyleCell.ProgressBar;
            private Int32 _maxValue = 100;
            private Int32 _midValue = 66;
            private Int32 _minValue = 33;
            private ToolTipStyleValue _toolTipStyle = ToolTipStyleValue.Percentage;

            protected override object GetFormattedValue(object value, Int32 rowIndex, 
            ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, 
            TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                // The owning column is read on every format call, so property changes on the
                // column reach existing cells the next time they are formatted.
                gnDataGridViewProgressColumn col = this.OwningColumn as gnDataGridViewProgressColumn;

                _minColor = col._minColor;
                _midColor = col._midColor;
                _endColor = col._endColor;
                _displayStyle = col._displayStyle;

                _maxValue = col._maxValue;
                _midValue = col._midValue;
                _minValue = col._minValue;
                _toolTipStyle = col._toolTipStyle;

                // The returned bitmap is what the base image cell paints; the bar and caption are
                // drawn afterwards in Paint.
                return emptyImage;
            }
            
            protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle cellBounds, Int32 rowIndex, 
            DataGridViewElementStates cellState, object value, object formattedValue, 
            string errorText, DataGridViewCellStyle cellStyle, 
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                try
                {
                    // Null and DBNull count as 0. Other values go through Convert.ToInt32, and a
                    // value that cannot be converted ends up in the catch block below.
                    Int32 Val = ( (value == null || value == DBNull.Value) ? 0 : Convert.ToInt32(value));
                    // Fraction of MaxValue, for example 50 of 200 gives 0.25. It is not clamped,
                    // so 300 of 200 gives 1.5.
                    float Percentage = (float)Val / (float)_maxValue;

                    if (_toolTipStyle == ToolTipStyleValue.Percentage)
                    {
                        // The cast truncates, so a fraction of 0.256 becomes "25%". With None the
                        // tooltip text is left as it was.
                        this.ToolTipText = ((Int32)(Percentage * 100.0)).ToString() + "%";
                    }
                    else if (_toolTipStyle == ToolTipStyleValue.XofYValue)
                    {
                        this.ToolTipText = String.Format("{0} / {1}", Val, _maxValue);
                    }


                    Brush backgroundColor = new SolidBrush(cellStyle.BackColor);
                    Brush foreground = new SolidBrush(cellStyle.ForeColor);

                    // The base cell paints the background, borders and selection state with the
                    // error icon masked out, so the bar drawn next lies on top of them.
                    base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value,
                    formattedValue, errorText, cellStyle,
                    advancedBorderStyle, paintParts & ~(DataGridViewPaintParts.ErrorIcon));

                    StringFormat sf = new StringFormat
                    {
                        LineAlignment = StringAlignment.Center,
                        Alignment = StringAlignment.Center
                    };

                    if (this._displayStyle == DisplayStyleCell.ProgressBar)
                    { 
                        // The white track is inset 2 pixels on every side of the cell.
                        g.FillRectangle(new SolidBrush(Color.White), cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 4, cellBounds.Height - 4);
                    }

                    // The color is chosen from the raw value. Values at or below MinValue keep
                    // MinColor, values above MinValue and below MidValue get MidColor, and
                    // MidValue or more gets EndColor. With the defaults, 33 is red, 34 is yellow
                    // and 66 is pale green.
                    Color barColor = this._minColor;
                    if (Val >= _midValue)
                    {
                        barColor = this._endColor;
                    }
                    else if (Val > _minValue)
                    {
                        barColor = this._midColor;
                    }

                    if (this._displayStyle == DisplayStyleCell.ProgressBar)
                    {
                        // The expression computes Percentage times the width, then subtracts 4.
                        // For a 104-pixel cell at 0.25 this gives 26 - 4 = 22 pixels, drawn from 2
                        // pixels inside the left edge.
                        g.FillRectangle(new SolidBrush(barColor), cellBounds.X + 2, cellBounds.Y + 2, Convert.ToInt32((Percentage * cellBounds.Width - 4)), cellBounds.Height - 4);
                    }
                    else
                    {
                        g.FillRectangle(new SolidBrush(barColor), cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 4, cellBounds.Height - 4);
                    }

                    // With Percentage the caption shows the value over MaxValue, such as "50 /
                    // 200". With XofYValue it shows the raw value followed by a percent sign. With
                    // None it shows the cell's Tag text if one is set, and otherwise the raw value
                    // with a percent sign.
                    if (this._toolTipStyle == ToolTipStyleValue.Percentage)
                    {
                        g.DrawString(String.Format("{0} / {1}", Val, _maxValue), cellStyle.Font, foreground, cellBounds, sf);
                    }
                    else if (this._toolTipStyle == ToolTipStyleValue.XofYValue)
                    {
                        g.DrawString(Val.ToString() + "%", cellStyle.Font, foreground, cellBounds, sf);
                    }
                    else if (this.Tag != null)
                    {
                        g.DrawString(Convert.ToString(this.Tag), cellStyle.Font, foreground, cellBounds, sf);
                    }
                    else
                    {
                        g.DrawString(Val.ToString() + "%", cellStyle.Font, foreground, cellBounds, sf);
                    }

                }
                catch (Exception e)
                {
                    // Any paint failure, such as a value that cannot be converted to Int32, is
                    // written to the trace output and is not rethrown.
                    System.Diagnostics.Trace.WriteLine(e);
                }
            }
        }

    }
}
