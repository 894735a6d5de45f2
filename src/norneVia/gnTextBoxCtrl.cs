using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Globalization;

namespace norneVia

{
    /// <summary>
    /// Text box that swaps to focus colours while editable, paints a hint when empty and unfocused,
    /// filters key presses by AllowInputCharacters, and turns Enter into Tab unless
    /// AllowProcessEnterKey is set.
    /// </summary>
    public class gnTextBoxCtrl : TextBox
    {

        private Color _hintForeColor = System.Drawing.Color.Gray;
        private Color _focusedBackColor = System.Drawing.Color.LemonChiffon;
        private Color _focusedForeColor = System.Drawing.Color.Black;
        /// <summary>
        /// Filled from BackColor on every focus gain and written back on focus loss, so it holds
        /// whatever colour the box had just before it was focused.
        /// </summary>
        private Color _backColor = default(Color); // incjalizacja na 'Nothing'
        private Color _foreColor = default(Color); // incjalizacja na 'Nothing'
        private bool _customBackColor = false;
        private bool _allowNegativeSign = true;
        private CharactersAllowed _allowInputCharacters = CharactersAllowed.AllChars;
        private bool _allowProcessEnterKey = false;
        private bool _autoSelectText = false;

        public enum CharactersAllowed
        {
            /// <summary>
            /// Pozwala na wprowadzenie dowolnego znaku.
            /// </summary>
            AllChars = 0,
            DigitsOnly = 1,
            DigitsWithDot = 2,
            DigitsWithColon = 3
        }

        [Description("Decyduje czy w trybie ReadOnly można używać niestandardowego koloru tła")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(bool), "false")]
        public bool CustomBackColor
        {
            get
            {
                return _customBackColor;
            }

            set
            {
                _customBackColor = value;
            }
        }

