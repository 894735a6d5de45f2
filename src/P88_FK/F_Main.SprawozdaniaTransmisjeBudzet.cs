/*
 * Menu click handlers of the main MDI window that open child windows for statements, reports,
 * transactions, budget and dictionaries. Every handler first calls CommonInfo.LoginHasAppsRights
 * with a one-letter code and the flags false, true, and returns without doing anything when it
 * yields false. It then asks CommonInfo.FindFormOpen for a window already open under a fixed name
 * and mostly follows one of three policies: close it and build a fresh one, reuse it and bring it
 * forward, or reuse it, bring it forward and reload its data. One dictionary handler only opens a
 * window when none is open. Each new window gets this form as MdiParent before Show, so it appears
 * inside the main window, and handlers share no state beyond the set of open forms and the _OkrSpr
 * field.
 */
using System;
using System.Windows.Forms;

using TorsaTec;
using LordaTo;
using lanroVio;
using FRPrintingForm;
using PdfiumViewer;
using System.Drawing.Printing;

namespace P88_FK
{
    public partial class F_Main : Form
    {
        //--------------------------------------------- START: Zestawienia

        // Bilans Otwarcia
        private void mnuZest_BO_Click(object sender, EventArgs e)
        {
            // Gate on rights code "Z", the code shared by the Zestawienia printed reports; when
            // the check yields false the handler returns before any window is looked up or
            // created, so no form is touched.
            if (CommonInfo.LoginHasAppsRights("Z", false, true) == false)
                return;

            // The lookup result is cast straight to F_PrintFR; a null result casts to null, but a
            // window of another type found under this name would throw InvalidCastException here.
            FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)(CommonInfo.FindFormOpen("F_PrintFR"));

            // Every printed-report handler in this file looks up the same name "F_PrintFR", so
            // opening one report closes whatever report window is open, even one of a different
            // kind. Closing first lets the old window run its closing handlers before the
            // replacement appears.
            if (frm != null)
                frm.Close();
            // The report kind is chosen only through this constructor argument; the rest of the
            // set-up is identical across the report handlers.
            frm = new FRPrintingForm.F_PrintFR(F_PrintFR.zest.fk_BO);
            // The title is the form's own default text plus three spaces and the clicked menu
            // item's caption, e.g. base text T and item "Bilans Otwarcia" give "T   Bilans
            // Otwarcia". Because the window is always new, the suffix never piles up. The cast
            // requires the event to come from a ToolStripMenuItem; any other sender throws
            // InvalidCastException.
            frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
            // ReportFriendlyName is set separately from the title, so renaming the menu item
            // changes only the caption, not this name.
            frm.ReportFriendlyName = "BilansOtwarcia";
            // MdiParent must be set before Show so the report opens as a child inside the main
            // window instead of as a free top-level window.
            frm.MdiParent = this;
            frm.Show();
        }

        // Plan kont
        private void mnuZest_Inne_PlanKont_Click(object sender, EventArgs e)
        {
            // Same "Z" rights code as the opening-balance report; the chart-of-accounts report
            // follows the identical close-and-recreate sequence with only the report kind and
            // friendly name changed.
            if (CommonInfo.LoginHasAppsRights("Z", false, true) == false)
                return;

            FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)(CommonInfo.FindFormOpen("F_PrintFR"));

