/*
 * Opens the correcting-note dialog for the current document, filled with its date (today when
 * empty), its first posting's counterparty and its UID.
 */
using System;
using System.Data;
using TorsaTec;

namespace P88_FK
{
    // A correcting note to the document.
    public partial class F_Dokumenty
    {
        partial void Nota()
        {
            Guid uidd = CurrentDoc();
            if (uidd == Guid.Empty) return;
            DataRowView d = (DataRowView)bs.Current;
            // The lowest-Lp posting that has a counterparty is used; none gives -1.
            object kontr = DokumentySql.Value("SELECT TOP 1 IDKontrahenta FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs=@p0 AND IDKontrahenta IS NOT NULL ORDER BY Lp", uidd);
            using (F_Noty_Add frm = new F_Noty_Add(-1, _RokObr, _JK))
            {
                frm.SetDefValuesFK(d["DataDow"] == DBNull.Value ? DateTime.Today : (DateTime)d["DataDow"], kontr == null ? -1 : Convert.ToInt32(kontr), uidd);
                frm.ShowDialog();
            }
        }
    }
}
