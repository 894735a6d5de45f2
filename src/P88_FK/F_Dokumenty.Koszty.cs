/*
 * Both handlers take the current posting line and return at once when there is none. Otherwise
 * they open a cost dialog for it and call RefreshIt afterwards, whatever the dialog returned.
 */
using System;
using System.Windows.Forms;

namespace P88_FK
{
    // The cost records of a posting (the cost screens).
    public partial class F_Dokumenty
    {
        partial void KosztyPozabilansowe()
        {
            Guid uidds = CurrentPoz();
            if (uidds == Guid.Empty) return;
            using (F_KosztyP frm = new F_KosztyP(uidds, _Blokada))
                frm.ShowDialog();
            RefreshIt();
        }

        partial void KosztyBudynkow()
        {
            Guid uidds = CurrentPoz();
            // Adding building costs is skipped when _Blokada is set, whereas the off-balance
            // dialog opens anyway and receives _Blokada itself.
            if (_Blokada || uidds == Guid.Empty) return;
            using (F_KosztyB_Add frm = new F_KosztyB_Add(uidds, Guid.Empty))
                frm.ShowDialog();
            RefreshIt();
        }
    }
}
