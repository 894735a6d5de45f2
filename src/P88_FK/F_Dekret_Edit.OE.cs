/*
 * Opens the add dialog for a records object and copies its code and name into the posting form.
 */
using System;
using System.Windows.Forms;

namespace P88_FK
{
    // A new object of records (the dictionary's dialog).
    public partial class F_Dekret_Edit
    {
        partial void DodajOE()
        {
            using (F_OE_Add frm = new F_OE_Add(Guid.Empty))
            {
                // Anything but OK leaves both fields unchanged.
                if (frm.ShowDialog() != DialogResult.OK) return;
                tbOE.Text = frm.CurrOE;
                lblOE.Text = frm.CurrNazwa;
            }
        }
    }
}
