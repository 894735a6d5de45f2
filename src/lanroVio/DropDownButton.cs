using System.Drawing;
using System.Windows.Forms;

namespace lanroVio
{
    /// <summary>
    /// A button that opens its Menu under itself when clicked, drawn with a small arrow at the
    /// right. The button keeps the focus while the menu is open, so a menu shared by two buttons
    /// can tell by Focused which one opened it.
    /// </summary>
    public class DropDownButton : Button
    {
        public ContextMenuStrip Menu { get; set; }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (Menu != null)
            {
                Menu.Show(this, new Point(0, Height));
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            int x = ClientRectangle.Right - 12;
            int y = ClientRectangle.Height / 2 - 1;
            Point[] arrow = { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) };
            using (Brush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                pevent.Graphics.FillPolygon(brush, arrow);
            }
        }
    }
}