            if (frm != null)
                frm.Close();
            frm = new FRPrintingForm.F_PrintFR(F_PrintFR.zest.fk_PlanKont);
            frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
            frm.ReportFriendlyName = "PlanKont";
            frm.MdiParent = this;
            frm.Show();
        }

        // Zestawienia definiowalne
        private void mnuZestawienia_Definiowalne_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("Z", false, true) == false)
                return;

            // Unlike the printed reports, this window is reused: a non-null result means one is
            // already open, and it is kept with whatever state the user left in it.
            Form frm = CommonInfo.FindFormOpen("F_ZestDef_Lista");

            if (frm == null)
            {
                // Only a missing window is constructed; this form takes no arguments.
                frm = new F_ZestDef_Lista();
                frm.MdiParent = this;
                frm.Show();
            }
            // BringToFront runs for both the newly shown and the reused window, so a second click
            // on the menu item raises the existing list instead of opening a duplicate.
            frm.BringToFront();
        }

        //--------------------------------------------- KONIEC: Zestawienia


        // --------------------------------------------- START: Sprawozdania

        //--- Podstawowe
        private void mnuSpr_Podst_Click(object sender, EventArgs e)
        {
            // Statement windows in this group check rights code "F", a different code from the "Z"
            // used by the Zestawienia handlers above.
            if (CommonInfo.LoginHasAppsRights("F", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_SprawozdaniaXML");

            if (frm == null)
            {
                // The current value of the _OkrSpr field is passed only when the window is first
                // created; later clicks reuse the open window and do not hand it a newer _OkrSpr
                // value.
                frm = new F_SprawozdaniaXML(-1, _OkrSpr);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        /// <summary>
        /// Opens the F_ZestW window with an empty string and -1 on first use and raises it
        /// afterwards, under rights code "F".
        /// </summary>
        private void mnuSpr_W_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("F", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_ZestW");

            if (frm == null)
            {
                frm = new F_ZestW(string.Empty, -1);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //--- JPK_WB
        private void mnuSpr_JPK_WB_Click(object sender, EventArgs e)
        {
            // JPK and VAT declaration handlers check rights code "P".
            if (CommonInfo.LoginHasAppsRights("P", false, true) == false)
                return;

            // This handler and the JPK_KR, Vat7, VatUE, VIUDO, JPKVat and JPK_V7 handlers all
            // search under the same name "F_SprXML". If such a window is already open, the typSpr
            // passed below is never used and the existing window, of whatever type it was created
            // with, is simply brought forward.
            Form frm = CommonInfo.FindFormOpen("F_SprXML");

            if (frm == null)
            {
                // The declaration type is fixed at construction, so it only takes effect when no
                // F_SprXML window is open.
                frm = new F_SprXML(F_SprXML.typSpr.JPK_WB);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //--- JPK_KR
        private void mnuSpr_JPK_KR_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("P", false, true) == false)
                return;

            // Shares the "F_SprXML" lookup with the other declaration handlers; with a JPK_WB
            // window already open, this click only raises that window rather than opening JPK_KR.
            Form frm = CommonInfo.FindFormOpen("F_SprXML");

            if (frm == null)
            {
                frm = new F_SprXML(F_SprXML.typSpr.JPK_KR);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //--- Rozrachunki
        private void mnuSpr_ContrA_Click(object sender, EventArgs e)
        {
            // The F_ContrA, F_ContrP and F_ContrW handlers each use their own lookup name, so
            // their three windows can be open side by side, each gated by rights code "F".
            if (CommonInfo.LoginHasAppsRights("F", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_ContrA");

            if (frm == null)
            {
                frm = new F_ContrA();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //--- Rozrachunki
        private void mnuSpr_ContrP_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("F", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_ContrP");

            if (frm == null)
            {
                frm = new F_ContrP();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //--- ZestawienieWierzytelności
        private void mnuSpr_ContrW_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("F", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_ContrW");

            if (frm == null)
            {
                frm = new F_ContrW();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //--- ---------------------------------------------------------- VAT

        //--- Vat-7k
        private void mnuSpr_Vat7_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("P", false, true) == false)
                return;

            // Same shared "F_SprXML" lookup, so Vat7 only appears when no other declaration window
            // is open at the time of the click.
            Form frm = CommonInfo.FindFormOpen("F_SprXML");

            if (frm == null)
            {
                frm = new F_SprXML(F_SprXML.typSpr.Vat7);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //--- VatUe
        private void mnuSpr_VatUE_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("P", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_SprXML");

            if (frm == null)
            {
                // Constructed with typSpr.VatUE only when the shared lookup finds nothing.
                frm = new F_SprXML(F_SprXML.typSpr.VatUE);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //--- VIUDO
        private void mnuSpr_VIUDO_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("P", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_SprXML");

            if (frm == null)
            {
                // VIUDO follows the same rule: its type reaches the window only if no F_SprXML is
                // open.
                frm = new F_SprXML(F_SprXML.typSpr.VIUDO);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //--- JPKVat
        private void mnuSpr_JPKVat_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("P", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_SprXML");

            if (frm == null)
            {
                // JPKVat follows the same create-only-when-absent rule on the shared name.
                frm = new F_SprXML(F_SprXML.typSpr.JPKVat);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //--- JPK_V7
        private void mnuSpr_JPK_V7_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("P", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_SprXML");

            if (frm == null)
            {
                // JPK_V7 follows the same create-only-when-absent rule on the shared name.
                frm = new F_SprXML(F_SprXML.typSpr.JPK_V7);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //--- -------------------------------------------- WynikiFinansowe
        private void mnuSpr_WynFin_Click(object sender, EventArgs e)
        {
            // Financial-result and partner windows check rights code "C".
            if (CommonInfo.LoginHasAppsRights("C", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_WynFin");

            if (frm == null)
            {
                // F_WynFin is constructed with -1 on first open; a reused window keeps the value
                // it was built with.
                frm = new F_WynFin(-1);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //--- -------------------------------------------- 
        private void mnuSpr_Wspolnicy_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("C", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_Wspolnicy");

            if (frm == null)
            {
                // F_Wspolnicy takes no constructor arguments and follows the same reuse-then-raise
                // sequence under rights code "C".
                frm = new F_Wspolnicy();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //---------------------------------------------------------------------- KONIEC: Sprawozdania

        //---------------------------------------------------------------------- Transakcje
        // ZapiskiKsiegowe
        private void mnuTrans_P88Obrot_Click(object sender, EventArgs e)
        {
            // Transaction windows check rights code "D".
            if (CommonInfo.LoginHasAppsRights("D", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_TransObrot");

            if (frm == null)
            {
                // Transaction windows are opened with Guid.Empty, -1 and two empty strings rather
                // than a chosen record; what those values select is decided by each form's
                // constructor.
                frm = new F_TransObrot(Guid.Empty, -1, string.Empty, string.Empty);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //------- Transakcje XML
        // ZapiskiKsiegoweXML
        private void mnuTrans_P88ObrotXML_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_TransObrotXML");

            if (frm == null)
            {
                // The XML variant has its own lookup name, so it can be open alongside the plain
                // F_TransObrot window.
                frm = new F_TransObrotXML(Guid.Empty, -1, string.Empty, string.Empty);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuTrans_DekretyFak_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_TransDekrety");

            if (frm == null)
            {
                // F_TransDekrety receives the same argument set as the other transaction windows
                // and is reused when open.
                frm = new F_TransDekrety(Guid.Empty, -1, string.Empty, string.Empty);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuTrans_DekretyPodst_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_TransDekretyPodst");

            if (frm == null)
            {
                // F_TransDekretyPodst uses a separate lookup name from F_TransDekrety, so both can
                // be open at once.
                frm = new F_TransDekretyPodst(Guid.Empty, -1, string.Empty, string.Empty);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuTrans_WB_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_TransBank");

            if (frm == null)
            {
                // Bank transactions follow the same reuse-then-raise sequence with the common
                // argument set.
                frm = new F_TransBank(Guid.Empty, -1, string.Empty, string.Empty);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuTrans_CzCollect_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_TransCzCollect");

            if (frm == null)
            {
                // This constructor takes two Guid values, both passed as Guid.Empty, followed by
                // the usual -1 and two empty strings.
                frm = new F_TransCzCollect(Guid.Empty, Guid.Empty, -1, string.Empty, string.Empty);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuTrans_RozPlac_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_TransPlaceRozdz");

            if (frm == null)
            {
                // Where the sibling handlers pass -1, this one passes CommonInfo.CurrentIDContext
                // converted with Convert.ToInt16. That conversion throws OverflowException for
                // values outside -32768..32767, so a context ID such as 40000 would stop the
                // window from opening. The value is read only when no F_TransPlaceRozdz window is
                // open.
                frm = new F_TransPlaceRozdz(Guid.Empty, Convert.ToInt16(CommonInfo.CurrentIDContext), string.Empty, string.Empty);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuTrans_SklPlac_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_TransPlaceSkl");

            if (frm == null)
            {
                // F_TransPlaceSkl goes back to -1 in this position, like most of the transaction
                // handlers.
                frm = new F_TransPlaceSkl(Guid.Empty, -1, string.Empty, string.Empty);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuTrans_STW_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_TransSTW");

            if (frm == null)
            {
                // F_TransSTW uses the common argument set and is reused when already open.
                frm = new F_TransSTW(Guid.Empty, -1, string.Empty, string.Empty);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuTrans_Kasa_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_TransKasa");

            if (frm == null)
            {
                // F_TransKasa and F_TransKasaBank have distinct lookup names, so the cash window
                // and the cash-bank window do not replace each other.
                frm = new F_TransKasa(Guid.Empty, -1, string.Empty, string.Empty);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }


        private void mnuTrans_KasaBank_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_TransKasaBank");

            if (frm == null)
            {
                frm = new F_TransKasaBank(Guid.Empty, -1, string.Empty, string.Empty);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        private void mnuTrans_KasaBankXML_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_TransKasaBankXML");

            if (frm == null)
            {
                // The XML cash-bank window is looked up separately from F_TransKasaBank and can
                // coexist with it.
                frm = new F_TransKasaBankXML(Guid.Empty, -1, string.Empty, string.Empty);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //----- 
        private void mnuTrans_Cz1_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_TransCz");

            if (frm == null)
            {
                // F_TransCz uses the same argument set and reuse rule as the other transaction
                // windows.
                frm = new F_TransCz(Guid.Empty, -1, string.Empty, string.Empty);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        //--- Nie tranzakcje Czeków
        private void mnuTrans_Cz2_Click(object sender, EventArgs e)
        {
            // Although listed among the transactions, this handler checks rights code "Z" like the
            // printed reports, not "D".
            if (CommonInfo.LoginHasAppsRights("Z", false, true) == false)
                return;

            // Shares the "F_PrintFR" lookup with every printed report, so opening this report
            // closes any other report window first.
            FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)(CommonInfo.FindFormOpen("F_PrintFR"));

            if (frm != null)
                frm.Close();
            frm = new FRPrintingForm.F_PrintFR(F_PrintFR.zest.fk_NieTransCz);
            frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
            // Friendly name for the NieTransCz report kind chosen in the constructor above.
            frm.ReportFriendlyName = "NieTransCz";
            frm.MdiParent = this;
            frm.Show();
        }

        //---------------------------------------------------------------------- KONIEC: Transakcje

        //---------------------------------------------------------------------- Budzet START

        //--- Plan
        private void mnuBudzet_Plan_Click(object sender, EventArgs e)
        {
            // Budget handlers check rights code "B".
            if (CommonInfo.LoginHasAppsRights("B", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_Budzet_Plan");

            if (frm == null)
            {
                // F_Budzet_Plan is built with an empty string and -1 only on first open; the open
                // plan window is reused later.
                frm = new F_Budzet_Plan(string.Empty, -1);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }


        //------- Zestawienia
        // 1
        private void mnuBudzet_Zest1_Click(object sender, EventArgs e)
        {
            // The four budget report handlers use the same "F_PrintFR" lookup as the Zestawienia
            // reports, so a budget report replaces any open report window.
            if (CommonInfo.LoginHasAppsRights("B", false, true) == false)
                return;

            FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)(CommonInfo.FindFormOpen("F_PrintFR"));

            if (frm != null)
                frm.Close();
            // Report kind and friendly name are the only things that change between the four
            // budget report handlers.
            frm = new FRPrintingForm.F_PrintFR(F_PrintFR.zest.fk_BudzetKartaDoch);
            frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
            frm.ReportFriendlyName = "BudzetKartaDoch";
            frm.MdiParent = this;
            frm.Show();
        }
        // 2
        private void mnuBudzet_Zest2_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("B", false, true) == false)
                return;

            FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)(CommonInfo.FindFormOpen("F_PrintFR"));

            if (frm != null)
                frm.Close();
            // Expenditure-card report kind; title and parent are set exactly as in the other
            // report handlers.
            frm = new FRPrintingForm.F_PrintFR(F_PrintFR.zest.fk_BudzetKartaWyd);
            frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
            frm.ReportFriendlyName = "BudzetKartaWyd";
            frm.MdiParent = this;
            frm.Show();
        }
        // 3
        private void mnuBudzet_Zest3_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("B", false, true) == false)
                return;

            FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)(CommonInfo.FindFormOpen("F_PrintFR"));

            if (frm != null)
                frm.Close();
            // The report kind picks which budget report the window prints; the rest matches the
            // other report handlers.
            frm = new FRPrintingForm.F_PrintFR(F_PrintFR.zest.fk_BudzetWykDoch);
            frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
            frm.ReportFriendlyName = "BudzetWykDoch";
            frm.MdiParent = this;
            frm.Show();
        }
        // 4
        private void mnuBudzet_Zest4_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("B", false, true) == false)
                return;

            FRPrintingForm.F_PrintFR frm = (FRPrintingForm.F_PrintFR)(CommonInfo.FindFormOpen("F_PrintFR"));

            if (frm != null)
                frm.Close();
            // Fourth budget report kind, set up the same way.
            frm = new FRPrintingForm.F_PrintFR(F_PrintFR.zest.fk_BudzetWykWyd);
            frm.Text = frm.Text + "   " + ((ToolStripMenuItem)sender).Text;
            frm.ReportFriendlyName = "BudzetWykWyd";
            frm.MdiParent = this;
            frm.Show();
        }

        //------- Sprawozdawczość
        // Sprawoz RB27s
        private void mnuBudzet_Spr1_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("B", false, true) == false)
                return;

            // From here on the raise happens only in the else branch: a new window is shown
            // without an explicit BringToFront, and a reused one is raised.
            Form frm = CommonInfo.FindFormOpen("F_Budzet_Rb27s");

            if (frm == null)
            {
                // F_Budzet_Rb27s is constructed with two empty strings and -1 when none is open.
                frm = new F_Budzet_Rb27s(string.Empty, string.Empty, -1);
                frm.MdiParent = this;
                frm.Show();
            }
            else
                frm.BringToFront();
        }
        // Sprawoz RB27ZZ
        private void mnuBudzet_Spr2_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("B", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_Budzet_Rb27zz");

            if (frm == null)
            {
                // F_Budzet_Rb27zz has its own lookup name, so it does not replace an open Rb27s
                // window.
                frm = new F_Budzet_Rb27zz(string.Empty, string.Empty, -1);
                frm.MdiParent = this;
                frm.Show();
            }
            else
                frm.BringToFront();
        }

        // Sprawoz RB28s
        private void mnuBudzet_Spr3_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("B", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_Budzet_Rb28s");

            if (frm == null)
            {
                // F_Budzet_Rb28s follows the same create-or-raise sequence under rights code "B".
                frm = new F_Budzet_Rb28s(string.Empty, string.Empty, -1);
                frm.MdiParent = this;
                frm.Show();
            }
            else
                frm.BringToFront();
        }

        //------- Rozksiegowanie
        private void mnuBudzet_Rozks_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("B", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_Budzet_RozksV");

            if (frm == null)
            {
                // F_Budzet_RozksV takes no constructor arguments and is raised, not rebuilt, when
                // already open.
                frm = new F_Budzet_RozksV();
                frm.MdiParent = this;
                frm.Show();
            }
            else
                frm.BringToFront();
        }

        //--- Zadania
        private void mnuBudzet_Zad_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("B", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_Budzet_Zad");

            if (frm == null)
            {
                // F_Budzet_Zad follows the same create-or-raise sequence.
                frm = new F_Budzet_Zad();
                frm.MdiParent = this;
                frm.Show();
            }
            else
                frm.BringToFront();
        }


        //---------------------------------------------------------------------- Budzet KONIEC


        //---------------------------------------------------------------------- START Słowniki
        // Słowniki - jednostki
        private void mnuSlowniki_Jednostki_Click(object sender, EventArgs e)
        {
            // Dictionary windows check rights code "S".
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            // The lookup result is cast to F_JK immediately, so a differently typed window open
            // under "F_JK" would throw InvalidCastException.
            TorsaTec.F_JK frm = (TorsaTec.F_JK)(CommonInfo.FindFormOpen("F_JK"));

            if (frm == null)
            {
                frm = new TorsaTec.F_JK();
                frm.MdiParent = this;
                frm.Show();
            }
            else
                frm.BringToFront();
        }

        // Słowniki - Lata Obrotowe
        private void mnuSlowniki_LataObrotowe_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            // For this and several later dictionaries, reuse also refreshes the list, so entries
            // changed elsewhere since the window was opened become visible.
            TorsaTec.F_OkresSpraw frm = (TorsaTec.F_OkresSpraw)(CommonInfo.FindFormOpen("F_OkresSpraw"));

            if (frm == null)
            {
                frm = new TorsaTec.F_OkresSpraw();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                // The reload runs after BringToFront, so the raised window shows the refreshed
                // data; a new window loads on its own and skips this call.
                frm.LoadData(string.Empty);
            }
        }

        // Słowniki - Okresy sprawozdawcze
        private void mnuSlowniki_OkresySpraw_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            TorsaTec.F_OkrSpraw frm = (TorsaTec.F_OkrSpraw)(CommonInfo.FindFormOpen("F_OkrSpraw"));

            if (frm == null)
            {
                frm = new TorsaTec.F_OkrSpraw();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                // Same raise-then-reload sequence, with an empty string passed to LoadData.
                frm.LoadData(string.Empty);
            }
        }

        // Słowniki - kraje
        private void mnuSlowniki_Kraje_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            // The lookup is kept as a plain Form, so the reload below needs an explicit cast to
            // F_Kraje.
            Form frm = CommonInfo.FindFormOpen("F_Kraje");

            if (frm == null)
            {
                frm = new TorsaTec.F_Kraje();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                // The cast to F_Kraje is needed only to call LoadData, which the base Form type
                // does not expose.
                frm.BringToFront();
                ((TorsaTec.F_Kraje)(frm)).LoadData(string.Empty);
            }
        }

        // Słowniki - typy klientów
        private void mnuSlowniki_TypyKlentow_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            // Only opens the window when none is found; an already open F_TypyKlientow is neither
            // raised nor reloaded, so the click has no visible effect.
            if (CommonInfo.FindFormOpen("F_TypyKlientow") == null)
            {
                TorsaTec.F_TypyKlientow frm = new TorsaTec.F_TypyKlientow();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        // Słowniki - regiony
        private void mnuSlowniki_Regiony_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_Regiony");

            if (frm == null)
            {
                frm = new TorsaTec.F_Regiony();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                // Same reuse, raise and reload-with-empty-string sequence as the countries
                // dictionary.
                frm.BringToFront();
                ((TorsaTec.F_Regiony)(frm)).LoadData(string.Empty);
            }
        }

        // Słowniki - statusy Klientów
        private void mnuSlowniki_StatusyKlientow_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_StatusKlienta");

            if (frm == null)
            {
                frm = new TorsaTec.F_StatusKlienta();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                // Client-status dictionary refreshed the same way when already open.
                frm.BringToFront();
                ((TorsaTec.F_StatusKlienta)(frm)).LoadData(string.Empty);
            }
        }

        // Słowniki - formy prawne
        private void mnuSlowniki_FormyPrawne_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            // These three dictionary handlers close any open instance and always build a fresh one
            // instead of reusing it, so unsaved state in the old window does not survive the
            // click.
            TorsaTec.F_FormaPrawna frm = (TorsaTec.F_FormaPrawna)(CommonInfo.FindFormOpen("F_FormaPrawna"));

            if (frm != null)
                frm.Close();
            frm = new TorsaTec.F_FormaPrawna();
            frm.MdiParent = this;
            frm.Show();
        }

        // Słowniki - segmenty rynku
        private void mnuSlowniki_SegmentyRynku_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            TorsaTec.F_SegmentRynku frm = (TorsaTec.F_SegmentRynku)(CommonInfo.FindFormOpen("F_SegmentRynku"));

            // Closing before creating keeps at most one F_SegmentRynku window open through this
            // handler.
            if (frm != null)
                frm.Close();

            frm = new TorsaTec.F_SegmentRynku();
            frm.MdiParent = this;
            frm.Show();
        }

        // Słowniki - województwa
        private void mnuSlowniki_Wojew_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            TorsaTec.F_Wojewodztwa frm = (TorsaTec.F_Wojewodztwa)(CommonInfo.FindFormOpen("F_Wojewodztwa"));

            if (frm != null)
                frm.Close();
            // F_Wojewodztwa is recreated on every click in the same way.
            frm = new TorsaTec.F_Wojewodztwa();
            frm.MdiParent = this;
            frm.Show();
        }

        // Słowniki - urzędy skarbowe
        private void mnuSlowniki_Urzedy_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_Urzedy");

            if (frm == null)
            {
                frm = new F_Urzedy();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                // F_Urzedy.LoadData takes a second argument, passed as false here, alongside the
                // empty string used by the other dictionaries.
                frm.BringToFront();
                ((F_Urzedy)(frm)).LoadData(string.Empty, false);
            }
        }

        // Słowniki - Banki
        private void mnuSlowniki_BankiWlasne_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            F_BankiW frm = (F_BankiW)(CommonInfo.FindFormOpen("F_BankiW"));

            if (frm == null)
            {
                frm = new F_BankiW();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                // F_BankiW reloads with -1 instead of the empty string used by the text-keyed
                // dictionaries.
                frm.LoadData(-1);
            }
        }

        // Słowniki - Waluty -> definicje
        private void mnuSlowniki_Waluty_Definicje_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            TorsaTec.F_Waluty frm = (TorsaTec.F_Waluty)(CommonInfo.FindFormOpen("F_Waluty"));

            if (frm == null)
            {
                frm = new TorsaTec.F_Waluty();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                frm.LoadData(string.Empty);
            }
        }

        // Słowniki - Waluty -> kursy NBP
        private void mnuSlowniki_Waluty_Kursy_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            TorsaTec.F_Waluty_Kursy frm = (TorsaTec.F_Waluty_Kursy)(CommonInfo.FindFormOpen("F_Waluty_Kursy"));

            if (frm == null)
            {
                // F_Waluty_Kursy is constructed with an empty string argument; on reuse it reloads
                // with LoadData(-1) instead.
                frm = new TorsaTec.F_Waluty_Kursy("");
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                // Reload with -1 after raising the already open rates window.
                frm.LoadData(-1);
            }
        }

        // Słowniki - Sposoby zapłaty
        private void mnuSlowniki_SposobyZaplat_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true) == false)
                return;

            Form frm = CommonInfo.FindFormOpen("F_SposobyZaplat");

            if (frm == null)
            {
                frm = new TorsaTec.F_SposobyZaplat();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                // Payment-method dictionary raised and reloaded with an empty string, after a cast
                // from the plain Form returned by the lookup.
                frm.BringToFront();
                ((TorsaTec.F_SposobyZaplat)(frm)).LoadData(string.Empty);
            }
        }

        //---------------------------------------------------------------------- Słowniki END


    }
}
