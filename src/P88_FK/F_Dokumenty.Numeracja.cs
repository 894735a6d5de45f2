using System;
using System.Data;

namespace P88_FK
{
    // Reserving document numbers (the number counters' dialog).
    public partial class F_Dokumenty
    {
        /// <summary>The number counter of the current document's type in this unit and period.</summary>
        partial void RezerwacjaNumerow()
        {
            if (bs.Current == null) return;
            object uid = DokumentySql.Value("SELECT UID FROM fksNumeracjaDow WHERE JK=@p0 AND OkrSpr=@p1 AND Typ=@p2",
                _JK, _OkrSpr, ((DataRowView)bs.Current)["Typ"] as string ?? string.Empty);
            if (!(uid is Guid)) return;
            using (F_NumDow_Add frm = new F_NumDow_Add((Guid)uid, _JK, _OkrSpr))
                frm.ShowDialog();
        }
    }
}
