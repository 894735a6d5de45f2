/*
 * Extends ComboBox so its drop-down list can be shifted left, centred or right-aligned under the
 * control, optionally widened to fit the longest item text, and fed upper- or lower-cased
 * keystrokes. When the list is closed, Enter is turned into Tab. While the control has focus, it
 * shows the focus colors. OnGotFocus stores the current colors in the saved-color fields, and
 * OnLostFocus writes them back, so the two calls work as a pair. WndProc moves the list window
 * each time the list's color message arrives.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace norneVia
{
    // inheritence from ComboBox
    public class gnComboBoxCtrl : ComboBox
    {

        private Color _focusedBackColor = System.Drawing.Color.LemonChiffon;
        private Color _focusedForeColor = System.Drawing.Color.Black;
        /// <summary>
        /// Written by OnGotFocus and read back by OnLostFocus; before the first focus both saved
        /// colors are Color.Empty.
        /// </summary>
        private Color _backColor = default(Color); // incjalizacja na 'Nothing'
        private Color _foreColor = default(Color); // incjalizacja na 'Nothing'

        public enum CharactersCasing
        {
            Normal = 0,
            Upper = 1,
            Lower = 2
        }
        private CharactersCasing _characterCasing = CharactersCasing.Normal;

        const uint WM_CTLCOLORLISTBOX = 0x0134;
        const int SWP_NOSIZE = 0x0001;   // Retains the current size (ignores the cx and cy parameters).

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        protected override void WndProc(ref Message m)
        {
            // This message carries the drop-down list's window handle in LParam, which is why
            // SetWindowPos below moves m.LParam and not this control.
            if (WM_CTLCOLORLISTBOX == m.Msg)
            {
                // calculate the required drop down location
                Point location = this.PointToScreen(new Point(0, this.Height));
                int x = location.X;

                if (this.DropDownAlignment == DropDownAlignments.Middle)
                {
                    // Example: Width 100 and DropDownWidth 160 shift x left by 30 for Middle or by
                    // 60 for Right, so Right lines up the list's right edge with the control's. A
                    // list narrower than the control gives a negative difference and moves right
                    // instead.
                    x = x - (this.DropDownWidth - this.Width) / 2;
                }
                else if (this.DropDownAlignment == DropDownAlignments.Right)
                {
                    x = x - (this.DropDownWidth - this.Width);
                }

                // The list is always placed directly below the control's bottom edge.
                int y = location.Y;

                // change its location without resizing it:
                SetWindowPos(m.LParam, IntPtr.Zero, x, y, 0, 0, SWP_NOSIZE);
            }

            // Base handling still runs for every message, including the repositioned list's color
            // message.
            base.WndProc(ref m);
        }

        public enum DropDownAlignments
        {
            Left = 0,
            Middle = 1,
            Right = 2
        }

        [Description("Pozwala dopasować szerokość listy do szerokości zawartości")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Boolean), "false")]
        public Boolean AutoWidthDropDown { get; set; }

        [Description("Pozwala umieścić rozwijalną listę z lewej, prawej lub na środku")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(DropDownAlignments), "Left")]
        public DropDownAlignments DropDownAlignment { get; set; }

        [Description("Ustawia/zwraca kolor tekstu gdy kontrolka jest aktywna (posiada focus)")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "InfoText")]
        public Color FocusedForeColor
        {
            get { return _focusedForeColor; }
            set { _focusedForeColor = value; }
        }

        [Description("Ustawia/zwraca kolor tła tekstu gdy kontrolka jest aktywna (posiada focus)")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "Info")]
        public Color FocusedBackColor
        {
            get { return _focusedBackColor; }
            set { _focusedBackColor = value; }
        }

        // Characters converted to Upper/Lower Case
        [Description("Ustawia/zwraca sposób wprowadzania tekstu w trybie edycji")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(CharactersCasing), "Normal")]
        public CharactersCasing CharacterCasing
        {
            get { return _characterCasing; }
            set { _characterCasing = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Normal leaves the key untouched; the conversions use char.ToUpper and char.ToLower
            // under the current culture.
            switch (this._characterCasing)
            {
                case CharactersCasing.Upper:
                    e.KeyChar = char.ToUpper(e.KeyChar);
                    break;
                case CharactersCasing.Lower:
                    e.KeyChar = char.ToLower(e.KeyChar);
                    break;
            }

            // Handled is set to false after the base call, so the converted character is always
            // passed on, even if a KeyPress subscriber had marked it handled.
            e.Handled = false;

        }

        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            // 0x0100 is WM_KEYDOWN. Only an Enter key-down while the list is closed is rewritten;
            // with the list open, Enter goes to the base handling.
            if (!(m.Msg == 0x0100 && k == Keys.Return && DroppedDown == false))
                return base.ProcessCmdKey(ref m, k);

            // enter means tab
            SendKeys.Send("\t");
            // Returning true reports the key as processed, so Enter itself is not handled further.
            return true;

        }

        protected override void OnGotFocus(EventArgs e)
        {
            _backColor = BackColor;
            _foreColor = ForeColor;
            BackColor = _focusedBackColor;
            ForeColor = _focusedForeColor;
            base.OnGotFocus(e);

        }

        protected override void OnLostFocus(EventArgs e)
        {
            BackColor = _backColor;
            ForeColor = _foreColor;
            base.OnLostFocus(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            int width = this.DropDownWidth;
            if (this.AutoWidthDropDown && this.Items.Count > 0)
            {
                // Text comes from GetItemText, so DisplayMember and formatting apply. The result
                // is the pixel width of the widest text, with no padding or scroll bar added. The
                // Count check keeps Max from running on an empty sequence.
                width = this.Items.Cast<Object>().Select(x => this.GetItemText(x)).Max(x => TextRenderer.MeasureText(x, this.Font, Size.Empty, TextFormatFlags.Default).Width);
                // If every item text measures 0, the current width is kept.
                if (width <= 0)
                    width = this.DropDownWidth; // khi các phần tử trống cần xét lại
            }
            // Assigned before base.OnDropDown, so DropDown handlers already see the new width.
            // With AutoWidthDropDown off, the width is left unchanged.
            this.DropDownWidth = width;
            base.OnDropDown(e);
        }
    }
}
