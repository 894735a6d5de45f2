using System;
using System.Data;
using System.Windows.Forms;

namespace P88_FK
{
    // The document's VAT register entry (F_RejestrVAT, in the build with F_Main).
    public partial class F_Dokumenty
    {
        /// <summary>
        /// The document's register entry, or its linked one; a document without an entry gets a new
        /// one in the register of its type.
        /// </summary>
        partial void RejestrVAT(bool powiazany)
        {
            Guid uidd = CurrentDoc();
            if (uidd == Guid.Empty) return;
            DataRowView d = (DataRowView)bs.Current;
            Guid uidr = d["UID_fktRejestr"] == DBNull.Value ? Guid.Empty : (Guid)d["UID_fktRejestr"];
            if (powiazany)
            {
                object p = uidr == Guid.Empty ? null : DokumentySql.Value("SELECT UID FROM fktRejestr WHERE UIDp=@p0", uidr);
                if (!(p is Guid))
                {
                    MessageBox.Show("Dowód nie ma powiązanej pozycji rejestru VAT", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                uidr = (Guid)p;
            }
            else if (uidr == Guid.Empty && _Blokada)
                return;
            object nrej = DokumentySql.Value("SELECT t.NRej FROM fksTypyDow t WHERE t.Typ=@p0", d["Typ"] as string ?? string.Empty);
            using (F_RejestrVAT frm = new F_RejestrVAT(uidr, uidd, nrej == null ? -1 : Convert.ToInt32(nrej), -1, _JK, _RokObr, _OkrSpr))
            {
                frm.CurrUIDds = CurrentPoz();
                if (frm.ShowDialog() == DialogResult.OK)
                    RefreshIt();
            }
        }
    }
}
