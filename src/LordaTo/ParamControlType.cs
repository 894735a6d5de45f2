/*
 * Declares three control kinds; TextBox, as value zero, is the default.
 */
using lanroVio;
using System.Windows.Forms;
using GARRILIA;

namespace LordaTo
{
    public enum ParamControlType
    {
        TextBox,
        DatePicker,
        ComboBox
    }
}