        [Description("Ustawia/zwraca kolor tekstu gdy kontrolka jest aktywna (posiada focus)")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "InfoText")]
        public Color FocusedForeColor
        {
            get { return _focusedForeColor; }
            set { _focusedForeColor = value; }
        }

        [Description("Zaznacza cały tekst w kontrolce przy wejściu")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "InfoText")]
        public bool AutoSelectText
        {
            get { return _autoSelectText; }
            set { _autoSelectText = value; }
        }

        [Description("Ustawia/zwraca kolor tła tekstu gdy kontrolka jest aktywna (posiada focus)")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "Info")]
        public Color FocusedBackColor
        {
            get { return _focusedBackColor; }
            set { _focusedBackColor = value; }
        }

        [Description("Ustawia format dozwolonych wprowadzanych znaków")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(CharactersAllowed), "AllChars")]
        public CharactersAllowed AllowInputCharacters
        {
            get { return _allowInputCharacters; }
            set { _allowInputCharacters = value; }
        }

        [Description("Ustawia parametr określający, czy można wprowadzić znak '-'")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(bool), "true")]
        public bool AllowNegativeSign
        {
            get
            {
                return _allowNegativeSign;
            }

            set
            {
                _allowNegativeSign = value;
            }
        }

        [Description("Ustawia parametr określający, czy pozwolić aplikacji dalej przetwarzać kalwisz Enter")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(bool), "false")]
        public bool AllowProcessEnterKey
        {
            get
            {
                return _allowProcessEnterKey;
            }

            set
            {
                _allowProcessEnterKey = value;
            }
        }

        /// <summary>
        /// 'Ustawia Text typu placeholder (hint)
        /// </summary>
        [Description("Ustawia Text typu placeholder (hint)")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(String), "")]
        public String Hint
        {
            get
            {
                return hint;
            }

            set
            {
                hint = value;
                Invalidate();
            }
        }

        [Description("Ustawia kolor dla tekstu placeholder (hint)")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "GrayText")]
        public Color HintForeColor
        {
            get { return _hintForeColor; }
            set { _hintForeColor = value; }
        }

        private string hint;

        public Decimal TextAsDecimal()
        {
            // odczytuje zawartość kontrolki i zwraca jej wartość jako Decimal
            Decimal d = 0;
            // Commas become dots and normal and non-breaking spaces are dropped before an
            // invariant parse, so "1 234,5" gives 1234.5. If parsing fails the result is 0, never
            // an exception.
            Decimal.TryParse(this.Text.Replace(",", ".").Replace(" ", string.Empty).Replace("\u00A0", string.Empty).Trim(), NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d);
            return d;
        }

        public int TextAsInt()
        {
            // odczytuje zawartość kontrolki i zwraca jej wartość jako Int
            int i = 0;
            // The sign comes only from a leading "-", because the regex below strips every
            // non-digit, minus signs included. "-12a3" gives 123 * -1 = -123, and "1-2" gives 12.
            int minus = 1;
            if (this.Text.StartsWith("-")) minus = -1;
            // If TryParse fails, for example when no digits remain or the digit string is too
            // large for an int, i becomes 0, so the method returns 0.
            int.TryParse(Regex.Replace(this.Text, "[^0-9]", ""), out i);
            return i * minus;
        }

        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            // Only a WM_KEYDOWN (0x0100) of Return in a single-line box is handled here. Multiline
            // boxes keep Enter for new lines.
            if (!(m.Msg == 0x0100 && k == Keys.Return && !this.Multiline))
                return base.ProcessCmdKey(ref m, k);

            // if not assigned to control return pressed
            if (_allowProcessEnterKey)
            {
                return base.ProcessCmdKey(ref m, k);
            }
            // enter means tab
            SendKeys.Send("\t");
            return true;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Read-only boxes keep their own colours. OnLostFocus checks ReadOnly the same way, so
            // the saved and restored colours stay paired unless ReadOnly changes while the box has
            // focus.
            if (!ReadOnly)
            {
                _backColor = BackColor;
                _foreColor = ForeColor;
                BackColor = _focusedBackColor;
                ForeColor = _focusedForeColor;
                if (_autoSelectText)
                {
                    SelectAll();
                }
            }
            // The colours are swapped before the base call, so GotFocus handlers already see the
            // focus colours.
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (!ReadOnly)
            {
                BackColor = _backColor;
                ForeColor = _foreColor;
            }
            base.OnLostFocus(e);
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            // When the box becomes read-only without CustomBackColor, the background becomes
            // SystemColors.Control and the method returns before the cursor line. Only the
            // custom-colour case gets the arrow cursor. Nothing is reset when ReadOnly is turned
            // off again.
            base.OnReadOnlyChanged(e);
            if (this.ReadOnly)
            {
                // jeżeli nie używamy koloru custom, to domyślnie dostosuj kolor tła
                if (!_customBackColor)
                {
                    this._backColor = System.Drawing.SystemColors.Control;
                    this.BackColor = _backColor;
                    return;
                }
                // wymuś kursor strzałki
                this.Cursor = Cursors.Arrow;
            }
        }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            // The base call runs first, so KeyPress subscribers see the key before filtering. A key
            // they rejected stays rejected; the filter below can still reject one they let through.
            base.OnKeyPress(e);

            // uzyskaj informację o bieżącym języku (format wpisywanych wartości)
            NumberFormatInfo ni = CultureInfo.CurrentCulture.NumberFormat;
            // Separator and sign are taken as single characters from the current culture.
            // When the culture string is longer, its last character (the visible sign or separator) is used.
            char CurrentNumberDecimalSeparator = ni.NumberDecimalSeparator[ni.NumberDecimalSeparator.Length - 1];
            char CurrentNegativeSign = ni.NegativeSign[ni.NegativeSign.Length - 1];

            char currentColon = Convert.ToChar(":");

            if (e.Handled)
                return;

            // jeżeli dozwolone są tylko cyfry...
            if (_allowInputCharacters != CharactersAllowed.AllChars)
            {
                // jeżeli dozwolone są tylko cyfry
                if ((_allowInputCharacters == CharactersAllowed.DigitsOnly && !(System.Char.IsDigit(e.KeyChar) || System.Char.IsControl(e.KeyChar) || e.KeyChar == CurrentNegativeSign)))
                {
                    e.Handled = true;       // wymuszona obsługa zdarzenia (olanie znaku czyli nie zostanie wprowadzony)
                    return;
                }
                if (_allowInputCharacters == CharactersAllowed.DigitsOnly)
                {
                    // jeżeli dozwolona jest tylko liczba całkowita (ze znakiem)...
                    if (_allowNegativeSign == true)
                    {
                        if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == CurrentNegativeSign))
                        {
                            e.Handled = true;
                            return;
                        }

                        // poniższe zabezpiecza przed wprowadzeniem kolejnego znaku '-' (minus)
                        if (e.KeyChar == CurrentNegativeSign)
                        {
                            // zablokuj jeśli pole zawiera minus lub jeśli nie jesteśmy na pierszej pozycji, chyba że blok obejmuje cały tekst
                            if (((this.Text.IndexOf(CurrentNegativeSign) != -1) || (this.SelectionStart != 0)) && this.SelectionLength != this.Text.Length)
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // jeżeli dozwolone są tylko cyfry dodatnie...
                        if (!(System.Char.IsDigit(e.KeyChar) || System.Char.IsControl(e.KeyChar)))
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }
                // jeżeli dozwolona jest liczba z przecinkiem...
                else if (_allowInputCharacters == CharactersAllowed.DigitsWithDot)
                {
                    // jeżeli znak jest liczbą, backspace i kursor strza³ek
                    if (!(System.Char.IsDigit(e.KeyChar) || System.Char.IsControl(e.KeyChar) || (e.KeyChar == CurrentNegativeSign) || (e.KeyChar == CurrentNumberDecimalSeparator)))
                    {
                        e.Handled = true;
                        return;
                    }

                    // minus niedozwolony
                    if (!_allowNegativeSign && e.KeyChar == CurrentNegativeSign)
                    {
                        e.Handled = true;
                        return;
                    }

                    // poniższe zabezpiecza przed wprowadzeniem kolejnego znaku '-' (minus)
                    if (_allowNegativeSign && e.KeyChar == CurrentNegativeSign)
                    {
                        if ((this.Text.IndexOf(CurrentNegativeSign) != -1) || (this.SelectionStart != 0))
                        {
                            if (this.SelectionLength != this.Text.Length)
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }

                    // poniższe zabezpiecza przed podwójnym przecinkiem (niewygodne ale skuteczne ;-)
                    if (e.KeyChar == CurrentNumberDecimalSeparator)
                    {
                        // jeżeli przecinek nie istnieje lub jest podświeltone (zaznaczonek/a) wszytstko pole to...
                        if ((this.Text.IndexOf(CurrentNumberDecimalSeparator) == -1) || this.SelectionLength == this.TextLength)
                        {
                            // jeżeli podświetlony (zaszaczony/y) jest cały tekst... zablokuj go (wykasuj)
                            if (this.SelectionLength == this.TextLength)
                                this.Text = string.Empty;

                            // jeżeli jesteśmy na początku (puste pole) to wstaw 0,
                            // uwaga! może to komplikować sprawę kasowania i wymagać
                            // dodatkowych zabezpieczeń
                            if (this.TextLength == 0)
                            {
                                this.Text = "0" + CurrentNumberDecimalSeparator;
                                this.SelectionStart = this.Text.Length;
                                this.SelectionLength = 0;
                                e.Handled = true;
                                return;
                            }
                        }
                        else
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }
                else if (_allowInputCharacters == CharactersAllowed.DigitsWithColon)
                {
                    // jeżeli znak jest liczbą, dwukropkiem lub znakiem numerycznym (dodatni lub ujemny)
                    if (!(System.Char.IsDigit(e.KeyChar) || System.Char.IsControl(e.KeyChar) || (e.KeyChar == CurrentNegativeSign) || (e.KeyChar == currentColon)))
                    {
                        e.Handled = true;
                        return;
                    }

                    // minus niedozwolony
                    if (!_allowNegativeSign && e.KeyChar == CurrentNegativeSign)
                    {
                        e.Handled = true;
                        return;
                    }

                    // poniższe zabezpiecza przed wprowadzeniem kolejnego znaku '-' (minus)
                    if (_allowNegativeSign == true && e.KeyChar == CurrentNegativeSign)
                    {
                        if ((this.Text.IndexOf(CurrentNegativeSign) != -1) || (this.SelectionStart != 0))
                        {
                            if (this.SelectionLength != this.Text.Length)
                            {
                                e.Handled = true;
                                return;
                            }

                        }
                    }
                    // poniższe zabezpiecza przed podwójnym dwukropkiem (niewygodne ale skuteczne ;-)
                    if (e.KeyChar == currentColon)
                    {
                        // jeżeli dwukropek nie istnieje lub jest podświeltone (zaznaczonek/a) wszytstko pole to...
                        if ((this.Text.IndexOf(currentColon) == -1) || this.SelectionLength == this.TextLength)
                        {
                            // jeżeli podświetlony (zaszaczony/y) jest cały tekst... zablokuj go (wykasuj)
                            if (this.SelectionLength == this.TextLength)
                                this.Text = string.Empty;

                            // jeżeli jesteśmy na początku (puste pole) to wstaw 0,
                            // uwaga! może to komplikować sprawę kasowania i wymagać
                            // dodatkowych zabezpieczeń
                            if (this.TextLength == 0)
                            {
                                this.Text = "0" + currentColon;
                                this.SelectionStart = this.Text.Length;
                                this.SelectionLength = 0;
                                e.Handled = true;
                                return;
                            }
                        }
                        else
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }
                else
                {
                    // inny znak
                    e.Handled = true;
                }
            }
            else
            {
                // dowolne znaki, ale minus tylko gdy jest dozwolony
                if (e.KeyChar == CurrentNegativeSign && !_allowNegativeSign)
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The hint is drawn after the base paint so the control's own painting does not cover
            // it. It is drawn only when the box is unfocused, empty, enabled and has a hint.
            base.WndProc(ref m);
            // The Decimal val of WM_PAINT is 15
            if (m.Msg == 15)
            {
                if (!Focused && string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(Hint) && Enabled)
                {
                    using (Graphics g = CreateGraphics())
                    {
                        // The hint uses the current BackColor as its background, so it blends with
                        // whatever colour the box has at the moment.
                        TextRenderer.DrawText(g, Hint, Font, ClientRectangle, _hintForeColor, BackColor, TextFormatFlags.Default);
                    }
                }
            }
        }
    }
}
