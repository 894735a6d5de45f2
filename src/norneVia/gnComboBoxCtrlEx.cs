/*
 * Draws each list row as several side-by-side columns, each holding one property of the bound
 * item. The DisplayMember column is drawn in bold, and grey lines separate the columns. The column
 * names come from DisplayMemberColList, or from DisplayMember alone when that list is empty. They
 * are rebuilt whenever DataSource or DisplayMember changes. OnMeasureItem grows a per-column
 * maximum width for each item measured. CalculateTotalWidth turns those widths into the item width
 * and the drop-down width, and OnDrawItem uses the same widths to place each column. The setters
 * throw NotSupportedException for any draw mode other than OwnerDrawVariable and for the Simple
 * style.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using norneVia;
using System.ComponentModel;

namespace norneVia
{
public class gnComboBoxCtrlEx : gnComboBoxCtrl
{
    public gnComboBoxCtrlEx() : base()
    {
        // Goes through the new DrawMode property, which accepts only this value; OwnerDrawVariable
        // is the mode in which the framework calls OnMeasureItem for each item.
        DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
    }
    #region properties
    [DefaultValue(typeof(System.Windows.Forms.DrawMode), "OwnerDrawVariable")]
    public new System.Windows.Forms.DrawMode DrawMode
    {
        get { return base.DrawMode; }
        set
        {
            if (value != System.Windows.Forms.DrawMode.OwnerDrawVariable)
                throw new NotSupportedException("Musi być DrawMode.OwnerDrawVariable");
            base.DrawMode = value;
        }
    }

    [DefaultValue(typeof(System.Windows.Forms.ComboBoxStyle), "DropDown")]
    public new System.Windows.Forms.ComboBoxStyle DropDownStyle
    {
        get { return base.DropDownStyle; }
        set
        {
            if (value == ComboBoxStyle.Simple)
                throw new NotSupportedException("ComboBoxStyle.Simple nie jest wspierany");
            base.DropDownStyle = value;
        }
    }

    [Description("Ustawia listę wyświetlanych kolumn poza DisplayMemeber (w tym DisplayMember), kolumny oddzielane średnikami")]
    [Category("sybeVo Extension")]
    public string[] DisplayMemberColList
    {
        // The array is stored as given, and InitializeColumns shares this same array reference as
        // _internalMemberColList, so later element edits show up in the drawn columns.
        get { return _displayMemberColList; }
        set { _displayMemberColList = value; }
    }
    #endregion
    #region private
    private const int columnPadding = 5;
    /// <summary>
    /// Position in _internalMemberColList of the column drawn bold and shown in the edit portion.
    /// If DisplayMember is not found, it keeps its previous value, which starts at 0.
    /// </summary>
    private int displayMemberColumnIndex;
    private string[] _displayMemberColList = new string[0];
    private string[] _internalMemberColList = new string[0];
    /// <summary>
    /// Parallel to _internalMemberColList; holds the widest measured text in pixels per column.
    /// Values only grow until InitializeColumns allocates a fresh array.
    /// </summary>
    private float[] columnWidths = new float[0];

    #endregion
    #region overrided
    protected override void OnDataSourceChanged(EventArgs e)
    {
        base.OnDataSourceChanged(e);
        // Columns are built first because InitializeDisplayMemberColumn searches the list that
        // InitializeColumns has just produced.
        this.InitializeColumns();
        this.InitializeDisplayMemberColumn();
    }

    protected override void OnDisplayMemberChanged(EventArgs e)
    {
        base.OnDisplayMemberChanged(e);
        this.InitializeColumns();
        this.InitializeDisplayMemberColumn();
    }

    protected override void OnDropDown(EventArgs e)
    {
        // The width the base class sets, including the AutoWidthDropDown result, is replaced
        // afterwards by the column-based total.
        this.Focus();
        base.OnDropDown(e);
        this.DropDownWidth = (int)this.CalculateTotalWidth();
    }

    private void InitializeColumns()
    {
        // nadaje właściwości InternalMemberColList
        if (this._displayMemberColList.Length == 0)
        {
            // When both DisplayMemberColList and DisplayMember are empty, both arrays keep
            // whatever they held before.
            if (this.DisplayMember != string.Empty)
            {
                // jeżeli nie określono właściwości _displayMemberColList ale określono właściwość DisplayMember
                columnWidths = new float[1];
                _internalMemberColList = new string[1];
                _internalMemberColList[0] = this.DisplayMember;
            }
        }
        else
        {
            // jeżeli określono właściwość _displayMemberColList
            _internalMemberColList = _displayMemberColList;
            // Widths are reset to zero on every DataSource or DisplayMember change, so stale
            // column sizes do not carry over.
            columnWidths = new float[_internalMemberColList.Length];
        }
    }

    private void InitializeDisplayMemberColumn()
    {
        // w tablicy _internalMemberColList szuka indeksu kolumny wyświetlanej
        int i = 0;
        foreach (string s in _internalMemberColList)
        {
            // Compared case-insensitively under the current UI culture, so "name" matches a
            // DisplayMember of "Name".
            if (string.Compare(s, this.DisplayMember, true, System.Globalization.CultureInfo.CurrentUICulture) == 0)
            {
                // jeżeli dane DisplayMember znajduje się na liście, to zapisuje indek we wewnętrzenj zmiennej (na potrzeby pogrubienia)
                this.displayMemberColumnIndex = i;
                return;
            }
            i++;
        }
    }

    private float CalculateTotalWidth()
    {
        // oblicza sumee szerokości kolumn (szerokość uzyskana z OnMeasureItem + 5px padding na kolumnę)
        float totalWidth = 0;
        // With no columns yet, the current DropDownWidth is returned, so OnDropDown leaves the
        // width as it was.
        if (columnWidths.Length == 0)
        {
            totalWidth = this.DropDownWidth;
        }
        else
        {
            foreach (float w in columnWidths)
            {
                // Example: widths 42.7 and 80.2 are truncated and padded to 47 and 85, giving 132.
                // Adding a scroll bar width of 17 makes the total 149.
                int intWidth = (int)w;
                totalWidth += intWidth + columnPadding;
            }
            totalWidth += SystemInformation.VerticalScrollBarWidth;
        }
        return totalWidth;
    }

    protected override void OnMeasureItem(MeasureItemEventArgs e)
    {
        // metoda wywoływana przez framework na zasadzie zdarzenia -> przekaże odpowiednie obiekty
        base.OnMeasureItem(e);

        if (this.DesignMode)
            return;

        // Without DisplayMember, no column widths are measured, and ItemWidth falls back to
        // whatever CalculateTotalWidth returns.
        if (this.DisplayMember != string.Empty)
        {
            // ustalenie szerokości kontrolek dostosowanej do zawartości
            int i = 0;

            foreach (string s in _internalMemberColList)
            {
                // FilterItemOnProperty reads the named property from the item being measured; the
                // loop variable s is not used, and the index i selects the column.
                string txt = Convert.ToString(this.FilterItemOnProperty(this.Items[e.Index], this._internalMemberColList[i]));
                SizeF szColWidth;
                if (i == displayMemberColumnIndex)
                {
                    // The bold font is used here because OnDrawItem draws this column in bold, and
                    // regular-weight widths would be too narrow.
                    szColWidth = e.Graphics.MeasureString(txt, new Font(this.Font, FontStyle.Bold));
                }
                else
                {
                    szColWidth = e.Graphics.MeasureString(txt, this.Font);
                }

                // Keeping the maximum makes each column as wide as the widest value among all
                // items measured so far.
                columnWidths[i] = Math.Max(columnWidths[i], szColWidth.Width);
                i++;
            }
        }

        // ustalenie szerokości całkowitej
        // poniewać szerokość dropdown jest ustawiana na podstawie totalSize we wlasności DropDown
        // to każdorazowo przed wyświetleniem fragmnetu DropDown musi aktualizować totalSize
        // aby na bieżąco dostosowywać rozmiary. Tak więc wpierw aktualizowany jest totalSize
        // w oparciu o avaColsWidth (poniżej) a dopoeiro potem pozostałe rozmiary podczas rysowania

        var totalSize = CalculateTotalWidth();
        // aktualizuje rozmiary
        e.ItemWidth = (int)totalSize;
    }

    protected override void OnDrawItem(DrawItemEventArgs e)
    {
        // metoda wywoływana przez framework na zasadzie zdarzenia -> przekaże odpowiednie obiekty
        base.OnDrawItem(e);

        if (this.DesignMode)
            return;

        // The background is painted before the Index check, so an Index of -1 still gets a cleared
        // background.
        e.DrawBackground();

        Rectangle boundBox = e.Bounds;
        int xOffset = 0;
        // zabezpiecza przed błędem DisplayMemberColList jest pusta

        if (e.Index == -1)
            return;
        using (Pen p = new Pen(SystemColors.GrayText))
        using (SolidBrush br = new SolidBrush(this.ForeColor))
        {
            // Fallback with no columns or no DisplayMember: the item's ToString text is drawn
            // across the whole row.
            if (_internalMemberColList.Length == 0 || this.DisplayMember.Equals(string.Empty))
            {
                e.Graphics.DrawString(Convert.ToString(Items[e.Index]), this.Font, br, boundBox);
            }

            // jeżeli jest to Item znajdujący się poza rozwiniętą listą
            else if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
            {
                // The edit portion shows only the DisplayMember column's value, not the full row.
                string txt = Convert.ToString(this.FilterItemOnProperty(this.Items[e.Index], _internalMemberColList[displayMemberColumnIndex]));
                if (this.Focused)
                {
                    // kontrolka ma ostrość
                    // w stanie zakinietej (DroppedDown) lista ma kolor czcionki ByControl, wiec zamien kolory
                    if (DroppedDown)
                    {
                        e.Graphics.DrawString(txt, this.Font, new SolidBrush(this.ForeColor), boundBox);
                    }
                    else
                    {
                        // When focused with the list closed, the text is drawn in BackColor rather
                        // than ForeColor; Selected rows in the list use the same inversion.
                        e.Graphics.DrawString(txt, this.Font, new SolidBrush(this.BackColor), boundBox);
                    }
                }
                else
                {
                    e.Graphics.DrawString(txt, this.Font, new SolidBrush(this.ForeColor), boundBox);
                }
            }
            else
            {
                for (int i = 0; i < _internalMemberColList.Length; i++)
                {
                    string txt = Convert.ToString(this.FilterItemOnProperty(this.Items[e.Index], _internalMemberColList[i]));
                    // Columns are laid out from x = 0, each cell being its truncated width plus
                    // padding. Example: widths 42.7 and 80.2 give cells from 0 to 47 and from 47
                    // to 132.
                    boundBox.X = xOffset;
                    boundBox.Width = (int)columnWidths[i] + columnPadding;
                    xOffset = boundBox.Right;

                    if (i == displayMemberColumnIndex)
                    {
                        // pogrubienie czcionki podstawowej/wyśweitlanej
                        using (Font boldFont = new Font(this.Font, FontStyle.Bold))
                        {
                            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                            {

                                e.Graphics.DrawString(txt, boldFont, new SolidBrush(this.BackColor), boundBox);
                            }
                            else
                            {
                                e.Graphics.DrawString(txt, boldFont, br, boundBox);
                            }
                        }
                    }
                    else
                    {
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            e.Graphics.DrawString(txt, this.Font, new SolidBrush(this.BackColor), boundBox);
                        }
                        else
                        {

                            e.Graphics.DrawString(txt, this.Font, br, boundBox);
                        }
                    }
                    // rysuje linie pomiedzy kolumnami
                    if (i < (_internalMemberColList.Length - 1))
                    {
                        // A separator is drawn at each cell's right edge except after the last
                        // column.
                        e.Graphics.DrawLine(p, boundBox.Right, boundBox.Top, boundBox.Right, boundBox.Bottom);
                    }
                }
            }
        }
        // Reached on every path except the DesignMode and Index -1 early returns.
        e.DrawFocusRectangle();
    }
    #endregion
}
}
