/*
 * Opens printouts and the currency FIFO screen for F_Dokumenty. A printout closes any open print
 * window and opens a new one, while the FIFO screen is reused if already open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using FRPrintingForm;

namespace P88_FK
{
    // Printouts and the currency FIFO.
    public partial class F_Dokumenty
    {
        /// <summary>The current document, or all the package's documents, as a printout.</summary>
        partial void Wydruk(bool paczka)
        {
            // A package printout needs no current document, but a document printout returns when
            // there is none.
            Guid uidd = CurrentDoc();
            if (!paczka && uidd == Guid.Empty) return;
            // The old print window is closed, so the new report never sits beside a stale one.
            F_PrintFR frm = (F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (frm != null) frm.Close();
            frm = new F_PrintFR(paczka ? F_PrintFR.zest.fk_DowPa : F_PrintFR.zest.fk_DowKs);
            frm.CurrJK = _JK;
            frm.CurrOkrSpr = _OkrSpr;
            frm.CurrRokObr = _RokObr;
            frm.CurrGUID = paczka ? _UID : uidd;
            // The caption adds the package number or the current document's NrDow.
            frm.Text += paczka ? "    Paczka nr " + _NrPaczki : "    Dowód " + Convert.ToString(((DataRowView)bs.Current)["NrDow"]);
            ShowChild(frm);
        }

        /// <summary>The current posting against the currency FIFO of its account: as a payment or as a posting.</summary>
        partial void Fifo(bool zaplata)
        {
            if (bsDetail == null || bsDetail.Current == null) return;
            DataRowView r = (DataRowView)bsDetail.Current;
            string tytul = zaplata ? "Zapłata zobowiązań wg rozchodu waluty konta z FIFO" : "Dekret wg rozchodu waluty konta z FIFO";
            // An open FIFO window is not duplicated: Ustaw points it at this posting and brings it
            // forward.
            Form frm = CommonInfo.FindFormOpen("F_FIfoO");
            if (frm == null)
                ShowChild(new F_FIfoO((Guid)r["UID_fktPlanKont"], (Guid)r["UID"], tytul, Convert.ToString(r["Konto"])));
            else
            {
                ((F_FIfoO)frm).Ustaw((Guid)r["UID_fktPlanKont"], (Guid)r["UID"], tytul, Convert.ToString(r["Konto"]));
                frm.BringToFront();
            }
        }
    }
}
