/*
 * Shows tooltips as balloons with a close button by replacing the window style in CreateParams.
 */
using System.Windows.Forms;

namespace norneVia
{
    public class gnToolTip : ToolTip
    {
        // Fields
        private const int TTS_BALLOON = 0x80;
        private const int TTS_CLOSE = 0x40;
        // Properties
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cParams = base.CreateParams;
                cParams.Style = TTS_BALLOON|TTS_CLOSE;
                return cParams;
            }
        }
    }
}
