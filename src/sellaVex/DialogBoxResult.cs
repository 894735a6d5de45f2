/*
 * Names three dialog buttons by position, numbered 0, 1 and 2.
 */
using System.Windows.Forms;

namespace sellaVex
{
    internal enum DialogBoxResult { Button1 = 0, Button2, Button3 };
}
