using System;
using System.Data;
using System.Windows.Forms;

namespace P88_FK
{
    // The document's VAT register entry (F_RejestrVAT, in the build with F_Main).
    public partial class F_Dekret_Edit
    {
        /// <summary>The register entry of the posting's document, a new one filled from the posting.</summary>
        partial void RejestrVAT()
        {
            DataTable d = DokumentySql.Open(@"SELECT d.UID_fktRejestr, t.NRej, p.OkrSpr FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID
                LEFT OUTER JOIN fksTypyDow t ON d.Typ=t.Typ WHERE d.UID=@p0", _UIDDok);
            if (d.Rows.Count == 0) return;
            Guid uidr = d.Rows[0]["UID_fktRejestr"] == DBNull.Value ? Guid.Empty : (Guid)d.Rows[0]["UID_fktRejestr"];
            using (F_RejestrVAT frm = new F_RejestrVAT(uidr, _UIDDok, d.Rows[0]["NRej"] == DBNull.Value ? -1 : Convert.ToInt32(d.Rows[0]["NRej"]), -1,
                _JK, _RokObr, (string)d.Rows[0]["OkrSpr"]))
            {
                if (!_New) frm.CurrUIDds = _UIDds;
                frm.ShowDialog();
            }
        }
    }
}
