/*
 * Shows a boolean DataGridView column as pictures instead of check boxes. The column holds three
 * images: one for true, one for false, and one for null or DBNull. It installs the nested image
 * cell as its template. Each time a cell formats its value, it copies the three images from its
 * owning column, so an image changed on the column shows on existing cells at their next repaint.
 * Clone carries the images over to copies of the column.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

namespace norneVia
{
    public class gnDataGridViewCheckBoxColumn: DataGridViewImageColumn
    {
        #region Fields
        private Image _uncheckedImage = null;
        private Image _checkedImage = null;
        private Image _nullValueImage = null;
        #endregion
        public gnDataGridViewCheckBoxColumn():base()
        {
            // Inside this class the name refers to the nested image cell, not to the framework's
            // check box cell of the same name.
            CellTemplate = new DataGridViewCheckBoxCell();
        } 

        #region Properties
        [Description("Ustawia/zwraca obraz dla false")]
        [Category("sybeVo Extension")]
        public Image UncheckedImage
        {
            get { return this._uncheckedImage; }
            set { this._uncheckedImage = value; }
        }
        [Description("Ustawia/zwraca obraz dla true")]
        [Category("sybeVo Extension")]
        public Image CheckedImage
        {
            get { return this._checkedImage; }
            set { this._checkedImage = value; }
        }
        [Description("Ustawia/zwraca obraz dla true")]
        [Category("sybeVo Extension")]
        public Image NullValueImage
        {
            get { return this._nullValueImage; }
            set { this._nullValueImage = value; }
        }

        public override object Clone()
        {
            gnDataGridViewCheckBoxColumn Column = base.Clone() as gnDataGridViewCheckBoxColumn;
            // Only the image references are copied, so the original and the clone share the same
            // Image objects.
            Column._checkedImage = this._checkedImage; 
            Column._uncheckedImage = this._uncheckedImage;
            Column._nullValueImage = this._nullValueImage;
            return Column;
        }
        #endregion

        /// <summary>
        /// An image cell whose image is chosen from the cell's value instead of being stored in the
        /// cell.
        /// </summary>
        public class DataGridViewCheckBoxCell : DataGridViewImageCell
        {
            #region Fields
            private Image _uncheckedImage = null;
            private Image _checkedImage = null;
            private Image _nullValueImage = null;
#endregion
            public DataGridViewCheckBoxCell()
            {
                this.ValueType = typeof(Boolean);
            }

            protected override object GetFormattedValue(object value, Int32 rowIndex, 
            ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, 
            TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                gnDataGridViewCheckBoxColumn col = this.OwningColumn as gnDataGridViewCheckBoxColumn;

                // The images are read from the owning column on every format call rather than once
                // when the cell is created.
                this._checkedImage = col._checkedImage;
                this._uncheckedImage = col._uncheckedImage;
                this._nullValueImage = col._nullValueImage;

                // Null and DBNull are matched before conversion. Any other value goes through
                // Convert.ToBoolean, so 1 or the string "True" selects the checked image and 0
                // selects the unchecked one.
                if (value == null || value == DBNull.Value) return this._nullValueImage;
                if (Convert.ToBoolean(value)) return this._checkedImage;
                return this._uncheckedImage;
            }
        }
   }
}
