using System;
using System.Windows.Forms;

namespace P88_FK
{
    public partial class F_RejestryVAT
    {
        /// <summary>A new entry of the chosen register, or the given one, in the entry window.</summary>
        partial void Pozycja(Guid uidr)
        {
            using (F_RejestrVAT frm = new F_RejestrVAT(uidr, Guid.Empty, NRej(), -1, _JK, _RokObr, _OkrSpr))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadData(frm.KopiaUID != Guid.Empty ? frm.KopiaUID : uidr);
            }
        }
    }
}
