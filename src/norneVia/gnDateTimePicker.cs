/*
 * Extends the date-time picker with a null state, a read-only mode and week numbers in the
 * drop-down calendar. Null is kept in a flag and displayed by replacing the pattern with the
 * quoted NullText. Otherwise setFormat turns the Format and CustomFormat properties into a
 * culture-specific pattern, because the base control always stays in custom format. Read-only mode
 * is shown by a separate read-only TextBox placed in the same parent, position, size and layout
 * cell, and setVisibility switches between the two controls. Hosts are expected to call BeginInit
 * and EndInit: EndInit places the text box and hooks the host's Load event, and visibility changes
 * do nothing until it has run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Globalization;

namespace norneVia
{
    public class gnDateTimePicker : System.Windows.Forms.DateTimePicker, ISupportInitialize
    {
        /// <summary>
        /// Win32 constants: the window-style index, the messages that fetch the drop-down calendar
        /// handle and its minimum size, and the week-number style bit.
        /// </summary>
        const int GWL_STYLE = -16;
        private const int MCM_FIRST = 0x1000;
        private const int MCM_GETMINREQRECT = (MCM_FIRST + 9);
        private const int MCS_WEEKNUMBERS = 0x0004;
        private const int DTM_FIRST = 0x1000;
        private const int DTM_GETMONTHCAL = (DTM_FIRST + 8);
        /// <summary>
        /// Read in OnDropDown, which sets or clears the week-number style each time the calendar
        /// opens.
        /// </summary>
        private bool m_ShowWeekNumbers;
        [DllImport("User32.dll", EntryPoint = "GetWindowLong")]
        private static extern int GetWindowLong(IntPtr h, int index);

        [DllImport("User32.dll", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong(IntPtr h, int index, int value);

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr h, int msg, int param, int data);

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr h, int msg, int param, ref Rectangle data);

        [DllImport("User32.dll", EntryPoint = "MoveWindow")]
        private static extern int MoveWindow(IntPtr h, int x, int y, int width, int height, bool repaint);

        #region Fields
        /// <summary>
        /// _Format holds the format the caller asked for. base.Format stays Custom, and
        /// base.CustomFormat carries the pattern derived from _Format.
        /// </summary>
        private DateTimePickerFormat _Format = default(DateTimePickerFormat);
        private string _CustomFormat = null;
        private bool _readOnly = false;
        private bool _tabStopWhenReadOnly = false;
        /// <summary>
        /// The read-only companion shown instead of the picker when ReadOnly is true. It stays null
        /// when initTextBox sees DesignMode as true.
        /// </summary>
        private TextBox _textBox = null;
        /// <summary>
        /// When true, Value returns null and the control displays NullText.
        /// </summary>
        private bool _isNull = false;
        private string _nullText = "";
        private bool _allowNull = true;
        private bool _visible = true;
        /// <summary>
        /// Starts true, so parenting and visibility handling wait until EndInit clears it.
        /// </summary>
        private bool initializing = true;
        #endregion


        public gnDateTimePicker() : base()
        {
            InitializeComponent();

            // The text box must exist before any setter that mirrors properties onto it runs.
            this.initTextBox();


            // The base control is fixed to custom format. Short becomes the default seen by
            // callers, and setFormat maps it to the culture's short date pattern.
            base.Format = DateTimePickerFormat.Custom;

            this._Format = DateTimePickerFormat.Short;

            // Only in design mode is the pattern applied here. At run time, the first assignment
            // to Value, Format or CustomFormat calls setFormat.
            if (this.DesignMode == true)
            {
                this.setFormat();
            }

        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.ResumeLayout(false);

        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            // Assigning through the Value setter leaves the null state when a date is picked from
            // the calendar, and refreshes the text box.
            this.Value = base.Value;
            base.OnCloseUp(eventargs);
        }

        #region ISupportInitialize Members
        public void BeginInit()
        {
            this.initializing = true;
        }

        public void EndInit()
        {

            // EndInit resets the underlying date to today without touching _isNull, so a null
            // state set earlier remains.
            base.Value = DateTime.Now.Date;
            initializing = false;
            if (this.DesignMode == true) return;

            // Parent must be set by now. The type checks are exact, so a subclass of
            // TableLayoutPanel or FlowLayoutPanel takes the last branch. In a table the text box
            // takes the picker's cell and column span; in a flow panel it is moved to the picker's
            // child index so it flows into the same spot.
            if (this.Parent.GetType() == typeof(TableLayoutPanel))
            {
                TableLayoutPanelCellPosition position = ((TableLayoutPanel)this.Parent).GetPositionFromControl(this);
                ((TableLayoutPanel)this.Parent).Controls.Add(this._textBox, position.Column, position.Row);
                ((TableLayoutPanel)this.Parent).SetColumnSpan(this._textBox, ((TableLayoutPanel)this.Parent).GetColumnSpan(this));
                this._textBox.Anchor = this.Anchor;
            }
            else if (this.Parent.GetType() == typeof(FlowLayoutPanel))
            {
                ((FlowLayoutPanel)this.Parent).Controls.Add(this._textBox);
                ((FlowLayoutPanel)this.Parent).Controls.SetChildIndex(this._textBox, ((FlowLayoutPanel)this.Parent).Controls.IndexOf(this));
                this._textBox.Anchor = this.Anchor;
            }
            else
            {
                this._textBox.Parent = this.Parent;
                this._textBox.Anchor = this.Anchor;
            }
            // Walks up the parent chain to the first control derived from UserControl or Form and
            // hooks its Load event, so setVisibility runs once the host has loaded. The loop
            // expects such an ancestor to exist.
            Control c = this;
            bool found = false;
            do
            {
                c = c.Parent;
                if (c.GetType().IsSubclassOf(typeof(UserControl)) == true)
                {
                    ((UserControl)c).Load += new EventHandler(UltraDateTimePicker_Load);
                    found = true;
                }
                else if (c.GetType().IsSubclassOf(typeof(Form)) == true)
                {
                    ((Form)c).Load += new EventHandler(UltraDateTimePicker_Load);
                    found = true;
                }
            } while (found == false);

        }

        private void UltraDateTimePicker_Load(object sender, EventArgs e)
        {
            this.setVisibility();
        }
        #endregion


        #region DataBinding
        /// <summary>
        /// Hides base.Value with an object-typed property, so data binding can push null or DBNull
        /// and read null back.
        /// </summary>
        new public object Value
        {
            get
            {
                if (this._isNull == true) return null;
                if (this.DesignMode == true) return base.Value;

                // The getter formats the date with the current pattern and parses it back. When
                // the pattern holds only time parts, the parse yields the minimum date, and the
                // time is joined to the picker's own date. For example, date D at 14:30:45 under
                // "HH:mm" becomes D at 14:30:00. Under a date-only pattern the time part is
                // dropped.
                String date = base.Value.ToString(base.CustomFormat);
                DateTime dt = base.Value;
                if (DateTime.TryParseExact(date, base.CustomFormat, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out dt)
                    && dt.Date == DateTime.MinValue.Date)
                {
                    dt = base.Value.Date + dt.TimeOfDay;
                }
                // A failed parse leaves dt at DateTime.MinValue, which is not after MinDate, so
                // the held value is kept.
                if (dt > MinDate)
                {
                    base.Value = dt;
                }
                return base.Value;
            }
            set
            {
                // Null enters the null state only once, so repeated null assignments do not raise
                // ValueChanged again.
                if (value == null || value == DBNull.Value)
                {
                    if (this._isNull == false)
                    {
                        this._isNull = true;
                        this.setFormat();
                        this.OnValueChanged(EventArgs.Empty);
                    }
                }
                else if (this._isNull == true && base.Value == (DateTime)value)
                {
                    this._isNull = false;
                    this.setFormat();
                    this.OnValueChanged(EventArgs.Empty);
                }
                else
                {
                    // The flag and pattern are restored before base.Value is set, so ValueChanged
                    // handlers raised by the base see a non-null value. Values other than DateTime
                    // throw on the cast below.
                    this._isNull = false;

                    this.setFormat();
                    base.Value = (DateTime)value;

                }
                // Text now shows either the quoted NullText or the formatted date.
                this._textBox.Text = Text;
            }
        }


        [Browsable(true)]
        [Category("sybeVo Extension")]
        [Description("Czy kontrolka ma pozwalać na wartość 'null'")]
        [DefaultValue("True")]
        public bool AllowNull
        {
            // Checked only by the key handlers; assigning null through Value works whatever this
            // is set to.
            get { return this._allowNull; }
            set { this._allowNull = value; }
        }

        [Browsable(true)]
        [Category("sybeVo Extension")]
        [Description("Tekst wyświetlany gdy DateTime jest 'null'")]
        [DefaultValue("")]
        public string NullText
        {
            // Applied by setFormat, so a change made while the control is already null shows only
            // on the next setFormat call.
            get { return this._nullText; }
            set { this._nullText = value; }
        }
        #endregion

        #region Format
        [Browsable(true)]
        [TypeConverter(typeof(Enum))]
        [DefaultValue(DateTimePickerFormat.Short)]
        new public DateTimePickerFormat Format
        {
            get
            {
                return this._Format;
            }
            set
            {
                this._Format = value;
                this.setFormat();
            }
        }

        private void setFormat()
        {
            base.CustomFormat = null;
            if (this._isNull == true)
            {
                // Single quotes make the picker show NullText as literal text instead of reading
                // its letters as date fields.
                base.CustomFormat = "'" + this.NullText + "'";
                return;
            }
            // Patterns come from the current thread culture at the time of the call; a later
            // culture change needs another setFormat call.
            DateTimeFormatInfo inf = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat;
            switch (_Format)
            {
                case DateTimePickerFormat.Long:
                    base.CustomFormat = inf.LongDatePattern;
                    break;
                case DateTimePickerFormat.Short:
                    base.CustomFormat = inf.ShortDatePattern;
                    break;
                case DateTimePickerFormat.Time:
                    base.CustomFormat = inf.ShortTimePattern;
                    break;
                case DateTimePickerFormat.Custom:
                    base.CustomFormat = _CustomFormat;
                    break;
            }
        }
        /// <summary>
        /// The stored pattern only takes effect when Format is Custom.
        /// </summary>
        new public string CustomFormat
        {
            get
            {
                return this._CustomFormat;
            }
            set
            {
                this._CustomFormat = value;
                this.setFormat();
            }
        }
        #endregion

        #region Behavior
        [Browsable(true)]
        [Category("sybeVo Extension")]
        [Description("Wyświetla kontrolkę jako ReadOnly(Black on Gray) jeśli 'true'")]
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get
            {
                return this._readOnly;
            }
            set
            {
                // The controls are swapped through setVisibility, which does nothing until EndInit
                // has run.
                this._readOnly = value;
                this.setVisibility();
            }
        }
        [Category("sybeVo Extension")]
        [DefaultValue(false)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool TabstopWhenReadOnly
        {
            get
            {
                return this._tabStopWhenReadOnly;
            }
            set
            {
                this._tabStopWhenReadOnly = value;
                // The text box is a tab stop only when both this flag and the picker's TabStop are
                // true.
                this._textBox.TabStop = this._tabStopWhenReadOnly && TabStop;
            }
        }
        new public bool TabStop
        {
            get
            {
                return base.TabStop;
            }
            set
            {
                base.TabStop = value;
                this._textBox.TabStop = this._tabStopWhenReadOnly && base.TabStop;
            }
        }

        /// <summary>
        /// The stored flag decides which of the two controls setVisibility shows. base.Visible is
        /// driven by the show helpers, not set directly from here.
        /// </summary>
        new public bool Visible
        {
            get
            {
                return this._visible;
            }
            set
            {
                this._visible = value;
                this.setVisibility();
            }
        }

        [Browsable(true)]
        [Category("sybeVo Extension")]
        [Description("Czy kontrolka ma wyświetlać również numery tygodni")]
        [DefaultValue("True")]
        public bool ShowWeekNumbers
        {
            // Takes effect the next time the calendar drops down.
            get { return this.m_ShowWeekNumbers; }
            set { this.m_ShowWeekNumbers = value; }
        }

        #endregion
        #region Overrides
        protected override void WndProc(ref Message m)
        {
            // For the notification codes matched below, the base date is reassigned through Value,
            // which clears the null state and refreshes the text box.
            if (m.Msg == 0x4E)
            {
                NMHDR nmhdr = (NMHDR)m.GetLParam(typeof(NMHDR));
                if ((nmhdr.Code == -746) || (nmhdr.Code == -722))
                {
                    this.Value = base.Value;
                }
            }
            base.WndProc(ref m);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (this._allowNull)
            {
                // Delete or Backspace sets the value to null on key release, but only when
                // AllowNull is true.
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                {
                    this.Value = null;
                }
            }
            base.OnKeyUp(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A digit typed while null first restores the held date and swallows the key. It then
            // queues a Right arrow followed by the same digit through SendKeys.
            if (this._allowNull && this._isNull == true && Char.IsDigit(e.KeyChar))
            {
                this.Value = base.Value;
                e.Handled = true;
                SendKeys.Send("{RIGHT}");
                SendKeys.Send(e.KeyChar.ToString());
            }
            else
            {
                base.OnKeyPress(e);

            }
        }

        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            // On the key-down messages matched here, Enter is turned into Tab, and the minus keys
            // are turned into a Right arrow; both are consumed.
            if (m.Msg == 0x100 && k == Keys.Return)
            {
                SendKeys.Send("\t");
                return true;
            }
            else if (m.Msg == 0x100)
            {
                if (k == Keys.OemMinus || k == Keys.Subtract)
                {
                    SendKeys.Send("{RIGHT}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref m, k);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // Reparenting and visibility wait for EndInit, which does the first placement itself.
            if (this.DesignMode == true || this.initializing == true) return;
            this.updateReadOnlyTextBoxParent();
            this.setVisibility();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            // This override and the ones after it copy one layout or appearance property to the
            // text box, so it covers the picker exactly when shown.
            this._textBox.Location = base.Location;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this._textBox.Size = Size;
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this._textBox.Size = Size;
        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            this._textBox.Dock = Dock;
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            this._textBox.RightToLeft = RightToLeft;
        }

        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            this._textBox.TabStop = this._tabStopWhenReadOnly && TabStop;
        }

        protected override void OnTabIndexChanged(EventArgs e)
        {
            base.OnTabIndexChanged(e);
            this._textBox.TabIndex = base.TabIndex;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            this._textBox.Font = Font;
        }
        #endregion
        #region Helper Methods
        /// <summary>
        /// Layout of the notification header read from LParam in WndProc. Field order matters for
        /// marshaling, and Code is the value compared there.
        /// </summary>
        struct NMHDR
        {
            public IntPtr HwndFrom;
            public Int32 IdFrom;
            public Int32 Code;
        }

        private void initTextBox()
        {
            if (this.DesignMode == true) return;
            // Parent is null during construction, so the text box starts hidden and unparented. It
            // is placed later by EndInit or updateReadOnlyTextBoxParent.
            this._textBox = new TextBox()
            {
                ReadOnly = true,
                Location = base.Location,
                Size = base.Size,
                Dock = base.Dock,
                Anchor = base.Anchor,
                RightToLeft = base.RightToLeft,
                Font = base.Font,
                TabStop = base.TabStop,
                TabIndex = base.TabIndex,
                Visible = false,
                Parent = base.Parent
            };
        }
        /// <summary>
        /// Three outcomes: hidden shows neither control, visible and read-only shows the text box,
        /// and visible and editable shows the picker.
        /// </summary>
        private void setVisibility()
        {
            if (this.DesignMode == true || this.initializing == true) return;
            if (this._visible == true)
            {
                if (this._readOnly == true)
                {
                    this.showTextBox();
                }
                else
                {
                    this.showDTP();
                }
            }
            else
            {
                this.showNone();
            }
        }
        private void showTextBox()
        {
            base.Visible = false;
            this._textBox.Visible = true;
            // TabStop is refreshed here because either flag may have changed while the text box
            // was hidden.
            this._textBox.TabStop = this._tabStopWhenReadOnly && TabStop;
        }
        private void showDTP()
        {
            this._textBox.Visible = false;
            base.Visible = true;
        }
        private void showNone()
        {
            this._textBox.Visible = false;
            base.Visible = false;
        }

        private void updateReadOnlyTextBoxParent()
        {
            // When the picker is removed from its parent, the text box is detached as well.
            if (this.Parent == null)
            {
                this._textBox.Parent = null;
                return;
            }
            // The text box is moved only when its parent differs, using the same table, flow panel
            // and plain-parent rules as EndInit.
            if (this._textBox.Parent != this.Parent)
            {
                if (this.Parent.GetType() == typeof(TableLayoutPanel))
                {
                    TableLayoutPanelCellPosition position = ((TableLayoutPanel)this.Parent).GetPositionFromControl(this);
                    ((TableLayoutPanel)this.Parent).Controls.Add(this._textBox, position.Column, position.Row);
                    ((TableLayoutPanel)this.Parent).SetColumnSpan(this._textBox, ((TableLayoutPanel)this.Parent).GetColumnSpan(this));
                    this._textBox.Anchor = this.Anchor;

                }
                else if (this.Parent.GetType() == typeof(FlowLayoutPanel))
                {
                    ((FlowLayoutPanel)this.Parent).Controls.Add(this._textBox);
                    ((FlowLayoutPanel)this.Parent).Controls.SetChildIndex(this._textBox, ((FlowLayoutPanel)this.Parent).Controls.IndexOf(this));
                    this._textBox.Anchor = this.Anchor;
                }
                else
                {
                    this._textBox.Parent = this.Parent;
                    this._textBox.Anchor = this.Anchor;
                }
            }
        }
        #endregion

        /// <summary>
        /// Show and Hide go through the Visible property, so read-only mode still shows the text
        /// box instead of the picker.
        /// </summary>
        public new void Show()
        {
            this.Visible = true;
        }

        public new void Hide()
        {
            this.Visible = false;
        }

        protected override void OnDropDown(EventArgs e)
        {
            // Fetches the drop-down calendar handle and sets or clears the week-number style bit.
            // It then asks the calendar for its minimum rectangle and resizes the window to that
            // size plus 2 pixels of width, all before the base raises DropDown.
            IntPtr monthCal = SendMessage(this.Handle, DTM_GETMONTHCAL, 0, 0);
            int style = GetWindowLong(monthCal, GWL_STYLE);
            if (this.ShowWeekNumbers)
                style |= MCS_WEEKNUMBERS;
            else
                style &= ~MCS_WEEKNUMBERS;

            Rectangle size = new Rectangle();
            // The style is applied before the size is queried, so the returned width includes the
            // week-number column when it is shown.
            SetWindowLong(monthCal, GWL_STYLE, style);
            SendMessage(monthCal, MCM_GETMINREQRECT, 0, ref size);
            MoveWindow(monthCal, 0, 0, size.Right + 2, size.Bottom, true);
            base.OnDropDown(e);
        }
    }
}
