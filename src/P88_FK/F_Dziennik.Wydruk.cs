/*
 * Opens the journal report window, as an MDI sibling, for the form's current unit and year.
 */
using System;
using lanroVio;
using FRPrintingForm;

namespace P88_FK
{
    // The journal printout (through the report window F_PrintFR).
    public partial class F_Dziennik
    {
        partial void Wydruk()
        {
            // An open report window is closed first, so only one stays.
            F_PrintFR frm = (F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (frm != null) frm.Close();
            frm = new F_PrintFR(F_PrintFR.zest.fk_Dziennik);
            frm.CurrJK = _JK;
            frm.CurrRokObr = _RokObr;
            frm.MdiParent = MdiParent;
            frm.Show();
        }
    }
}
