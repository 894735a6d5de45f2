/*
 * Shows the postings search dialog modally with _JK and _RokObr; nothing is read back from it.
 */
using System;
using System.Windows.Forms;

namespace P88_FK
{
    // The search of postings.
    public partial class F_Dekret_Edit
    {
        partial void WyszukiwanieDekretow()
        {
            using (Form frm = new F_WyszukiwanieDekr(_JK, _RokObr))
                frm.ShowDialog();
        }
    }
}
